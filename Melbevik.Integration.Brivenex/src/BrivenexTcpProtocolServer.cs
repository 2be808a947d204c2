/*
 * Adapts the library's plain TcpServer to BrivenexProtocolServer. Each TcpServer event is passed
 * through the base class's raise methods unchanged, and Start, Stop, SendData and DisconnectClient
 * delegate straight to it. A client is reported as connected as soon as its TCP connection is
 * accepted, and bytes are written with no framing added.
 */
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using Flekosoft.Common.Network.Tcp;
using System.Collections.Generic;

namespace Melbevik.Integration.Brivenex
{
    internal class BrivenexTcpProtocolServer : BrivenexProtocolServer
    {
        /// <summary>
        /// Created with this wrapper, subscribed in the constructor and disposed in Dispose.
        /// </summary>
        private readonly TcpServer _server = new TcpServer();

        public BrivenexTcpProtocolServer()
        {
            _server.DisconnectedEvent += _server_DisconnectedEvent;
            _server.ConnectedEvent += _server_ConnectedEvent;
            _server.PropertyChanged += _server_PropertyChanged;
            _server.ErrorEvent += _server_ErrorEvent;
            _server.DataReceivedEvent += _server_DataReceivedEvent;
        }

        private void _server_ConnectedEvent(object sender, ConnectionEventArgs e)
        {
            OnConnectedEvent(e);
        }

        private void _server_DataReceivedEvent(object sender, NetworkDataEventArgs e)
        {
            OnDataReceivedEvent(e.Data, e.LocalEndPoint, e.RemoteEndPoint);
        }

        private void _server_ErrorEvent(object sender, ErrorEventArgs e)
        {
            OnErrorEvent(e.GetException());
        }

        /// <summary>
        /// Every property change is relayed under the same name; this is how BrivenexProtocol
        /// learns about IsStarted changes.
        /// </summary>
        private void _server_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        private void _server_DisconnectedEvent(object sender, ConnectionEventArgs e)
        {
            OnDisconnectedEvent(e);
        }

        public override bool IsStarted => _server.IsStarted;

        public override void Start(ICollection<TcpServerLocalEndpoint> endpoints)
        {
            _server.Start(endpoints);
        }

        public override void Stop()
        {
            _server.Stop();
        }

        public override void SendData(byte[] data, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            _server.Write(data, localEndPoint, remoteEndPoint);
        }

        public override bool DisconnectClient(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            return _server.DisconnectClient(localEndPoint, remoteEndPoint);
        }

        /// <summary>
        /// This transport has no polling settings, so this method and SetPollFailLimit do nothing.
        /// BrivenexProtocol's PollFailLimit and PollWaitTimeoutMs therefore have no effect over
        /// plain TCP.
        /// </summary>
        internal override void SetPollIntervalMs(int value)
        {
        }

        internal override void SetPollFailLimit(int value)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                _server.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
