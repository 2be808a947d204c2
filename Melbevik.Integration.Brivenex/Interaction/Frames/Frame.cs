using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    /// <summary>
    ///     A device frame as the video server passes it on. Serialized as [u8 type][i64 time][i64 offset ticks][u32 id][device id][data of the frame type].
    /// </summary>
    public abstract class Frame
    {
        protected Frame(FrameType frameType, DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> payloadData)
        {
            FrameType = frameType;
            TimeGmt0 = timeGmt0;
            GmtOffset = gmtOffset;
            Id = id;
            DeviceId = deviceId;
            PayloadData = payloadData;
        }

        public FrameType FrameType { get; }

        public DateTime TimeGmt0 { get; }

        public TimeSpan GmtOffset { get; }

        public uint Id { get; }

        public string DeviceId { get; }

        public ReadOnlyCollection<byte> PayloadData { get; }

        public DateTime GetLocalTime()
        {
            return TimeGmt0.Add(GmtOffset);
        }

        internal void Write(BinaryWriter writer)
        {
            writer.Write((byte)FrameType);
            writer.Write(TimeGmt0.ToBinary());
            writer.Write(GmtOffset.Ticks);
            writer.Write(Id);
            writer.Write(DeviceId ?? string.Empty);
            WriteData(writer);
        }

        protected virtual void WriteData(BinaryWriter writer)
        {
            WriteBytes(writer, PayloadData);
        }

        protected static void WriteBytes(BinaryWriter writer, ReadOnlyCollection<byte> bytes)
        {
            writer.Write(bytes.Count);
            writer.Write(bytes.ToArray());
        }

        static ReadOnlyCollection<byte> ReadBytes(BinaryReader reader)
        {
            return Array.AsReadOnly(reader.ReadBytes(reader.ReadInt32()));
        }

        internal static Frame Read(BinaryReader reader)
        {
            var frameType = (FrameType)reader.ReadByte();
            var timeGmt0 = DateTime.FromBinary(reader.ReadInt64());
            var gmtOffset = new TimeSpan(reader.ReadInt64());
            var id = reader.ReadUInt32();
            var deviceId = reader.ReadString();
            switch (frameType)
            {
                case FrameType.H264Config:
                    return new H264ConfigFrame(timeGmt0, gmtOffset, id, deviceId, ReadBytes(reader), ReadBytes(reader));
                case FrameType.H264:
                    return new H264Frame(timeGmt0, gmtOffset, id, deviceId, ReadBytes(reader), reader.ReadBoolean());
                case FrameType.Jpeg:
                    return new JpegFrame(timeGmt0, gmtOffset, id, deviceId, ReadBytes(reader));
                case FrameType.G711:
                    return new G711Frame(timeGmt0, gmtOffset, id, deviceId, ReadBytes(reader));
                case FrameType.Acc:
                    return new ACCFrame(timeGmt0, gmtOffset, id, deviceId, ReadBytes(reader));
                case FrameType.Scan:
                    return new ScanFrame(timeGmt0, gmtOffset, id, deviceId, ReadBytes(reader));
                case FrameType.Event:
                    return new EventFrame(timeGmt0, gmtOffset, id, deviceId, ReadBytes(reader), reader.ReadString(), reader.ReadString(), reader.ReadString(), reader.ReadString());
                default:
                    throw new NotSupportedException($"Frame type {frameType}");
            }
        }
    }
}
