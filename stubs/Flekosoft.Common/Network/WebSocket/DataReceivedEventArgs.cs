// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Net;

namespace Flekosoft.Common.Network.WebSocket
{
    /// <summary>One complete (reassembled, unmasked) WebSocket message.</summary>
    public class DataReceivedEventArgs : NetworkDataEventArgs
    {
        public DataReceivedEventArgs(byte[] data, IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
            : base(data, localEndPoint, remoteEndPoint)
        {
        }
    }
}
