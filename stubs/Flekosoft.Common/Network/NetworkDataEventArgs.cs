// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Net;

namespace Flekosoft.Common.Network
{
    public class NetworkDataEventArgs : EventArgs
    {
        public NetworkDataEventArgs(byte[] data, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            Data = data;
            LocalEndPoint = localEndPoint;
            RemoteEndPoint = remoteEndPoint;
        }

        public byte[] Data { get; }
        public IPEndPoint LocalEndPoint { get; }
        public IPEndPoint RemoteEndPoint { get; }
    }
}
