/*
 * Keeps the frame stream of the video client in the state the caller last asked for. StartStream
 * and StopStream record that wish in IsStreamStarted under a shared lock. A thread started by the
 * constructor wakes each second, takes the same lock and, while the client is started, restarts a
 * stopped stream for DeviceId or stops an unwanted one. Dispose cancels that thread and waits for
 * it to exit before disposing the client.
 */
using System;
using System.Net;
using System.Reflection;
using System.Threading;
using Flekosoft.Common;
using Melbevik.Integration.Brivenex.Interaction;
using Melbevik.Integration.Brivenex.VideoClient;

namespace Melbevik.Integration.Brivenex.Alvezo.Managed
{
    public class BrivenexPluginClient : PropertyChangedErrorNotifyDisposableBase
    {
        private readonly Thread _startVideoStreamThread;
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Manual reset, so once the exiting thread sets it, a later wait in Dispose still returns
        /// at once.
        /// </summary>
        private readonly EventWaitHandle _threadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        /// <summary>
        /// Shared by the watchdog pass and StartStream/StopStream, so a pass never runs between a
        /// stream call and its flag change.
        /// </summary>
        private readonly object _lockObject = new object();

        public BrivenexVideoClient BrivenexVideoClient { get; } = new BrivenexVideoClient();
        public string DeviceId { get; set; } = string.Empty;

        public BrivenexPluginClient()
        {
            BrivenexVideoClient.ClientName = string.Format("SmartphoneConnect Alvezo Plugin v. {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            _startVideoStreamThread = new Thread(StartVideoStreamFunc);
            _startVideoStreamThread.Start(_cancellationTokenSource.Token);
        }

        /// <summary>
        /// The argument must be the CancellationToken passed by the constructor, or the cast
        /// throws.
        /// </summary>
        private void StartVideoStreamFunc(object o)
        {
            CancellationToken cancellationToken = (CancellationToken)o;
            bool isStarted;
            while (true)
            {
                try
                {
                    // Sleeping before the cancellation check means a Cancel is noticed within
                    // about one second.
                    Thread.Sleep(1000);
                    cancellationToken.ThrowIfCancellationRequested();
                    lock (_lockObject)
                    {
                        if (BrivenexVideoClient.IsStarted)
                        {
                            if (IsStreamStarted)
                            {
                                // A failed state query skips this pass, and the next try comes
                                // after another sleep.
                                if (BrivenexVideoClient.GetStartedState(DeviceId, out isStarted) != ResultCode.Ok)
                                    continue;
                                if (!isStarted)
                                {
                                    BrivenexVideoClient.StartFrameStream(DeviceId);
                                }
                            }
                            else
                            {
                                // Sent on each pass while no stream is wanted.
                                BrivenexVideoClient.StopFrameStream();
                            }
                        }
                    }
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
                    // Reported but not rethrown, so one failing pass does not end the loop.
                    OnErrorEvent(e);
                }
            }
            _threadFinishedWaitHandle.Set();
        }

        public void StartStream()
        {
            lock (_lockObject)
            {
                BrivenexVideoClient.StartFrameStream(DeviceId);
                IsStreamStarted = true;
            }
        }

        public void StopStream()
        {
            lock (_lockObject)
            {
                BrivenexVideoClient.StopFrameStream();
                IsStreamStarted = false;
            }
        }

        public bool CheckAddressAndPort()
        {
            bool result;

            bool addressOk = IPAddress.TryParse(BrivenexVideoClient.RemoteTcpAddress, out _);

            // Inclusive range, so 0 and 65535 pass while -1 or 70000 fail.
            bool portOk = BrivenexVideoClient.RemoteTcpPort >= 0 && BrivenexVideoClient.RemoteTcpPort <= 65535;

            result = addressOk && portOk;

            return result;
        }

        public bool IsStreamStarted { get; set; }

        #region [  deconstructors  ] 

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A thread that has already exited needs no cancel or wait.
                if (_startVideoStreamThread != null && _startVideoStreamThread.IsAlive)
                {
                    _cancellationTokenSource.Cancel();
                    // Blocks until the thread leaves its loop, so the client is not disposed while
                    // a pass may still use it.
                    _threadFinishedWaitHandle.WaitOne(Timeout.Infinite);
                }
                _cancellationTokenSource.Dispose();
                _threadFinishedWaitHandle?.Dispose();
                BrivenexVideoClient.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
