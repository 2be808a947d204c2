/*
 * TCP server that keeps one CustomRtspServerEndpointData per remote endpoint. An entry is added on
 * connect or on first data and removed on disconnect. Every access goes through a lock on the
 * dictionary, so the connect, disconnect and data handlers never touch it at the same time.
 */
using System.Net;
using Flekosoft.Common.Network;
using Flekosoft.Common.Network.Tcp;
using System.Collections.Generic;

namespace Melbevik.Integration.Brivenex.Rtsp
{
    internal class CustomRtspServer : TcpServerBase
    {
        private readonly Dictionary<EndPoint, CustomRtspServerEndpointData> _endpointData =
            new Dictionary<EndPoint, CustomRtspServerEndpointData>();

        public CustomRtspServer()
        {
            ConnectedEvent += CustomRtspServer_ConnectedEvent;
            DisconnectedEvent += CustomRtspServer_DisconnectedEvent;
        }

        private void CustomRtspServer_DisconnectedEvent(object sender, ConnectionEventArgs e)
        {
            lock (_endpointData)
            {
                if (_endpointData.ContainsKey(e.RemoteEndPoint))
                {
                    _endpointData.Remove(e.RemoteEndPoint);
                }
            }
        }

        private void CustomRtspServer_ConnectedEvent(object sender, ConnectionEventArgs e)
        {
            lock (_endpointData)
            {
                // A duplicate connect for the same endpoint keeps the existing entry instead of
                // throwing on Add.
                if (!_endpointData.ContainsKey(e.RemoteEndPoint))
                {
                    _endpointData.Add(e.RemoteEndPoint, new CustomRtspServerEndpointData());
                }
            }
        }

        /// <summary>
        /// Adds any missing entry before ParseData reads it; without this, the dictionary indexer
        /// there would throw KeyNotFoundException.
        /// </summary>
        protected override void ProcessDataInternal(NetworkDataEventArgs e)
        {
            lock (_endpointData)
            {
                if (!_endpointData.ContainsKey(e.RemoteEndPoint))
                {
                    _endpointData.Add(e.RemoteEndPoint, new CustomRtspServerEndpointData());
                }
            }

            ParseData(e);
        }

        private void ParseData(NetworkDataEventArgs e)
        {
            CustomRtspServerEndpointData data;
            lock (_endpointData)
            {
                data = _endpointData[e.RemoteEndPoint];
            }
        }
    }
}
