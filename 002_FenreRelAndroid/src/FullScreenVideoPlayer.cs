/*
 * Plays a video full screen from an address passed in the launching intent, with standard media
 * controls anchored to the view. OnCreate sets the source, attaches three listener objects that
 * each keep a reference to the activity, shows a loading dialog stored in _progress, and then
 * starts playback. The prepared listener closes that dialog, the error listener closes it and
 * finishes the activity, and the completion listener finishes the activity. _progress is passed by
 * ref so that the Utility helper can store the dialog and later dismiss the same one.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System;
using Android.Media;
using Android.Net;
using Android.Runtime;

namespace FenreRelAndroid
{
    [Activity(Label = "FullScreenVideoPlayer", Name = "fenreRelAndroid.fullScreenVideoPlayer")]
    public class FullScreenVideoPlayer : BaseActivity
    {
        VideoView simpleVideoView;
        MediaController mediaControls;
        public ProgressDialog _progress;
        private string videoUrl = "";

        #region Override methods
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.VideoPlayerFullScreen);
            // The launching intent must carry extras. The address is read under the shown key and
            // defaults to empty.
            this.videoUrl = Intent.Extras.GetString("aa","");
            simpleVideoView = (VideoView)FindViewById(Resource.Id.simpleVideoView);
            // mediaControls is null on a fresh creation, so the controller is built and anchored
            // to the video view here.
            if (mediaControls == null)
            {
                mediaControls = new MediaController(this);
                mediaControls.SetAnchorView(simpleVideoView);
            }
            simpleVideoView.SetMediaController(mediaControls);
            simpleVideoView.SetVideoURI(Android.Net.Uri.Parse(this.videoUrl));
            simpleVideoView.SetOnPreparedListener(new VideoOnPrepare(this));
            simpleVideoView.SetOnCompletionListener(new VideoOnCOmpletion(this));
            simpleVideoView.SetOnErrorListener(new VideoOnError(this));
            simpleVideoView.RequestFocus();
            // The loading dialog is shown before Start so that it covers the load time until
            // OnPrepared closes it.
            Utility.ShowProgressDialog(this, ref _progress, true, "Loading video", "Please wait...");
            simpleVideoView.Start();
        }
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Finish();
        }
        #endregion

        #region private classes
        /// <summary>
        /// These listeners derive from Java.Lang.Object so that they can be handed to the Java-side
        /// VideoView.
        /// </summary>
        public class VideoOnCOmpletion : Java.Lang.Object, MediaPlayer.IOnCompletionListener
        {
            FullScreenVideoPlayer activty;
            public VideoOnCOmpletion(FullScreenVideoPlayer activty)
            {
                this.activty = activty;
            }
            public void OnCompletion(MediaPlayer mp)
            {
                activty.Finish();
            }
        }
        public class VideoOnError : Java.Lang.Object, MediaPlayer.IOnErrorListener
        {
            FullScreenVideoPlayer activty;
            public VideoOnError(FullScreenVideoPlayer activty)
            {
                this.activty = activty;
            }
            public bool OnError(MediaPlayer mp, [GeneratedEnum] MediaError what, int extra)
            {
                Utility.ShowProgressDialog(activty, ref activty._progress, false, "Loading video", "Please wait...");
                activty.Finish();
                // Returning false reports the error as unhandled, so Android also calls the
                // completion listener.
                return false;
            }
        }
        public class VideoOnPrepare : Java.Lang.Object, MediaPlayer.IOnPreparedListener
        {
            FullScreenVideoPlayer activty;
            public VideoOnPrepare(FullScreenVideoPlayer activty)
            {
                this.activty = activty;
            }
            public void OnPrepared(MediaPlayer mp)
            {
                // The dialog closes once the media is ready; playback was already requested in
                // OnCreate.
                Utility.ShowProgressDialog(activty, ref activty._progress, false, "Loading video", "Please wait...");
            }
        }
        #endregion
    }
}
