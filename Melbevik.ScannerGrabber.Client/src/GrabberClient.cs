/*
 * Connects to a scanner grabber server over TCP, sends JSON commands one at a time and waits for
 * the matching JSON reply, and raises NewBarcodeEvent when the server pushes a barcode event.
 * ExecCmd serializes a command object, sends it and blocks on a wait handle.
 * GrabberClient_DataReceivedEvent buffers incoming bytes until a JSON object looks complete, then
 * ParseData either dispatches an event or hands the text to the waiting command. _sentCmd,
 * _respond and _respondWh are shared between the sending thread and the receive handler. Poll uses
 * this path to fetch the server's OS and client versions, which are cleared again on disconnect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Flekosoft.Common.Network;
using Flekosoft.Common.Network.Tcp;
using Newtonsoft.Json;
using Melbevik.ScannerGrabber.Interaction;

namespace Melbevik.ScannerGrabber.Client
{
    public class GrabberClient : TcpClient
    {
        #region Private Data

        private string _address = "127.0.0.1";

        private int _port = 5566;

        private int _timeout = 5000;

        private string _clientVersion = string.Empty;

        private string _operationSystemVersion = string.Empty;

        private readonly object _commandLockObject = new object();

        /// <summary>
        /// Command awaiting a reply, or null when none is in flight; ParseData drops replies whose
        /// Command differs from it.
        /// </summary>
        private CommandBase _sentCmd = null;

        /// <summary>
        /// JSON text of the reply accepted by ParseData, read by ExecCmd once the wait handle is
        /// signalled.
        /// </summary>
        private string _respond = null;

        /// <summary>
        /// Reset by ExecCmd before each send and set by ParseData on a matching reply; becomes null
        /// after dispose.
        /// </summary>
        private EventWaitHandle _respondWh = new ManualResetEvent(false);

        /// <summary>
        /// Bytes of the message being assembled, plus brace counts that decide when it is complete.
        /// </summary>
        private readonly List<byte> _readBuffeList = new List<byte>();
        private bool _received;
        private int _openCount;
        private int _closeCount;

        #endregion

        #region Constructors

        public GrabberClient()
        {
            DisconnectedEvent += GrabberClient_DisconnectedEvent;
            DataReceivedEvent += GrabberClient_DataReceivedEvent;
        }

        #endregion

        #region Private methods

        private void GrabberClient_DisconnectedEvent(object sender, EventArgs e)
        {
            // Clears the versions so values from an earlier connection do not remain visible.
            ClientVersion = string.Empty;
            OperationSystemVersion = string.Empty;
        }

        public bool Start()
        {
            // TryParse accepts only IP literals, so a host name such as "localhost" makes Start
            // return false without connecting.
            if (!IPAddress.TryParse(Address, out var serverAddr))
            {
                return false;
            }
            base.Start(new IPEndPoint(serverAddr, Port));
            return true;
        }

        protected override bool Poll()
        {
            // Returns true only when the poll command gets its reply within Timeout; the reported
            // versions are then published through the properties.
            if (Poll(out string osVersion, out string clientVersion) == CommandResultCode.Success)
            {
                ClientVersion = clientVersion;
                OperationSystemVersion = osVersion;
                return true;
            }

            return false;
        }

        private void GrabberClient_DataReceivedEvent(object sender, NetworkDataEventArgs e)
        {
            // check brackets.

            var chars = Encoding.UTF8.GetChars(e.Data, 0, 1);
            // Only the first character of each received chunk is inspected; for chunks "{\"a\":",
            // "1", "}" the counts reach 1 and 1, so the message counts as complete.
            if (chars[0] == '{')
                _openCount++;
            if (chars[0] == '}')
                _closeCount++;

            if (_openCount > 0 && _closeCount > 0 && _openCount == _closeCount)
                _received = true;

            // The chunk is appended before the completion check so the closing chunk is part of
            // the decoded text.
            _readBuffeList.AddRange(e.Data);
            if (_received)
            {
                var json = Encoding.UTF8.GetString(_readBuffeList.ToArray(), 0, _readBuffeList.Count);
                _received = false;
                _readBuffeList.Clear();

                ParseData(json);

                // Counters are reset only after ParseData returns, ready for the next message.
                _openCount = 0;
                _closeCount = 0;
            }
        }

        private void ParseData(string message)
        {
            // Read as EventBase first just to get Command and EventType; the result may be null,
            // hence the null-conditional checks.
            EventBase respond = JsonConvert.DeserializeObject<EventBase>(message);

            // Server-pushed messages have Command "Event" and are handled whether or not a command
            // is in flight.
            if (respond?.Command == "Event")
            {
                switch (respond.EventType)
                {
                    // Only this event type is handled; other event types are ignored.
                    case "NewBercodeEvent":
                        NewBercodeEvent newBercodeEvent = JsonConvert.DeserializeObject<NewBercodeEvent>(message);
                        if (newBercodeEvent != null)
                        {
                            SendNewScannedDataInternal(newBercodeEvent.Barcode);
                        }

                        break;
                }
            }
            else
            {
                // Local copy, because ExecCmd may set _sentCmd to null on timeout while this runs.
                var sentCmd = _sentCmd;
                // A reply arriving with no command in flight, such as one after a timeout, is
                // discarded.
                if (sentCmd == null)
                {
                    return;
                }

                if (respond?.Command != sentCmd.Command)
                {
                    Flekosoft.Common.Logging.Logger.Instance.AppendLog(
                        new Flekosoft.Common.Logging.LogRecord(DateTime.Now,
                            new List<string>()
                            {
                                $"{InstanceName}: Proocol error: respond?.msg_id != _sentCmd.msg_id  " +
                                $"cmdCode: {respond?.Command} _sentCmd: {sentCmd.Command}"
                            },
                            Flekosoft.Common.Logging.LogRecordLevel.Error));

                    return;
                }

                // _respond is stored before Set so the waiting thread finds it once released.
                _respond = message;
                _respondWh?.Set();
            }
        }

        /// <summary>
        /// Executes internal, non blocking command
        /// </summary>
        private CommandResultCode ExecCmd(Type command, object[] inArgs, out string responce)
        {
            responce = null;
            var timeout = Timeout;

            // The lock keeps a single command in flight, so _sentCmd and _respond always belong to
            // one call.
            lock (_commandLockObject)
            {
                if (!IsConnected)
                {
                    return CommandResultCode.NotConnected;
                }

                // The constructor is chosen by the exact runtime types of inArgs; an empty array
                // selects the parameterless constructor, and a null element would throw at
                // GetType.
                var inTypes = new Type[inArgs.Length];
                for (var i = 0; i < inArgs.Length; i++)
                {
                    inTypes[i] = inArgs[i].GetType();
                }

                var cmdInfo = command.GetConstructor(inTypes);
                if (cmdInfo != null)
                {
                    _sentCmd = (CommandBase)cmdInfo.Invoke(inArgs);
                }
                else
                {
                    _sentCmd = null;
                    return CommandResultCode.Fail;
                }

                string json = JsonConvert.SerializeObject(_sentCmd);
                var bytes = Encoding.UTF8.GetBytes(json);

                // Cleared before sending so an earlier signal or reply cannot satisfy this wait,
                // and a fast reply after SendData is still caught.
                _respond = null;
                _respondWh?.Reset();

                if (!SendData(bytes))
                {
                    return CommandResultCode.Fail;
                }

                // Waits up to Timeout milliseconds; if the handle is null after dispose the wait
                // is skipped and the null _respond normally yields Fail.
                if (_respondWh != null && !_respondWh.WaitOne(timeout))
                {
                    _sentCmd = null;
                    return CommandResultCode.Timeout;
                }

                if (_respond == null)
                {
                    _sentCmd = null;
                    return CommandResultCode.Fail;
                }

                responce = _respond;

                // Clearing _sentCmd makes ParseData ignore any later duplicate reply.
                _sentCmd = null;
                return CommandResultCode.Success;
            }
        }

        private CommandResultCode Poll(out string osVersion, out string clientVersion)
        {
            osVersion = string.Empty;
            clientVersion = string.Empty;

            // Sends PollCommand with no arguments and, on success, reads the versions from the
            // reply JSON.
            var resCode = ExecCmd(typeof(PollCommand), new object[] { }, out var respond);
            if (resCode == CommandResultCode.Success)
            {
                var pollRespond = JsonConvert.DeserializeObject<PollRespond>(respond);
                osVersion = pollRespond.OsVersion;
                clientVersion = pollRespond.ClientVersion;
                return CommandResultCode.Success;
            }

            // Every non-success code, including NotConnected and Timeout, is logged before being
            // returned.
            Flekosoft.Common.Logging.Logger.Instance.AppendLog(
                new Flekosoft.Common.Logging.LogRecord(DateTime.Now,
                    new List<string>() { $"{InstanceName}: Poll: {resCode}" },
                    Flekosoft.Common.Logging.LogRecordLevel.Error));

            return resCode;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Each settable property raises OnPropertyChanged only when the value actually changes.
        /// </summary>
        public string Address
        {
            get => _address;
            set
            {
                if (_address != value)
                {
                    _address = value;
                    OnPropertyChanged(nameof(Address));
                }
            }
        }

        public int Port
        {
            get => _port;
            set
            {
                if (_port != value)
                {
                    _port = value;
                    OnPropertyChanged(nameof(Port));
                }
            }
        }

        public int Timeout
        {
            get => _timeout;
            set
            {
                if (_timeout != value)
                {
                    _timeout = value;
                    OnPropertyChanged(nameof(Timeout));
                }
            }
        }

        /// <summary>
        /// Set by Poll on success and cleared to empty on disconnect.
        /// </summary>
        public string ClientVersion
        {
            get => _clientVersion;
            protected set
            {
                if (_clientVersion != value)
                {
                    _clientVersion = value;
                    OnPropertyChanged(nameof(ClientVersion));
                }
            }
        }

        public string OperationSystemVersion
        {
            get => _operationSystemVersion;
            protected set
            {
                if (_operationSystemVersion != value)
                {
                    _operationSystemVersion = value;
                    OnPropertyChanged(nameof(OperationSystemVersion));
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler<NewBarcodeDataEventArgs> NewBarcodeEvent;

        /// <summary>
        /// Raised from the receive handler's thread, so subscribers run on that thread.
        /// </summary>
        protected void SendNewScannedDataInternal(string newBarcode)
        {
            NewBarcodeEvent?.Invoke(this, new NewBarcodeDataEventArgs(newBarcode));
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Closes the wait handle and drops barcode subscribers before the base class disposes the
        /// connection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_respondWh != null)
                {
                    _respondWh.Close();
                    _respondWh = null;
                }

                NewBarcodeEvent = null;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
