/*
 * Runs an HTTP endpoint that accepts JSON messages and raises a .NET event for each one whose
 * "type" field is "1". The class wraps an HttpServer and relays its connect, disconnect and error
 * events, and its IsStarted changes, as its own. Address and Port are kept as strings and parsed
 * only in Start, so changing them while running has no effect until Stop and Start are called.
 * Each accepted message is mapped to NewMessageEventArgs, logged and published through
 * NewMessageEvent, and the request is answered with OK or with an internal server error.
 */
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network.Http;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Melbevik.Integration.Privedor.Interaction;

namespace Melbevik.Integration.Privedor
{
	public class PrivedorIntegrationServer : PropertyChangedErrorNotifyDisposableBase
	{
        private string _address = "127.0.0.1";
        private string _port = "9234";

        private readonly HttpServer _server = new HttpServer();

        public PrivedorIntegrationServer()
            : base("Privedor Integration")
        {
            // Subscribed once for the instance's lifetime; the inner server is disposed with this
            // object.
            _server.ErrorEvent += _server_ErrorEvent;
            _server.RequestEvent += _server_RequestEvent;
            _server.ConnectedEvent += _server_ConnectedEvent;
            _server.DisconnectedEvent += _server_DisconnectedEvent;
            _server.PropertyChanged += _server_PropertyChanged;
        }

