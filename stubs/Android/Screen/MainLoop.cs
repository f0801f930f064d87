// The device's main (UI) thread, as Android's main looper: a queue of work and of delayed work (timers, the
// animation ticker), run by the text screen on the thread that started the app until the app is idle.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Android.Runtime;

namespace Android.Screen
{
    public static class MainLoop
    {
        static readonly object gate = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<(long Due, Action Work)> delayed = new List<(long, Action)>();
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static int threadId = -1;

        // How long the app must stay quiet (nothing queued or run, no pool work pending) to count as idle.
        public static int QuietMs { get; set; } = 100;

        public static bool IsMainThread => Environment.CurrentManagedThreadId == threadId;

        // Makes the calling thread the main thread: work posted and awaits resumed on it run in this loop.
        public static void Attach()
        {
            threadId = Environment.CurrentManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(new Context());
        }

        public static void Post(Action work)
        {
            lock (gate)
            {
                queue.Enqueue(work);
                Monitor.PulseAll(gate);
            }
        }

        public static void PostDelayed(TimeSpan delay, Action work)
        {
            lock (gate)
            {
                delayed.Add((clock.ElapsedMilliseconds + (long)delay.TotalMilliseconds, work));
                Monitor.PulseAll(gate);
            }
        }

        internal static void Clear()
        {
            lock (gate)
            {
                queue.Clear();
                delayed.Clear();
            }
        }

        // Runs the work that comes until the app has been quiet for QuietMs, or at most maxMs.
        public static void RunUntilIdle(int maxMs = 30000) => Run(maxMs, untilIdle: true);

        // Runs the work that comes for ms milliseconds (timers and animations go on meanwhile).
        public static void RunFor(int ms) => Run(ms, untilIdle: false);

        static void Run(int maxMs, bool untilIdle)
        {
            long end = clock.ElapsedMilliseconds + maxMs, lastWork = clock.ElapsedMilliseconds;
            while (true)
            {
                Action work = null;
                lock (gate)
                {
                    long now = clock.ElapsedMilliseconds;
                    if (queue.Count > 0)
                        work = queue.Dequeue();
                    else
                    {
                        int next = -1;
                        for (int i = 0; i < delayed.Count; i++)
                            if (delayed[i].Due <= now && (next < 0 || delayed[i].Due < delayed[next].Due))
                                next = i;
                        if (next >= 0)
                        {
                            work = delayed[next].Work;
                            delayed.RemoveAt(next);
                        }
                    }
                    if (work == null)
                    {
                        if (now >= end || untilIdle && now - lastWork >= QuietMs && ThreadPool.PendingWorkItemCount == 0)
                            return;
                        long wake = untilIdle ? Math.Min(end, Math.Max(lastWork + QuietMs, now + 1)) : end;
                        foreach (var d in delayed)
                            wake = Math.Min(wake, d.Due);
                        Monitor.Wait(gate, (int)Math.Max(1, wake - now));
                        continue;
                    }
                }
                Execute(work);
                lastWork = clock.ElapsedMilliseconds;
            }
        }

        // An exception left on the main thread goes to the runtime's hook; if nothing handles it, the app crashes.
        internal static void Execute(Action work)
        {
            try
            {
                work();
            }
            catch (Exception e) when (AndroidEnvironment.RaiseThrowable(e))
            {
                TextScreen.Out.WriteLine("! handled: " + e.GetType().Name + ": " + e.Message);
            }
        }

        sealed class Context : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => MainLoop.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsMainThread)
                    d(state);
                else
                {
                    using var done = new ManualResetEventSlim();
                    Exception error = null;
                    MainLoop.Post(() =>
                    {
                        try { d(state); }
                        catch (Exception e) { error = e; }
                        finally { done.Set(); }
                    });
                    done.Wait();
                    if (error != null)
                        throw error;
                }
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
