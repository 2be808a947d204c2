/*
 * Defines the transport used by BrivenexProtocol. Subclasses wrap a concrete server and implement
 * Start, Stop, SendData and DisconnectClient. They feed received bytes, connects and disconnects
 * back through the protected On… methods, which raise the matching events. The two poll setters
 * are internal hooks that a transport may leave empty.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using Flekosoft.Common.Network.Tcp;
using Flekosoft.Common.Network.WebSocket;

namespace Melbevik.Integration.Brivenex
{
    internal abstract class BrivenexProtocolServer : PropertyChangedErrorNotifyDisposableBase
    {
        public abstract bool IsStarted { get; }

        internal event EventHandler<NetworkDataEventArgs> DataReceivedEvent;

        /// <summary>
        /// Wraps the raw bytes and both endpoints in a new NetworkDataEventArgs for subscribers.
        /// </summary>
        protected void OnDataReceivedEvent(byte[] data, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            DataReceivedEvent?.Invoke(this, new NetworkDataEventArgs(data, localEndPoint, remoteEndPoint));
        }

        public event EventHandler<ConnectionEventArgs> DisconnectedEvent;

        protected void OnDisconnectedEvent(ConnectionEventArgs e)
        {
            DisconnectedEvent?.Invoke(this, e);
        }

        public event EventHandler<ConnectionEventArgs> ConnectedEvent;

        protected void OnConnectedEvent(ConnectionEventArgs e)
        {
            ConnectedEvent?.Invoke(this, e);
        }

        public abstract void Start(ICollection<TcpServerLocalEndpoint> endpoints);
        public abstract void Stop();
        public abstract void SendData(byte[] data, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint);
        public abstract bool DisconnectClient(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint);

        internal abstract void SetPollIntervalMs(int value);
        internal abstract void SetPollFailLimit(int value);

        /// <summary>
        /// Clears the subscriber lists. Subclasses dispose their wrapped server before calling
        /// this.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DataReceivedEvent = null;
                DisconnectedEvent = null;
                ConnectedEvent = null;
            }

            base.Dispose(disposing);
        }
    }
}
