// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Net;

namespace Flekosoft.Common.Network
{
    public class ConnectionEventArgs : EventArgs
    {
        public ConnectionEventArgs(EndPoint localEndPoint, EndPoint remoteEndPoint)
        {
            LocalEndPoint = localEndPoint;
            RemoteEndPoint = remoteEndPoint;
        }

        public EndPoint LocalEndPoint { get; }
        public EndPoint RemoteEndPoint { get; }
    }
}
