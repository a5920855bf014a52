using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Media;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FenreRel.Backend;
using FenreRel.Core;
using FenreRelAndroid;
using FenreRelAndroid.Galvalia;

namespace FenreRel.Tests
{
    /// <summary>Calls between two members, each on a phone of the device stand-in, over the Galvalia stand-in and the backend.</summary>
    public class CallTests : IClassFixture<BackendFixture>
    {
        /// <summary>
        /// The Android microphone permission that the app asks for before placing or answering a
        /// call.
        /// </summary>
        const string Mic = "android.permission.RECORD_AUDIO";
        readonly BackendFixture backend;
        readonly Phone anna, ben;

        public CallTests(BackendFixture backend)
        {
            this.backend = backend;
            EnvironmentSetting.API_URL = backend.Url;
            EnvironmentSetting.GOOGLE_API_URL = backend.Url;
            // SignIn asserts that home is reached, so every test starts with both phones on
            // HomeScreen.
            anna = BackendFixture.SignIn("anna");
            ben = BackendFixture.SignIn("ben");
        }

        void Pump()
        {
            // Each round runs Anna's phone and then Ben's to idle, so work one posts for the other
            // is picked up in the next turn; three rounds let an event travel there and back.
            for (int round = 0; round < 3; round++)
            {
                anna.RunUntilIdle();
                ben.RunUntilIdle();
            }
        }

        // Pumps both phones until the condition holds (the duration ticks on a timer thread), at most 5 s.
        void PumpUntil(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow.AddSeconds(5);
            // The phones are pumped before the first check and again after each 50 ms sleep; on
            // timeout the loop just ends and the caller's assertions fail.
            for (Pump(); !condition() && DateTime.UtcNow < deadline; Pump())
                Thread.Sleep(50);
        }

        static string Text(Phone phone, string id) => phone.Find<TextView>(id).Text;

        /// <summary>
        /// Each row becomes the caller's name plus its status icon name, for example "David (2)
        /// ic_missed_call".
        /// </summary>
        static string[] History(Phone phone) => phone.Rows("recyclerViewcallHistoy")
            .Select(r => r.FindViewById<TextView>(Resource.Id.call_from).Text + " " + Phone.DrawableName(r.FindViewById<ImageView>(Resource.Id.call_status).ImageResource)).ToArray();

        // Anna calls Ben from her call history (or his member info, already open), granting the microphone asked first, and Ben's phone rings.
        string AnnaCallsBen(bool fromMemberInfo = false)
        {
            if (fromMemberInfo)
            {
                anna.Tap("callingInfo");
            }
            else
            {
                anna.Tap("button_CallHistory");
                int row = Array.FindIndex(History(anna), r => r.StartsWith("Ben"));
                anna.TapRow("recyclerViewcallHistoy", row, "homeLayout");
            }
            // Exactly one request, for the microphone only, must come before anything is dialled,
            // and granting it is what places the call.
            Assert.Equal(new[] { Mic }, Assert.Single(anna.PermissionRequests).Permissions);
            anna.AnswerPermissions(true);
            Pump();
            Assert.IsType<ActivityCallScreen>(anna.CurrentActivity);
            Assert.Equal("Ben", Text(anna, "remoteUser"));
            Assert.IsType<ActivityIncomingCallScreen>(ben.CurrentActivity);
            Assert.Equal("Anna", Text(ben, "remoteUser"));
            Assert.NotEmpty(ben.Ringing);
            // The call id is taken from the call screen's intent and is the key under which the
            // backend logs the call.
            return anna.CurrentActivity.Intent.GetStringExtra(GalvaliaService.CALL_ID);
        }

        CallEntry Log(string callId)
        {
            // Read under the Store's Lock, the same object the tests take when adding calls;
            // Assert.Single fails if the id was logged zero or several times.
            lock (backend.Store.Lock)
                return Assert.Single(backend.Store.Calls, c => c.CallId == callId);
        }

