using System;
using System.Collections.ObjectModel;
using System.IO;

namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    /// <summary>
    ///     An event picked on the device; PayloadData holds its photo (JPEG), empty when it came without one.
    /// </summary>
    public class EventFrame : Frame
    {
        public EventFrame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> photo, string type, string name, string value, string operatorName)
            : base(FrameType.Event, timeGmt0, gmtOffset, id, deviceId, photo)
        {
            EventType = type;
            EventName = name;
            EventValue = value;
            OperatorName = operatorName;
        }

        public EventFrame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> photo, string type, string name, string value)
            : this(timeGmt0, gmtOffset, id, deviceId, photo, type, name, value, string.Empty)
        {
        }

        public EventFrame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, string type, string name, string value)
            : this(timeGmt0, gmtOffset, id, deviceId, Array.AsReadOnly(Array.Empty<byte>()), type, name, value)
        {
        }

        public string EventType { get; }

        public string EventName { get; }

        public string EventValue { get; }

        public string OperatorName { get; }

        protected override void WriteData(BinaryWriter writer)
        {
            base.WriteData(writer);
            writer.Write(EventType ?? string.Empty);
            writer.Write(EventName ?? string.Empty);
            writer.Write(EventValue ?? string.Empty);
            writer.Write(OperatorName ?? string.Empty);
        }
    }
}
