namespace Melbevik.Integration.Brivenex
{
    using System.Collections.Generic;

    using JetBrains.Annotations;

    /// <summary>
    ///     The media packet h 264 config frame.
    /// </summary>
    [PublicAPI]
    public class MediaPacketH264ConfigFrame
    {
        #region Static Fields

        /// <summary>
        ///     The pps.
        /// </summary>
        [NotNull]
        private readonly List<byte> _pps = new List<byte>();

        /// <summary>
        ///     The sps.
        /// </summary>
        [NotNull]
        private readonly List<byte> _sps = new List<byte>();

        /// <summary>
        ///     The frame body buffer.
        /// </summary>
        [NotNull]
        private readonly List<byte> _frameBodyBuffer = new List<byte>();

        #endregion

        // ======================================================================

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="MediaPacketH264ConfigFrame" /> class.
        /// </summary>
        public MediaPacketH264ConfigFrame()
        {
            this.Clear();
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the pps.
        /// </summary>
        public byte[] Pps => this._pps.ToArray();

        /// <summary>
        ///     Gets the sps.
        /// </summary>
        public byte[] Sps => this._sps.ToArray();

        /// <summary>
        ///     Gets the buffer.
        /// </summary>
        public byte[] Buffer => this._frameBodyBuffer.ToArray();

        #endregion

        // ======================================================================

        #region Methods

        /// <summary>
        ///     The parse buffer.
        /// </summary>
        /// <param name="buffer">
        ///     The buffer.
        /// </param>
        internal void ParseBuffer(byte[] buffer)
        {
            this.Clear();
            this._frameBodyBuffer.AddRange(buffer);
            var startIndex = 0;
            if (buffer.Length < 1)
            {
                throw new System.ArgumentException("H264 config frame is empty.", nameof(buffer));
            }

            var ppsLength = buffer[startIndex];
            startIndex++;
            if (ppsLength > buffer.Length - startIndex - 1)
            {
                throw new System.ArgumentException("H264 config frame PPS length exceeds the buffer.", nameof(buffer));
            }

            this._pps.AddRange(this._frameBodyBuffer.GetRange(startIndex, ppsLength));
            startIndex += ppsLength;
            var spsLength = buffer[startIndex];
            startIndex++;
            if (spsLength > buffer.Length - startIndex)
            {
                throw new System.ArgumentException("H264 config frame SPS length exceeds the buffer.", nameof(buffer));
            }
            this._sps.AddRange(this._frameBodyBuffer.GetRange(startIndex, spsLength));
        }

        /// <summary>
        ///     The clear.
        /// </summary>
        internal void Clear()
        {
            this._pps.Clear();
            this._sps.Clear();
            this._frameBodyBuffer.Clear();
        }

        #endregion
    }
}
