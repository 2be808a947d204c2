/*
 * Runs the control channel for connected client apps. On connect it sends each client a random
 * string. On "auth" it checks a signature built from that string and the account password, then
 * replies with login settings and registers the device with the parent. Per-connection entries
 * live in a dictionary keyed by remote endpoint and guarded by one lock; the disconnect handler
 * removes them, and DisconnectClient waits for that removal. A background thread polls connected
 * devices every second and sends a CommandGCore whenever the media side's video-receiver flag
 * differs from the control side's copy, while Dispose stops that thread.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using Melbevik.Integration.Brivenex;
using Melbevik.Integration.Brivenex.Json;
using Newtonsoft.Json;

namespace Melbevik.Integration.Brivenex
{
    internal class BrivenexControlProtocol : BrivenexProtocol
    {
        /// <summary>
        /// Entries are added on connect and removed only in the disconnect handler, so they outlive
        /// a successful auth. Stop therefore reaches every endpoint still connected, not just those
        /// still logging in.
        /// </summary>
        private readonly Dictionary<EndPoint, ControlProtocolConnectProcessEndpoint> _connectProcessEndpoints = new Dictionary<EndPoint, ControlProtocolConnectProcessEndpoint>();
        private readonly object _connectProcessEndpointsLockObject = new object();
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Manual-reset handle that the polling thread sets when it leaves its loop; Dispose blocks
        /// on it.
        /// </summary>
        private readonly EventWaitHandle _threadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        private readonly Thread _mediaStreamCheckThread;

        public BrivenexControlProtocol(BrivenexIntegrationServer brivenexIntegration)
            : base(brivenexIntegration, "SmartphoneConnect control server", new BrivenexWebSocketProtocolServer())
        {
            ConnectedEvent += BrivenexControlProtocol_ConnectedEvent;
            DisconnectedEvent += BrivenexControlProtocol_DisconnectedEvent;
            // Started from the constructor as a foreground thread, so it keeps the process alive
            // until Dispose cancels it.
            _mediaStreamCheckThread = new Thread(MediaStreamCheckThreadFunc);
            _mediaStreamCheckThread.Start(_cancellationTokenSource.Token);
        }

        private void MediaStreamCheckThreadFunc(object o)
        {
            var token = (CancellationToken)o;
            while (true)
            {
                try
                {
                    // The sleep comes before the cancellation check, so a cancel can take up to
                    // about a second to be seen, and Dispose waits that long.
                    Thread.Sleep(1000);
                    token.ThrowIfCancellationRequested();
                    foreach (var connection in Parent.ConnectedDevices)
                    {
                        // Example: the media side reports true and the control copy is false, so
                        // CommandGCore(true) is sent and the copy becomes true. Later passes then
                        // see equal values and send nothing until the flag changes again.
                        if (connection.MediaProtocolEndpointData.HasVideoStreamReceiver != connection.ControlProtocolEndpointData.HasVideoStreamReceiver)
                        {
                            var gCommand = new CommandGCore(connection.MediaProtocolEndpointData.HasVideoStreamReceiver);
                            var gCommandString = JsonConvert.SerializeObject(gCommand);
                            var gCommandSend = Encoding.UTF8.GetBytes(gCommandString);
                            SendData(gCommandSend, connection.ControlProtocolEndpointData.LocalIpEndPoint, connection.ControlProtocolEndpointData.RemoteIpEndPoint);
                            connection.ControlProtocolEndpointData.HasVideoStreamReceiver = connection.MediaProtocolEndpointData.HasVideoStreamReceiver;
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
                    // Any other failure is reported and the loop keeps running; only cancellation
                    // or thread abort end it.
                    base.OnErrorEvent(e);
                }
            }

            // Reached only after a cancel or abort breaks the loop, releasing Dispose.
            _threadFinishedWaitHandle.Set();
        }

        private void BrivenexControlProtocol_DisconnectedEvent(object sender, ConnectionEventArgs e)
        {
            lock (_connectProcessEndpointsLockObject)
            {
                // Resets the device's control-side data but leaves the device itself in
                // ConnectedDevices.
                Parent.ConnectedDevices.GetConnectionByRemoteEndpoint(e.RemoteEndPoint)?.ControlProtocolEndpointData.Clear();
                if (_connectProcessEndpoints.ContainsKey(e.RemoteEndPoint))
                {
                    // Removing the entry is the signal DisconnectClient polls for.
                    _connectProcessEndpoints.Remove(e.RemoteEndPoint);
                }
            }
        }

        private void BrivenexControlProtocol_ConnectedEvent(object sender, ConnectionEventArgs e)
        {
            // Generated outside the lock to keep the locked section short.
            var randomString = GenerateRandomString();

            lock (_connectProcessEndpointsLockObject)
            {
                if (!_connectProcessEndpoints.ContainsKey(e.RemoteEndPoint))
                {
                    _connectProcessEndpoints.Add(e.RemoteEndPoint, new ControlProtocolConnectProcessEndpoint(randomString, e.LocalEndPoint, e.RemoteEndPoint));
                }
            }

            var token = new CommandToken(randomString);
            var tokenString = JsonConvert.SerializeObject(token);
            var tokenSend = Encoding.UTF8.GetBytes(tokenString);

            // The client must sign this string for its "auth" message to pass the check in
            // DataReceivedInternal.
            SendData(tokenSend, (IPEndPoint)e.LocalEndPoint, (IPEndPoint)e.RemoteEndPoint);
        }

        internal override void Stop()
        {
            // Serialized once and reused for every endpoint in the loop below.
            var commandDisconnect = new CommandDisconnect();
            var commandDisconnectString = JsonConvert.SerializeObject(commandDisconnect);
            var commandDisconnectSend = Encoding.UTF8.GetBytes(commandDisconnectString);

            // Holding the lock while sending makes a concurrent disconnect handler wait until all
            // messages are out.
            lock (_connectProcessEndpointsLockObject)
            {
                foreach (var it in _connectProcessEndpoints.Values)
                {
                    var gCommand = new CommandGCore(false);
                    var gCommandString = JsonConvert.SerializeObject(gCommand);
                    var gCommandSend = Encoding.UTF8.GetBytes(gCommandString);
                    SendData(gCommandSend, (IPEndPoint)it.LocalEndpoint, (IPEndPoint)it.RemoteEndpoint);

                    SendData(commandDisconnectSend, (IPEndPoint)it.LocalEndpoint, (IPEndPoint)it.RemoteEndpoint);
                }
            }

            // The base stops only after every endpoint has been sent both messages.
            base.Stop();
        }

        internal override void DisconnectClient(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
        {
            if (remoteEndPoint == null)
            {
                return;
            }

            // After the base disconnect, this polls until the disconnect handler has removed the
            // entry, so the caller blocks until that handler has run. If no entry existed, it
            // returns after one check and a 1 ms sleep.
            base.DisconnectClient(localEndPoint, remoteEndPoint);

            var loop = true;
            while (loop)
            {
                // The lock is taken per iteration, not around the loop, so the disconnect handler
                // can acquire it and remove the entry.
                lock (_connectProcessEndpointsLockObject)
                {
                    loop = _connectProcessEndpoints.ContainsKey(remoteEndPoint);
                }

                Thread.Sleep(1);
            }
        }

        protected override void DataReceivedInternal(AccountData accountData, EndpointData endpointData, NetworkDataEventArgs e)
        {
            try
            {
                // Every message is parsed first as a generic Command only to read its name. The
                // full typed parse happens per case.
                var message = Encoding.UTF8.GetString(e.Data);
                var jsonCommand = JsonConvert.DeserializeObject<Command>(message);
                // Only "auth" may arrive before the connection is tied to an account and endpoint.
                // Any other command without both is dropped with no reply.
                if (jsonCommand.command != "auth")
                {
                    if (accountData == null)
                    {
                        return;
                    }

                    if (endpointData == null)
                    {
                        return;
                    }
                }
                switch (jsonCommand.command)
                {
                    case "auth":
                        // Stays empty when no connect entry exists for this remote endpoint.
                        var randomString = string.Empty;
                        lock (_connectProcessEndpointsLockObject)
                        {
                            if (_connectProcessEndpoints.ContainsKey(e.RemoteEndPoint))
                            {
                                randomString = _connectProcessEndpoints[e.RemoteEndPoint].RandomString;
                            }
                        }
                        if (string.IsNullOrEmpty(randomString))
                        {
                            // The error event is raised only when no account is linked, but the
                            // client gets the login error in both cases.
                            if (accountData == null)
                            {
                                base.OnErrorEvent(new ArgumentException(string.Format("connectProcessEndpoints does not contain {0}", e.RemoteEndPoint)));
                            }
                            var text = JsonConvert.SerializeObject(new CommandLoginError("internal connection error"));
                            var sendMessage = Encoding.UTF8.GetBytes(text);
                            SendData(sendMessage, e.LocalEndPoint, e.RemoteEndPoint);
                            return;
                        }

                        var jsonAuth = JsonConvert.DeserializeObject<CommandAuth>(message);
                        var account = Parent.Accounts.GetAccount(jsonAuth.username);
                        if (account == null)
                        {
                            var text = JsonConvert.SerializeObject(new CommandLoginError("User doesn't exist"));
                            var sendMessage = Encoding.UTF8.GetBytes(text);
                            SendData(sendMessage, e.LocalEndPoint, e.RemoteEndPoint);
                            return;
                        }

                        // The client's sign must equal GetStraightHashString over the issued
                        // random string and the stored password, compared as exact strings.
                        if (!string.Equals(GetStraightHashString(randomString, account.Password), jsonAuth.sign))
                        {
                            var text = JsonConvert.SerializeObject(new CommandLoginError("Incorrect password"));
                            var sendMessage = Encoding.UTF8.GetBytes(text);
                            SendData(sendMessage, e.LocalEndPoint, e.RemoteEndPoint);
                            return;
                        }

                        // A repeat login from the same device ends the old session first, blocking
                        // until its entry is removed, and then continues. A login from a different
                        // device is refused.
                        if (account.IsLoggedOn)
                        {
                            if (account.EndpointData.DeviceId == jsonAuth.device_id)
                            {
                                // Reconnect? Terminate old connection
                                DisconnectClient(account.EndpointData.ControlProtocolEndpointData.LocalIpEndPoint, account.EndpointData.ControlProtocolEndpointData.RemoteIpEndPoint);
                            }
                            else
                            {
                                var text = JsonConvert.SerializeObject(new CommandLoginError("Already logged on on other device"));
                                var sendMessage = Encoding.UTF8.GetBytes(text);
                                SendData(sendMessage, e.LocalEndPoint, e.RemoteEndPoint);
                                return;
                            }
                        }

                        // Built from the same random string and password as the check above and
                        // returned to the client in rsign.
                        var reverseHash = GetReverseHashString(randomString, account.Password);

                        // A null account menu is replaced by an empty Menu, so the events field is
                        // always set.
                        var command = new CommandLogin(false, account.IsAdmin);

                        if (account.Menu != null)
                        {
                            command.events = account.Menu;
                        }
                        else
                        {
                            command.events = new Menu();
                        }
                        command.rsign = reverseHash;
                        // With this flag set, the address part is the literal text "entered" in
                        // place of a host; for port 8555 the value is "entered:8555". Otherwise it
                        // is the configured media address and port.
                        if (Parent.UseControlAddressAsMediaAddress)
                        {
                            command.media_server = $"entered:{Parent.MediaProtocolPort}";
                        }
                        else
                        {
                            command.media_server = $"{Parent.MediaProtocolAddress}:{Parent.MediaProtocolPort}";
                        }

                        // Cleared first so the reply carries exactly these seven button keys.
                        command.buttons.Clear();
                        command.buttons.Add("binding", account.ButtonsState.binding);
                        command.buttons.Add("cameras", account.ButtonsState.cameras);
                        command.buttons.Add("events", account.ButtonsState.events);
                        command.buttons.Add("exit", account.ButtonsState.exit);
                        command.buttons.Add("flash", account.ButtonsState.flash);
                        command.buttons.Add("scanner", account.ButtonsState.scanner);
                        command.buttons.Add("disconnect", account.ButtonsState.disconnect);

                        var loginResult = JsonConvert.SerializeObject(command);
                        var sendLoginResult = Encoding.UTF8.GetBytes(loginResult);
                        SendData(sendLoginResult, e.LocalEndPoint, e.RemoteEndPoint);

                        // The device is registered only after the login reply is sent, with no
                        // media endpoints yet. The client's time_zone_offset is stored as
                        // GmtOffsetMs.
                        var device = Parent.GetOrAddDevice(jsonAuth.username, jsonAuth.device_id, e.LocalEndPoint, e.RemoteEndPoint, null, null);
                        device.GmtOffsetMs = jsonAuth.time_zone_offset;

                        OnLogInEvent(jsonAuth.username, jsonAuth.device_id, e.LocalEndPoint, e.RemoteEndPoint);

                        AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} Auth: {jsonAuth.username}");

                        // A disabled account still completes login; only a warning is logged.
                        if (!account.IsEnabled)
                        {
                            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { "Operator with login \"" + account.Login + "\": Disabled. Enable Operator to process video and events" }, LogRecordLevel.Warning));
                        }

                        break;
                    case "get_bind":
                        {
                            // The reply carries the current Request value, which is incremented
                            // after sending. The first get_bind sends 1 and leaves the counter at
                            // 2.
                            var jsonCommandGetBind = new CommandSetBind(accountData.BarcodeString, endpointData.ControlProtocolEndpointData.Request, false, string.Empty);
                            var jsonCommandGetBindString = JsonConvert.SerializeObject(jsonCommandGetBind);
                            var jsonCommandGetBindSend = Encoding.UTF8.GetBytes(jsonCommandGetBindString);
                            SendData(jsonCommandGetBindSend, e.LocalEndPoint, e.RemoteEndPoint);
                            endpointData.ControlProtocolEndpointData.Request++;

                            AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} GetBind");
                        }
                        break;
                    case "set_bind_ok":
                        {
                            var jsonCommandSetBindOk = JsonConvert.DeserializeObject<CommandSetBindOk>(message);
                            // set_bind_ok must echo the number from the last get_bind, which is
                            // Request minus 1. After one get_bind the counter is 2 and 1 is
                            // expected. A mismatch only raises an error event.
                            if (jsonCommandSetBindOk.request != ((endpointData.ControlProtocolEndpointData.Request) - 1u))
                            {
                                OnErrorEvent(new Exception("Bind sequence failed"));
                            }

                            AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} SetBindOk");
                        }
                        break;
                    case "state":
                        {
                            var jsonCommandState = JsonConvert.DeserializeObject<CommandState>(message);
                            endpointData.ControlProtocolEndpointData.State.Update(jsonCommandState);

                            AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} State: Battery {jsonCommandState.battery.level}, Charging: {jsonCommandState.battery.charging}");

                            // Each state report is answered with the current media-side
                            // video-receiver flag, in addition to the changes the polling thread
                            // sends.
                            var gCommand = new CommandGCore(endpointData.MediaProtocolEndpointData.HasVideoStreamReceiver);
                            var gCommandString = JsonConvert.SerializeObject(gCommand);
                            var gCommandSend = Encoding.UTF8.GetBytes(gCommandString);
                            SendData(gCommandSend, e.LocalEndPoint, e.RemoteEndPoint);
                        }
                        break;
                    case "error":
                        {
                            var jsonCommandError = JsonConvert.DeserializeObject<CommandError>(message);
                            base.OnErrorEvent(new Exception($"SmartphoneConnect App Error: {jsonCommandError.logs}"));

                            AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} Error:{jsonCommandError.logs}");
                        }
                        break;
                    case "end":
                        AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} End");

                        // The logout event fires only when a username is set, and before the
                        // endpoint data is disposed, so handlers still see its values.
                        if (!string.IsNullOrEmpty(endpointData.Username))
                        {
                            OnLogOutEvent(endpointData.Username, endpointData.DeviceId, endpointData.ControlProtocolEndpointData.LocalIpEndPoint, endpointData.ControlProtocolEndpointData.RemoteIpEndPoint);
                        }
                        endpointData.Dispose();
                        // Removes the device and unlinks it from the account, so later non-auth
                        // messages from this connection are dropped by the null check above.
                        Parent.ConnectedDevices.Remove(endpointData.DeviceId);
                        accountData.EndpointData = null;

                        break;
                    case "req_bind":
                        // Accepted and ignored, so it is not logged as an unknown command.
                        break;
                    default:
                        AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{InstanceName}: {e.RemoteEndPoint} Unknown command: {jsonCommand.command}" }, LogRecordLevel.Error));
                        break;
                }
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception exception)
            {
                // Parse errors and any other failure while handling a message, including a message
                // that parses to null, are reported here rather than thrown to the caller.
                OnErrorEvent(exception);
            }
        }

        public event EventHandler<UserLogInEventArgs> LogInEvent;
        protected void OnLogInEvent(string userName, string deviceId, EndPoint localEndPoint, EndPoint remoteEndPoint)
        {
            // Handlers run first, then an info record is logged.
            LogInEvent?.Invoke(this, new UserLogInEventArgs(userName, deviceId, localEndPoint, remoteEndPoint));
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Logged in: {userName}" }, LogRecordLevel.Info));
        }

        public event EventHandler<UserLogInEventArgs> LogOutEvent;
        protected void OnLogOutEvent(string userName, string deviceId, EndPoint localEndPoint, EndPoint remoteEndPoint)
        {
            // Handlers run first, then an info record is logged.
            LogOutEvent?.Invoke(this, new UserLogInEventArgs(userName, deviceId, localEndPoint, remoteEndPoint));
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Logged out: {userName}" }, LogRecordLevel.Info));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The cancel and wait happen only while the thread is alive. The wait can last up
                // to the thread's one-second sleep.
                if (_mediaStreamCheckThread != null && _mediaStreamCheckThread.IsAlive)
                {
                    _cancellationTokenSource.Cancel();
                    _threadFinishedWaitHandle.WaitOne();
                }
                _cancellationTokenSource.Dispose();
                _threadFinishedWaitHandle?.Dispose();
                // Dropping the handlers stops this object from calling back into subscribers after
                // disposal.
                LogInEvent = null;
                LogOutEvent = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Immutable record of the random string and endpoints issued to one connection; the protocol
    /// keys it by remote endpoint.
    /// </summary>
    internal class ControlProtocolConnectProcessEndpoint
    {
        internal ControlProtocolConnectProcessEndpoint(string randomString, EndPoint localEndpoint, EndPoint remoteEndpoint)
        {
            RandomString = randomString;
            LocalEndpoint = localEndpoint;
            RemoteEndpoint = remoteEndpoint;
        }

        internal EndPoint LocalEndpoint { get; }
        internal EndPoint RemoteEndpoint { get; }
        internal string RandomString { get; }
    }
}
