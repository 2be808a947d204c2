/*
 * Decodes a live video stream from an Ellevia server on a BackgroundWorker and raises each decoded
 * frame as a Bitmap. StartStream stores the channel and server, then starts the worker. The worker
 * opens a TCP unicast live stream and loops, waiting on the stream's event handle, fetching data,
 * decompressing video into a shared RGB24 buffer and handing it on. StopStream and Dispose cancel
 * the worker and then block on a manual-reset handle that the worker sets on every exit path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using BackgroundWorker = System.ComponentModel.BackgroundWorker;

namespace LanviRio.Integration.Velrodex.Common.Ellevia
{
    public class ElleviaLiveStream : GLiveStream
    {
        private ElleviaGCoreServer _elleviaServer;

        /// <summary>
        /// Win32 return value meaning the handle was signalled. A timeout returns a different code,
        /// so that case just goes round the loop again.
        /// </summary>
        private const uint WAIT_OBJECT_0 = 0x00000000;
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        private readonly BackgroundWorker _decompressWorker = new BackgroundWorker();
        private EventWaitHandle _decompressThreadFinishedWh = new EventWaitHandle(false, EventResetMode.ManualReset);

        private readonly ElleviaDecompressor _elleviaDecompressor = new ElleviaDecompressor();
        private readonly ElleviaDecompBuffer _elleviaDecompBuffer = new ElleviaDecompBuffer();
        
        public ElleviaLiveStream() : base(GType.Gsc)
        {
            CultureInfo = CultureInfo.CurrentCulture;

            _decompressWorker.DoWork += _decompressWorker_DoWork;
            _decompressWorker.WorkerSupportsCancellation = true;
        }

        public override Boolean Started
        {
            // Remains true until DoWork returns, so it covers the final cleanup in its finally
            // block.
            get { return _decompressWorker.IsBusy; }
        }

        public override void StartStream(GMediaChannel mediaChannel, GServer server)
        {
            // Checked before any state changes, so a wrong server leaves the previous channel and
            // server in place.
            if (server.GType != GType.Ellevia) throw new ArgumentException("Server.Gtype is not Ellevia", "server");

            MediaChannel = mediaChannel;
            _elleviaServer = (ElleviaGCoreServer)server;

            // The handle is reset before the worker starts, so a later StopStream waits for this
            // run to finish rather than passing through on a signal left over from the last one.
            _decompressThreadFinishedWh.Reset();
            _decompressWorker.RunWorkerAsync();
        }

        public override void StopStream()
        {
            // If this is called from the worker thread, for example from a frame handler, WaitOne
            // never returns, because the handle is only set on that same thread.
            if (Started && _decompressWorker != null)
            {
                _decompressWorker.CancelAsync();

                //patiti kol si izvrsi zavrsno obradjuvanje slikite 
                if (_decompressThreadFinishedWh != null)
                    _decompressThreadFinishedWh.WaitOne();
            }
        }

        private void _decompressWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = sender as BackgroundWorker;
            Thread.CurrentThread.CurrentCulture = CultureInfo;
            Thread.CurrentThread.CurrentUICulture = CultureInfo;
            try
            {
                Thread.CurrentThread.Name = "Gsc " + MediaChannel.Server.Address + " channel " + MediaChannel.Name + "(" + MediaChannel.GlobalNumber + ") decompression thread";
            }
            catch (InvalidOperationException)
            {
                // .NET Framework names a thread once: a pooled thread keeps the name of an earlier stream.
            }

            // LIVE STREAM DESCRIPTOR
            ElleviaMediaEmulationLevel emulationLevel = ElleviaMediaEmulationLevel.elNone;
            // emulation level of the streamed media
            ElleviaMediaMask neededMediaTypes = ElleviaMediaMask.mmVideo;
            // mediamask to ask
            long requestId = 0;
            // request id
            long channelId = MediaChannel.ChannelId;

            // LIVE STREAM PARAMETERS
            ALVEZO.Ellevia.Wrapper.DBI.ElleviaLiveStream ls = null;
            try
            {

                // Only video is requested (mmVideo), and the channel comes from
                // MediaChannel.ChannelId.
                ElleviaLiveStreamDescriptor lsd = new ElleviaLiveStreamDescriptor(ref emulationLevel, ref neededMediaTypes, ref requestId, ref channelId);
                ElleviaLiveStreamParameter para = new ElleviaLiveStreamParameter(10, 10, 0, false, false, 0);
                ElleviaMediaTaskMode mode = default(ElleviaMediaTaskMode);
                // This is passed by ref to Open and is the handle that the loop waits on.
                IntPtr eventHandle = IntPtr.Zero;

                ls = _elleviaServer.Server.CreateLiveStream();
                ls.Open(ref lsd, ElleviaLiveStreamConnectionType.ctTCPUnicast, ref eventHandle, ref mode, para);
                ls.Start();

                while (true)
                {
                    // Cancellation is checked once per pass. The 100 ms wait below keeps stop
                    // latency to about that plus one frame's decode.
                    if (bw.CancellationPending)
                    {
                        e.Cancel = true;
                        _decompressThreadFinishedWh.Set();
                        return;
                    }

                    if (WaitForSingleObject(eventHandle, 100) == WAIT_OBJECT_0)
                    {
                        ElleviaLiveStreamData data = new ElleviaLiveStreamData();
                        if (ls.GetData(ref data))
                        {
                            try
                            {
                                // Exceptions from one frame are reported and do not end the loop,
                                // so DoneData below still runs for that data.
                                DecompressImage(data.MediaDesc, OnlyIFrames);
                            }
                            catch (Exception exception)
                            {
                                OnErrorEvent(exception);
                            }

                            ls.DoneData(data, true, default(ElleviaLiveStreamStatisticsMode), 0);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures in CreateLiveStream, Open, Start or GetData end the stream. Started
                // then turns false once DoWork returns.
                OnErrorEvent(exc);
            }
            finally
            {
                ls?.Dispose();

                // Set on every exit, including after the cancel path already set it. A
                // manual-reset handle is unaffected by a second Set.
                _decompressThreadFinishedWh?.Set();
            }
        }



        private void DecompressImage(ElleviaMediaDesc desc, bool foundIFrame = false)
        {
            // Non-video media returns without raising an event.
            if (desc.MediaHdr.MediaClass == ElleviaMediaClass.mcVideo)
            {
                
                // when only I-frames are wanted, frames of any other type are skipped
                if(foundIFrame && desc.SubHdr.VideoHdr.DifferentialType!=ElleviaDifferentialType.dt_I)
                    return;


               
                    _elleviaDecompressor.DecompressImage(_elleviaDecompBuffer, desc, ElleviaDecompBufferFormat.RGB24);

                    IntPtr bufferPtr;
                    long width, height, pitch;
                    // Pitch is the byte length of one row. For a 640-pixel-wide RGB24 frame it is
                    // at least 640 × 3 = 1920, and GDI+ needs it to be a multiple of 4.
                    _elleviaDecompBuffer.GetBufPointer(out bufferPtr, out width, out height, out pitch);

                    // This Bitmap constructor wraps the decompression buffer and does not copy it.
                    // The image is only valid until the next decode or the Dispose below, so
                    // handlers must clone it if they keep it.
                    Bitmap bitmap = new Bitmap((int)width, (int)height, (int)pitch, PixelFormat.Format24bppRgb, bufferPtr);
                    // Rotate180 combined with FlipX amounts to a vertical flip that reverses the
                    // row order.
                    bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
                    OnDecompressedImage(bitmap);

                    bitmap.Dispose();

               

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_decompressWorker != null)
                {
                    if (_decompressWorker.IsBusy)
                    {
                        // The worker is disposed only after it signals that it has finished, so it
                        // is never torn down mid-loop.
                        _decompressWorker.CancelAsync();
                        if (_decompressThreadFinishedWh != null && _decompressThreadFinishedWh.WaitOne())
                            _decompressWorker.Dispose();
                    }
                    else
                        _decompressWorker.Dispose();
                }

                if (_decompressThreadFinishedWh != null)
                {
                    // Set before Close releases any other thread still blocked in StopStream.
                    // Nulling the field makes later calls skip the wait.
                    _decompressThreadFinishedWh.Set();
                    _decompressThreadFinishedWh.Close();
                    _decompressThreadFinishedWh = null;
                }

                // Freed last, once the worker has stopped using the decompressor and buffer.
                _elleviaDecompressor.Dispose();
                _elleviaDecompBuffer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
