// Stand-in for Unity's player loop: one main thread runs the posted continuations (a SynchronizationContext,
// so awaits come back to it), then Start for the scripts that have not started, then Update and the coroutines,
// once a frame. An exception that escapes a continuation (an async void handler) is logged, as Unity logs it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        private static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
        private static readonly MainThreadContext Context = new MainThreadContext();
        internal static readonly Stopwatch Clock = Stopwatch.StartNew();

        /// <summary>
        /// How long a frame lasts at most while the loop waits for work.
        /// </summary>
        private static readonly TimeSpan FrameTime = TimeSpan.FromMilliseconds(16);

        internal static void Register(MonoBehaviour behaviour)
        {
            if (!Behaviours.Contains(behaviour))
                Behaviours.Add(behaviour);
        }

        /// <summary>
        /// Runs an action on the main thread, inside a frame, and returns once it has run.
        /// </summary>
        public static void Run(Action action)
        {
            var done = false;
            Context.Post(_ => { try { action(); } finally { done = true; } }, null);
            RunUntil(() => done, TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// Runs frames on this thread until the condition holds or the time is up; true if the condition holds.
        /// </summary>
        public static bool RunUntil(Func<bool> condition, TimeSpan timeout)
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(Context);
            Context.MainThread = Thread.CurrentThread;
            try
            {
                var end = Clock.Elapsed + timeout;
                while (true)
                {
                    RunFrame();
                    if (condition())
                        return true;
                    if (Application.IsQuitting || Clock.Elapsed > end)
                        return condition();
                    Context.Wait(FrameTime);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Runs frames until the scripts are idle: nothing is posted or being requested, and either no async void handler
        /// is running or none has gone on for the quiet time (it waits for the player). False if the time is up.
        /// </summary>
        public static bool RunUntilIdle(TimeSpan quiet, TimeSpan timeout)
        {
            var settled = TimeSpan.FromMilliseconds(100);
            return RunUntil(() =>
            {
                var still = Clock.Elapsed - Context.LastWork;
                return Context.IsEmpty && !Networking.UnityWebRequest.AnyInFlight && still >= settled && (Context.Running == 0 || still >= quiet);
            }, timeout);
        }

        private static void RunFrame()
        {
            Context.RunPosted();

            foreach (var behaviour in Behaviours.ToArray())
            {
                if (behaviour.IsDestroyed)
                {
                    Behaviours.Remove(behaviour);
                    continue;
                }
                if (!behaviour.IsEnabledNow || behaviour.Started)
                    continue;
                behaviour.Started = true;
                behaviour.CallMessage("Start");
            }

            Context.RunPosted();

            foreach (var behaviour in Behaviours.ToArray())
            {
                if (behaviour.IsDestroyed || !behaviour.IsEnabledNow)
                    continue;
                behaviour.CallMessage("Update");
                behaviour.StepCoroutines();
            }

            Input.EndFrame();
        }

        private sealed class MainThreadContext : SynchronizationContext
        {
            private readonly ConcurrentQueue<(SendOrPostCallback callback, object state)> _queue = new ConcurrentQueue<(SendOrPostCallback, object)>();
            private readonly ManualResetEventSlim _posted = new ManualResetEventSlim();

            internal Thread MainThread;
            internal int Running;
            internal TimeSpan LastWork;

            internal bool IsEmpty => _queue.IsEmpty;

            public override void OperationStarted() => Interlocked.Increment(ref Running);

            public override void OperationCompleted() => Interlocked.Decrement(ref Running);

            public override void Post(SendOrPostCallback d, object state)
            {
                _queue.Enqueue((d, state));
                _posted.Set();
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (Thread.CurrentThread == MainThread)
                {
                    d(state);
                    return;
                }
                using (var done = new ManualResetEventSlim())
                {
                    Post(s => { try { d(s); } finally { done.Set(); } }, state);
                    done.Wait();
                }
            }

            public override SynchronizationContext CreateCopy() => this;

            internal void RunPosted()
            {
                _posted.Reset();
                var count = _queue.Count;
                for (var i = 0; i < count && _queue.TryDequeue(out var item); i++)
                {
                    LastWork = Clock.Elapsed;
                    try
                    {
                        item.callback(item.state);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }
                }
            }

            internal void Wait(TimeSpan time)
            {
                if (_queue.IsEmpty)
                    _posted.Wait(time);
            }
        }
    }
}
