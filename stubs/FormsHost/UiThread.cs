// The phone stand-in for this machine: does what MainActivity does on Android and shows the app as text.
// UiThread: the phone's single UI thread, its dispatcher and its SynchronizationContext (awaits come back here).
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace FormsHost
{
    sealed class UiThread : SynchronizationContext, IDisposable
    {
        readonly BlockingCollection<(Action Action, bool Counts)> queue = new BlockingCollection<(Action, bool)>();
        readonly ConcurrentQueue<Exception> errors = new ConcurrentQueue<Exception>();
        readonly Thread thread;
        int pending, asyncOps, baseline;
        long lastWork = Environment.TickCount64;

        public UiThread()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "phone UI" };
            thread.Start();
        }

        public bool IsCurrent => Thread.CurrentThread == thread;
        public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));
        public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));
        public override SynchronizationContext CreateCopy() => this;
        // async void methods (event handlers, Command lambdas) report here while they run.
        public override void OperationStarted() => Interlocked.Increment(ref asyncOps);
        public override void OperationCompleted() => Interlocked.Decrement(ref asyncOps);
        public void Dispose() => queue.CompleteAdding();

        // Queues work; the app's work counts for Settle, timer and animation ticks do not.
        public void Post(Action action, bool counts = true)
        {
            Interlocked.Increment(ref pending);
            if (counts)
                lastWork = Environment.TickCount64;
            if (!queue.IsAddingCompleted)
                queue.Add((action, counts));
        }

        // Runs on the UI thread and waits; an exception comes back to the caller.
        public T Invoke<T>(Func<T> func)
        {
            if (IsCurrent)
                return func();
            T result = default;
            ExceptionDispatchInfo error = null;
            using var done = new ManualResetEventSlim();
            Post(() =>
            {
                try { result = func(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                finally { done.Set(); }
            });
            done.Wait();
            error?.Throw();
            return result;
        }

        public void Invoke(Action action) => Invoke(() => { action(); return true; });

        // Waits until queued work and running async void methods are done and nothing was queued for a short
        // while (awaited delays, pushes after an await). The app waiting for a dialog's answer counts as settled.
        // Bounded: async work still running at the timeout is taken as background from then on.
        public bool Settle(TimeSpan timeout, Func<bool> waitingForUser)
        {
            long deadline = Environment.TickCount64 + (long)timeout.TotalMilliseconds;
            while (true)
            {
                int ops = Volatile.Read(ref asyncOps);
                baseline = Math.Min(baseline, ops);
                bool idle = Volatile.Read(ref pending) == 0 && Environment.TickCount64 - Volatile.Read(ref lastWork) >= 40;
                if (idle && (ops <= baseline || waitingForUser()))
                    return true;
                if (Environment.TickCount64 > deadline)
                {
                    baseline = ops;
                    return false;
                }
                Thread.Sleep(5);
            }
        }

        // The first exception the app let escape on the UI thread since the last call, if any.
        public Exception TakeError()
        {
            errors.TryDequeue(out var first);
            while (errors.TryDequeue(out _)) { }
            return first;
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var (action, counts) in queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e) { errors.Enqueue(e); }
                finally
                {
                    if (counts)
                        lastWork = Environment.TickCount64;
                    Interlocked.Decrement(ref pending);
                }
            }
        }
    }
}
