/*
 * Defines nine System.EventArgs subclasses that each carry a Session; three also carry a second
 * value: a ConnectionInfo, a list of IPushPair, or a Java.Lang.Object. Each constructor stores its
 * arguments in private fields that only the constructor assigns, and get-only properties return
 * them. An instance therefore keeps the same references for its whole life.
 */
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
    public class ConnectionInfoEventArgs : System.EventArgs
    {
        private Session p0;
        private ConnectionInfo p1;

        /// <summary>
        /// No argument is checked, so a null Session or ConnectionInfo is stored and later returned
        /// as given.
        /// </summary>
        public ConnectionInfoEventArgs(Session p0, ConnectionInfo p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        public Session P0 { get => p0; }
        public ConnectionInfo P1 { get => p1; }
    }

    public class EstablishedEventArgs : System.EventArgs
    {
        private Session p0;

        public EstablishedEventArgs(Session p0)
        {
            this.p0 = p0;
        }
        public Session P0 { get => p0; }
    }

    public class ProgressingEventArgs : System.EventArgs
    {
        private Session p0;

        public ProgressingEventArgs(Session p0)
        {
            this.p0 = p0;
        }
        public Session P0 { get => p0; }
    }

    public class PushDataEventArgs : System.EventArgs
    {
        private Session p0;
        private System.Collections.Generic.IList<IPushPair> p1;

        /// <summary>
        /// The list is stored by reference, not copied. Changes the caller makes afterwards show
        /// through P1, and holders of P1 can change it if the list is mutable.
        /// </summary>
        public PushDataEventArgs(Session p0, System.Collections.Generic.IList<IPushPair> p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        public Session P0 { get => p0; }
        public System.Collections.Generic.IList<IPushPair> P1 { get => p1; }
    }

    public class TerminatedEventArgs : System.EventArgs
    {
        private Session p0;

        public TerminatedEventArgs(Session p0)
        {
            this.p0 = p0;
        }
        public Session P0 { get => p0; }
    }

    public class TransferringEventArgs : System.EventArgs
    {
        private Session p0;

        public TransferringEventArgs(Session p0)
        {
            this.p0 = p0;
        }
        public Session P0 { get => p0; }
    }

    public class VideoTrackAddedEventArgs : System.EventArgs
    {
        private Session p0;
        /// <summary>
        /// The second value is typed only as Java.Lang.Object, so readers must cast it to whatever
        /// type they expect.
        /// </summary>
        private Java.Lang.Object p1;

        public VideoTrackAddedEventArgs(Session p0, Java.Lang.Object p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        public Session P0 { get => p0; }
        public Java.Lang.Object P1 { get => p1; }
    }

    /// <summary>
    /// Paused and resumed carry only the Session, with no track object, unlike
    /// VideoTrackAddedEventArgs.
    /// </summary>
    public class VideoTrackPausedEventArgs : System.EventArgs
    {
        private Session p0;

        public VideoTrackPausedEventArgs(Session p0)
        {
            this.p0 = p0;
        }
        public Session P0 { get => p0; }
    }

    public class VideoTrackResumedEventArgs : System.EventArgs
    {
        private Session p0;

        public VideoTrackResumedEventArgs(Session p0)
        {
            this.p0 = p0;
        }
        public Session P0 { get => p0; }
    }
}
