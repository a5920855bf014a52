/*
 * A base activity that other screens derive from, with shared helpers for the soft keyboard, a
 * progress dialog, the action bar title, digit counting and the device serial. Its lifecycle
 * overrides only forward to the base class. Both show methods share the single mProgressDialog
 * field, which is created on first use and reused on later calls. hideProgressDialog dismisses it
 * and clears the field, so the next show call builds a new dialog. Most helpers swallow their own
 * exceptions, so a failure leaves the screen unchanged instead of reaching the caller.
 */
using System;
using Android.OS;
using Android.Support.V7.App;
using Android.App;
using Android.Content;
using Android.Views;
using FenreRel.Core;
using static Android.Manifest;
using Android.Views.InputMethods;
using Android.Net;

namespace FenreRelAndroid.Base
{
    public class BABaseActivity : AppCompatActivity
    {
        /// <summary>
        /// nameof yields the identifier text, so TAG always holds "ListDetailsScreen", whichever
        /// subclass is running.
        /// </summary>
        public string TAG = nameof(ListDetailsScreen);
        /// <summary>
        /// This is the one dialog both show methods share. It is null until the first show call and
        /// again after each hideProgressDialog call.
        /// </summary>
        ProgressDialog mProgressDialog;
       
        protected override void OnCreate(Bundle savedInstanceState)
        {
           
            base.OnCreate(savedInstanceState);
        }
        protected override void OnRestart()
        {
            base.OnRestart();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }
        protected void OnDestroy()
        {
            base.OnDestroy();
        }
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
        }
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
        }
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }
        /// <summary>
        /// The soft keyboard is hidden through the window token of the given view, with flag 0 for
        /// no extra conditions. There is no catch here, so a null view throws to the caller.
        /// </summary>
        public void dismissKeyboard(View view)
        {
            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
        }
        
        public void showProgressDialog(Context context)
        {
            try
            {
                // The dialog is created lazily. A dialog already held from an earlier call is
                // shown again as it is, so if showBottomProgressDialog created it, this call shows
                // the bottom layout. Any exception is swallowed.
                if (mProgressDialog == null)
                {
                    mProgressDialog = BAUtilities.createProgressDialog(context);
                    mProgressDialog.Show();
                }
                else
                {
                    mProgressDialog.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// This works the same way as showProgressDialog but builds the bottom layout. It shares
        /// the same field, so whichever method runs first decides the layout until the dialog is
        /// hidden.
        /// </summary>
        public void showBottomProgressDialog(Context context)
        {
            try
            {
                if (mProgressDialog == null)
                {
                    mProgressDialog = BAUtilities.createBottomProgressDialog(context);
                    mProgressDialog.Show();
                }
                else
                {
                    mProgressDialog.Show();
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void hideProgressDialog()
        {
            // Clearing the field after Dismiss makes the next show call create a fresh dialog. A
            // second call with nothing showing does nothing.
            if (mProgressDialog != null)
            {
                mProgressDialog.Dismiss();
                mProgressDialog = null;
            }
        }
        /// <summary>
        /// This uses the window of whichever view in the given activity has focus. When no view has
        /// focus, the token passed is null. Any exception is swallowed.
        /// </summary>
        public void hideKeyBoard(Activity activity)
        {
            try
            {
                InputMethodManager imm = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(activity.CurrentFocus?.WindowToken, HideSoftInputFlags.None);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// If the activity has no support action bar, the null access throws, the exception is
        /// swallowed, and the bar stays as it was. isDisableActionBar goes to
        /// SetDisplayShowHomeEnabled, so true shows the home element.
        /// </summary>
        public void updateFragmentTitle(string title,
                  bool isBackEnabled, bool isDisableActionBar)
        {
            try
            {
                var action = SupportActionBar;
                action.Title = title;
                action.SetDisplayShowTitleEnabled(true);
                action.SetDisplayHomeAsUpEnabled(isBackEnabled);
                action.SetDisplayUseLogoEnabled(false);
                action.SetDisplayShowHomeEnabled(isDisableActionBar);
            }
            catch (Exception ex)
            {
            }
        }
        public void updateFragmentTitleCenter(string title,
                  bool isBackEnabled, bool isDisableActionBar)
        {
            try
            {
                var action = SupportActionBar;
                // A fixed run of leading spaces pushes the title right, toward the middle of the
                // bar. The amount of shift depends on the font and on the bar's width.
                action.Title = "                  " +title;
                action.SetDisplayShowTitleEnabled(true);
                action.SetDisplayHomeAsUpEnabled(isBackEnabled);
                action.SetDisplayUseLogoEnabled(false);
                action.SetDisplayShowHomeEnabled(isDisableActionBar);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The method counts the characters that Java's Character.IsDigit accepts. For example,
        /// "Room 42" returns 2. A null title throws inside the try and the method returns 0.
        /// </summary>
        public int calculateDigitsInString(Java.Lang.String title)
        {
            int digitCounter = 0;
            try
            {
                var charArray = title.ToCharArray();
                foreach (var ch in charArray)
                {
                    if (Java.Lang.Character.IsDigit(ch))
                        ++digitCounter;
                }
            }
            catch (Exception ex)
            {
            }

            return digitCounter;
        }
        public string getDevideId()
        {
            var deviceId = Android.OS.Build.Serial;
            return deviceId;
        }
    }
}
