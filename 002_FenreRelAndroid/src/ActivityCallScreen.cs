/*
 * Shows the screen for an outgoing or ongoing call, identified by the call id passed in the
 * starting intent. OnCreate reads the caller's name and image from the intent extras, wires mute
 * and speaker toggles to the shared AudioManager, and starts loading an optional promotional
 * banner. When the base activity reports its service connected, OnServiceConnected attaches a call
 * listener. That listener plays the progress tone while ringing, starts a one-second duration
 * timer once the call connects, and posts call-log records to the server. The static speakerButton
 * and audioManager are shared with the headset-plug receiver, and OnDestroy returns audio routing
 * to normal.
 */
using System;
using System.Timers;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Media;
using FenreRel.Core;
using FenreRel.Core.Service;
using Com.Galvalia.Android.Rtc.Calling;
using Com.Galvalia.Android.Rtc.Utils;
using FenreRelAndroid.Galvalia;
using Square.Picasso;
using Android.Support.V4.App;
using FenreRel.Core.Model;
using Microsoft.AspNet.SignalR.Client;
using Android.Views;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Support.V4.Content.Res;
using Com.Galvalia.Android.Rtc;

namespace FenreRelAndroid
{
    /// <summary>
    /// The Name gives the Android component a fixed Java class name, so intents and the manifest
    /// can refer to it without the generated name.
    /// </summary>
    [Activity(Label = "ActivityCallScreen", Name = "fenreRelAndroid.activityCallScreen")]
    public class ActivityCallScreen : BaseActivity
    {
        /// <summary>
        /// Plays and stops the progress tone; endCall, OnCallEnded and OnCallEstablished all stop
        /// it, so the tone does not outlive the ringing phase.
        /// </summary>
        AudioPlayer mAudioPlayer;
        Timer mTimer;
        /// <summary>
        /// Id of the call this screen controls; the call object is looked up from the service by
        /// this id each time rather than held in a field.
        /// </summary>
        string mCallId;

        private string userName;
        private string userImage;
        private string userSender;
        private string userReceiver;

        /// <summary>
        /// Millisecond timestamp set in OnCreate and again when the call connects; the visible
        /// duration comes from the hour/min/sec counters, not from this value.
        /// </summary>
        private long mCallStart = 0;
        private ImageView callerImage, banner, muteButton, infoButton, holdButton;
        private TextView mCallDuration;
        private TextView mCallState;
        private TextView mCallerName;
        /// <summary>
        /// Static so IntentReceiver can swap its icon on headset plug events; it always points at
        /// the most recently created call screen's button.
        /// </summary>
        public static ImageView speakerButton;

        /// <summary>
        /// Static for the same reason as speakerButton; IntentReceiver changes its Mode while a
        /// call screen is in front.
        /// </summary>
        public static AudioManager audioManager;
        /// <summary>
        /// Receives call state changes from the RTC client and applies them to the outer activity
        /// through the stored reference.
        /// </summary>
        private class GalvaliaCallListener : Java.Lang.Object, ICallListener
        {
            public GalvaliaCallListener(ActivityCallScreen outer) { this.outer = outer; }

            public void OnCallEnded(ICall call)
            {
                // The end cause decides which call-log record, if any, is saved below.
                CallEndCause cause = call.Details.EndCause;
                outer.mAudioPlayer.StopProgressTone();
                // Volume keys go back to the notification stream once no voice audio is playing.
                outer.VolumeControlStream = Stream.NotificationDefault;
                string endMsg = "Call ended: " + call.Details;
                Android.Widget.Toast.MakeText(outer, endMsg, ToastLength.Long).Show();
                // endCall hangs up if the service still knows the call and finishes the activity;
                // the log saving below still runs afterwards on this callback.
                outer.endCall();
                // No answer, timeout and cancel are stored as a missed call with duration 0 and
                // IsRead true; for example, a call the other side never picks up ends with
                // NoAnswer and produces MissedCall = true.
                if (cause == CallEndCause.NoAnswer || cause == CallEndCause.Timeout || cause == CallEndCause.Canceled)
                {
                    tblCallLog callLog = new tblCallLog();
                    callLog.ToID = call.RemoteUserId;
                    callLog.MissedCall = true;
                    callLog.CallID = call.CallId;
                    callLog.Duration = 0;
                    callLog.IsRead = true;

                    saveCallLog(callLog);
                }
                // A declined call is stored as not missed and unread, also with duration 0; any
                // other cause, such as a normal hangup, saves nothing here.
                if (cause == CallEndCause.Denied)
                {
                    tblCallLog callLog = new tblCallLog();
                    callLog.ToID = call.RemoteUserId;
                    callLog.MissedCall = false;
                    callLog.CallID = call.CallId;
                    callLog.Duration = 0;
                    callLog.IsRead = false;
                    saveCallLog(callLog);
                }
            }
            /// <summary>
            /// Posts one log record with the stored access token. Being async void, it returns to
            /// the caller at the first await, so callers cannot wait for it or see its exceptions.
            /// </summary>
            public async void saveCallLog(tblCallLog log)
            {
                Token userToken = new Token();
                userToken = Utility.GetToken();
                CallApiService serviceCall = new CallApiService();

                await serviceCall.SaveCallLogs(log, userToken.access_token);
            }