        // Ben answers: both durations run and the server holds the established call.
        CallEntry BenAnswers(string callId)
        {
            ben.Tap("answerButton");
            // The duration ticks on a timer thread, so this waits until Anna's duration shows text
            // and Ben's label has moved on from "Incoming call".
            PumpUntil(() => Text(anna, "callDuration") != "" && Text(ben, "callState") != "Incoming call");
            Assert.Empty(ben.Ringing);
            Assert.Equal(ViewStates.Gone, anna.Find("callState").Visibility);
            // The pattern only matches 00:01 to 00:09, so at least one tick must have been shown
            // and less than ten seconds have passed.
            Assert.Matches(@"^00:0[1-9]$", Text(anna, "callDuration"));
            // On Ben's screen the running duration is shown in callState, not in callDuration.
            Assert.Matches(@"^00:0[1-9]$", Text(ben, "callState"));
            var established = Log(callId);
            // Once answered, the log entry runs from Anna to Ben and is not marked missed.
            Assert.Equal(("anna@fenrerel.test", "ben@fenrerel.test", false), (established.From, established.To, established.Missed));
            return established;
        }

        [Fact]
        public void CallFromHistory_Answered_RunsTheDuration_TogglesAudio_AndTheServerHoldsTheEstablishedCall()
        {
            // Ben grants the microphone beforehand, so answering asks for nothing.
            ben.Grant(Mic);
            string callId = AnnaCallsBen();
            var established = BenAnswers(callId);

            // Both taps switch their feature on, which both the audio state and the mute icon must
            // show.
            anna.Tap("muteIcon");
            anna.Tap("speakerIcon");
            Assert.True(anna.Audio.MicrophoneMute && anna.Audio.SpeakerphoneOn);
            Assert.Equal("ic_mic_off_black_24dp", Phone.DrawableName(anna.Find<ImageView>("muteIcon").ImageResource));
            // With a headset plugged in, the mode is InCommunication and the speaker icon shows
            // off; unplugging gives InCall and the volume icon.
            anna.PlugHeadset(true);
            Assert.Equal((Mode.InCommunication, "AV_device_icon_speaker_off_b_2x"), (anna.Audio.Mode, Phone.DrawableName(anna.Find<ImageView>("speakerIcon").ImageResource)));
            anna.PlugHeadset(false);
            Assert.Equal((Mode.InCall, "ic_volume_down_black_24dp"), (anna.Audio.Mode, Phone.DrawableName(anna.Find<ImageView>("speakerIcon").ImageResource)));
            ben.Tap("speakerIcon");
            // The duration views are kept now, because the screens close when the call ends and
            // Find would no longer reach them.
            var durations = new[] { anna.Find<TextView>("callDuration"), ben.Find<TextView>("callState") };

            anna.Tap("endCall");
            Pump();
            Assert.IsType<CallHistoryScreen>(anna.CurrentActivity);
            Assert.IsType<HomeScreen>(ben.CurrentActivity);
            // Assert.Same shows that ending the call updates nothing by replacing the log entry:
            // it is the same object that was saved on answer.
            Assert.Same(established, Log(callId));
            // Both phones' audio is back as before the call, and the closed screens' durations stop.
            Assert.All(new[] { anna.Audio, ben.Audio }, audio => Assert.Equal((Mode.Normal, false, false), (audio.Mode, audio.SpeakerphoneOn, audio.MicrophoneMute)));
            var shown = durations.Select(d => d.Text).ToArray();
            // Waiting 1.2 s is longer than one tick of the seconds shown, so a duration still
            // running would change its text.
            Thread.Sleep(1200);
            Pump();
            Assert.Equal(shown, durations.Select(d => d.Text));
        }

        [Fact]
        public void CallFromTheMemberInfo_RefusedMicrophoneIsTold_GrantedRingsTheMember_AndAnsweredIsEstablishedOnBoth()
        {
            ben.Grant(Mic);
            anna.Tap("button_Messages");
            anna.TapRow("messageHistoryRecylcer", 1, "infoClick");
            anna.Tap("callingInfo");
            // Refusing the microphone places no call and shows this toast; tapping again asks once
            // more.
            anna.AnswerPermissions(false);
            Assert.Equal("Unable to make call.Please allow required permissions.", anna.Toasts.Last());
            string callId = AnnaCallsBen(fromMemberInfo: true);
            // The caller photo comes from the backend URL, /media/user/, Ben's member id 2 and his
            // first photo.
            Assert.Equal(backend.Url + "/media/user/2/ben1.jpg", anna.Find<ImageView>("callerPhoto").ImageUrl);

            BenAnswers(callId);
            anna.Tap("endCall");
            Pump();
            // Ending the call returns Anna to the member info she called from, not to her call
            // history.
            Assert.IsType<UserInfoScreen>(anna.CurrentActivity);
        }

