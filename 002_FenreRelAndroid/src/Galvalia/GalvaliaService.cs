/*
 * Keeps a single Galvalia client for the signed-in member inside a bound Android service, and
 * exposes it to screens through the GalvaliaServiceInterface binder. A screen starts the client
 * with the member's user name. The client is built once and reused until it fails; then it is
 * terminated and dropped, so the next start builds a new one. When the client starts, the one
 * stored start listener is called, and each incoming call opens ActivityIncomingCallScreen with
 * the call id as an extra. Destroying the service terminates a started client.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Calling;

namespace FenreRelAndroid.Galvalia
{
    /// <summary>
    /// Holds the member's Galvalia client for the screens that bind to it, and opens the incoming
    /// call screen when a call comes in.
    /// </summary>
    [Service]
    public class GalvaliaService : Service
    {
        private const string APP_KEY = "YOUR_GALVALIA_APP_KEY";
        private const string APP_SECRET = "YOUR_GALVALIA_APP_SECRET";
        private const string ENVIRONMENT = "clientapi.galvalia.example";

        /// <summary>
        /// Extra key under which the incoming call screen gets the call id.
        /// </summary>
        public const string CALL_ID = "CALL_ID";

        private IGalvaliaClient mGalvaliaClient;
        private GalvaliaServiceInterface mGalvaliaServiceInterface;
        private Action mStartListener;

        public override void OnCreate()
        {
            base.OnCreate();
            mGalvaliaServiceInterface = new GalvaliaServiceInterface(this);
        }

        public override void OnDestroy()
        {
            if (mGalvaliaClient != null && mGalvaliaClient.IsStarted)
            {
                mGalvaliaClient.Terminate();
            }
            base.OnDestroy();
        }

        public override IBinder OnBind(Intent intent)
        {
            // Every bind gets the same binder object, created in OnCreate.
            return mGalvaliaServiceInterface;
        }

        private void Start(string userName)
        {
            // A second call while a client exists, started or still starting, does nothing.
            if (mGalvaliaClient == null)
            {
                mGalvaliaClient = Com.Galvalia.Android.Rtc.Galvalia.GalvaliaClientBuilder.Context(ApplicationContext).UserId(userName)
                    .ApplicationKey(APP_KEY).ApplicationSecret(APP_SECRET).EnvironmentHost(ENVIRONMENT).Build();
                // Calling support and connection listening are turned on, and both listeners are
                // added, before Start, so no start or incoming-call callback comes in unheard.
                mGalvaliaClient.SetSupportCalling(true);
                mGalvaliaClient.StartListeningOnActiveConnection();
                mGalvaliaClient.AddGalvaliaClientListener(new MyClientListener(this));
                mGalvaliaClient.CallClient.AddCallClientListener(new GalvaliaCallClientListener(this));
                mGalvaliaClient.Start();
            }
        }

        private bool IsStarted()
        {
            return mGalvaliaClient != null && mGalvaliaClient.IsStarted;
        }

        public class GalvaliaServiceInterface : Binder
        {
            private GalvaliaService outer;

            public GalvaliaServiceInterface(GalvaliaService outer)
            {
                this.outer = outer;
            }

            public ICall CallUser(string userId)
            {
                // Before a client exists there is no call to make, so null is returned and callers
                // must check for it.
                if (outer.mGalvaliaClient == null)
                {
                    return null;
                }
                return outer.mGalvaliaClient.CallClient.CallUser(userId);
            }

            public bool IsStarted()
            {
                return outer.IsStarted();
            }

            public void StartClient(string userName)
            {
                outer.Start(userName);
            }

            public ICall GetCall(string callId)
            {
                if (outer.mGalvaliaClient == null)
                {
                    return null;
                }
                // Looks up a call by the id passed in the CALL_ID extra; null when no client
                // exists.
                return outer.mGalvaliaClient.CallClient.GetCall(callId);
            }

            /// <summary>
            /// Told once the client has started; a later screen's listener replaces an earlier one.
            /// </summary>
            public void SetStartListener(Action listener)
            {
                outer.mStartListener = listener;
            }
        }

        private class MyClientListener : Java.Lang.Object, IGalvaliaClientListener
        {
            private GalvaliaService outer;

            public MyClientListener(GalvaliaService outer)
            {
                this.outer = outer;
            }

            public void OnClientFailed(IGalvaliaClient client, IGalvaliaError error)
            {
                // The failed client is terminated and dropped, so the next StartClient builds a
                // fresh one instead of doing nothing.
                client.Terminate();
                outer.mGalvaliaClient = null;
            }

            public void OnClientStarted(IGalvaliaClient client)
            {
                if (outer.mStartListener != null)
                {
                    // BaseActivity's listener moves its own work to the UI thread.
                    outer.mStartListener();
                }
            }

            public void OnClientStopped(IGalvaliaClient client)
            {
            }

            public void OnLogMessage(int level, string area, string message)
            {
            }

            public void OnRegistrationCredentialsRequired(IGalvaliaClient client, IClientRegistration clientRegistration)
            {
            }
        }

        private class GalvaliaCallClientListener : Java.Lang.Object, ICallClientListener
        {
            private GalvaliaService outer;

            public GalvaliaCallClientListener(GalvaliaService outer)
            {
                this.outer = outer;
            }

            public void OnIncomingCall(ICallClient callClient, ICall call)
            {
                Intent intent = new Intent(outer, typeof(ActivityIncomingCallScreen));
                intent.PutExtra(CALL_ID, call.CallId);
                // A service has no task of its own, so Android requires NewTask to start a screen
                // from it.
                intent.AddFlags(ActivityFlags.NewTask);
                outer.StartActivity(intent);
            }
        }
    }
}
