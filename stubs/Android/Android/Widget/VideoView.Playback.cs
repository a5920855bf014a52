// Stand-in's own (no Android method): the video playing in a VideoView reaches its end or fails to
// play, as the member's network and the file would decide; the view's listener hears of it on the main looper.
using Android.Media;

namespace Android.Widget
{
    public partial class VideoView
    {
        public void EndPlayback(bool failed)
        {
            if (!IsPlaying)
                throw new System.InvalidOperationException("No video is playing");
            IsPlaying = false;
            var player = new MediaPlayer(Context.OwnerPhone);
            if (failed)
                Context.OwnerPhone.MainLooper.Post(() => error?.OnError(player, MediaError.Unknown, 0));
            else
                Context.OwnerPhone.MainLooper.Post(() => completion?.OnCompletion(player));
        }
    }
}
