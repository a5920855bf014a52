/*
 * Drives two Galvalia RTC clients, each built on its own Phone, through whole call lifecycles and
 * records what each side sees. Call starts a fresh caller and builds the callee, attaching the
 * Incoming listener before the callee is optionally started. It places the call under a temporary
 * answer timeout and waits until the callee has received it. Call events only arrive while both
 * phones' queues are run, so every wait goes through Pump. The listeners record event names in
 * order, plus the end cause once the call ends, and the assertions read these.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Android.App;
using Com.Galvalia.Android.Rtc;
using Com.Galvalia.Android.Rtc.Calling;

namespace FenreRel.Tests
{
    /// <summary>Calls between two Galvalia clients on two phones, through the binding as the app uses it.</summary>
    public class GalvaliaTests
    {
        /// <summary>
        /// Extends Java.Lang.Object because a Java listener interface is implemented from C#. Cause
        /// stays null until OnCallEnded, and the Pump conditions wait on exactly that.
        /// </summary>
        class CallEvents : Java.Lang.Object, ICallListener
        {
            public readonly List<string> Events = new List<string>();
            public CallEndCause Cause;
            public void OnCallProgressing(ICall call) { Events.Add("progressing"); }
            public void OnCallEstablished(ICall call) { Events.Add("established"); }
            public void OnCallEnded(ICall call) { Events.Add("ended"); Cause = call.Details.EndCause; }
            public void OnShouldSendPushNotification(ICall call, IList<IPushPair> pushPairs) { }
        }

        /// <summary>
        /// Attaches the callee's recorder to each incoming call as soon as it arrives, so the
        /// callee's events are recorded from the start.
        /// </summary>
        class Incoming : Java.Lang.Object, ICallClientListener
        {
            public readonly CallEvents Events = new CallEvents();
            public ICall Call;
            public void OnIncomingCall(ICallClient callClient, ICall call)
            {
                call.AddCallListener(Events);
                Call = call;
            }
        }

        readonly Phone callerPhone = new Phone("caller");
        readonly Phone calleePhone = new Phone("callee");
        /// <summary>
        /// A GUID makes each test's callee id unique. xUnit builds a new instance per test, so no
        /// two tests share a user id.
        /// </summary>
        readonly string calleeId = "callee-" + Guid.NewGuid();
        readonly Incoming incoming = new Incoming();
        readonly CallEvents callerEvents = new CallEvents();
        IGalvaliaClient callee;

        static IGalvaliaClient Client(Phone phone, string userId)
        {
            var client = Galvalia.GalvaliaClientBuilder.Context(phone.Application).UserId(userId)
                .ApplicationKey("key").ApplicationSecret("secret").EnvironmentHost("127.0.0.1").Build();
            client.SetSupportCalling(true);
            return client;
        }

        ICall Call(bool calleeStarted, TimeSpan? answerTimeout = null)
        {
            var caller = Client(callerPhone, "caller-" + Guid.NewGuid());
            caller.Start();
            callee = Client(calleePhone, calleeId);
            callee.CallClient.AddCallClientListener(incoming);
            if (calleeStarted)
                callee.Start();
            // AnswerTimeout is set only around CallUser and then restored, so only this call gets
            // the shortened timeout. Without a given value, one minute keeps the other tests from
            // timing out.
            var timeout = Jvm.Galvalia.CallService.AnswerTimeout;
            Jvm.Galvalia.CallService.AnswerTimeout = answerTimeout ?? TimeSpan.FromMinutes(1);
            ICall call = caller.CallClient.CallUser(calleeId);
            Jvm.Galvalia.CallService.AnswerTimeout = timeout;
            call.AddCallListener(callerEvents);
            // When the callee was not started, no incoming call can come, so the condition is true
            // after the first round.
            Pump(() => !calleeStarted || incoming.Call != null);
            return call;
        }

        /// <summary>
        /// Always runs at least one round on both phones before checking the condition. The test
        /// fails after about five seconds without success.
        /// </summary>
        void Pump(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            do {
                callerPhone.RunUntilIdle();
                calleePhone.RunUntilIdle();
                if (done())
                    return;
                Thread.Sleep(10);
            } while (clock.ElapsedMilliseconds < 5000);
            Assert.Fail("the expected call events did not come");
        }

        [Fact]
        public void Call_AnsweredThenHungUp_IsEstablishedOnBothEndsThenEndsHungUp()
        {
            // Answer needs the RecordAudio permission on the callee's phone; the last test shows
            // the failure without it.
            calleePhone.Grant(Android.Manifest.Permission.RecordAudio);
            ICall call = Call(true);
            Assert.Equal(calleeId, call.RemoteUserId);
            Assert.Equal(call.CallId, incoming.Call.CallId);

            incoming.Call.Answer();
            Pump(() => callerEvents.Events.Contains("established") && incoming.Events.Events.Contains("established"));
            Assert.Equal("ESTABLISHED", call.State.ToString());

            call.Hangup();
            Pump(() => callerEvents.Cause != null && incoming.Events.Cause != null);
            // The caller sees progressing, established and ended in that order. The end causes are
            // compared with Assert.Same because each cause is a single shared value.
            Assert.Equal(new[] { "progressing", "established", "ended" }, callerEvents.Events);
            Assert.Same(CallEndCause.HungUp, callerEvents.Cause);
            Assert.Same(CallEndCause.HungUp, incoming.Events.Cause);
        }

        [Theory]
        [InlineData(true, "DENIED")]
        [InlineData(false, "CANCELED")]
        public void Call_HungUpBeforeAnswer_EndsDeniedByTheCalleeOrCanceledByTheCaller(bool byCallee, string cause)
        {
            ICall call = Call(true);

            (byCallee ? incoming.Call : call).Hangup();
            Pump(() => callerEvents.Cause != null && incoming.Events.Cause != null);
            Assert.Same(CallEndCause.ValueOf(cause), callerEvents.Cause);
            Assert.Same(CallEndCause.ValueOf(cause), incoming.Events.Cause);
            Assert.Null(callee.CallClient.GetCall(call.CallId));
        }

        [Fact]
        public void Call_Unanswered_EndsNoAnswerWhenTheCalleeIsStarted()
        {
            // With a 200 ms answer timeout and a started callee that never answers, both ends
            // report NoAnswer.
            Call(true, TimeSpan.FromMilliseconds(200));

            Pump(() => callerEvents.Cause != null && incoming.Events.Cause != null);
            Assert.Same(CallEndCause.NoAnswer, callerEvents.Cause);
            Assert.Same(CallEndCause.NoAnswer, incoming.Events.Cause);
        }

        [Fact]
        public void Call_ToAClientNotStarted_EndsTimeout()
        {
            // With the callee never started, no incoming call arrives. The caller sees only
            // "ended", without "progressing", and the cause is Timeout.
            Call(false, TimeSpan.FromMilliseconds(200));

            Pump(() => callerEvents.Cause != null);
            Assert.Null(incoming.Call);
            Assert.Equal(new[] { "ended" }, callerEvents.Events);
            Assert.Same(CallEndCause.Timeout, callerEvents.Cause);
        }

        [Fact]
        public void Answer_WithoutTheMicrophonePermission_ThrowsMissingPermissionException()
        {
            ICall call = Call(true);

            // No permission was granted on this test's phone, so Answer throws and names the
            // missing permission, and the call stays PROGRESSING.
            var e = Assert.Throws<MissingPermissionException>(() => incoming.Call.Answer());
            Assert.Equal(Android.Manifest.Permission.RecordAudio, e.RequiredPermission);
            Assert.Equal("PROGRESSING", call.State.ToString());
        }
    }
}
