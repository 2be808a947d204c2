/*
 * Kinds of media packet numbered from 0, with None = -1 for no type. The numbers are set
 * explicitly, so reordering the members does not change them.
 */
using System.Net.Sockets;
using Newtonsoft.Json;
using Flekosoft.Common;
using Flekosoft.Common.Helpers;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using Flekosoft.Common.Network.Tcp;

namespace Melbevik.Integration.Brivenex
{
    public enum MediaPacketType
    {
        None = -1,

        H264 = 0,
        G711 = 1,
        Jpeg = 2,
        ACC = 3,
        Event = 4,
        Scan = 5,
        Location = 6
    }
}
