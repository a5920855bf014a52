/*
 * Reacts to headset-plug broadcasts by updating ActivityCallScreen's static speaker icon and audio
 * mode. State 1 (plugged) shows the speaker-off icon and sets in-communication mode; state 0
 * (unplugged) restores the volume icon and in-call mode.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;

namespace FenreRelAndroid
{
    public class IntentReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Android.Content.Intent intent)
        {

            if (intent.Action.Equals("android.intent.action.HEADSET_PLUG"))
            {

                // A missing state extra reads as -1 and, like any value other than 0 or 1, falls
                // to the default case, which only sets in-call mode.
                switch (intent.GetIntExtra("state", -1))
                {
                    case 0:
                        ActivityCallScreen.speakerButton.SetImageResource(Resource.Drawable.ic_volume_down_black_24dp);
                        ActivityCallScreen.audioManager.Mode = Mode.InCall;
                        break;

                    case 1:
                        ActivityCallScreen.speakerButton.SetImageResource(Resource.Drawable.AV_device_icon_speaker_off_b_2x);
                        ActivityCallScreen.audioManager.Mode = Mode.InCommunication;
                        break;
                    default:
                        ActivityCallScreen.audioManager.Mode = Mode.InCall;
                        break;
                }
            }

        }
    }
}
