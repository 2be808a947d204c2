// The managed half of the DalriRio media player wrapper that is not in the tree: the media-channel
// list, the decompressor and its buffer, the offscreen viewer's connect/play/callback calls. It calls
// the video-server stand-in (stubs/Vms) where the SDK's native library and renderer would be.
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using Vms.Servers;

namespace ALVEZO.DalriRio.Wrapper.MediaPlayer
{
    public partial class GscMediaChannelData
    {
        internal GscMediaChannelData(VmsChannel channel)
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
        /// <summary>A GscMediaChannelData for each media channel of the connected server.</summary>
        public static void QueryMediaChannelList(GscServer server, out ArrayList channels)
        {
            VmsServer vms = VmsHandles.Get<VmsServer>(server.GetNativeConnectionHandle());
            if (vms == null) throw new InvalidOperationException("not connected");
            channels = new ArrayList();
            foreach (VmsChannel c in vms.Channels) channels.Add(new GscMediaChannelData(c));
        }
    }

    public partial class GscPicData
    {
        internal GscPicData(GscMediaDesc mediaDesc, VmsFrame frame)
        {
            _GscMediaDesc = mediaDesc;
            _GLibPicTime = frame.Time;
            _PicID = frame.Number;
        }
    }

    public partial class GscViewerViewerStatus
    {
        internal GscViewerViewerStatus(long mediaChannelId, GscViewerPlayMode playMode)
        {
            _MediaChID = mediaChannelId;
            _PlayMode = playMode;
            _IsConnected = true;
        }
    }

    /// <summary>A picture in memory, RGB24, bottom row first (as a device-independent bitmap).</summary>
    public partial class GscDecompBuffer
    {
        internal sealed class Memory
        {
            public IntPtr Buffer;
            public long Width, Height, Pitch;

            public void Free()
            {
                if (Buffer != IntPtr.Zero) Marshal.FreeHGlobal(Buffer);
                Buffer = IntPtr.Zero;
                Width = Height = Pitch = 0;
            }
        }

        public unsafe GscDecompBuffer()
        {
            nativeGscDecompBufferHandle = (DalriRio.TGscDecompBuffer*)VmsHandles.Alloc(new Memory());
        }

        private unsafe Memory Buffer
        {
            get { return VmsHandles.Get<Memory>((IntPtr)nativeGscDecompBufferHandle); }
        }

        public void SetBufferSize(long width, long height, GscDecompBufferFormat format)
        {
            Memory m = Buffer;
            long pitch = (width * 3 + 3) / 4 * 4;
            if (m.Buffer != IntPtr.Zero && m.Width == width && m.Height == height) return;
            m.Free();
            m.Buffer = Marshal.AllocHGlobal((IntPtr)(pitch * height));
            m.Width = width;
            m.Height = height;
            m.Pitch = pitch;
        }

        public void GetBufPointer(out IntPtr buffer, out long width, out long height, out long pitch)
        {
            Memory m = Buffer;
            buffer = m.Buffer;
            width = m.Width;
            height = m.Height;
            pitch = m.Pitch;
        }

        /// <summary>Copies a top-down RGB24 picture into the buffer, bottom row first, scaled to the given size.</summary>
        internal void Fill(IntPtr rgb, int width, int height, int toWidth, int toHeight)
        {
            SetBufferSize(toWidth, toHeight, GscDecompBufferFormat.GDEBufFmt_RGB24);
            Memory m = Buffer;
            var src = new byte[width * 3];
            var row = new byte[toWidth * 3];
            for (int y = 0; y < toHeight; y++)
            {
                Marshal.Copy(rgb + (int)((long)y * height / toHeight) * width * 3, src, 0, src.Length);
                for (int x = 0; x < toWidth; x++)
                    Array.Copy(src, (int)((long)x * width / toWidth) * 3, row, x * 3, 3);
                Marshal.Copy(row, 0, m.Buffer + (int)((toHeight - 1 - y) * m.Pitch), row.Length);
            }
        }
    }

    public class GscDecompressor : IDisposable
    {
        /// <summary>Decompresses a video frame into the buffer.</summary>
        public bool DecompressImage(GscDecompBuffer buffer, GscMediaDesc mediaDesc, GscDecompBufferFormat format)
        {
            GscVideoHdr hdr = mediaDesc.SubHdr.VideoHdr;
            if (hdr == null || mediaDesc.Data == IntPtr.Zero || mediaDesc.DataSize < (long)hdr.HSize * hdr.VSize * 3) return false;
            buffer.Fill(mediaDesc.Data, hdr.HSize, hdr.VSize, hdr.HSize, hdr.VSize);
            return true;
        }

        public void Dispose()
        {
        }
    }

    public partial class GscViewerBase
    {
        private CustomDrawCallbackDelegate _customDraw;
        private GscViewerConnectData _connectData;
        protected GscViewerPlayMode _playMode;

