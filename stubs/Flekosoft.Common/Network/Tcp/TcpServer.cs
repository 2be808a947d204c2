// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;

namespace Flekosoft.Common.Network.Tcp
{
    /// <summary>TCP server that hands every received chunk on through DataReceivedEvent.</summary>
    public class TcpServer : TcpServerBase
    {
        public event EventHandler<NetworkDataEventArgs> DataReceivedEvent;

        protected override void ProcessDataInternal(NetworkDataEventArgs e)
        {
            DataReceivedEvent?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing) DataReceivedEvent = null;
        }
    }
}
