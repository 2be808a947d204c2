/*
 * Parses one media packet from a byte array: a 17-byte big-endian header holding the total length,
 * Number, a microsecond timestamp and a type byte, followed by the frame body. Both constructors
 * run ParseBuffer, which resets all state, reads the header, rewrites the timestamp bytes in its
 * stored copy and cuts out the body. For H264, Event or Scan packets with the 0x10 flag it then
 * hands the body to H264ConfigFrame or PhotoEventFrame. Buffer and FrameBody return new arrays
 * built from the internal lists.
 */
using System;

namespace Melbevik.Integration.Brivenex
{
    using System.Collections.Generic;

    using JetBrains.Annotations;

    /// <summary>
    ///     The brivenex media packet.
    /// </summary>
    [PublicAPI]
    public class MediaPacket
    {
        public MediaPacket(byte[] buffer, long gmtOffsetMs)
        {
            this.H264ConfigFrame.Clear();
            this.PhotoEventFrame.Clear();
            ParseBuffer(buffer, gmtOffsetMs);
        }

        /// <summary>
        /// Without an offset GmtOffset is zero, so GetLocalTime returns Gmt0Time unchanged.
        /// </summary>
        public MediaPacket(byte[] buffer)
        {
            this.H264ConfigFrame.Clear();
            this.PhotoEventFrame.Clear();
            ParseBuffer(buffer, 0);
        }

        #region Public Properties

        public MediaPacketH264ConfigFrame H264ConfigFrame { get; } = new MediaPacketH264ConfigFrame();

        public MediaPacketPhotoEventFrame PhotoEventFrame { get; } = new MediaPacketPhotoEventFrame();

        /// <summary>
        ///     Gets the buffer.
        /// </summary>
        public byte[] Buffer => this._buffer.ToArray();

        /// <summary>
        ///     Gets the frame body.
        /// </summary>
        public byte[] FrameBody => this._frameBodyBuffer.ToArray();

        /// <summary>
        ///     Gets the length.
        /// </summary>
        public uint Length { get; protected set; }

        /// <summary>
        ///     Gets the number.
        /// </summary>
        public uint Number { get; protected set; }

        /// <summary>
        ///     Gets the UTC time
        /// </summary>
        /// <value>
        ///     The gmt time.
        /// </value>
        public DateTime Gmt0Time { get; protected set; }

        /// <summary>
        ///     Uses registered time Gmt offset
        /// </summary>
        /// <value>
        ///     The gmt time.
        /// </value>
        public TimeSpan GmtOffset { get; protected set; }

        /// <summary>
        ///     Gets the packet type.
        /// </summary>
        public MediaPacketType PacketType { get; protected set; }

        /// <summary>
        ///     Gets a value indicating whether is h 264 config frame.
        /// </summary>
        public bool IsH264СonfigFrame { get; protected set; }

