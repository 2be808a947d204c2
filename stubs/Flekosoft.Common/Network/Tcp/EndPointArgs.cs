// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Net;

namespace Flekosoft.Common.Network.Tcp
{
    public class EndPointArgs : EventArgs
    {
        public EndPointArgs(EndPoint endPoint)
        {
            EndPoint = endPoint;
        }

        public EndPoint EndPoint { get; }
    }
}
