// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
namespace Flekosoft.Common.Network.WebSocket
{
    /// <summary>Frame opcodes of RFC 6455.</summary>
    public enum WebSocketOpcode
    {
        ContinuationFrame = 0x0,
        TextFrame = 0x1,
        BinaryFrame = 0x2,
        ConnectionClose = 0x8,
        Ping = 0x9,
        Pong = 0xA
    }
}
