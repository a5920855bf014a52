/*
 * Lets a signed-in user change their password: it checks three typed fields on the device, then
 * sends them with the stored access token to UserService.ChangePassword. OnCreate binds the views
 * and handlers, and the click handler relies on the fields it fills. While the request is awaited,
 * a blocking dialog from ShowProgressDialog is shown, and the same method closes it afterward. The
 * response Key picks the outcome: 200 clears the fields and shows a success alert, 400 toasts the
 * server's message, and any other value shows a generic toast.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using System;
using Android.Content;
using FenreRelAndroid.Base;
using FenreRel.Core.Service;

namespace FenreRelAndroid
{
    [Activity(Label = "ForgetPassword", Name = "fenreRelAndroid.forgetPassword")]
    public class ForgetPassword : BABaseActivity
    {
        #region private variables and instance objects
        ImageView tvBack;
        private EditText oldPass;
        private EditText newPass;
        private EditText repeatPass;
        private Button changePasswordButton;
        private Com.Wang.Avi.AVLoadingIndicatorView progressIndicator;
        private string userId;
        private string oldPassword;
        private string newPassword;
        private string repeatPassword;
        public ProgressDialog _progressDialog;
        #endregion

        #region Override methods
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ForgetPassword);
            tvBack = (ImageView)FindViewById(Resource.Id.imageView_Back);
            // The back image goes through OnBackPressed, so tapping it behaves the same as the
            // hardware back key.
            tvBack.Click += (sender, e) =>
            {
                OnBackPressed();
            };
            userId = "";
            this.progressIndicator = (Com.Wang.Avi.AVLoadingIndicatorView)FindViewById(Resource.Id.activity_indicator);
            this.oldPass = (EditText)this.FindViewById(Resource.Id.textField_OldPass);
            this.newPass = (EditText)this.FindViewById(Resource.Id.textField_NewPass);
            this.repeatPass = (EditText)this.FindViewById(Resource.Id.textField_RepeatPass);
            this.changePasswordButton = (Button)this.FindViewById(Resource.Id.button_ChangePassword);
            this.changePasswordButton.Click += ChangePasswordButton_Click;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Finish();
        }
        #endregion

        #region private methods
        /// <summary>
        /// The checks run in order and stop at the first failure, so only one toast appears. For
        /// example, an empty old field together with mismatched new passwords reports only the old
        /// field.
        /// </summary>
        private async void ChangePasswordButton_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(oldPass.Text))
            {
                Toast.MakeText(this, "Please fill Old passowrd", ToastLength.Short).Show();
                return;
            }
            if(string.IsNullOrEmpty(newPass.Text))
            {
                Toast.MakeText(this, "Please fill New passowrd", ToastLength.Short).Show();
                return;
            }
            if (string.IsNullOrEmpty(repeatPass.Text))
            {
                Toast.MakeText(this, "Please fill Confirm passowrd", ToastLength.Short).Show();
                return;
            }
            // This is an exact, case-sensitive comparison with no trimming, so "abc " and "abc"
            // count as not matched.
            if(newPass.Text != repeatPass.Text)
            {
                Toast.MakeText(this, "New password and Confirm passowrd not matched", ToastLength.Short).Show();
                return;
            }
            // The dialog opens before the network call and closes right after the await, whatever
            // status comes back.
            ShowProgressDialog(true, "Processing request...");
            UserService userService = new UserService();
            var token = Utility.GetToken();
            // The repeat value is sent as well, even though it was already checked locally to
            // equal the new one.
            var response = await userService.ChangePassword(token.access_token,oldPass.Text,newPass.Text,repeatPass.Text);
            ShowProgressDialog(false,"");
            // Clearing the fields means that pressing the button again fails the first check until
            // new values are typed.
            if(response.Key == 200)
            {
                newPass.Text = "";
                oldPass.Text = "";
                repeatPass.Text = "";
                Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
                AlertDialog alert = dialog.Create();
                alert.SetTitle("Success!");
                alert.SetMessage("Password changed successfully...");
                // The OK button only dismisses the alert, and the activity stays open.
                alert.SetButton("OK", (c, ev) =>
                {
                    alert.Dismiss();
                });
                alert.Show();
                return;
            }
            if (response.Key == 400)
            {
                // A 400 response body is turned into readable text by the Utility helper before it
                // is shown.
                var message = Utility.ExtractMessageFromModelresponse(response.Value);
                Toast.MakeText(this, message, ToastLength.Short).Show();
                return;
            }
            Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();
            return;
        }
        /// <summary>
        /// Passing true creates and stores a new indeterminate dialog. Passing false dismisses the
        /// stored one, so a false call depends on an earlier true call.
        /// </summary>
        public void ShowProgressDialog(bool openDIalog, string msg)
        {
            if (openDIalog)
            {
                _progressDialog = ProgressDialog.Show(this, "Please wait...", msg, true);
                return;
            }
            _progressDialog.Dismiss();
        }
        #endregion

        #region menu
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // The menu is cleared before inflating because this runs each time the menu is
            // prepared, and otherwise the items would be added again.
            menu.Clear();
            MenuInflater.Inflate(Resource.Menu.ForgetPassword, menu);
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The close item ends the activity directly without running the back handling.
                case Resource.Id.action_Close:
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        
        #endregion
    }
}
