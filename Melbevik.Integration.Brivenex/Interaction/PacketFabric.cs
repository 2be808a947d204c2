using System;
using System.Buffers.Binary;

namespace Melbevik.Integration.Brivenex.Interaction
{
    /// <summary>
    ///     Packet = header [u32 total length incl. header, big-endian][u8 packet type] + payload.
    /// </summary>
    public static class PacketFabric
    {
        public const int HeaderLength = 5;

        public static int GetPacketLength(byte[] header)
        {
            return (int)BinaryPrimitives.ReadUInt32BigEndian(header);
        }

        public static byte[] GetPacketPayload(byte[] packet, out PacketType type)
        {
            type = (PacketType)packet[4];
            return packet.AsSpan(HeaderLength, GetPacketLength(packet) - HeaderLength).ToArray();
        }

        public static byte[] CreatePacket(byte[] payload, PacketType type)
        {
            var packet = new byte[HeaderLength + payload.Length];
            BinaryPrimitives.WriteUInt32BigEndian(packet, (uint)packet.Length);
            packet[4] = (byte)type;
            payload.CopyTo(packet, HeaderLength);
            return packet;
        }
    }
}
