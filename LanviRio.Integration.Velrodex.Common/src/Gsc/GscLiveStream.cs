/*
 * Pulls live video for one media channel from a server on a background worker, decompresses frames
 * to 24-bit RGB and raises each one as a Bitmap. StartStream stores the channel and server, resets
 * the finish event and starts the worker. DoWork opens a TCP unicast live stream, waits on its
 * native handle, hands each received block to DecompressImage and releases it with DoneData.
 * StopStream and Dispose request cancellation and then block on the manual-reset event that DoWork
 * sets when it leaves, so the shared decompressor and buffer are disposed after that signal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using DBIV34 = ALVEZO.DalriRio.Wrapper.DBI;

namespace LanviRio.Integration.Velrodex.Common.Gsc
{
    /// <summary>
    /// <para>Данный класс даёт возможность получать распакованые кадры из GeuViscope сервера.</para>
    /// </summary>
    public class GscLiveStream : GLiveStream
    {
        private GscDalriRioServer _gscServer;

        /// <summary>
        /// Return value of WaitForSingleObject when the handle is signalled; the loop reads data
        /// only in that case.
        /// </summary>
        private const uint WAIT_OBJECT_0 = 0x00000000;
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern uint WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        #region Внутрении поля класса
        /// <summary>
        /// Фоновый процесс в котором распаковывается изображение.
        /// </summary>
        private readonly BackgroundWorker _decompressWorker = new BackgroundWorker();

        /// <summary>
        /// Starts unsignalled and is set by DoWork on cancellation or on an exception. StopStream
        /// and Dispose wait on it without a timeout.
        /// </summary>
        private EventWaitHandle _decompressThreadFinishedWh = new EventWaitHandle(false, EventResetMode.ManualReset);
        private readonly ALVEZO.DalriRio.Wrapper.MediaPlayer.GscDecompressor _gscDecompressor =
            new ALVEZO.DalriRio.Wrapper.MediaPlayer.GscDecompressor();
        private readonly ALVEZO.DalriRio.Wrapper.MediaPlayer.GscDecompBuffer _gscDecompBuffer =
            new ALVEZO.DalriRio.Wrapper.MediaPlayer.GscDecompBuffer();

        #endregion



        public GscLiveStream()
            : base(GType.Gsc)
        {
            // The culture of the constructing thread is captured here and applied to the worker
            // thread at the start of DoWork.
            CultureInfo = System.Globalization.CultureInfo.CurrentCulture;
            _decompressWorker.DoWork += _decompressWorker_DoWork;
            _decompressWorker.WorkerSupportsCancellation = true;
        }



        #region Реализация абстрактного класса GLiveStream



        public override Boolean Started
        {
            // This stays true until DoWork returns, including while it is unwinding after an
            // error.
            get { return _decompressWorker.IsBusy; }
        }



        public override void StartStream(GMediaChannel mediaChannel, GServer server)
        {
            // A server of the wrong type is rejected before any field is changed.
            if (server.GType != GType.Gsc)
                throw new ArgumentException(@"Server.Gtype is not Gsc", "server");

            MediaChannel = mediaChannel;

            _gscServer = (GscDalriRioServer) server;

            // Clears a signal left over from an earlier run, so that StopStream waits for this
            // run.
            _decompressThreadFinishedWh.Reset();
            _decompressWorker.RunWorkerAsync();
        }



        public override void StopStream()
        {
            // If the worker is not busy, nothing is waited for and the method returns at once.
            if (Started && _decompressWorker != null)
            {
                //Приходится ждать окончания фонового процесса
                _decompressWorker.CancelAsync();
                if (_decompressThreadFinishedWh != null)
                    _decompressThreadFinishedWh.WaitOne();
            }
        }



        private void _decompressWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            var backgroundWorker = sender as BackgroundWorker;

            //Устанавливаем культуру и имя потока
            Thread.CurrentThread.CurrentCulture = CultureInfo;
            Thread.CurrentThread.CurrentUICulture = CultureInfo;
            try
            {
                // On .NET Framework a thread name can be set only once, so the catch below ignores
                // the failure on a reused thread.
                Thread.CurrentThread.Name = @"Gsc " + MediaChannel.Server.Address + " channel " + MediaChannel.Name + "(" +
                                            MediaChannel.GlobalNumber + ") decompression thread";
            }
            catch (InvalidOperationException)
            {
                // .NET Framework names a thread once: a pooled thread keeps the name of an earlier stream.
            }

            DBIV34.GscMediaEmulationLevel gscMediaEmulationLevel = default(DBIV34.GscMediaEmulationLevel);
            DBIV34.GscMediaMask gscMediaMask = DBIV34.GscMediaMask.mmVideo;
            long gscCustomDataSize = 0;
            // The channel id is copied into a local because the descriptor constructor takes its
            // arguments by ref.
            long mediaChannelId = MediaChannel.ChannelId;
            


            // Create a DBI data descriptor with my connection preferences
            DBIV34.GscLiveStream gscLiveStream = null;
            try
            {
                
                var liveStreamDescriptor = new DBIV34.GscLiveStreamDescriptor(
                ref gscMediaEmulationLevel, ref gscMediaMask,
                ref gscCustomDataSize, ref mediaChannelId);
                var liveStreamParameter = new DBIV34.GscLiveStreamParameter(10, 10, 0, false, 0, 0, 0);
                DBIV34.GscMediaTaskMode gscMediaTaskMode;
                gscLiveStream = _gscServer.Server.CreateLiveStream();
                IntPtr pHandle;
                gscLiveStream.Open(ref liveStreamDescriptor,
                    DBIV34.GscLiveStreamConnectionType.ctTCPUnicast,
                    out pHandle,
                    out gscMediaTaskMode, liveStreamParameter);
                gscLiveStream.Start();
               
                // The loop ends only by cancellation (return) or by an exception, which is caught
                // below.
                while (true)
                {
                    if (backgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        // The event is set before returning, so the finally block disposes the
                        // stream after StopStream may already have resumed.
                        _decompressThreadFinishedWh.Set();
                        return;
                    }
                    // Waits at most 100 ms, so a cancellation request is noticed within about that
                    // time. A timeout or any other result skips reading and loops again.
                    switch (WaitForSingleObject(pHandle, 100))
                    {
                        case WAIT_OBJECT_0:
                            {
                                var liveStreamData = new DBIV34.GscLiveStreamData();
                                if (gscLiveStream.GetData(ref liveStreamData))
                                {
                                    try
                                    {
                                        DecompressImage(liveStreamData.MediaDesc, base.OnlyIFrames);
                                    }
                                    catch (Exception ex)
                                    {
                                        
                                        // Every block that is read is released with DoneData,
                                        // whether decompression succeeds or fails. The error is
                                        // then reported and the loop continues with the next
                                        // block.
                                        gscLiveStream.DoneData(liveStreamData, true, DBIV34.GscLiveStreamStatisticsMode.lsmAuto,
                                                  default(long));
                                        OnErrorEvent(ex);
                                        continue;
                                    }
                                    gscLiveStream.DoneData(liveStreamData, true, DBIV34.GscLiveStreamStatisticsMode.lsmAuto,
                                                  default(long));
                                }
                            }
                            break;
                    }
                }
            }
            catch(Exception ex)
            {
                OnErrorEvent(ex);
                // Signals the event here as well, so a waiting StopStream or Dispose is released
                // when opening or reading the stream fails.
                _decompressThreadFinishedWh.Set();
            }
            finally
            {
                // The stream is null if CreateLiveStream threw, so disposal is skipped in that
                // case.
                if (gscLiveStream != null)
                    gscLiveStream.Dispose();
            }
        }



        /// <summary>
        /// Распоковывает бинарное изображение в массив байт.
        /// </summary>
        /// <param name="desc">Оригинальный кадр</param>
        /// <param name="foundIFrame">Ищем первый кадр типа I</param>
        private void DecompressImage(DBIV34.GscMediaDesc desc, bool foundIFrame = false)
        {
            // Blocks that are not video are ignored.
            if (desc.MediaHdr.MediaClass == DBIV34.GscMediaClass.mcVideo)
            {
                // When only I-frames are wanted, every P- or other differential frame is dropped
                // before decompression.
                if (foundIFrame && desc.SubHdr.VideoHdr.DifferentialType != DBIV34.GscDifferentialType.dt_I)
                    return;

                _gscDecompressor.DecompressImage(_gscDecompBuffer, desc, ALVEZO.DalriRio.Wrapper.MediaPlayer.GscDecompBufferFormat.GDEBufFmt_RGB24);
                IntPtr bufP;
                long wWidth, wHeight, wStride;
                _gscDecompBuffer.GetBufPointer(out bufP, out wWidth, out wHeight,  out  wStride);
                // This constructor wraps the native buffer memory through its pointer instead of
                // copying it.
                var bitmap = new Bitmap((int)wWidth, (int)wHeight, (int)wStride,
                                        PixelFormat.Format24bppRgb, bufP);
                // Rotate180FlipX is the same as a vertical flip, so the rows are reversed in
                // place.
                bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);

                OnDecompressedImage(bitmap);
                // The bitmap is disposed right after the event, so a handler that keeps the image
                // must copy it during the call.
                bitmap.Dispose();
            }
        }

        #endregion



        /// <summary>
        /// Уничтожаем объект.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (_decompressWorker != null)
                {
                    // A busy worker is cancelled and then waited on before it is disposed.
                    if (_decompressWorker.IsBusy)
                    {
                        _decompressWorker.CancelAsync();

                        if (_decompressThreadFinishedWh != null)
                        {
                            if (_decompressThreadFinishedWh.WaitOne()) // Ждём пока фоновый процесс не закончит работу.
                                _decompressWorker.Dispose();
                        }
                    }
                    else
                    {
                        _decompressWorker.Dispose();
                    }
                }
                if (_decompressThreadFinishedWh != null)
                {
                    // After any wait the event is set, closed and nulled, so a later StopStream
                    // skips its WaitOne because of the null check.
                    _decompressThreadFinishedWh.Set();
                    _decompressThreadFinishedWh.Close();
                    _decompressThreadFinishedWh = null;
                }

                _gscDecompressor.Dispose();
                // The decompressor and buffer are released only after the worker section above has
                // finished or was never running.
                _gscDecompBuffer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
