using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Melbevik.Integration.Brivenex.Interaction.Frames
{
    /// <summary>
    ///     H264 parameter sets; PayloadData holds them as an Annex B stream (SPS, then PPS).
    /// </summary>
    public class H264ConfigFrame : Frame
    {
        static readonly byte[] StartCode = { 0, 0, 0, 1 };

        public H264ConfigFrame(DateTime timeGmt0, TimeSpan gmtOffset, uint id, string deviceId, ReadOnlyCollection<byte> pps, ReadOnlyCollection<byte> sps)
            : base(FrameType.H264Config, timeGmt0, gmtOffset, id, deviceId, Array.AsReadOnly(StartCode.Concat(sps).Concat(StartCode).Concat(pps).ToArray()))
        {
            Pps = pps;
            Sps = sps;
        }

        public ReadOnlyCollection<byte> Pps { get; }

        public ReadOnlyCollection<byte> Sps { get; }

        protected override void WriteData(BinaryWriter writer)
        {
            WriteBytes(writer, Pps);
            WriteBytes(writer, Sps);
        }
    }
}
