// Two members on two phones of the device stand-in: both Galvalia clients start, alice calls bob, bob's
// client hears of the call and answers, alice hangs up. Each listener event is printed as it arrives.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Calling;

namespace GalvaliaExample
{
    /// <summary>
    /// Client events print with the client's local user id so the two phones' output can be told
    /// apart; log messages and credential requests are ignored.
    /// </summary>
    class ClientListener : Java.Lang.Object, IGalvaliaClientListener
    {
        public void OnClientStarted(IGalvaliaClient client) { Console.WriteLine(client.LocalUserId + ": client started"); }
        public void OnClientStopped(IGalvaliaClient client) { Console.WriteLine(client.LocalUserId + ": client stopped"); }
        public void OnClientFailed(IGalvaliaClient client, IGalvaliaError error) { Console.WriteLine(client.LocalUserId + ": client failed: " + error.Message); }
        public void OnLogMessage(int level, string area, string message) { }
        public void OnRegistrationCredentialsRequired(IGalvaliaClient client, IClientRegistration registration) { }
    }

    /// <summary>
    /// Named per side, so each call-event line shows whether alice's or bob's call object raised
    /// it.
    /// </summary>
    class CallListener : Java.Lang.Object, ICallListener
    {
        readonly string who;
        public CallListener(string who) { this.who = who; }
        public void OnCallProgressing(ICall call) { Console.WriteLine(who + ": call to " + call.RemoteUserId + " progressing (" + call.State + ")"); }
        public void OnCallEstablished(ICall call) { Console.WriteLine(who + ": call with " + call.RemoteUserId + " established (" + call.State + ")"); }
        public void OnCallEnded(ICall call) { Console.WriteLine(who + ": call with " + call.RemoteUserId + " ended, cause " + call.Details.EndCause + " (" + call.State + ")"); }
        public void OnShouldSendPushNotification(ICall call, IList<IPushPair> pushPairs) { }
    }

    class IncomingListener : Java.Lang.Object, ICallClientListener
    {
        /// <summary>
        /// Set on bob's main thread when the call arrives and read later inside bob's RunOnMain to
        /// answer it; it stays null until OnIncomingCall has run.
        /// </summary>
        public ICall Call;
        public void OnIncomingCall(ICallClient callClient, ICall call)
        {
            Console.WriteLine("bob: incoming call " + call.CallId + " from " + call.RemoteUserId);
            // Bob's listener is attached as soon as the call arrives, before it is answered.
            call.AddCallListener(new CallListener("bob"));
            Call = call;
        }
    }

    static class Program
    {
        /// <summary>
        /// Builds, configures and starts the client inside RunOnMain on that phone; the returned
        /// value is null unless RunOnMain has run the lambda before it returns.
        /// </summary>
        static IGalvaliaClient Client(Phone phone, string user)
        {
            IGalvaliaClient client = null;
            phone.RunOnMain(() =>
            {
                client = Com.Galvalia.Android.Rtc.Galvalia.GalvaliaClientBuilder.Context(phone.Application).UserId(user)
                    .ApplicationKey("example-key").ApplicationSecret("example-secret").EnvironmentHost("127.0.0.1").Build();
                client.SetSupportCalling(true);
                client.AddGalvaliaClientListener(new ClientListener());
                client.Start();
            });
            return client;
        }

        /// <summary>
        /// Runs each phone's queued work until it is idle, one phone after another, in the order
        /// given.
        /// </summary>
        static void Pump(params Phone[] phones)
        {
            foreach (var phone in phones)
                phone.RunUntilIdle();
        }

        static void Main()
        {
            var alicePhone = new Phone("alice");
            var bobPhone = new Phone("bob");
            // Only bob is granted RecordAudio, and this happens before either client is built.
            bobPhone.Grant(Android.Manifest.Permission.RecordAudio);
            var alice = Client(alicePhone, "alice");
            var bob = Client(bobPhone, "bob");
            var incoming = new IncomingListener();
            // Registered before any pumping, so the listener is in place before alice's call is
            // made.
            bob.CallClient.AddCallClientListener(incoming);
            Pump(alicePhone, bobPhone);

            ICall call = null;
            alicePhone.RunOnMain(() =>
            {
                call = alice.CallClient.CallUser("bob");
                call.AddCallListener(new CallListener("alice"));
                Console.WriteLine("alice: calling bob, call " + call.CallId + " (" + call.State + ")");
            });
            Pump(bobPhone, alicePhone);

            // incoming.Call is null here, and Answer throws NullReferenceException, if bob's
            // client did not raise OnIncomingCall during the previous Pump.
            bobPhone.RunOnMain(() => incoming.Call.Answer());
            Pump(alicePhone, bobPhone);

            // Lets more than a second of wall-clock time pass between answering and hanging up.
            Thread.Sleep(1100);
            // The call is fetched again by its id from alice's call client rather than through the
            // call captured earlier.
            alicePhone.RunOnMain(() => alice.CallClient.GetCall(call.CallId).Hangup());
            Pump(alicePhone, bobPhone);
            Console.WriteLine("alice: call ended " + call.Details.EndCause + " after " + call.Details.Duration + " s");

            // alice.Stop is passed as a method group for RunOnMain to invoke; the final Pump lets
            // both stops be processed.
            alicePhone.RunOnMain(alice.Stop);
            bobPhone.RunOnMain(bob.Stop);
            Pump(alicePhone, bobPhone);
        }
    }
}