            /// <summary>
            /// Runs when the call connects: stops the tone, routes volume keys to the voice-call
            /// stream, swaps the state label for the duration label, and starts the ticking timer.
            /// </summary>
            public void OnCallEstablished(ICall call)
            {
                outer.mAudioPlayer.StopProgressTone();
                outer.mCallState.Text = call.State.ToString();
                outer.VolumeControlStream = Stream.VoiceCall;
                outer.mCallStart = Java.Lang.JavaSystem.CurrentTimeMillis();
                // A new Timer is created each time this runs; OnDestroy stops whichever one the
                // field holds.
                outer.timer = new Timer();
                outer.timer.Interval = 1000;
                outer.timer.Elapsed += outer.Timer_Elapsed;
                outer.mCallState.Visibility = ViewStates.Gone;
                outer.mCallDuration.Visibility = ViewStates.Visible;
                outer.timer.Start();

                // A connected call is logged at once as answered and read; its duration is stored
                // as 0 because the length is not yet known.
                tblCallLog callLog = new tblCallLog();
                callLog.ToID = call.RemoteUserId;
                callLog.MissedCall = false;
                callLog.CallID = call.CallId;
                callLog.Duration = 0;
                callLog.IsRead = true;

                saveCallLog(callLog);
            }

            public void OnCallProgressing(ICall call)
            {
                outer.mAudioPlayer.PlayProgressTone();
            }

            /// <summary>
            /// Left empty, so no push notification is sent from this screen.
            /// </summary>
            public void OnShouldSendPushNotification(ICall call, IList<Com.Galvalia.Android.Rtc.IPushPair> pushPairs)
            {
            }

            private ActivityCallScreen outer;
        }

        private static string TAG = "CallScreen";
        /// <summary>
        /// Headset-plug receiver; registered in OnResume and unregistered in OnPause, so it only
        /// acts while this screen is in the foreground.
        /// </summary>
        IntentReceiver intentReceiver;
        public Timer timer;
        /// <summary>
        /// Elapsed-time counters that only Timer_Elapsed changes; they start at zero and are not
        /// reset within this activity.
        /// </summary>
        int hour;
        int min;
        int sec;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.callScreen);
            //Bind Receiver
            intentReceiver = new IntentReceiver();
            //Get items from intent
            var Extras = Intent.Extras;
            // These keys are the ones CallHistoryScreen.Call puts on the intent.
            userName = Extras.GetString("userName");
            userImage = Extras.GetString("userImage");
            userSender = Extras.GetString("senderId");
            userReceiver = Extras.GetString("receiverId");
            //Galvalia calling
            mAudioPlayer = new AudioPlayer(this);
            mCallDuration = FindViewById<TextView>(Resource.Id.callDuration);
            mCallerName = FindViewById<TextView>(Resource.Id.remoteUser);
            mCallState = FindViewById<TextView>(Resource.Id.callState);
            callerImage = FindViewById<ImageView>(Resource.Id.callerPhoto);
            banner = FindViewById<ImageView>(Resource.Id.banner);

            //Buttons
            muteButton = FindViewById<ImageView>(Resource.Id.muteIcon);
            infoButton = FindViewById<ImageView>(Resource.Id.infoButton);
            infoButton.Click += delegate { Utility.AlertMessage(this, "Message", "This is not avialble"); };
            speakerButton = FindViewById<ImageView>(Resource.Id.speakerIcon);
            holdButton = FindViewById<ImageView>(Resource.Id.holdIcon);
            Button endCallButton = FindViewById<Button>(Resource.Id.endCall);

            // The duration label stays hidden until OnCallEstablished shows it; the state label is
            // shown meanwhile.
            mCallDuration.Visibility = ViewStates.Gone;

