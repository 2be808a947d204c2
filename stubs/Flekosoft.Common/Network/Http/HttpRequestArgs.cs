// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Net;

namespace Flekosoft.Common.Network.Http
{
    /// <summary>One HTTP request: its text split at '\r' (so every line after the first starts with '\n'; the body is the last).</summary>
    public class HttpRequestArgs : EventArgs
    {
        public HttpRequestArgs(string[] request, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            Request = request;
            LocalEndPoint = localEndPoint;
            RemoteEndPoint = remoteEndPoint;
        }

        public string[] Request { get; }
        public IPEndPoint LocalEndPoint { get; }
        public IPEndPoint RemoteEndPoint { get; }

        /// <summary>The whole response (status line and headers) that the server writes back; none set answers 500.</summary>
        public string Respond { get; set; }
    }
}
