/*
 * Shows the logged-in member's name, age, city and main picture. OnCreate binds the views and
 * starts getProfile. getProfile reads the stored token and fetches the member's details with the
 * token's user name and access token. It then fills the text views and loads the picture from the
 * server's media path into the round image view.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using FenreRel.Core;
using FenreRel.Core.Model;
using FenreRel.Core.Service;
using Refractored.Controls;
using Square.Picasso;

namespace FenreRelAndroid
{
    /// <summary>
    /// The logged-in member's own profile, loaded from the server.
    /// </summary>
    [Activity(Label = "ProfileScreenActivity", Name = "fenreRelAndroid.profileScreenActivity")]
    public class ProfileScreenActivity : Activity
    {
        CircleImageView profileImage;
        TextView nameText, ageText, cityText;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ProfileScreen);
            profileImage = FindViewById<CircleImageView>(Resource.Id.profileImage);
            nameText = FindViewById<TextView>(Resource.Id.nameText);
            ageText = FindViewById<TextView>(Resource.Id.ageText);
            cityText = FindViewById<TextView>(Resource.Id.distance_city_name);
            // getProfile is async void, so OnCreate returns before the data arrives and the views
            // keep their layout contents until then.
            getProfile();
        }

        private async void getProfile()
        {
            try
            {
                Token userToken = Utility.GetToken();
                ListingDataService service = new ListingDataService();
                // If no token is stored, userToken is null and this line throws. That lands in the
                // catch below like any network or parse failure.
                UserDetailModel detail = await service.GetUserDetailByEmail(userToken.userName, userToken.access_token);
                nameText.Text = detail.appUser.Name;
                ageText.Text = detail.appUser.Age;
                cityText.Text = Utility.GetCityName(detail.appUser.City);
                // The image URL is API_URL + "/media/user/" + UserID + "/" + MainProfileImage. For
                // UserID 42 and image a.jpg the path ends in /media/user/42/a.jpg.
                Picasso.With(this).Load(EnvironmentSetting.API_URL + "/media/user/" + detail.appUser.UserID + "/" + detail.appUser.MainProfileImage).Into(profileImage);
            }
            catch (Exception ex)
            {
                // Any failure in fetching or in filling the views ends here with one short toast.
                // Views already set before the failure keep their new values.
                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();
            }
        }
    }
}