        internal unsafe VmsOffscreenViewer Viewer
        {
            get { return VmsHandles.Get<VmsOffscreenViewer>((IntPtr)nativeGscViewerHandle); }
        }

        /// <summary>Connects the viewer to a media channel of a server and plays it in the given mode.</summary>
        public void ConnectDB(GscViewerConnectData initConnectData, GscViewerPlayMode initPlayMode, GscViewerAddlSQLStatement addlSQLStatement)
        {
            _connectData = initConnectData;
            SetPlayMode(initPlayMode);
        }

        public void SetPlayMode(GscViewerPlayMode playMode)
        {
            _playMode = playMode;
            if (playMode == GscViewerPlayMode.GSC_PLAYMODE_IDLE || _connectData == null)
            {
                Viewer.Disconnect();
                return;
            }
            VmsServer server = _connectData.DalriRioServer == null ? null : VmsHandles.Get<VmsServer>(_connectData.DalriRioServer.GetNativeConnectionHandle());
            if (server == null || !Viewer.Connect(server, _connectData.MediaChID))
                OnErrorCallback(new ErrorCallbackEventArgs(1, 1, "cannot connect to media channel " + _connectData.MediaChID));
        }

        /// <summary>Shows the current picture again; the stand-in's next frame does that.</summary>
        public void Refresh(bool force)
        {
        }

        public void Disconnect(bool wait)
        {
            _connectData = null;
            Viewer.Disconnect();
        }

        public void SetCustomDrawCallBack(CustomDrawCallbackDelegate callback)
        {
            _customDraw = callback;
        }

        public void CloseCustomDrawCallBack()
        {
            _customDraw = null;
            DestroyCustomDrawCallbackWrapper();
        }
    }

    public partial class GscOffscreenViewer
    {
        private GscDecompBuffer _buffer;
        private OffscreenViewerCallbackDelegate _done;
        private OffscreenViewerAcceptCallbackDelegate _accept;
        private long _width, _height;
        private bool _scale;

        public unsafe GscOffscreenViewer(GscDecompBuffer buffer)
        {
            _buffer = buffer;
            var viewer = new VmsOffscreenViewer();
            viewer.Accept = Accept;
            nativeGscViewerHandle = (DalriRio.TGscViewer*)VmsHandles.Alloc(viewer);
        }

        public void SetOffscreenViewerSize(long width, long height, bool scaleToSize)
        {
            _width = width;
            _height = height;
            _scale = scaleToSize;
        }

        public void SetOffscreenViewerCallBack(OffscreenViewerCallbackDelegate callback)
        {
            _done = callback;
        }

        public void CloseOffscreenViewerCallBack()
        {
            _done = null;
            DestroyOffscreenViewerCallbackWrapper();
        }

        public void SetOffscreenViewerAcceptCallBack(OffscreenViewerAcceptCallbackDelegate callback)
        {
            _accept = callback;
        }

        public void CloseOffscreenViewerAcceptCallBack()
        {
            _accept = null;
            DestroyOffscreenViewerAcceptCallbackWrapper();
        }

        /// <summary>One frame on the viewer thread: accept (may decline, may choose the buffer), decompress, done.</summary>
        private unsafe bool Accept(VmsFrame frame)
        {
            GscMediaDesc mediaDesc;
            IntPtr block = GscMediaFrame.Allocate(frame, out mediaDesc);
            try
            {
                var status = new GscViewerViewerStatus(frame.ChannelID, _playMode);
                var pic = new GscPicData(mediaDesc, frame);
                var accept = new OffscreenViewerAcceptCallbackEventArgs(_buffer, pic, status, IntPtr.Zero);
                OffscreenViewerAcceptCallbackDelegate a = _accept;
                if (a != null) a(accept); else OnOffscreenViewerAcceptCallback(accept);
                if (a != null && !accept.DoDecompressImage) return false;
                GscDecompBuffer buffer = _buffer = accept.OffscreenBufferHandle ?? _buffer;
                bool scale = _scale && _width > 0 && _height > 0;
                buffer.Fill(mediaDesc.Data, frame.Width, frame.Height, scale ? (int)_width : frame.Width, scale ? (int)_height : frame.Height);
                var done = new OffscreenViewerCallbackEventArgs(buffer, new Rectangle(0, 0, frame.Width, frame.Height), pic, status, IntPtr.Zero);
                OffscreenViewerCallbackDelegate d = _done;
                if (d != null) d(done); else OnOffscreenViewerCallback(done);
                return false;
            }
            finally
            {
                Marshal.FreeHGlobal(block);
            }
        }
    }

    public partial class GscMPExport
    {
        public void CloseStatusCallBack()
        {
            DestroyStatusCallbackWrapper();
        }
    }
}
