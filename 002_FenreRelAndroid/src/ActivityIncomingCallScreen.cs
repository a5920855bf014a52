/*
 * Handles an incoming call. The ringtone starts on creation, and once the service connects a call
 * listener is attached and the caller's profile is looked up by the remote user id to fill in the
 * name and photo. Answering stops the ringtone, answers the call, hides the answer button, centres
 * the decline button, and starts a one-second timer whose count replaces the call-state text.
 * Declining hangs up, and the call ending finishes the screen. Mute and speaker toggles act on a
 * static AudioManager, unregistered users may see a promotional banner, and OnDestroy stops the
 * timer and restores normal audio.
 */
using System;
using System.Timers;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;
using FenreRelAndroid.Galvalia;
using Com.Galvalia.Android.Rtc.Calling;
using System.Linq;
using Android.Views;
using Newtonsoft.Json;
using Square.Picasso;
using Android.Graphics;
using Android.Support.V4.Content.Res;
using Com.Galvalia.Android.Rtc;
using FenreRel.Core.Model;
using Android.Util;
using FenreRel.Core;
using FenreRel.Core.Service;

namespace FenreRelAndroid
{
    [Activity(Label = "ActivityIncomingCallScreen", Name = "fenreRelAndroid.activityIncomingCallScreen")]
    public class ActivityIncomingCallScreen : BaseActivity
    {
        /// <summary>
        /// Id of the incoming call from the intent; every call lookup on this screen uses it.
        /// </summary>
        string mCallId;
        AudioPlayer mAudioPlayer;
        /// <summary>
        /// Cancelled when the call is answered.
        /// </summary>
        Vibrator vibrator;
        public ImageView caller_image, banner, muteButton, infoButton, holdButton;
        /// <summary>
        /// Static like the field in ActivityCallScreen, but IntentReceiver updates only that
        /// class's field, not this one.
        /// </summary>
        public static ImageView speakerButton;
        /// <summary>
        /// Remote user id of the call, set in OnServiceConnected and used as the email for the
        /// profile lookup.
        /// </summary>
        string callerEmailID = "";
        /// <summary>
        /// Replaced by the lookup result in getCallerInfo.
        /// </summary>
        UserDetailModel CallerUserDetail = new UserDetailModel();
        /// <summary>
        /// Created only when the call is answered, so it stays null while ringing and after a
        /// decline before answering.
        /// </summary>
        Timer timer;
        public static AudioManager audioManager;
        TextView callState;
        /// <summary>
        /// Elapsed-time counters, advanced only by Timer_Elapsed after answering.
        /// </summary>
        int hour;
        int min;
        int sec;
        Button decline, answer;
        /// <summary>
        /// Finishes the screen when the call ends, and on connect stops the progress tone and
        /// routes volume keys to the voice-call stream; the progress and push callbacks do nothing.
        /// </summary>
        private class GalvaliaCallListener : Java.Lang.Object, ICallListener
        {
            public GalvaliaCallListener(ActivityIncomingCallScreen outer)
            {
                this.outer = outer;
            }
            public void OnCallEnded(ICall call)
            {
                CallEndCause cause = call.Details.EndCause;
                // Stopping the ringtone here covers a caller who hangs up before the call is
                // answered.
                outer.mAudioPlayer.StopRingtone();
                outer.Finish();
            }

            public void OnCallEstablished(ICall call)
            {
                outer.mAudioPlayer.StopProgressTone();
                outer.VolumeControlStream = Stream.VoiceCall;
            }

            public void OnCallProgressing(ICall call)
            {

            }

            public void OnShouldSendPushNotification(ICall call, IList<IPushPair> pushPairs)
            {
            }

            private ActivityIncomingCallScreen outer;
        }

        private static string TAG = "IncomingCallScreenActivity";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.incomingScreen);
            //Buttons
            answer = (Button)FindViewById(Resource.Id.answerButton);
            this.answer.Click += new EventHandler(this.Answer_Click);
            caller_image = FindViewById<ImageView>(Resource.Id.callerPhoto);
            banner = FindViewById<ImageView>(Resource.Id.banner);
            decline = (Button)FindViewById(Resource.Id.declineButton);
            this.decline.Click += new EventHandler(this.Decline_Click);
            callState = FindViewById<TextView>(Resource.Id.callState);

            vibrator = (Vibrator)GetSystemService(Context.VibratorService);

            muteButton = FindViewById<ImageView>(Resource.Id.muteIcon);
            infoButton = FindViewById<ImageView>(Resource.Id.infoButton);
            infoButton.Click += delegate { Utility.AlertMessage(this, "Message", "This is not avialble"); };
            speakerButton = FindViewById<ImageView>(Resource.Id.speakerIcon);
            holdButton = FindViewById<ImageView>(Resource.Id.holdIcon);

