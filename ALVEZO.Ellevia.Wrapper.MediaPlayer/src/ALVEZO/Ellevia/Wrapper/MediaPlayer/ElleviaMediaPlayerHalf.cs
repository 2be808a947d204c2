// The managed half of the Ellevia media player wrapper that is not in the tree: the media-channel
// list of a server, the decompressor and its buffer. It calls the video-server stand-in
// (stubs/Vms) where the SDK's native library would be.
using System;
using System.Collections;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.DBI;
using Vms.Servers;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    public partial class ElleviaMediaChannelData
    {
        internal ElleviaMediaChannelData(VmsChannel channel)
        {
            _ChannelID = channel.ChannelID;
            _GlobalNumber = channel.GlobalNumber;
            _IsActive = channel.IsActive;
            _Name = channel.Name;
            _Desc = channel.Desc;
        }
    }

    public static class MediaPlayerHelperFunctions
    {
        /// <summary>Adds an ElleviaMediaChannelData for each media channel of the connected server.</summary>
        public static void QueryMediaChannelList(ElleviaServer server, ref ArrayList channels)
        {
            VmsServer vms = VmsHandles.Get<VmsServer>(server.GetNativeConnectionHandle());
            if (vms == null) throw new InvalidOperationException("not connected");
            if (channels == null) channels = new ArrayList();
            foreach (VmsChannel c in vms.Channels) channels.Add(new ElleviaMediaChannelData(c));
        }
    }

    /// <summary>A picture in memory, bottom row first (as a device-independent bitmap).</summary>
    public class ElleviaDecompBuffer : IDisposable
    {
        private IntPtr _buffer;
        private long _width, _height, _pitch;

        public ElleviaDecompBuffer()
        {
        }

        public void SetBufferSize(long width, long height)
        {
            long pitch = (width * 3 + 3) / 4 * 4;
            if (_buffer != IntPtr.Zero && width == _width && height == _height) return;
            Free();
            _buffer = Marshal.AllocHGlobal((IntPtr)(pitch * height));
            _width = width;
            _height = height;
            _pitch = pitch;
        }

        public void GetBufPointer(out IntPtr buffer, out long width, out long height, out long pitch)
        {
            buffer = _buffer;
            width = _width;
            height = _height;
            pitch = _pitch;
        }

        /// <summary>Copies a top-down RGB24 picture into the buffer, bottom row first.</summary>
        internal void Fill(IntPtr rgb, int width, int height)
        {
            SetBufferSize(width, height);
            var row = new byte[width * 3];
            for (int y = 0; y < height; y++)
            {
                Marshal.Copy(rgb + y * width * 3, row, 0, row.Length);
                Marshal.Copy(row, 0, _buffer + (int)((height - 1 - y) * _pitch), row.Length);
            }
        }

        private void Free()
        {
            if (_buffer != IntPtr.Zero) Marshal.FreeHGlobal(_buffer);
            _buffer = IntPtr.Zero;
            _width = _height = _pitch = 0;
        }

        public void Dispose()
        {
            Free();
            GC.SuppressFinalize(this);
        }

        ~ElleviaDecompBuffer()
        {
            Free();
        }
    }

    public class ElleviaDecompressor : IDisposable
    {
        /// <summary>Decompresses a video frame of a live stream into the buffer.</summary>
        public bool DecompressImage(ElleviaDecompBuffer buffer, ElleviaMediaDesc mediaDesc, ElleviaDecompBufferFormat format)
        {
            ElleviaVideoHdr hdr = mediaDesc.SubHdr.VideoHdr;
            if (hdr == null || mediaDesc.Data == IntPtr.Zero || mediaDesc.DataSize < (long)hdr.HSize * hdr.VSize * 3) return false;
            buffer.Fill(mediaDesc.Data, hdr.HSize, hdr.VSize);
            return true;
        }

        public void Dispose()
        {
        }
    }
}
