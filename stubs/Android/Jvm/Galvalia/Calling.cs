// Stand-in for the Java side of the Galvalia RTC SDK's calling: the call client, calls, their details,
// states and end causes, and the exception answering throws without the microphone permission.
using System;
using System.Collections.Generic;
using Android.Content.PM;

namespace Jvm.Galvalia
{
    [JavaClass("com/galvalia/android/rtc/calling/CallClientListener")]
    public partial interface CallClientListener
    {
        void onIncomingCall(CallClient callClient, Call call);
    }

    [JavaClass("com/galvalia/android/rtc/calling/CallListener")]
    public partial interface CallListener
    {
        void onCallProgressing(Call call);

        void onCallEstablished(Call call);

        void onCallEnded(Call call);
    }

    [JavaClass("com/galvalia/android/rtc/calling/CallClient")]
    public partial class CallClient
    {
        readonly List<CallClientListener> listeners = new List<CallClientListener>();
        readonly Dictionary<string, Call> calls = new Dictionary<string, Call>();

        internal CallClient(GalvaliaClient client)
        {
            Client = client;
        }

        internal GalvaliaClient Client { get; }

        public void addCallClientListener(CallClientListener listener)
        {
            lock (listeners)
                listeners.Add(listener);
        }

        public void removeCallClientListener(CallClientListener listener)
        {
            lock (listeners)
                listeners.Remove(listener);
        }

        public Call callUser(string remoteUserId)
        {
            return CallService.Place(Client, remoteUserId);
        }

        // The call of this client with that id while it is not ended, else null.
        public Call getCall(string callId)
        {
            lock (CallService.Gate)
                return callId != null && calls.TryGetValue(callId, out Call call) ? call : null;
        }

        internal void Add(Call call)
        {
            calls[call.Id] = call;
        }

        internal void Remove(Call call)
        {
            calls.Remove(call.Id);
        }

        internal void NotifyIncoming(Call call)
        {
            List<CallClientListener> current;
            lock (listeners)
                current = new List<CallClientListener>(listeners);
            foreach (var l in current)
                l.onIncomingCall(this, call);
        }
    }

    [JavaClass("com/galvalia/android/rtc/calling/Call")]
    public partial class Call
    {
        readonly List<CallListener> listeners = new List<CallListener>();

        internal Call(CallClient owner, string id, string remoteUserId, bool incoming, CallService.Session session)
        {
            Owner = owner;
            Id = id;
            RemoteUserId = remoteUserId;
            Incoming = incoming;
            Session = session;
            State = CallState.INITIATING;
            Details = new CallDetails(session);
        }

        internal CallClient Owner { get; }

        internal string Id { get; }

        internal string RemoteUserId { get; }

        internal bool Incoming { get; }

        internal CallService.Session Session { get; }

        internal CallState State { get; set; }

        internal CallDetails Details { get; }

        public string getCallId()
        {
            return Id;
        }

        public string getRemoteUserId()
        {
            return RemoteUserId;
        }

        public CallState getState()
        {
            lock (CallService.Gate)
                return State;
        }

        public CallDetails getDetails()
        {
            return Details;
        }

        public void addCallListener(CallListener listener)
        {
            lock (listeners)
                listeners.Add(listener);
        }

        public void removeCallListener(CallListener listener)
        {
            lock (listeners)
                listeners.Remove(listener);
        }

        // Answering records audio: without android.permission.RECORD_AUDIO granted on the phone it throws.
        public void answer()
        {
            if (Owner.Client.Context.CheckSelfPermission(Android.Manifest.Permission.RecordAudio) != Permission.Granted)
                throw new MissingPermissionException(Android.Manifest.Permission.RecordAudio);
            CallService.Answer(this);
        }

        public void hangup()
        {
            CallService.Hangup(this);
        }

        internal void Notify(Action<CallListener> callback)
        {
            Owner.Client.Post(() =>
            {
                List<CallListener> current;
                lock (listeners)
                    current = new List<CallListener>(listeners);
                foreach (var l in current)
                    callback(l);
            });
        }
    }

    [JavaClass("com/galvalia/android/rtc/calling/CallDetails")]
    public partial class CallDetails
    {
        readonly CallService.Session session;

        internal CallDetails(CallService.Session session)
        {
            this.session = session;
        }

        public CallEndCause getEndCause()
        {
            lock (CallService.Gate)
                return session.EndCause;
        }

        // Seconds from established to ended (or to now while established); 0 if never established.
        public int getDuration()
        {
            lock (CallService.Gate)
                return session.Duration;
        }

        public override string ToString()
        {
            return "CallDetails [endCause=" + getEndCause() + ", duration=" + getDuration() + "]";
        }
    }

    [JavaClass("com/galvalia/android/rtc/calling/CallState")]
    public sealed partial class CallState
    {
        public static readonly CallState INITIATING = new CallState("INITIATING");
        public static readonly CallState PROGRESSING = new CallState("PROGRESSING");
        public static readonly CallState ESTABLISHED = new CallState("ESTABLISHED");
        public static readonly CallState ENDED = new CallState("ENDED");

        readonly string name;

        CallState(string name)
        {
            this.name = name;
        }

        public static CallState valueOf(string name)
        {
            foreach (var s in new[] { INITIATING, PROGRESSING, ESTABLISHED, ENDED })
                if (s.name == name)
                    return s;
            throw new ArgumentException("No enum constant com.galvalia.android.rtc.calling.CallState." + name);
        }

        public override string ToString()
        {
            return name;
        }
    }

    [JavaClass("com/galvalia/android/rtc/calling/CallEndCause")]
    public sealed partial class CallEndCause
    {
        public static readonly CallEndCause NONE = new CallEndCause("NONE");
        public static readonly CallEndCause DENIED = new CallEndCause("DENIED");
        public static readonly CallEndCause NO_ANSWER = new CallEndCause("NO_ANSWER");
        public static readonly CallEndCause TIMEOUT = new CallEndCause("TIMEOUT");
        public static readonly CallEndCause CANCELED = new CallEndCause("CANCELED");
        public static readonly CallEndCause HUNG_UP = new CallEndCause("HUNG_UP");

        readonly string name;

        CallEndCause(string name)
        {
            this.name = name;
        }

        public static CallEndCause valueOf(string name)
        {
            foreach (var c in new[] { NONE, DENIED, NO_ANSWER, TIMEOUT, CANCELED, HUNG_UP })
                if (c.name == name)
                    return c;
            throw new ArgumentException("No enum constant com.galvalia.android.rtc.calling.CallEndCause." + name);
        }

        public override string ToString()
        {
            return name;
        }
    }

    [JavaClass("com/galvalia/android/rtc/MissingPermissionException")]
    public partial class MissingPermissionException : Exception
    {
        readonly string requiredPermission;

        public MissingPermissionException(string requiredPermission)
            : base("Requires permission " + requiredPermission)
        {
            this.requiredPermission = requiredPermission;
        }

        public string getRequiredPermission()
        {
            return requiredPermission;
        }
    }
}