            long[] pattern = { 0, 100, 1000 };

            //Device Audio Handling
            audioManager = (AudioManager)Application.Context.GetSystemService(Context.AudioService);
            // Call mode is set while the phone is still ringing; OnDestroy resets it to Normal.
            audioManager.Mode = Mode.InCall;
            audioManager.MicrophoneMute = false;
            // Toggles the mic and swaps the icon, reading the current state back from the
            // AudioManager on each tap.
            muteButton.Click += delegate
            {
                if (audioManager.MicrophoneMute == false)
                {
                    audioManager.MicrophoneMute = true;
                    muteButton.SetImageResource(Resource.Drawable.ic_mic_off_black_24dp);

                }
                else
                {
                    audioManager.MicrophoneMute = false;
                    muteButton.SetImageResource(Resource.Drawable.ic_mic_black_24dp);
                }

            };
            // Toggles speakerphone and swaps the icon, reading the current state back from the
            // AudioManager.
            speakerButton.Click += delegate
            {
                if (audioManager.SpeakerphoneOn == true)
                {
                    audioManager.SpeakerphoneOn = false;
                    speakerButton.SetImageResource(Resource.Drawable.ic_volume_down_black_24dp);
                }
                else
                {
                    audioManager.SpeakerphoneOn = true;
                    speakerButton.SetImageResource(Resource.Drawable.ic_volume_up_black_24dp);
                }
            };
            holdButton.Click += delegate
            {
                Utility.AlertMessage(this, "Message", "Hold functionality is not avialble");
            };
            // The speaker-off icon is shown when a wired headset or Bluetooth A2DP output is
            // active.
            if (audioManager.WiredHeadsetOn == true || audioManager.BluetoothA2dpOn == true)
            {
                speakerButton.SetImageResource(Resource.Drawable.AV_device_icon_speaker_off_b_2x);
            }
            else
            {
                speakerButton.SetImageResource(Resource.Drawable.ic_volume_down_black_24dp);
            }

