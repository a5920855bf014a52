/*
 * Wraps the two sounds of a call, a ringtone and a looping progress tone. Each sound is held in
 * one field, so stopping does nothing when nothing plays, and starting again first stops the sound
 * already playing.
 */
using System;
using Android.Content;
using Android.Media;

namespace FenreRelAndroid.Galvalia
{
    /// <summary>
    /// Plays the phone's ringtone for an incoming call and the ringing tone while an outgoing call
    /// is progressing.
    /// </summary>
    public class AudioPlayer
    {
        private Context mContext;
        private Ringtone mRingtone;
        private MediaPlayer mProgressTone;

        public AudioPlayer(Context context)
        {
            // Only the application context is kept, so the player does not hold on to the screen
            // or service that created it.
            mContext = context.ApplicationContext;
        }

        public void PlayRingtone()
        {
            StopRingtone();
            // RingtoneManager can return null, for example when no default ringtone is available;
            // then nothing plays.
            mRingtone = RingtoneManager.GetRingtone(mContext, RingtoneManager.GetDefaultUri(RingtoneType.Ringtone));
            if (mRingtone != null)
            {
                mRingtone.Play();
            }
        }

        public void StopRingtone()
        {
            if (mRingtone != null)
            {
                mRingtone.Stop();
                mRingtone = null;
            }
        }

        public void PlayProgressTone()
        {
            StopProgressTone();
            mProgressTone = MediaPlayer.Create(mContext, Resource.Raw.progress_tone);
            mProgressTone.Looping = true;
            mProgressTone.Start();
        }

        public void StopProgressTone()
        {
            if (mProgressTone != null)
            {
                mProgressTone.Stop();
                // Release frees the player, and clearing the field makes a second stop do nothing.
                mProgressTone.Release();
                mProgressTone = null;
            }
        }
    }
}
