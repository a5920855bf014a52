/*
 * Static helpers used by the activities and adapters. They build non-cancelable progress dialogs
 * with a white background from two custom layouts, report whether mobile or Wi-Fi is connected,
 * and validate email and plain text. They also format the current time, parse server timestamps in
 * the fixed pattern "yyyy-MM-dd HH:mm:ss", and convert bitmaps to and from Base64 JPEG. Each
 * dialog is returned already showing. BABaseActivity caches the dialog in its field and later
 * dismisses it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Util;
using File = Java.IO.File;
using Path = System.IO.Path;

namespace FenreRelAndroid.Base
{
    internal class BAUtilities
    {

        private static int PASSWORD_MIN_LENGTH = 6;
        private static int PASSWORD_MAX_LENGTH = 12;
        private static String TAG = "BAUtilities";

        public static ProgressDialog createProgressDialog(Context context)
        {
            ProgressDialog dialog = new ProgressDialog(context,Resource.Style.CustomDialog);
            try
            {
                // Show runs before SetContentView, so the dialog's own creation step has already
                // run. The custom layout set afterwards is therefore the one that stays on screen.
                dialog.Show();
                dialog.SetCancelable(false);
                dialog.SetContentView(Resource.Layout.progress_dialog);
               
                dialog.Window.
                        SetBackgroundDrawable(new ColorDrawable(Color.White));
            }
            catch (Exception e)
            {
                // A failure goes back to the caller. BABaseActivity's show methods catch it and
                // discard it.
                throw e;
            }
            return dialog;
        }
        /// <summary>
        /// This builds the dialog the same way as createProgressDialog, with the
        /// progress_dialogbottom layout in place of progress_dialog.
        /// </summary>
        public static ProgressDialog createBottomProgressDialog(Context context)
        {
            ProgressDialog dialog = new ProgressDialog(context,Resource.Style.CustomDialog);
            try
            {
                dialog.Show();
                dialog.SetCancelable(false);
                dialog.SetContentView(Resource.Layout.progress_dialogbottom);

                dialog.Window.
                        SetBackgroundDrawable(new ColorDrawable(Color.White));
            }
            catch (Exception e)
            {
                throw e;
            }
            return dialog;
        }

       

        public static bool checkNetworkConnection(Context context)
        {
            try
            {
                ConnectivityManager mConnectivityManager =
                        (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
                // GetNetworkInfo returns null for a network type the device lacks, which is why
                // each result is null-checked below.
                NetworkInfo mMobile = mConnectivityManager
                        .GetNetworkInfo(ConnectivityType.Mobile);
                NetworkInfo mWifi = mConnectivityManager
                        .GetNetworkInfo(ConnectivityType.Wifi);

                // The result is true when either the mobile or the Wi-Fi network reports
                // Connected. It is false when neither does or when the service lookup throws.
                if ((mMobile != null && mMobile.GetState()
                        .Equals(NetworkInfo.State.Connected))
                        || (mWifi != null && mWifi.GetState().Equals(NetworkInfo.State.Connected)))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }
      
        public static bool isValidEmail(string email)
        {
            // Matches requires the whole string to fit Android's EmailAddress pattern, not just a
            // part of it.
            return Patterns.EmailAddress.Matcher(email).Matches();
        }

     


        /**
            * check  validation of text
            */
        public static bool isValidText(String pass)
        {
            // This returns true for any non-null string of at least one character, so a single
            // space counts as valid.
            if (pass != null && pass.Length > 0)
            {
                return true;
            }
            return false;
        }
        /**
	  * This function is used for get date&Time
	  * 
	  * @return
	  */
        public static String getCurrentDate()
        {
            // The format gives an abbreviated month, a two-digit day, a comma with no space, and
            // 24-hour time. The month name follows the current culture.
            String todayDate = DateTime.Now.ToString("MMM dd,HH:mm");
            return todayDate;
        }

        /**
         * This method is used for get image type
         * 
         * @param fileName
         * @return
         */
        public static string getFileExt(String fileName)
        {
            // The extension includes the leading dot, so "photo.jpg" gives ".jpg". A name without
            // an extension gives an empty string.
            return Path.GetExtension(fileName);
        }

        public static String getDateConversion(String dateString)
        {

            // The input must match the pattern exactly, or a FormatException is thrown. The output
            // uses 12-hour time with an extra colon before the marker, so a time of 14:30:00 shows
            // as "02:30:PM".
            DateTime dateTime = DateTime.ParseExact(dateString, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            return dateTime.ToString("MMM dd, hh:mm:tt");
        }

        /// <summary>
        /// This parses the same way as getDateConversion but returns the DateTime itself. Its Kind
        /// is Unspecified, with no time zone applied.
        /// </summary>
        public static DateTime getDateConversionDate(String dateString)
        {
            DateTime dateTime = DateTime.ParseExact(dateString, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            return dateTime;
        }
        /// <summary>
        /// The parse here is identical to getDateConversionDate.
        /// </summary>
        public static DateTime getDateConversionServer(String dateString)
        {
            DateTime dateTime = DateTime.ParseExact(dateString, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            return dateTime;
        }
        public static String bitmapToBase64(Bitmap bitmap)
        {
            String result = null;
            try
            {
                var os = new System.IO.MemoryStream();
                // The bitmap is compressed to JPEG at quality 90. NoWrap keeps the Base64 text on
                // one line. Any failure leaves the result null.
                bitmap.Compress(Bitmap.CompressFormat.Jpeg, 90, os);
                byte[] byteArray = os.ToArray();
                result = Base64.EncodeToString(byteArray, Base64Flags.NoWrap);//Data part
            }
            catch (Exception e)
            {
            }
            return result;
        }
        public static Bitmap base64ToBitmap(String b64)
        {
            // Default flags also accept the single-line NoWrap output of bitmapToBase64.
            // DecodeByteArray returns null when the bytes are not an image.
            var imageBytes = Base64.Decode(b64, Base64Flags.Default);
            return BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
        }
        /// <summary>
        /// This matches BABaseActivity.hideKeyBoard except that nothing is caught, so errors reach
        /// the caller.
        /// </summary>
        public static void hideSoftKeyboard(Activity activity)
        {
            Android.Views.InputMethods.InputMethodManager inputMethodManager = (Android.Views.InputMethods.InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(activity.CurrentFocus?.WindowToken, 0);
        }

    }
}
