/*
 * Decides at launch whether a login is needed and, if so, runs it. OnCreate asks Utility.GetToken
 * for a stored token and skips the form when one is found. Otherwise the click handler checks the
 * fields and awaits UserService.Login. On status 200 it writes the body under the "TOKEN"
 * preference, the key GetToken reads, so later launches and other screens find it. Both successful
 * paths end in openHome, which also closes this screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Widget;
using FenreRel.Core.Service;
using FenreRelAndroid.Base;

namespace FenreRelAndroid
{
    /// <summary>
    /// The launcher: goes straight to the home screen when a token is stored, else asks the member
    /// to log in and stores the server's Token as JSON under the "TOKEN" preference.
    /// </summary>
    [Activity(Label = "FenreRel", Name = "fenreRelAndroid.loginScreen", MainLauncher = true)]
    public class LoginScreen : Activity
    {
        private EditText email;
        private EditText password;
        private Button loginButton;
        public ProgressDialog _progressDialog;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // With a token present the layout is never inflated and the view fields stay null,
            // which does not matter because openHome finishes the activity at once.
            if (Utility.GetToken() != null)
            {
                openHome();
                return;
            }
            SetContentView(Resource.Layout.login);
            email = FindViewById<EditText>(Resource.Id.textField_Email);
            password = FindViewById<EditText>(Resource.Id.textField_Password);
            loginButton = FindViewById<Button>(Resource.Id.button_Login);
            loginButton.Click += LoginButton_Click;
        }

        private async void LoginButton_Click(object sender, EventArgs e)
        {
            // The email must pass both the text check and the format check, and the password only
            // the text check. Checking stops at the first failing field, so only one toast appears
            // per click.
            if (!BAUtilities.isValidText(email.Text) || !BAUtilities.isValidEmail(email.Text))
            {
                Toast.MakeText(this, "Please enter a valid e-mail", ToastLength.Short).Show();
                return;
            }
            if (!BAUtilities.isValidText(password.Text))
            {
                Toast.MakeText(this, "Please fill password", ToastLength.Short).Show();
                return;
            }
            // The ref argument stores the new dialog in _progressDialog so the call after the
            // await dismisses that same instance. Note that "Logging in..." goes in as the message
            // and "Please wait..." as the title.
            Utility.ShowProgressDialog(this, ref _progressDialog, true, "Logging in...", "Please wait...");
            UserService userService = new UserService();
            var response = await userService.Login(email.Text, password.Text);
            // The dialog is hidden before any branch runs, so it is gone whichever status comes
            // back.
            Utility.ShowProgressDialog(this, ref _progressDialog, false, "", "");
            // Key holds the HTTP status and Value the body. On 200 the body is stored as it came,
            // so it must be the Token JSON that GetToken later deserializes.
            if (response.Key == 200)
            {
                ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
                preferences.Edit().PutString("TOKEN", response.Value).Apply();
                openHome();
                return;
            }
            // A 400 body is shown through ExtractMessageFromModelresponse, which falls back to the
            // raw body when it finds no message. Any other status gets the generic toast.
            if (response.Key == 400)
            {
                Toast.MakeText(this, Utility.ExtractMessageFromModelresponse(response.Value), ToastLength.Long).Show();
                return;
            }
            Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();
        }

        private void openHome()
        {
            StartActivity(new Intent(this, typeof(HomeScreen)));
            // Finishing removes the login screen from the back stack, so Back from home does not
            // return here.
            Finish();
        }
    }
}
