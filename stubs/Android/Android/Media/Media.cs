// Stand-in for Android.Media: the phone's audio settings (AudioManager) and sound playback (MediaPlayer,
// Ringtone, RingtoneManager); what is playing is listed on its phone.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Media
{
    public enum Mode
    {
        Normal = 0,
        InCall = 2,
        InCommunication = 3
    }

    public enum Stream
    {
        NotificationDefault = int.MinValue,
        VoiceCall = 0
    }

    public enum MediaError
    {
        Unknown = 1
    }

    public partial class AudioManager : Java.Lang.Object
    {
        public Mode Mode { get; set; } = Mode.Normal;

        public bool MicrophoneMute { get; set; }

        public bool SpeakerphoneOn { get; set; }

        public bool WiredHeadsetOn { get; set; }

        public bool BluetoothA2dpOn { get; }
    }

    public partial class MediaPlayer : Java.Lang.Object
    {
        static readonly List<(Phone Phone, MediaPlayer Player)> playing = new List<(Phone, MediaPlayer)>();

        readonly Phone phone;

        internal MediaPlayer(Phone phone)
        {
            this.phone = phone;
        }

        // Stand-in's own: what the player plays (the app's raw resource).
        public string Source { get; private set; }

        public bool Looping { get; set; }

        /// <summary>
        /// Always returns a player in this stub, even for an id with no raw resource (the source
        /// then ends in the number), unlike Android's Create, which returns null when creation
        /// fails.
        /// </summary>
        public static MediaPlayer Create(Context context, int resid)
        {
            return new MediaPlayer(context.OwnerPhone) { Source = "android.resource://" + context.PackageName + "/raw/" + (Android.Content.Res.ResourceTable.Name("Raw", resid) ?? resid.ToString()) };
        }

        public void Start()
        {
            lock (playing)
                if (!playing.Any(p => p.Player == this))
                    playing.Add((phone, this));
        }

        /// <summary>
        /// Start after Stop just lists the player again here; on Android a stopped player must be
        /// prepared again before Start, and a released one cannot be used at all.
        /// </summary>
        public void Stop()
        {
            lock (playing)
                playing.RemoveAll(p => p.Player == this);
        }

        public void Release()
        {
            Stop();
        }

        internal static IEnumerable<MediaPlayer> PlayingOn(Phone phone)
        {
            lock (playing)
                return playing.Where(p => p.Phone == phone).Select(p => p.Player).ToList();
        }

        public partial interface IOnCompletionListener : IJavaObject
        {
            void OnCompletion(MediaPlayer mp);
        }

        public partial interface IOnErrorListener : IJavaObject
        {
            bool OnError(MediaPlayer mp, [GeneratedEnum] MediaError what, int extra);
        }

        public partial interface IOnPreparedListener : IJavaObject
        {
            void OnPrepared(MediaPlayer mp);
        }
    }

    public enum RingtoneType
    {
        Ringtone = 1
    }

    public partial class Ringtone : Java.Lang.Object
    {
        static readonly List<(Phone Phone, Ringtone Ringtone)> ringing = new List<(Phone, Ringtone)>();

        readonly Phone phone;

        internal Ringtone(Phone phone, Android.Net.Uri uri)
        {
            this.phone = phone;
            Uri = uri;
        }

        // Stand-in's own: the sound the ringtone plays.
        public Android.Net.Uri Uri { get; }

        public void Play()
        {
            lock (ringing)
                if (!ringing.Any(r => r.Ringtone == this))
                    ringing.Add((phone, this));
        }

        public void Stop()
        {
            lock (ringing)
                ringing.RemoveAll(r => r.Ringtone == this);
        }

        internal static IEnumerable<Ringtone> RingingOn(Phone phone)
        {
            lock (ringing)
                return ringing.Where(r => r.Phone == phone).Select(r => r.Ringtone).ToList();
        }
    }

    public partial class RingtoneManager : Java.Lang.Object
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type)
        {
            return Android.Net.Uri.Parse("content://settings/system/ringtone");
        }

        public static Ringtone GetRingtone(Context context, Android.Net.Uri ringtoneUri)
        {
            return new Ringtone(context.OwnerPhone, ringtoneUri);
        }
    }
}
