// Stand-in for the PLC (action/event channel) of a video server behind the video-server SDK:
// subscriptions by action code, sending, and a push-callback thread. Not the product.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Vms.Servers
{
    public enum VmsNotificationKind
    {
        ActionReceived,
        ConnectionLost
    }

    public sealed class VmsNotification
    {
        public VmsNotificationKind Kind;
        public object Action;
    }

    public sealed class VmsPlc : IDisposable
    {
        readonly VmsServer _server;
        readonly object _sync = new object();
        readonly Queue<VmsNotification> _queue = new Queue<VmsNotification>();
        readonly HashSet<int> _codes = new HashSet<int>();
        Thread _pushThread;
        bool _open;
        bool _all;

        internal VmsPlc(VmsServer server)
        {
            _server = server;
        }

        /// <summary>Called on the push-callback thread for every notification.</summary>
        public Action<VmsNotification> Callback;

        public void SubscribeActions(IEnumerable<int> codes)
        {
            lock (_sync) foreach (int c in codes) _codes.Add(c);
        }

        public void SubscribeAllActions()
        {
            lock (_sync) _all = true;
        }

        public void UnsubscribeAll()
        {
            lock (_sync) { _codes.Clear(); _all = false; }
        }

        public void SendAction(object action)
        {
            _server.Receive(action);
        }

        public void OpenPushCallback()
        {
            lock (_sync)
            {
                if (_open) return;
                _open = true;
                _pushThread = new Thread(Push) { IsBackground = true, Name = "VMS " + _server.Address + " push callback" };
                _pushThread.Start();
            }
        }

        public void CloseCallback()
        {
            Thread t;
            lock (_sync)
            {
                _open = false;
                t = _pushThread;
                _pushThread = null;
                Monitor.PulseAll(_sync);
            }
            if (t != null && t != Thread.CurrentThread) t.Join();
        }

        internal void Offer(int code, object action)
        {
            lock (_sync)
            {
                if (!_all && !_codes.Contains(code)) return;
                _queue.Enqueue(new VmsNotification { Kind = VmsNotificationKind.ActionReceived, Action = action });
                Monitor.PulseAll(_sync);
            }
        }

        internal void ConnectionLost()
        {
            lock (_sync)
            {
                _queue.Enqueue(new VmsNotification { Kind = VmsNotificationKind.ConnectionLost });
                Monitor.PulseAll(_sync);
            }
        }

        void Push()
        {
            while (true)
            {
                VmsNotification n;
                lock (_sync)
                {
                    while (_open && _queue.Count == 0) Monitor.Wait(_sync);
                    if (!_open) return;
                    n = _queue.Dequeue();
                }
                Action<VmsNotification> cb = Callback;
                if (cb != null) cb(n);
            }
        }

        public void Dispose()
        {
            CloseCallback();
            _server.Remove(this);
        }
    }
}
