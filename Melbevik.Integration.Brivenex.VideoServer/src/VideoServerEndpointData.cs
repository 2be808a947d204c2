/*
 * Holds the state of one connected video client: its endpoints, the reassembly buffer and target
 * count used by the server, poll tracking, stream and camera flags, and a frame queue. A dedicated
 * thread, started in the constructor, dequeues frames and sends each as a CameraFrameEvent through
 * the owning server's SendEventData. Dispose cancels that thread and waits for it to finish.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Flekosoft.Common;
using Melbevik.Integration.Brivenex.Interaction;
using Melbevik.Integration.Brivenex.Interaction.Frames;

namespace Melbevik.Integration.Brivenex.VideoServer
{
    public class VideoServerEndpointData : PropertyChangedErrorNotifyDisposableBase
    {
        private readonly BrivenexVideoServer _brivenexVideoServer;
        private readonly Thread _sendFrameThread;
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        private readonly EventWaitHandle _threadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        private string _clientName = String.Empty;
        private string _deviceId = String.Empty;
        private bool _isStreamStarted;
        private bool _isCameraConnected;
        private readonly ConcurrentQueue<Frame> _framesQueue = new ConcurrentQueue<Frame>();
        /// <summary>
        /// Target byte count for ReadBufferList: HeaderLength while reading a header, then the full
        /// packet length. Only the server's receive handler sets and resets it.
        /// </summary>
        internal int BytesToRead { get; set;} = PacketFabric.HeaderLength;
        internal List<byte> ReadBufferList = new List<byte>();

        public VideoServerEndpointData(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint, BrivenexVideoServer brivenexVideoServer)
        {
            RemoteEndPoint = remoteEndPoint;
            _brivenexVideoServer = brivenexVideoServer;
            LocalEndPoint = localEndPoint;
            _sendFrameThread = new Thread(SendFrameThreadFunc);
            _sendFrameThread.Start(_cancellationTokenSource.Token);
        }

        /// <summary>
        /// Sleeps 1 ms when the queue is empty instead of spinning. A frame whose send throws is
        /// reported and dropped, not retried.
        /// </summary>
        private void SendFrameThreadFunc(object o)
        {
            var ct = (CancellationToken)o;
            while (true)
            {
                try
                {
                    if (_framesQueue.TryDequeue(out var frame))
                    {
                        // DeviceId is read when the frame is sent, not when it was queued, so a
                        // frame queued before StopFrameStream goes out tagged with the current
                        // value.
                        _brivenexVideoServer.SendEventData(this, new CameraFrameEvent(DeviceId, frame).AsArray());
                    }
                    else
                    {
                        Thread.Sleep(1);
                    }
                    // Checked after every dequeue or sleep, so cancellation ends the loop within
                    // about one frame send.
                    ct.ThrowIfCancellationRequested();
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (Exception e)
                {
                    OnErrorEvent(e);
                }
            }
            _threadFinishedWaitHandle.Set();
        }

        /// <summary>
        /// Never blocks and puts no limit on the queue size; the send thread drains it in FIFO
        /// order.
        /// </summary>
        internal void Enqueue(Frame frame)
        {
            _framesQueue.Enqueue(frame);
        }

        /// <summary>
        /// Set by the server when a Poll command arrives and cleared by its poll thread on every
        /// cycle.
        /// </summary>
        internal bool PollReceived { get; set; }

        /// <summary>
        /// Consecutive cycles without a poll; reaching the server's PollFailLimit disconnects the
        /// client.
        /// </summary>
        internal int PollFailCount { get; set; }

        public string ClientName
        {
            get => _clientName;
            set
            {
                if (_clientName != value)
                {
                    _clientName = value;
                    OnPropertyChanged(nameof(ClientName));
                }
            }
        }

        public bool IsStreamStarted
        {
            get => _isStreamStarted;
            set
            {
                if (_isStreamStarted != value)
                {
                    _isStreamStarted = value;
                    OnPropertyChanged(nameof(IsStreamStarted));
                }
            }
        }

        public bool IsCameraConnected
        {
            get => _isCameraConnected;
            set
            {
                if (_isCameraConnected != value)
                {
                    _isCameraConnected = value;
                    OnPropertyChanged(nameof(IsCameraConnected));
                }
            }
        }

        public string DeviceId
        {
            get => _deviceId;
            set
            {
                if (_deviceId != value)
                {
                    _deviceId = value;
                    OnPropertyChanged(nameof(DeviceId));
                }
            }
        }

        public IPEndPoint RemoteEndPoint { get; }

        public IPEndPoint LocalEndPoint { get; }

        /// <summary>
        /// Waits for the send thread to exit before disposing the wait handle that the thread sets
        /// on its way out.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_sendFrameThread != null && _sendFrameThread.IsAlive)
                {
                    _cancellationTokenSource.Cancel();
                    _threadFinishedWaitHandle.WaitOne();
                }
            }

            _cancellationTokenSource.Dispose();
            _threadFinishedWaitHandle?.Dispose();
            base.Dispose(disposing);
        }
    }
}
