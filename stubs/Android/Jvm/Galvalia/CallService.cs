// Stand-in for the Galvalia RTC service between clients, in process: started clients by user id; a call
// placed reaches the callee's client as an incoming call; answer, hangup and the answer timeout end both sides.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Jvm.Galvalia
{
    public static partial class CallService
    {
        internal static readonly object Gate = new object();
        static readonly Dictionary<string, GalvaliaClient> started = new Dictionary<string, GalvaliaClient>();
        static readonly Stopwatch clock = Stopwatch.StartNew();

        // How long a call rings unanswered before it ends NO_ANSWER (callee started) or TIMEOUT (callee not reached).
        public static TimeSpan AnswerTimeout { get; set; } = TimeSpan.FromSeconds(45);

        internal sealed class Session
        {
            public Call Caller;
            public Call Callee;
            public bool Established;
            public bool Ended;
            public long EstablishedAt;
            public long EndedAt;
            public CallEndCause EndCause = CallEndCause.NONE;
            public Timer Timer;

            public int Duration => !Established ? 0 : (int) (((Ended ? EndedAt : clock.ElapsedMilliseconds) - EstablishedAt) / 1000);
        }

        internal static void Register(GalvaliaClient client)
        {
            started[client.UserId] = client;
        }

        internal static void Unregister(GalvaliaClient client)
        {
            if (started.TryGetValue(client.UserId, out GalvaliaClient current) && current == client)
                started.Remove(client.UserId);
        }

        internal static Call Place(GalvaliaClient caller, string remoteUserId)
        {
            var session = new Session();
            string id = Guid.NewGuid().ToString();
            lock (Gate) {
                if (!caller.isStarted() || !caller.SupportsCalling)
                    throw new InvalidOperationException("GalvaliaClient not started or not supporting calling");
                session.Caller = new Call(caller.CallClient, id, remoteUserId, false, session);
                caller.CallClient.Add(session.Caller);
                if (started.TryGetValue(remoteUserId ?? "", out GalvaliaClient callee) && callee != caller && callee.SupportsCalling) {
                    session.Callee = new Call(callee.CallClient, id, caller.UserId, true, session);
                    callee.CallClient.Add(session.Callee);
                }
                session.Timer = new Timer(_ => TimedOut(session), null, AnswerTimeout, Timeout.InfiniteTimeSpan);
            }
            if (session.Callee != null)
                session.Callee.Owner.Client.Post(() => Ring(session));
            return session.Caller;
        }

        // The callee's phone rings: its client hears of the incoming call, then the caller's call progresses.
        static void Ring(Session session)
        {
            lock (Gate) {
                if (session.Ended)
                    return;
            }
            session.Callee.Owner.NotifyIncoming(session.Callee);
            lock (Gate) {
                if (session.Ended || session.Established)
                    return;
                session.Caller.State = CallState.PROGRESSING;
            }
            session.Caller.Notify(l => l.onCallProgressing(session.Caller));
        }

        internal static void Answer(Call call)
        {
            var session = call.Session;
            lock (Gate) {
                if (!call.Incoming || session.Ended || session.Established)
                    return;
                session.Established = true;
                session.EstablishedAt = clock.ElapsedMilliseconds;
                session.Timer.Dispose();
                session.Caller.State = CallState.ESTABLISHED;
                session.Callee.State = CallState.ESTABLISHED;
            }
            session.Caller.Notify(l => l.onCallEstablished(session.Caller));
            session.Callee.Notify(l => l.onCallEstablished(session.Callee));
        }

        internal static void Hangup(Call call)
        {
            var session = call.Session;
            CallEndCause cause;
            lock (Gate) {
                if (session.Established)
                    cause = CallEndCause.HUNG_UP;
                else
                    cause = call.Incoming ? CallEndCause.DENIED : CallEndCause.CANCELED;
            }
            End(session, cause);
        }

        static void TimedOut(Session session)
        {
            CallEndCause cause;
            lock (Gate) {
                if (session.Established)
                    return;
                bool reached = session.Callee != null && session.Callee.Owner.Client.isStarted();
                cause = reached ? CallEndCause.NO_ANSWER : CallEndCause.TIMEOUT;
            }
            End(session, cause);
        }

        static void End(Session session, CallEndCause cause)
        {
            lock (Gate) {
                if (session.Ended)
                    return;
                session.Ended = true;
                session.EndedAt = clock.ElapsedMilliseconds;
                session.EndCause = cause;
                session.Timer.Dispose();
                foreach (var c in new[] { session.Caller, session.Callee }) {
                    if (c == null)
                        continue;
                    c.State = CallState.ENDED;
                    c.Owner.Remove(c);
                }
            }
            foreach (var c in new[] { session.Caller, session.Callee })
                c?.Notify(l => l.onCallEnded(c));
        }
    }
}