            //Device Audio Handling
            audioManager = (AudioManager)Application.Context.GetSystemService(Context.AudioService);
            // Call mode is set when the screen opens, and OnDestroy sets it back to Normal. The
            // mic starts unmuted, so the first tap on the mute button mutes it.
            audioManager.Mode = Mode.InCall;
            audioManager.MicrophoneMute = false;
            // The current mute state is read back from the AudioManager on each tap instead of
            // being kept in a field, and the icon is swapped to match.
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
            // Toggles speakerphone the same way, reading the current state from the AudioManager
            // each time.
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
            // With a wired headset or Bluetooth A2DP output active, the speaker-off icon is shown;
            // otherwise the plain volume-down icon is used.
            if (audioManager.WiredHeadsetOn == true || audioManager.BluetoothA2dpOn == true)
            {
                speakerButton.SetImageResource(Resource.Drawable.AV_device_icon_speaker_off_b_2x);
            }
            else
            {
                speakerButton.SetImageResource(Resource.Drawable.ic_volume_down_black_24dp);
            }

            endCallButton.Click += delegate { endCall(); };

            mCallStart = Java.Lang.JavaSystem.CurrentTimeMillis();

            // Both OnServiceConnected and endCall look up the call by this id.
            mCallId = Intent.GetStringExtra(GalvaliaService.CALL_ID);

            // Exceptions from starting the image load are ignored, so the screen still opens
            // without a photo.
            try
            {
                Picasso.With(Application.Context).Load(userImage).Into(callerImage);
            }
            catch (Exception ex)
            {
            }
            getCallBanner();

        }
        /// <summary>
        /// Saves the location, then shows a banner only when a stored token exists with account
        /// status "Unregistered"; a missing token or any other status returns early. When Key is
        /// 200, Value is parsed as a JSON list and the first banner's image path, joined to the API
        /// base URL with a slash, is loaded into the banner view, which is made visible.
        /// </summary>
        private async void getCallBanner()
        {
            Utility.SaveLocation();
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
        /// Called from the end button and from OnCallEnded, where the service may no longer return
        /// the call; it hangs up only when it gets one, then finishes the activity.
        /// </summary>
        private void endCall()
        {
            mAudioPlayer.StopProgressTone();
            ICall call = GetGalvaliaServiceInterface().GetCall(mCallId);
            if (call != null)
            {
                call.Hangup();
            }
            Finish();
        }
        /// <summary>
        /// Formats milliseconds as mm:ss. For example, 125000 ms is 125 seconds, giving "02:05".
        /// Minutes do not wrap at 60, so 3700000 ms gives "61:40".
        /// </summary>
        private String formatTimespan(long timespan)
        {
            long totalSeconds = timespan / 1000;
            long minutes = totalSeconds / 60;
            long seconds = totalSeconds % 60;
            return String.Format("{0:00}:{1:00}", minutes, seconds);
        }
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the counters are advanced
        /// here and only the label update is posted to the UI thread. Seconds roll into minutes at
        /// 60, and minutes into hours at 60. After 3725 ticks the counters read 1, 2 and 5, and the
        /// label shows "01:02:05"; under an hour it shows only "mm:ss".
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
                    mCallDuration.Text = duration;
                }
                else
                {
                    string duration = (string.Format("{0}:{1}", min.ToString().PadLeft(2, '0'), sec.ToString().PadLeft(2, '0')));
                    mCallDuration.Text = duration;
                }
            }
           );
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Listens for headset plug and unplug broadcasts while the screen is visible.
            IntentFilter iF = new IntentFilter("android.intent.action.HEADSET_PLUG");
            RegisterReceiver(intentReceiver, iF);
        }

        /// <summary>
        /// Runs once the base activity's service binding is ready, which is the earliest point the
        /// call can be looked up and the listener attached. An id the service does not know closes
        /// the screen with a toast.
        /// </summary>
        protected override void OnServiceConnected()
        {
            ICall call = GetGalvaliaServiceInterface().GetCall(mCallId);
            if (call != null)
            {
                call.AddCallListener(new GalvaliaCallListener(this));
                mCallerName.Text = userName;
                mCallState.Text = call.State.ToString();
            }
            else
            {
                Android.Widget.Toast.MakeText(this, "Started with invalid callId, aborting.", ToastLength.Short).Show();
                Finish();
            }
        }

        protected override void OnPause()
        {
            // Matches the registration in OnResume, so the receiver is never left registered after
            // the screen is paused.
            UnregisterReceiver(intentReceiver);
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            if (timer != null)
            {
                timer.Stop();
                timer = null;
            }
            // Resets the shared audio settings so the device does not stay in call mode, on
            // speaker or muted after the screen closes.
            audioManager.Mode = Mode.Normal;
            audioManager.SpeakerphoneOn = false;
            audioManager.MicrophoneMute = false;
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            // User should exit activity by ending call, not by going back.
        }
    }
}
