/*
 * Static helpers shared by the activities. They read the login token from the default shared
 * preferences, show alert and progress dialogs, report the device location, and turn server
 * replies and stored places into display text. GetToken reads the "TOKEN" key written at login,
 * and SaveLocation uses it to authorize its request.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Preferences;
using FenreRel.Core.Model;
using FenreRel.Core.Service;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FenreRelAndroid
{
    public static class Utility
    {
        /// <summary>
        /// The Token stored as JSON under the "TOKEN" preference at login, or null when none is stored.
        /// </summary>
        public static Token GetToken()
        {
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            string json = preferences.GetString("TOKEN", "");
            // A missing key returns the "" default, so both an absent and an empty value mean no
            // login.
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<Token>(json);
        }

        public static void AlertMessage(Context context, string title, string message)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetTitle(title);
            builder.SetMessage(message);
            // The empty handler means OK just closes the dialog.
            builder.SetPositiveButton("OK", (sender, e) => { });
            builder.Create().Show();
        }

        /// <summary>
        /// Opens or closes the dialog held in the caller's field. The ref lets it store the new
        /// dialog on show and clear the field on hide. Note that message comes before title in the
        /// parameters.
        /// </summary>
        public static void ShowProgressDialog(Context context, ref ProgressDialog progressDialog, bool show, string message, string title)
        {
            if (show)
            {
                progressDialog = ProgressDialog.Show(context, title, message, true);
                return;
            }
            // Hiding when nothing is shown does nothing, so repeated hide calls are fine.
            if (progressDialog != null)
            {
                progressDialog.Dismiss();
                progressDialog = null;
            }
        }

        /// <summary>
        /// Sends the phone's last known position to the server for the logged-in member.
        /// </summary>
        public static async void SaveLocation()
        {
            // Any exception, such as one from reading location without permission, is swallowed
            // here. Because the method is async void, callers get nothing to await.
            try
            {
                Token token = GetToken();
                LocationManager locationManager = (LocationManager)Application.Context.GetSystemService(Context.LocationService);
                // GPS supplies its last cached fix when it has one, else the network provider's.
                // Both can be null when no fix is cached, and that case returns below.
                Android.Locations.Location location = locationManager.GetLastKnownLocation(LocationManager.GpsProvider) ?? locationManager.GetLastKnownLocation(LocationManager.NetworkProvider);
                if (token == null || location == null)
                {
                    return;
                }
                UserLocation model = new UserLocation();
                // InvariantCulture keeps a dot as the decimal separator whatever the device
                // locale, so 48.85 is never sent as 48,85.
                model.lat = location.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                model.lng = location.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                await new UserDetailService().SaveLocation(token.access_token, model);
            }
            catch (Exception ex)
            {
            }
        }

        public static void SaveCurrentActivityName(string name)
        {
            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            // Apply writes in the background. The new value is readable through preferences at
            // once but may not be on disk yet.
            preferences.Edit().PutString("CURRENT_ACTIVITY", name).Apply();
        }

        /// <summary>
        /// The message of a refusal from the server: the first model state error, else its message
        /// or error description, else the body as it came.
        /// </summary>
        public static string ExtractMessageFromModelresponse(string response)
        {
            try
            {
                JObject body = JObject.Parse(response);
                JObject modelState = body["ModelState"] as JObject;
                if (modelState != null)
                {
                    // ModelState maps each field to an array of messages, and SelectMany flattens
                    // them, so {"Email":["Taken"]} yields "Taken". A field whose value is a plain
                    // string rather than an array contributes nothing.
                    JToken first = modelState.Properties().SelectMany(p => p.Value).FirstOrDefault();
                    if (first != null)
                    {
                        return first.ToString();
                    }
                }
                // error_description is tried first, then Message, then message. A null or empty
                // result falls through to returning the raw body.
                string message = (string)(body["error_description"] ?? body["Message"] ?? body["message"]);
                if (!string.IsNullOrEmpty(message))
                {
                    return message;
                }
            }
            catch (Exception ex)
            {
            }
            // Text that is not a JSON object makes Parse throw, and the catch leads here, as does
            // finding no message. Unreadable bodies are therefore shown as they came.
            return response;
        }

        /// <summary>
        /// The city alone from a stored place such as "Berlin, Germany".
        /// </summary>
        public static string GetCityName(string city)
        {
            if (string.IsNullOrEmpty(city))
            {
                return "";
            }
            // Only the text before the first comma is kept, trimmed. "Lyon , France" gives "Lyon",
            // and a value with no comma comes back whole, trimmed.
            return city.Split(',')[0].Trim();
        }
    }
}
