/*
 * Shows another member's profile with a map of both members' positions and the route and travel
 * times between them. OnCreate finds the travel-mode buttons and calls Init, which reads the
 * target's "id" extra and starts getProfileDetails. That method loads the viewer and the target
 * with the stored access token, fills the name, photo and block label, and wires the chat and
 * block handlers. If all four coordinates came back, it starts the three duration lookups and
 * draws the driving route, and only then asks for the map. The async calls run without being
 * awaited, so their results reach the screen in no fixed order.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using FenreRel.Core.Service;
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using Android.Gms.Maps;
using Refractored.Controls;
using Android.Support.V4.App;
using Android.Support.V4.Graphics.Drawable;
using Android.Gms.Maps.Model;
using Android.Support.V4.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Util;
using Android.Content;
using Android.Views;
using FenreRel.Core.Model;
using Square.Picasso;
using Newtonsoft.Json;
using FenreRel.Core;
using Android.Net;
using Android.Locations;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Calling;
using Android.Database;
using Android.Provider;
using Android.Preferences;
using Android.Content.PM;
using Java.Util;
using Android.Media;
using Android.Support.V7.App;

namespace FenreRelAndroid
{
    /// <summary>
    /// Name fixes the Java class name Android registers for this activity, so intents that use that
    /// name still reach it.
    /// </summary>
    [Activity(Label = "UserInfoScreen", Name = "fenreRelAndroid.userInfoScreen")]
    public class UserInfoScreen : BaseActivity,IOnMapReadyCallback
		,Android.Gms.Location.ILocationListener
    {
        /// <summary>
        /// Stays null until OnMapReady runs; SetupMap checks this to request the map only once, and
        /// route drawing adds lines to it.
        /// </summary>
        public GoogleMap gMap;
        GoogleMapService objGoogleMapService = new GoogleMapService();
        /// <summary>
        /// Replaced in getProfileDetails by the JSON stored under the "TOKEN" preference; its
        /// access_token authorizes both profile lookups.
        /// </summary>
        Token _token = new Token();
        /// <summary>
        /// Holds the target member once loaded; the chat handler reads it when tapped, so a tap
        /// before loading finishes sees this empty default.
        /// </summary>
        UserDetailModel data = new UserDetailModel();
        public ProgressDialog _progressDIalog;

        private List<Polyline> pllist;

        /// <summary>
        /// Set from the target's UserID after loading; the block check and the block toggle both
        /// send it.
        /// </summary>
        long blockUserId;
        /// <summary>
        /// These four coordinate strings are kept as the service returns them and become LatLng
        /// values only when none of them is empty.
        /// </summary>
        private string sourcelat;
        private string sourcelng;
        private string destinationlat;
        private string destinationlng;

        static Polyline addedPolyline;

        RelativeLayout backLayout, shareLayout;
        TextView blockUser; 
        TextView userNameInfo;
        CircleImageView profileImage;
        ImageView callingInfo,messagingInfo;
        String userId;


        TextView btn_bus, btn_car, btn_walk, btn_go;

        ImageView backImage;

		/// <summary>
		/// These stay null unless all four coordinates were present; the travel-mode buttons draw
		/// no route while they are null.
		/// </summary>
		LatLng sourceLatLang;
		LatLng descLatLang;


		protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.UserInformationLayout);

            btn_bus = (TextView)FindViewById(Resource.Id.btn_Bus);
            btn_walk = (TextView)FindViewById(Resource.Id.btn_walk);
            btn_car = (TextView)FindViewById(Resource.Id.btn_care);
            btn_go = (TextView)FindViewById(Resource.Id.btn_go);

			// Init starts the async profile load; the button handlers below are attached right
			// after, while that load may still be running.
			Init();

            btn_bus.Click += Btn_bus_Click;
            btn_car.Click += Btn_car_Click;
            btn_walk.Click += Btn_walk_Click;
        }
		
		
		/// <summary>
		/// The launching intent must carry extras with an "id" string; that value is used both as
		/// the target's email for the lookup and as the id passed to the chat screen.
		/// </summary>
		void Init()
        {
			Bundle extras = Intent.Extras;
			userId = extras.GetString("id");		
            backImage= FindViewById<ImageView>(Resource.Id.backImage);
            shareLayout = FindViewById<RelativeLayout>(Resource.Id.share_layout);
            blockUser = FindViewById<TextView>(Resource.Id.blockUser);
            userNameInfo = FindViewById<TextView>(Resource.Id.userNameInfo);
            profileImage = FindViewById<CircleImageView>(Resource.Id.profileImage);
            callingInfo = FindViewById<ImageView>(Resource.Id.callingInfo);
            messagingInfo = FindViewById<ImageView>(Resource.Id.messagingInfo);

            backImage.Click += delegate { OnBackPressed(); };
			
			getProfileDetails();
        }


        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Finish runs after the base back handling so the activity is closed.
            this.Finish();
        }


        void SetupMap()
        {
			if (gMap == null)
			{
				// The map fragment answers with OnMapReady on this activity, which then places the
				// markers.
				FragmentManager.FindFragmentById<MapFragment>(Resource.Id.map).GetMapAsync(this);
			}
        }

        /// <summary>
        /// Adds one marker for the viewer and one for the target, centres the camera on the viewer,
        /// then rebuilds the camera around that same target at zoom 10, bearing 30 and tilt 45. Any
        /// exception only shows a short toast.
        /// </summary>
        public void OnMapReady(GoogleMap googleMap)
        {
            try
            {
                gMap = googleMap;
				
                MarkerOptions markerOptions = new MarkerOptions();
                markerOptions.SetPosition(sourceLatLang);

                gMap.AddMarker(markerOptions);
				
				MarkerOptions markerOptionsDesc = new MarkerOptions();
                markerOptionsDesc.SetPosition(descLatLang);
                gMap.AddMarker(markerOptionsDesc);

                gMap.MoveCamera(CameraUpdateFactory.NewLatLng(sourceLatLang));

                // Target reads the position set by the MoveCamera above, so the tilted view stays
                // centred on the viewer.
                CameraUpdate update = CameraUpdateFactory.NewCameraPosition(new CameraPosition.Builder()
                        .Target(gMap.CameraPosition.Target)
                        .Zoom(10)
                        .Bearing(30)   // determines the orinetation of the map
                        .Tilt(45)      // viewing angle of the map
                        .Build());

                gMap.MoveCamera(update);

            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();

            }

        }

        /// <summary>
        /// Builds a Directions API query from the two positions. For example, origin (1.5, 2.25),
        /// destination (3, 4) and mode "walking" give
        /// "...json?origin=1.5,2.25&amp;destination=3,4&amp;mode=walking&amp;key=...".
        /// </summary>
        private string GetRequestURL(LatLng origin, LatLng dest, string mode)
        {
            string url = "" + EnvironmentSetting.GOOGLE_API_URL + "/maps/api/directions/json?origin=" +
                        origin.Latitude.ToString(CultureInfo.InvariantCulture) + "," + origin.Longitude.ToString(CultureInfo.InvariantCulture) +
                        "&destination=" + dest.Latitude.ToString(CultureInfo.InvariantCulture) + "," + dest.Longitude.ToString(CultureInfo.InvariantCulture) +
                        "&mode=" + mode +
                        "&key=" + "YOUR_GOOGLE_MAPS_API_KEY";

            return url;
        }

        /// <summary>
        /// Asks the service for the travel time in one mode and writes the first row's first
        /// element duration onto the matching button. Any failure, including an empty rows list,
        /// shows a toast instead.
        /// </summary>
        private async void GoogleApiGetTime(string origenLongLat, string destinationLongLat, string mode)
        {

            try
            {
                GoogleMapService objGoogleMapService = new GoogleMapService();

                string data = await objGoogleMapService.FetchTimeBetweenSourceAndDestination(origenLongLat, destinationLongLat, mode);

                var root = JsonConvert.DeserializeObject<RootToFindTime>(data);

                // The mode must be exactly "driving", "transit" or "walking"; for "transit" with a
                // duration text of "25 mins" the bus button reads "Bus 25 mins". Any other mode
                // changes nothing.
                if (mode == "driving")
                {
                    btn_car.Text = "Car " + root.rows[0].elements[0].duration.text;
                }
                if (mode == "transit")
                {
                    btn_bus.Text = "Bus " + root.rows[0].elements[0].duration.text;
                }
                if (mode == "walking")
                {
                    btn_walk.Text = "Walk " + root.rows[0].elements[0].duration.text;
                }

            }
            catch (Exception ex)
            {

                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();

            }

        }

        /// <summary>
        /// Shows a progress dialog, fetches directions, and draws every step of every leg and route
        /// as one geodesic polyline. Exceptions show a short toast, and the dialog is hidden
        /// after the try block, so it closes on success and on failure.
        /// </summary>
        private async void callGoogleMapApi(string url)
        {
            try
            {
                Utility.ShowProgressDialog(this, ref _progressDIalog, true, "Loading Map", "Please wait...");
                GoogleMapService objGoogleMapService = new GoogleMapService();

                string data = await objGoogleMapService.RequestDirectionCallApi(url);

                var root = JsonConvert.DeserializeObject<RootObject>(data);

                PolylineOptions polylineOptions = new PolylineOptions();

                List<string> distanceList = new List<string>();

                Java.Util.ArrayList pointsList = new Java.Util.ArrayList();

                string time = "";

                foreach (var item in root.routes)
                {
                    foreach (var subItemLeg in item.legs)
                    {
                        time += subItemLeg.duration.text;


                        foreach (var subItemSteps in subItemLeg.steps)
                        {
                            // Each step adds its start and then its end, so steps A→B and B→C give
                            // the points A, B, B, C. Points from several routes are joined into
                            // the same single line.
                            pointsList.Add(new LatLng(subItemSteps.start_location.lat, subItemSteps.start_location.lng));

                            pointsList.Add(new LatLng(subItemSteps.end_location.lat, subItemSteps.end_location.lng));
                        }
                    }

                }

                polylineOptions.AddAll(pointsList);

                polylineOptions.InvokeColor(ContextCompat.GetColor(this, Resource.Color.route_line));
                polylineOptions.InvokeWidth(15);
                polylineOptions.Geodesic(true);
                polylineOptions.InvokeColor(ContextCompat.GetColor(this, Resource.Color.route_line));
                polylineOptions.InvokeWidth(10);

                // Each call adds a new line; lines drawn by earlier button taps stay on the map.
                gMap.AddPolyline(polylineOptions);

            }
            catch (Exception ex)
            {
                string s = ex.ToString();
                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();
            }


            Utility.ShowProgressDialog(this, ref _progressDIalog, false, "Loading Map", "Please wait...");

        }

        private void Btn_walk_Click(object sender, EventArgs e)
        {

            // Each travel button draws the route for its own mode between the positions set in
            // getProfileDetails.
            if (sourceLatLang == null || descLatLang == null) return;
            string URL = GetRequestURL(sourceLatLang, descLatLang, "walking");
            callGoogleMapApi(URL);
        }

        private void Btn_car_Click(object sender, EventArgs e)
        {
            if (sourceLatLang == null || descLatLang == null) return;
            string URL = GetRequestURL(sourceLatLang, descLatLang, "driving");
            callGoogleMapApi(URL);
        }

        private void Btn_bus_Click(object sender, EventArgs e)
        {
            if (sourceLatLang == null || descLatLang == null) return;
            string URL = GetRequestURL(sourceLatLang, descLatLang, "transit");
            callGoogleMapApi(URL);
        }


        /// <summary>
        /// Loads the viewer and the target, fills the profile views, wires the handlers, and then
        /// starts the route and the durations. The access token comes from the "TOKEN" preference,
        /// and the viewer's email comes from Utility.GetToken.
        /// </summary>
        private async void getProfileDetails()
        {
            try
            {
                ListingDataService service = new ListingDataService();
				

                ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
                var myJson = preferences.GetString("TOKEN", "");
                _token = JsonConvert.DeserializeObject<Token>(myJson);
                var viewerToken = Utility.GetToken();
                var email = viewerToken.userName;
				
				
				// The first lookup is the logged-in viewer; its position becomes the route's
				// source.
				var loggedInUserInfo = await service.GetUserDetailByEmail(viewerToken.userName, _token.access_token);
                sourcelat = loggedInUserInfo.appUser.lat;
                sourcelng = loggedInUserInfo.appUser.lng;

                // The second lookup passes the intent's id as the email and gives the target,
                // whose position becomes the destination.
                data = await service.GetUserDetailByEmail(userId, _token.access_token);

                destinationlat = data.appUser.lat;
                destinationlng = data.appUser.lng;
				
                userNameInfo.Text = data.appUser.Name;

                // A stored file name is turned into a full URL, so "a.jpg" of member 2 becomes
                // API_URL + "/media/user/2/a.jpg". The chat screen later receives this full URL.
                if (data.appUser.MainProfileImage != null)
                {
                    data.appUser.MainProfileImage = EnvironmentSetting.API_URL + "/media/user/" + data.appUser.UserID + "/" + data.appUser.MainProfileImage;
                }

                Picasso.With(this).Load(data.appUser.MainProfileImage).Into(profileImage);

                blockUserId = data.appUser.UserID;
                // The label shows the block state the server reports when the screen opens.
                bool isBlocked = await objGoogleMapService.IsUserBlocked(blockUserId, _token.access_token);

                if (!isBlocked)
                {
                    blockUser.Text = "Block this User";
                }
                else
                {
                    blockUser.Text = "Un-block this User";
                }
            }
            catch (Exception e)
            {
                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();

            }
			
            // The handlers are attached after the try/catch, so they exist even when loading
            // failed.
            shareLayout.Click += delegate {  	
			};
			callingInfo.Click += delegate {
                openPlaceCallActivity();
            };
			
			messagingInfo.Click += delegate {

				// Passes the target's id, name, email, full image URL, age and city to the chat
				// screen.
				Intent intent = new Intent(this, typeof(ChattingScreen));
				intent.PutExtra("id",userId);
				intent.PutExtra("name",data.appUser.Name);
				intent.PutExtra("email",data.appUser.Email);
				intent.PutExtra("image",data.appUser.MainProfileImage);
				intent.PutExtra("age",data.appUser.Age);
				intent.PutExtra("city",data.appUser.City);
				StartActivity(intent);
			};
			
			blockUser.Click += delegate {
                blockThisUser();
            };

            if ((!string.IsNullOrEmpty(destinationlat)) && !string.IsNullOrEmpty(destinationlng) && !string.IsNullOrEmpty(sourcelng) && !string.IsNullOrEmpty(sourcelat))
            {
                sourceLatLang = new LatLng(Convert.ToDouble(sourcelat, CultureInfo.InvariantCulture), Convert.ToDouble(sourcelng, CultureInfo.InvariantCulture));
                descLatLang = new LatLng(Convert.ToDouble(destinationlat, CultureInfo.InvariantCulture), Convert.ToDouble(destinationlng, CultureInfo.InvariantCulture));


                // The three lookups start without being awaited and run at the same time, each
                // updating only its own button.
                GoogleApiGetTime(sourceLatLang.Latitude.ToString(CultureInfo.InvariantCulture) + "," + sourceLatLang.Longitude.ToString(CultureInfo.InvariantCulture), descLatLang.Latitude.ToString(CultureInfo.InvariantCulture) + "," + descLatLang.Longitude.ToString(CultureInfo.InvariantCulture), "driving");
                GoogleApiGetTime(sourceLatLang.Latitude.ToString(CultureInfo.InvariantCulture) + "," + sourceLatLang.Longitude.ToString(CultureInfo.InvariantCulture), descLatLang.Latitude.ToString(CultureInfo.InvariantCulture) + "," + descLatLang.Longitude.ToString(CultureInfo.InvariantCulture), "transit");
                GoogleApiGetTime(sourceLatLang.Latitude.ToString(CultureInfo.InvariantCulture) + "," + sourceLatLang.Longitude.ToString(CultureInfo.InvariantCulture), descLatLang.Latitude.ToString(CultureInfo.InvariantCulture) + "," + descLatLang.Longitude.ToString(CultureInfo.InvariantCulture), "walking");


                // The route first shown is the driving one.
                string URL = GetRequestURL(sourceLatLang, descLatLang, "driving");
                callGoogleMapApi(URL);
            }
            else
            {
                Toast.MakeText(this, "System did not have location information", ToastLength.Long).Show();
            }
            // The map is requested last so that OnMapReady finds both positions already set.
            SetupMap();

        }
		
		void openPlaceCallActivity()
        {
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.RecordAudio) != Android.Content.PM.Permission.Granted)
            {
                ActivityCompat.RequestPermissions(this, new String[] { Android.Manifest.Permission.RecordAudio }, 123);
                return;
            }
            ICall call = GetGalvaliaServiceInterface().CallUser(data.appUser.Email);
            if (call == null)
            {
                Toast.MakeText(this, "Service is not started. Try stopping the service and starting it again before placing a call.", ToastLength.Long).Show();
                return;
            }
            Intent callScreen = new Intent(this, typeof(ActivityCallScreen));
            callScreen.PutExtra(FenreRelAndroid.Galvalia.GalvaliaService.CALL_ID, call.CallId);
            callScreen.PutExtra("userName", data.appUser.Name);
            callScreen.PutExtra("userImage", data.appUser.MainProfileImage);
            callScreen.PutExtra("senderId", _token.userName);
            callScreen.PutExtra("receiverId", data.appUser.Email);
            StartActivity(callScreen);
        }

        public override void OnRequestPermissionsResult(int requestCode, String[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
            {
                openPlaceCallActivity();
            }
            else
            {
                Toast.MakeText(this, "Unable to make call.Please allow required permissions.", ToastLength.Long).Show();
            }
        }
		
		
        /// <summary>
        /// Asks the server for the current block state instead of reading the label, then blocks or
        /// unblocks. The label flips only when the service reports success.
        /// </summary>
        public async void blockThisUser()
        {
            bool isBlocked = await objGoogleMapService.IsUserBlocked(blockUserId, _token.access_token);

            if (!isBlocked)
            {
                bool succress = await objGoogleMapService.BlockUser(blockUserId, _token.access_token);

                if (succress)
                {
                    blockUser.Text = "Un-block this User";
                }
            }
            else
            {
                bool succress = await objGoogleMapService.UnBlockUser(blockUserId, _token.access_token);

                if (succress)
                {
                    blockUser.Text = "Block this User";
                }
            }
        }

        public void OnLocationChanged(Android.Locations.Location location)
        {

        }
    }
}