        /// <summary>
        /// Only IsStarted is relayed; other property changes of the inner server are dropped.
        /// </summary>
        private void _server_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(HttpServer.IsStarted))
                OnPropertyChanged(nameof(IsStarted));
        }

        private void _server_RequestEvent(object sender, HttpRequestArgs e)
        {
            // The body is taken as the last element of the request lines, or empty when there are
            // none.
            var receivedJson = e.Request.Length > 0 ? e.Request[e.Request.Length - 1] : string.Empty;
            // Strips the first character before parsing; an empty body stays empty, fails in
            // CheckJson and gets the error response.
            if (receivedJson.Length > 0) receivedJson = receivedJson.Remove(0, 1);

            // True only when the message was accepted and NewMessageEvent has already run, so
            // subscribers finish before the response is set.
            if (CheckJson(receivedJson))
            {
                e.Respond = ((HttpServer)sender).CreateOkRespond();
            }
            else
            {
                e.Respond = ((HttpServer)sender).CreateInternalServerErrorRespond();
            }
        }

        /// <summary>
        /// Parses the text twice: once as a JObject to read "type", then into PrivedorJson for the
        /// fields. A missing "type", or any value other than "1", returns false. Parse errors,
        /// deserialization errors and exceptions thrown by NewMessageEvent handlers are all logged
        /// and turned into false, which the caller answers with an error response.
        /// </summary>
        private bool CheckJson(string text)
        {
            try
            {
                var json = Newtonsoft.Json.Linq.JObject.Parse(text);
                if (!json.TryGetValue("type", out var jsonType))
                {
                    return false;
                }
                if (jsonType.Value<string>() == "1")
                {
                    var message = new NewMessageEventArgs(JsonConvert.DeserializeObject<PrivedorJson>(text));

                    var messageString = "Received external message from Privedor: orderNumber: " + message.OrderNumber +
                                        " timeStamp: " + message.TimeStamp + " areaName: " + message.AreaName +
                                        " areaNumber: " + message.AreaNumber + " itemNumber: " + message.ItemNumber +
                                        " barcode: " + message.Barcode + " shipmentNumber: " + message.ShipmentNumber +
                                        " scannerName " + message.ScannerName + " ";

                    Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { messageString }, LogRecordLevel.Info));

                    // Handlers run synchronously on the request's thread inside the try block.
                    OnNewMessageEvent(message);
                    return true;
                }
                return false;

            }
            catch (Exception e)
            {
                Logger.Instance.AppendException(e);
                return false;
            }

        }

        /// <summary>
        /// Change notifications for this come from _server_PropertyChanged.
        /// </summary>
        public bool IsStarted => _server.IsStarted;

        public string Address
		{
			get => _address;
            set
			{
				// Equal values are ignored so no notification is raised.
				if (_address == value) return;
				_address = value;
				OnPropertyChanged(nameof(Address));
			}
		}

		public string Port
		{
			get => _port;
			set
			{
				if (_port == value) return;
				_port = value;
				OnPropertyChanged(nameof(Port));
			}
		}

        public event EventHandler<NewMessageEventArgs> NewMessageEvent;
        protected void OnNewMessageEvent(NewMessageEventArgs args)
        {
            NewMessageEvent?.Invoke(this, args);
        }

        public event EventHandler DisconnectedEvent;
        protected void OnDisconnectedEvent()
        {
                DisconnectedEvent?.Invoke(this, EventArgs.Empty);
                AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Disconnected" }, LogRecordLevel.Info));
        }

        public event EventHandler ConnectedEvent;

        protected void OnConnectedEvent()
        {
                ConnectedEvent?.Invoke(this, EventArgs.Empty);
                AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { $"{this}: Connected" }, LogRecordLevel.Info));
        }

        private void _server_DisconnectedEvent(object sender, Flekosoft.Common.Network.ConnectionEventArgs e)
        {
            OnDisconnectedEvent();
        }

        private void _server_ConnectedEvent(object sender, Flekosoft.Common.Network.ConnectionEventArgs e)
        {
            OnConnectedEvent();
        }

        private void _server_ErrorEvent(object sender, ErrorEventArgs e)
        {
            // The error arrives as ErrorEventArgs and is passed on to the base class as its
            // exception.
            OnErrorEvent(e.GetException());
        }

        /// <summary>
        /// Does nothing if already running. If Address is not a valid IP address or Port is not an
        /// integer from 0 to 65535, it logs an error and returns without starting or throwing.
        /// </summary>
        public void Start()
        {
            if (_server.IsStarted)
            {
                return;
            }

            if (!IPAddress.TryParse(Address, out var localIpAddress))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { InstanceName + ": Can't parse Address." }, LogRecordLevel.Error));
                return;
            }

            if (!ushort.TryParse(Port, out var localPort))
            {
                Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { InstanceName + ": Can't parse Port." }, LogRecordLevel.Error));
                return;
            }

            var localEndpoints = new List<Flekosoft.Common.Network.Tcp.TcpServerLocalEndpoint>();

            // Binds exactly one local endpoint.
            localEndpoints.Add(new Flekosoft.Common.Network.Tcp.TcpServerLocalEndpoint(new IPEndPoint(localIpAddress, localPort), 255));

            _server.Start(localEndpoints);

            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { InstanceName + ": Started." }, LogRecordLevel.Info));
        }

        /// <summary>
        /// Calls the inner Stop and logs "Stopped" whether or not the server was running.
        /// </summary>
        public void Stop()
        {
            _server.Stop();

            Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new List<string> { InstanceName + ": Stopped." }, LogRecordLevel.Info));
        }

        /// <summary>
        /// Besides disposing the inner server, this clears all three public events so the instance
        /// drops its references to subscriber handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _server.Dispose();
                NewMessageEvent = null;
                DisconnectedEvent = null;
                ConnectedEvent = null;
            }

            base.Dispose(disposing);
        }
    }


    /// <summary>
    /// Read-only copy of one received message, created only inside this assembly from a
    /// deserialized PrivedorJson.
    /// </summary>
    public class NewMessageEventArgs : EventArgs
    {
        internal NewMessageEventArgs(PrivedorJson privedorJson)
        {
            // Each property takes exactly one PrivedorJson member, in the order listed, with no
            // conversion.
            OrderNumber = privedorJson.ДокументНомер;
            TimeStamp = privedorJson.ДатаСобытия;
            AreaName = privedorJson.ЯчейкаНаименование;
            AreaNumber = privedorJson.ЯчейкаШК;
            ItemNumber = privedorJson.ТоварНаименование;
            Barcode = privedorJson.ТоварШК;
            ShipmentNumber = privedorJson.КодОперации;
            ScannerName = privedorJson.Пользователь;
        }


        public string OrderNumber { get; }
        public string TimeStamp { get; }
        public string AreaName { get; }
        public string AreaNumber { get; }
        public string ItemNumber { get; }
        public string Barcode { get; }
        public string ShipmentNumber { get; }
        public string ScannerName { get; }
    }
}
