// Stand-in for Android.OS.Looper and Handler: one main message queue per phone that the device or a
// test pumps; while it runs its messages the phone is current and async continuations post back to it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Android.App;

namespace Android.OS
{
    public partial class Looper : Java.Lang.Object
    {
        class Message
        {
            public Action Action;
            public long Due;
            public long Order;
        }

        [ThreadStatic] static Looper running;
        static readonly Stopwatch clock = Stopwatch.StartNew();

        readonly object gate = new object();
        readonly List<Message> queue = new List<Message>();
        readonly AutoResetEvent signal = new AutoResetEvent(false);
        readonly LooperSynchronizationContext context;
        long order;
        int pendingOperations;

        internal Looper(Phone phone)
        {
            Phone = phone;
            context = new LooperSynchronizationContext(this);
        }

        internal Phone Phone { get; }

        public static Looper MainLooper => Phone.Current?.MainLooper;

        /// <summary>
        /// Non-null only while Run is executing on this thread, unlike Android, where a prepared
        /// thread keeps its looper.
        /// </summary>
        public static Looper MyLooper()
        {
            return running;
        }

        public bool IsCurrentThread => running == this;

        internal static long Now => clock.ElapsedMilliseconds;

        internal void Post(Action action)
        {
            lock (gate)
            {
                queue.Add(new Message { Action = action, Due = Now, Order = order++ });
            }
            signal.Set();
        }

        internal void OperationStarted()
        {
            Interlocked.Increment(ref pendingOperations);
        }

        internal void OperationCompleted()
        {
            Interlocked.Decrement(ref pendingOperations);
            signal.Set();
        }

        // Runs code as the phone's main thread: the phone is current and await continues on this looper.
        public void Run(Action action)
        {
            if (running == this)
            {
                action();
                return;
            }
            var previousLooper = running;
            var previousPhone = Phone.CurrentOrNull;
            var previousContext = SynchronizationContext.Current;
            running = this;
            Phone.Current = Phone;
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                action();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previousContext);
                Phone.Current = previousPhone;
                running = previousLooper;
            }
        }

        Message NextDue()
        {
            lock (gate)
            {
                Message next = null;
                long now = Now;
                foreach (var m in queue)
                    if (m.Due <= now && (next == null || m.Due < next.Due || (m.Due == next.Due && m.Order < next.Order)))
                        next = m;
                if (next != null)
                    queue.Remove(next);
                return next;
            }
        }

        // Runs the messages that are due now, including those they post.
        int RunPending()
        {
            int count = 0;
            Message m;
            while ((m = NextDue()) != null)
            {
                count++;
                Run(m.Action);
            }
            return count;
        }

        // Pumps until no message is due and no async void method started on this looper is still running
        // (as the device's queue goes idle).
        public bool RunUntilIdle(int timeoutMillis = 10000)
        {
            long deadline = Now + timeoutMillis;
            while (true)
            {
                RunPending();
                lock (gate)
                {
                    long now = Now;
                    if (!queue.Any(m => m.Due <= now) && Volatile.Read(ref pendingOperations) <= 0)
                        return true;
                    if (now >= deadline)
                        return false;
                }
                signal.WaitOne(20);
            }
        }

        sealed class LooperSynchronizationContext : SynchronizationContext
        {
            readonly Looper looper;

            public LooperSynchronizationContext(Looper looper)
            {
                this.looper = looper;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                looper.Post(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (looper.IsCurrentThread)
                {
                    d(state);
                    return;
                }
                using (var done = new ManualResetEventSlim())
                {
                    looper.Post(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }

            public override void OperationStarted()
            {
                looper.OperationStarted();
            }

            public override void OperationCompleted()
            {
                looper.OperationCompleted();
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }

    public partial class Handler : Java.Lang.Object
    {
        /// <summary>
        /// With no looper running on the thread this falls back to the phone's main looper, which
        /// may be null, where Android throws instead.
        /// </summary>
        public Handler()
            : this(Looper.MyLooper() ?? Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            Looper = looper;
        }

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            // Always true, where Android returns false once the looper is quitting.
            Looper.Post(action);
            return true;
        }
    }
}
