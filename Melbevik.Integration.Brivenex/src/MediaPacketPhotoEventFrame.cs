/*
 * Splits a frame body into an event part and a photo part, each preceded by a 4-byte big-endian
 * length. ParseBuffer clears both parts, then reads the event length, the event bytes, the photo
 * length and the photo bytes in that order, throwing ArgumentException when a length runs past the
 * buffer. EventBody and PhotoBody return new arrays.
 */
namespace Melbevik.Integration.Brivenex
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The media packet photo event frame.
    /// </summary>
    public class MediaPacketPhotoEventFrame
    {
        /// <summary>
        /// The event body.
        /// </summary>
        private readonly List<byte> _eventBody = new List<byte>();

        /// <summary>
        /// The photo body.
        /// </summary>
        private readonly List<byte> _photoBody = new List<byte>();

        public MediaPacketPhotoEventFrame()
        {
        }

        public byte[] EventBody => this._eventBody.ToArray();

        public byte[] PhotoBody => this._photoBody.ToArray();

        internal void ParseBuffer(byte[] buffer)
        {
            this.Clear();
            var arr = new List<byte>(buffer);
            var startIndex = 0;

            if (arr.Count < 4)
            {
                throw new ArgumentException("Photo event frame is shorter than its header.", nameof(buffer));
            }

            var eventLengthBytes = arr.GetRange(0, 4).ToArray();
            Array.Reverse(eventLengthBytes);
            var eventLength = BitConverter.ToUInt32(eventLengthBytes, 0);
            startIndex += 4;

            // The event must fit and still leave 4 bytes for the photo length; in a 16-byte buffer
            // with an event length of 3, the photo length sits at bytes 7 to 10 and the photo can
            // fill bytes 11 to 15.
            if (eventLength > (uint)(arr.Count - startIndex) || arr.Count - startIndex - (int)eventLength < 4)
            {
                throw new ArgumentException("Photo event frame event length exceeds the buffer.", nameof(buffer));
            }

            this._eventBody.AddRange(arr.GetRange(startIndex, (int)eventLength));
            startIndex += (int)eventLength;

            var photoLengthBytes = arr.GetRange(startIndex, 4).ToArray();
            Array.Reverse(photoLengthBytes);
            var photoLength = BitConverter.ToUInt32(photoLengthBytes, 0);
            startIndex += 4;

            // Any bytes after the photo are ignored. If this throws, EventBody already holds the
            // event bytes.
            if (photoLength > (uint)(arr.Count - startIndex))
            {
                throw new ArgumentException("Photo event frame photo length exceeds the buffer.", nameof(buffer));
            }

            this._photoBody.AddRange(arr.GetRange(startIndex, (int)photoLength));
            startIndex += (int)photoLength;
        }

        internal void Clear()
        {
            this._eventBody.Clear();
            this._photoBody.Clear();
        }
    }
}