        [Fact]
        public void Declined_EndsTheCallersScreen_AndSavesTheCallAsDenied()
        {
            string callId = AnnaCallsBen();

            ben.Tap("declineButton");
            Pump();
            Assert.IsType<HomeScreen>(ben.CurrentActivity);
            Assert.IsType<CallHistoryScreen>(anna.CurrentActivity);
            // The caller's toast carries the end cause DENIED.
            Assert.Contains("endCause=DENIED", anna.Toasts.Last());
            var log = Log(callId);
            // A declined call is saved neither as missed nor as read.
            Assert.False(log.Missed || log.IsRead);
        }

        [Fact]
        public void CancelledByTheCaller_ClosesTheIncomingScreen_AndSavesAMissedCall()
        {
            string callId = AnnaCallsBen();

            anna.Tap("endCall");
            Pump();
            Assert.IsType<CallHistoryScreen>(anna.CurrentActivity);
            Assert.IsType<HomeScreen>(ben.CurrentActivity);
            Assert.Empty(ben.Ringing);
            // A call the caller cancels before it is answered is saved as missed.
            Assert.True(Log(callId).Missed);
        }

        [Fact]
        public void AnswerWithoutTheMicrophone_AsksForIt_AndOnceGrantedAnswerAgainEstablishesTheCall()
        {
            string callId = AnnaCallsBen();

            // Ben has not granted the microphone, so tapping answer only asks for it; the asserts
            // that follow show the call still unanswered, with Anna's state label and Ben's answer
            // button both visible.
            ben.Tap("answerButton");
            Assert.Equal(new[] { Mic }, Assert.Single(ben.PermissionRequests).Permissions);
            ben.AnswerPermissions(true);
            Pump();
            Assert.Equal("You may now answer the call", ben.Toasts.Last());
            Assert.Equal(ViewStates.Visible, anna.Find("callState").Visibility);
            Assert.Equal(ViewStates.Visible, ben.Find("answerButton").Visibility);
            BenAnswers(callId);
            anna.Tap("endCall");
            Pump();
        }

        [Fact]
        public void History_GroupsConsecutiveLogsOfTheSameMemberDirectionAndMissedState()
        {
            // Worked example from Eva's side, newest first: the two missed calls at 9:02 and 9:03
            // group into "David (2) ic_missed_call", then her own call at 9:01 is outgoing and
            // David's answered call at 9:00 is incoming.
            var start = new DateTime(2026, 12, 2, 9, 0, 0, DateTimeKind.Utc);
            lock (backend.Store.Lock)
            {
                backend.Store.Calls.Add(new CallEntry { From = "david@fenrerel.test", To = "eva@fenrerel.test", Missed = false, When = start });
                backend.Store.Calls.Add(new CallEntry { From = "eva@fenrerel.test", To = "david@fenrerel.test", Missed = false, When = start.AddMinutes(1) });
                backend.Store.Calls.Add(new CallEntry { From = "david@fenrerel.test", To = "eva@fenrerel.test", Missed = true, When = start.AddMinutes(2) });
                backend.Store.Calls.Add(new CallEntry { From = "david@fenrerel.test", To = "eva@fenrerel.test", Missed = true, When = start.AddMinutes(3) });
            }
            // Eva signs in only after the logs are added, so her history loads them.
            var eva = BackendFixture.SignIn("eva");

            eva.Tap("button_CallHistory");
            Assert.Equal(new[] { "David (2) ic_missed_call", "David ic_outgoing_call", "David ic_incomming_call" }, History(eva));
            // Eva is unregistered: no member info from her history.
            Assert.All(eva.Rows("recyclerViewcallHistoy"), r => Assert.Equal(ViewStates.Gone, r.FindViewById(Resource.Id.infoClick).Visibility));
            // A row bound again when recycled places one call: one microphone request.
            var history = eva.Find<RecyclerView>("recyclerViewcallHistoy");
            // Holder 0 is bound again to position 1 on the main thread before its row is tapped.
            eva.RunOnMain(() => history.GetAdapter().OnBindViewHolder(history.Holders[0], 1));
            eva.TapRow("recyclerViewcallHistoy", 0, "homeLayout");
            Assert.Single(eva.PermissionRequests);
        }
    }
}