            mAudioPlayer = new AudioPlayer(this);
            // The ringtone plays from creation until answer, decline or call end stops it.
            mAudioPlayer.PlayRingtone();
            mCallId = Intent.GetStringExtra(GalvaliaService.CALL_ID);
            getCallBanner();
            Utility.SaveLocation();

        }

        /// <summary>
        /// Stops the ringtone, hangs up when the service still has the call, stops the timer if the
        /// call was answered, and finishes in all cases.
        /// </summary>
        private void Decline_Click(object sender, EventArgs e)
        {
            mAudioPlayer.StopRingtone();
            ICall call = GetGalvaliaServiceInterface().GetCall(mCallId);
            if (call != null)
            {
                call.Hangup();
                if (timer != null)
                {
                    timer.Stop();
                    timer = null;
                }
            }
            this.Finish();
        }


        /// <summary>
        /// The remote user id doubles as the email for the profile lookup; an unknown call id
        /// closes the screen without a message.
        /// </summary>
        protected override void OnServiceConnected()
        {
            ICall call = GetGalvaliaServiceInterface().GetCall(mCallId);
            if (call != null)
            {
                call.AddCallListener(new GalvaliaCallListener(this));
                callerEmailID = call.RemoteUserId;
                getCallerInfo();
            }
            else
            {
                Finish();
            }
        }

        /// <summary>
        /// Counts the same way as the outgoing screen but writes to the call-state label. After 59
        /// ticks it shows "00:59"; the 60th tick rolls seconds into minutes and shows "01:00".
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {

            sec++;
            if (sec == 60)
            {
                min++;
                sec = 0;
            }
            if (min == 60)
            {
                hour++;
                min = 0;
            }
            
            RunOnUiThread(() =>
            {
                if (hour > 0)
                {
                    string duration = (string.Format("{0}:{1}:{2}", hour.ToString().PadLeft(2, '0'), min.ToString().PadLeft(2, '0'), sec.ToString().PadLeft(2, '0')));
                    callState.Text = duration;
                }
                else
                {
                    string duration = (string.Format("{0}:{1}", min.ToString().PadLeft(2, '0'), sec.ToString().PadLeft(2, '0')));
                    callState.Text = duration;
                }

            }
           );
        }

        /// <summary>
        /// Fetches the caller's profile by email and fills in the name and photo. Unregistered
        /// callers get a stock image chosen by ProfileType: "Male" gets one, any other value gets
        /// the female image. Registered callers get their main profile image under /media/user/ and
        /// their UserID. Any exception, including one from a missing profile, is caught and leaves
        /// the screen as it was.
        /// </summary>
        public async void getCallerInfo()
        {
            try
            {
                ListingDataService _contactService = new ListingDataService();
                CallerUserDetail = await _contactService.GetUserDetailByEmail(callerEmailID);
                TextView name = this.FindViewById<TextView>(Resource.Id.remoteUser);
                name.Text = CallerUserDetail.appUser.Name;
                string img = "";
                if (CallerUserDetail.appUser.AccountStatus == "Unregistered")
                {
                    if (CallerUserDetail.appUser.ProfileType == "Male")
                    {
                        img = EnvironmentSetting.API_URL + "/images/pro.jpg";
                    }
                    else
                    {
                        img = EnvironmentSetting.API_URL + "/images/female_avator.png";
                    }
                }
                else
                {
                    img = EnvironmentSetting.API_URL + "/media/user/" +  CallerUserDetail.appUser.UserID + "/" + CallerUserDetail.appUser.MainProfileImage;
                }
                Picasso.With(this).Load(img).Into(caller_image);
            }
            catch (Exception ex)
            {

                // ignored
            }
        }

        /// <summary>
        /// Same banner logic as the outgoing screen, shown only to unregistered users; here
        /// SaveLocation is called separately from OnCreate.
        /// </summary>
        private async void getCallBanner()
        {
            Token userToken = new Token();
            userToken = Utility.GetToken();
            if (userToken == null)
            {
                return;
            }
            if (userToken.accStatus != "Unregistered")
            {
                return;
            }
            PromotionService serviceBanner = new PromotionService();
            var bannerResponse = await serviceBanner.GetBanner("Unregistered Users Call");

            if (bannerResponse.Key == 200)
            {
                string bannerJson = bannerResponse.Value;
                var banners = JsonConvert.DeserializeObject<List<BannerModel>>(bannerJson);
                if (banners != null && banners.Count > 0)
                {
                    string bannerImg = EnvironmentSetting.API_URL + "/" + banners.FirstOrDefault().BannerImage;
                    banner.Visibility = ViewStates.Visible;
                    Picasso.With(this).Load(bannerImg).Into(banner);
                }
            }
        }

        /// <summary>
        /// Stops vibration and ringtone before answering. If Answer throws
        /// MissingPermissionException, the permission it names is requested; the answer button
        /// stays visible and no timer starts, so the user can tap again once it is granted.
        /// </summary>
        private void Answer_Click(object sender, EventArgs e)
        {
            vibrator.Cancel();
            mAudioPlayer.StopRingtone();

            ICall call = GetGalvaliaServiceInterface().GetCall(mCallId);
            if (call != null)
            {
                try
                {
                    call.Answer();
                    this.answer.Visibility = ViewStates.Gone;
                    // With the answer button gone, decline is centred horizontally; the cast
                    // assumes the button's parent is a RelativeLayout.
                    RelativeLayout.LayoutParams parameters = (RelativeLayout.LayoutParams)decline.LayoutParameters;
                    parameters.AddRule(LayoutRules.CenterHorizontal);
                    decline.LayoutParameters = parameters;
                    // The timer starts only after Answer succeeds, so the count begins at the
                    // moment of answering.
                    this.timer = new Timer();
                    this.timer.Interval = 1000;
                    this.timer.Elapsed += new ElapsedEventHandler(this.Timer_Elapsed);
                    this.timer.Start();
                }
                catch (MissingPermissionException ex)
                {
                    ActivityCompat.RequestPermissions(this, new String[] { ex.RequiredPermission }, 0);                                     
                }
            }
            else
            {
                // The service no longer knows the call, so the screen closes.
                Finish();
            }
        }

        protected override void OnDestroy()
        {
            // Stops the ticking timer so it cannot post to a destroyed activity.
            if (timer != null)
            {
                timer.Stop();
                timer = null;
            }
            // Restores the shared audio settings the screen changed: mode, speaker and mute.
            audioManager.Mode = Mode.Normal;
            audioManager.SpeakerphoneOn = false;
            audioManager.MicrophoneMute = false;
            base.OnDestroy();
        }

        /// <summary>
        /// Only reports the outcome; answering still needs another tap on the answer button. Only
        /// the first result is checked, and the request code is not looked at.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
            {
                Android.Widget.Toast.MakeText(this, "You may now answer the call", Android.Widget.ToastLength.Long).Show();
            }
            else
            {
                Android.Widget.Toast.MakeText(this, "This application needs permission to use your microphone to function properly.", Android.Widget.ToastLength.Long).Show();
            }
        }
    }
}
