// Stand-in for Silverlight's UI thread (System.Windows.Threading): a Dispatcher whose
// BeginInvoke queues work for the host thread and a SynchronizationContext that posts to that
// queue. The host runs the queue (Silverlight.Hosting.Plugin.RunUntilIdle).
using System;
using System.Collections.Generic;
using System.Threading;

namespace System.Windows.Threading
{
    public sealed class DispatcherOperation
    {
        internal DispatcherOperation(Delegate method, object[] args) { Method = method; Args = args; }
        internal Delegate Method { get; private set; }
        internal object[] Args { get; private set; }
    }

    public sealed class Dispatcher
    {
        private readonly Queue<DispatcherOperation> queue = new Queue<DispatcherOperation>();

        /// <summary>The thread that runs the queue (the host's UI thread).</summary>
        internal Thread UiThread;

        internal Dispatcher() { }

        public bool CheckAccess()
        {
            return UiThread == null || Thread.CurrentThread == UiThread;
        }

        public DispatcherOperation BeginInvoke(Action a)
        {
            return BeginInvoke((Delegate)a);
        }

        public DispatcherOperation BeginInvoke(Delegate d, params object[] args)
        {
            var op = new DispatcherOperation(d, args);
            lock (queue)
                queue.Enqueue(op);
            return op;
        }

        internal int Pending
        {
            get { lock (queue) return queue.Count; }
        }

        /// <summary>Runs the oldest queued operation; false when the queue is empty.</summary>
        internal bool RunOne()
        {
            DispatcherOperation op;
            lock (queue)
            {
                if (queue.Count == 0)
                    return false;
                op = queue.Dequeue();
            }
            op.Method.DynamicInvoke(op.Args);
            return true;
        }
    }

    /// <summary>Posts to the Dispatcher's queue; installed on the host thread.</summary>
    public sealed class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly Dispatcher dispatcher;

        public DispatcherSynchronizationContext() : this(Deployment.Current.Dispatcher) { }

        public DispatcherSynchronizationContext(Dispatcher dispatcher) { this.dispatcher = dispatcher; }

        public override void Post(SendOrPostCallback d, object state)
        {
            dispatcher.BeginInvoke(d, state);
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (dispatcher.CheckAccess())
                d(state);
            else
                throw new InvalidOperationException("Send to the UI thread from another thread is not supported.");
        }

        public override SynchronizationContext CreateCopy() { return new DispatcherSynchronizationContext(dispatcher); }
    }
}