        /// <summary>
        ///     Gets a value indicating whether is key frame.
        /// </summary>
        public bool IsKeyFrame { get; protected set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The get local time.
        /// </summary>
        /// <returns>
        /// The <see cref="DateTime"/>.
        /// </returns>
        public DateTime GetLocalTime()
        {
            // Local time is the UTC time plus the offset given at parse time; with a GmtOffsetMs
            // of 3600000, a packet stamped 12:00 gives 13:00.
            return this.Gmt0Time.Add(this.GmtOffset);
        }

        /// <summary>
        ///     The parse buffer.
        /// </summary>
        /// <param name="buffer">
        ///     The buffer.
        /// </param>
        internal void ParseBuffer(byte[] buffer, long gmtOffsetMs)
        {
            // All buffers and sub-frames are reset first so the same instance can be parsed again;
            // a null buffer makes AddRange throw.
            this._buffer.Clear();
            this._frameBodyBuffer.Clear();
            this._buffer.AddRange(buffer);

            this.H264ConfigFrame.Clear();
            this.PhotoEventFrame.Clear();

            // Seventeen bytes cover the header: 4 for length, 4 for Number, 8 for time and 1 type
            // byte.
            if (this._buffer.Count < 17)
            {
                throw new ArgumentException("Media packet is shorter than its header.", nameof(buffer));
            }

            var lengthBuffer = this._buffer.GetRange(0, 4).ToArray();
            // Multi-byte fields are big-endian and are reversed before BitConverter reads them,
            // which assumes a little-endian host.
            Array.Reverse(lengthBuffer);
            this.Length = BitConverter.ToUInt32(lengthBuffer, 0);
            // Length counts the whole packet including the header, so it can't be below 17 or
            // above the number of bytes supplied; bytes past Length stay in Buffer but are not
            // part of FrameBody. If this throws, Length and the stored buffer already hold the new
            // values.
            if (this.Length < 17 || this.Length > (uint)this._buffer.Count)
            {
                throw new ArgumentException("Media packet length does not match the buffer.", nameof(buffer));
            }
            var numberBuffer = this._buffer.GetRange(4, 4).ToArray();
            Array.Reverse(numberBuffer);
            this.Number = BitConverter.ToUInt32(numberBuffer, 0);
            var timeBuffer = this._buffer.GetRange(8, 8).ToArray();
            Array.Reverse(timeBuffer);
            var milliseconds = BitConverter.ToInt64(timeBuffer, 0);
            // The timestamp is in microseconds since 1970 and is divided by 1000 to get
            // milliseconds, so 1,700,000,000,123,456 becomes 1,700,000,000,123.456 ms.
            Gmt0Time = new DateTime(1970, 1, 1, 0, 0, 0).AddMilliseconds(milliseconds / 1000.0);
            GmtOffset = TimeSpan.FromMilliseconds(gmtOffsetMs);
            var dt = Gmt0Time.Subtract(new DateTime(1970, 1, 1, 0, 0, 0));

            // The stored buffer's timestamp is replaced by the parsed time cut to whole
            // milliseconds and scaled back to microseconds, so the example above is written back
            // as 1,700,000,000,123,000. FrameBody is unaffected because it starts at byte 17.
            var correctedTime = BitConverter.GetBytes(((long)dt.TotalMilliseconds) * 1000L);
            Array.Reverse(correctedTime);

            _buffer[8] = correctedTime[0];
            _buffer[9] = correctedTime[1];
            _buffer[10] = correctedTime[2];
            _buffer[11] = correctedTime[3];
            _buffer[12] = correctedTime[4];
            _buffer[13] = correctedTime[5];
            _buffer[14] = correctedTime[6];
            _buffer[15] = correctedTime[7];

            var typeBuffer = this._buffer.GetRange(16, 1);
            // The low nibble is the packet type, bit 0x10 the config flag and bit 0x20 the
            // key-frame flag; 0x31 gives type 1 with both flags set.
            this.PacketType = (MediaPacketType)(typeBuffer[0] & 0x0F);
            this.IsH264СonfigFrame = (typeBuffer[0] & 0x10) == 0x10;
            this.IsKeyFrame = (typeBuffer[0] & 0x20) == 0x20;
            // The body runs from byte 17 up to Length, so a Length of 117 gives a 100-byte body.
            this._frameBodyBuffer.AddRange(this._buffer.GetRange(17, (int)this.Length - 17));

            switch (this.PacketType)
            {
                case MediaPacketType.H264:
                    if (this.IsH264СonfigFrame)
                    {
                        this.H264ConfigFrame.ParseBuffer(this._frameBodyBuffer.ToArray());
                    }

                    break;

                case MediaPacketType.Event:
                // Event and Scan packets use the same 0x10 flag to decide whether the body is
                // parsed as an event and photo frame; other types leave both sub-frames empty.
                case MediaPacketType.Scan:
                    if (this.IsH264СonfigFrame)
                    {
                        this.PhotoEventFrame.ParseBuffer(this._frameBodyBuffer.ToArray());
                    }

                    break;
            }
        }

        #endregion

        #region Static Fields

        /// <summary>
        ///     The buffer.
        /// </summary>
        [NotNull]
        private readonly List<byte> _buffer = new List<byte>();

        /// <summary>
        ///     The frame body buffer.
        /// </summary>
        [NotNull]
        private readonly List<byte> _frameBodyBuffer = new List<byte>();

        #endregion
    }
}
