// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Net;

namespace Flekosoft.Common.Network.Tcp
{
    /// <summary>An endpoint a server listens on; backlog = length of the queue of pending connections.</summary>
    public class TcpServerLocalEndpoint
    {
        public TcpServerLocalEndpoint(IPEndPoint endPoint, int backlog)
        {
            EndPoint = endPoint;
            Backlog = backlog;
        }

        public IPEndPoint EndPoint { get; }
        public int Backlog { get; }
    }
}
