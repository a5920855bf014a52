// Stand-in for the Java side of the Galvalia RTC SDK's client: the static entry, the client builder, the
// client with its listeners, and the error a failed start reports. Members the binding calls only.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Jvm.Galvalia
{
    [JavaClass("com/galvalia/android/rtc/Galvalia")]
    public static partial class Galvalia
    {
        public static GalvaliaClientBuilder getGalvaliaClientBuilder()
        {
            return new GalvaliaClientBuilder();
        }
    }

    [JavaClass("com/galvalia/android/rtc/GalvaliaClientBuilder")]
    public partial class GalvaliaClientBuilder
    {
        Context givenContext;
        string givenUserId;
        string givenApplicationKey;

        public GalvaliaClientBuilder context(Context context)
        {
            givenContext = context;
            return this;
        }

        public GalvaliaClientBuilder userId(string userId)
        {
            givenUserId = userId;
            return this;
        }

        public GalvaliaClientBuilder applicationKey(string applicationKey)
        {
            givenApplicationKey = applicationKey;
            return this;
        }

        // The in-process service needs no secret or host: the builder takes them as the SDK's does.
        public GalvaliaClientBuilder applicationSecret(string applicationSecret)
        {
            return this;
        }

        public GalvaliaClientBuilder environmentHost(string environmentHost)
        {
            return this;
        }

        public GalvaliaClient build()
        {
            if (givenContext == null)
                throw new ArgumentException("GalvaliaClientBuilder: context must be set");
            return new GalvaliaClient(givenContext, givenUserId, givenApplicationKey);
        }
    }

    [JavaClass("com/galvalia/android/rtc/GalvaliaClientListener")]
    public partial interface GalvaliaClientListener
    {
        void onClientStarted(GalvaliaClient client);

        void onClientStopped(GalvaliaClient client);

        void onClientFailed(GalvaliaClient client, GalvaliaError error);
    }

    [JavaClass("com/galvalia/android/rtc/GalvaliaError")]
    public partial class GalvaliaError
    {
        readonly string message;

        internal GalvaliaError(string message)
        {
            this.message = message;
        }

        public string getMessage()
        {
            return message;
        }
    }

    [JavaClass("com/galvalia/android/rtc/GalvaliaClient")]
    public partial class GalvaliaClient
    {
        readonly List<GalvaliaClientListener> listeners = new List<GalvaliaClientListener>();
        readonly string applicationKey;
        // Listener callbacks run on the main looper of the client's phone, as the SDK posts them on Android.
        readonly Handler handler;
        bool started;
        bool supportCalling;

        internal GalvaliaClient(Context context, string userId, string applicationKey)
        {
            Context = context;
            UserId = userId;
            this.applicationKey = applicationKey;
            var looper = context.OwnerPhone?.MainLooper;
            handler = looper != null ? new Handler(looper) : null;
            CallClient = new CallClient(this);
        }

        internal Context Context { get; }

        internal string UserId { get; }

        internal CallClient CallClient { get; }

        public void addGalvaliaClientListener(GalvaliaClientListener listener)
        {
            lock (listeners)
                listeners.Add(listener);
        }

        public void removeGalvaliaClientListener(GalvaliaClientListener listener)
        {
            lock (listeners)
                listeners.Remove(listener);
        }

        public CallClient getCallClient()
        {
            return CallClient;
        }

        public string getLocalUserId()
        {
            return UserId;
        }

        public void setSupportCalling(bool supportCalling)
        {
            lock (CallService.Gate)
                this.supportCalling = supportCalling;
        }

        // The in-process service reaches every started client: there is no other connection to listen on.
        public void startListeningOnActiveConnection()
        {
        }

        internal bool SupportsCalling => supportCalling;

        public bool isStarted()
        {
            lock (CallService.Gate)
                return started;
        }

        public void start()
        {
            if (string.IsNullOrEmpty(UserId) || string.IsNullOrEmpty(applicationKey)) {
                var error = new GalvaliaError(string.IsNullOrEmpty(UserId) ? "No user id given" : "No application key given");
                Post(() => { foreach (var l in Listeners()) l.onClientFailed(this, error); });
                return;
            }
            lock (CallService.Gate) {
                if (started)
                    return;
                started = true;
                CallService.Register(this);
            }
            Post(() => { foreach (var l in Listeners()) l.onClientStarted(this); });
        }

        public void stop()
        {
            lock (CallService.Gate) {
                if (!started)
                    return;
                started = false;
                CallService.Unregister(this);
            }
            Post(() => { foreach (var l in Listeners()) l.onClientStopped(this); });
        }

        public void terminate()
        {
            stop();
        }

        List<GalvaliaClientListener> Listeners()
        {
            lock (listeners)
                return new List<GalvaliaClientListener>(listeners);
        }

        // Runs a callback the way the SDK delivers it: posted to the client's main looper, or at once without one.
        internal void Post(Action callback)
        {
            if (handler != null)
                handler.Post(callback);
            else
                callback();
        }
    }
}
