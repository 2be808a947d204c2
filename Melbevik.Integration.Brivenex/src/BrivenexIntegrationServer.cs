/*
 * Combines a control protocol and a media protocol into one server, re-raising their events,
 * errors and property changes as its own and keeping a registry of connected devices linked to
 * user accounts. Both protocol objects are built in the constructor with a reference back to the
 * server and get their settings through the server's property setters. The ConnectedDevices
 * registry is changed under a lock by GetOrAddDevice and by the disconnect handler. Start and Stop
 * drive both protocols, control first, and Stop also empties the registry.
 */
using System;
using System.Net;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Flekosoft.Common.Network;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;

namespace Melbevik.Integration.Brivenex
{
	public class BrivenexIntegrationServer : PropertyChangedErrorNotifyDisposableBase
	{
		/// <summary>
		/// Both protocols exist for the server's whole life; the settings properties and IsStarted
		/// read from or write to them directly.
		/// </summary>
		private readonly BrivenexControlProtocol _controlProtocol;
		private readonly BrivenexMediaProtocol _mediaProtocol;

		/// <summary>
		/// These backing fields keep the last value pushed to the protocols, so the getters return
		/// what was set here, not what the protocol may hold.
		/// </summary>
		private int _controlProtocolPollWaitTimeoutMs;
		private int _mediaProtocolPollWaitTimeoutMs;
		private int _controlProtocolPollFailLimit;
		private int _mediaProtocolPollFailLimit;
		private string _controlProtocolAddress = "127.0.0.1";
		private string _mediaProtocolAddress = "127.0.0.1";
		/// <summary>
		/// While true, every change of ControlProtocolAddress is copied into MediaProtocolAddress.
		/// </summary>
		private bool _useControlAddressAsMediaAddress = true;

		/// <summary>
		/// Guards ConnectedDevices and account EndpointData links in GetOrAddDevice and the
		/// disconnect handler.
		/// </summary>
		private readonly object _connectedDevicesLockObject = new object();

		public AccountsCollection Accounts { get; } = new AccountsCollection();
		public ConnectedDevicesCollection ConnectedDevices { get; } = new ConnectedDevicesCollection();

		/// <summary>
		/// Both protocols must be created and subscribed before ResetSettings runs, because its
		/// setters write into the protocol objects.
		/// </summary>
		public BrivenexIntegrationServer() : base("SmartphoneConnect Integration")
		{
			_controlProtocol = new BrivenexControlProtocol(this);
			_controlProtocol.ErrorEvent += _protocol_ErrorEvent;
			_controlProtocol.PropertyChanged += _controlProtocol_PropertyChanged;
			_controlProtocol.ScannedDataEvent += _controlProtocol_ScannedDataEvent;
			_controlProtocol.EventEvent += _protocol_EventEvent;
			_controlProtocol.LogInEvent += _controlProtocol_LogInEvent;
			_controlProtocol.LogOutEvent += _controlProtocol_LogOutEvent;
			_controlProtocol.DisconnectedEvent += _protocol_DisconnectedEvent;

			_mediaProtocol = new BrivenexMediaProtocol(this);
			_mediaProtocol.ErrorEvent += _protocol_ErrorEvent;
			_mediaProtocol.PropertyChanged += _mediaProtocol_PropertyChanged;
			_mediaProtocol.NewFrameEvent += _mediaProtocol_MediaFrameEvent;
			_mediaProtocol.EventEvent += _protocol_EventEvent;
			_mediaProtocol.ScannedDataEvent += _mediaProtocol_ScannedDataEvent;
			_mediaProtocol.DisconnectedEvent += _protocol_DisconnectedEvent;

			ResetSettings();
		}

		/// <summary>
		/// Handles a disconnect from either protocol by sweeping the whole registry, not only the
		/// sender's device: every entry whose IsConnected is false is disposed, removed, and
		/// unlinked from its account.
		/// </summary>
		private void _protocol_DisconnectedEvent(object sender, ConnectionEventArgs e)
		{
			lock (_connectedDevicesLockObject)
			{
				foreach (var connection in ConnectedDevices)
				{
					if (connection.IsConnected)
					{
						continue;
					}

					var account = Accounts.GetAccount(connection.Username);
					if (account != null)
					{
						// Clearing the link lets a later GetOrAddDevice for this account attach a
						// new device.
						account.EndpointData = null;
					}
					connection.Dispose();
					ConnectedDevices.Remove(connection.DeviceId);
				}
			}

			// Raised outside the lock, and raised even when the sweep removed nothing.
			OnPropertyChanged(nameof(ConnectedDevices));
		}

		/// <summary>
		/// Looks a device up by deviceId and updates it, or creates it only if userName matches a
		/// known account; returns null otherwise. Each protocol's endpoint pair is written only
		/// when both its local and remote endpoints are non-null, so a caller that has only one
		/// protocol's endpoints passes nulls for the other and leaves it unchanged.
		/// </summary>
		internal EndpointData GetOrAddDevice(string userName, string deviceId,
			IPEndPoint controlProtocolLocalEndPoint, IPEndPoint controlProtocolRemoteEndPoint,
			IPEndPoint mediaProtocolLocalEndPoint, IPEndPoint mediaProtocolRemoteEndPoint)
		{
			lock (_connectedDevicesLockObject)
			{
				var device = ConnectedDevices.GetConnection(deviceId);

				// Update if already exists connection.
				if (device != null)
				{
					// On this path userName is not checked against the stored device, so an
					// existing deviceId is returned whatever user name is passed.
					if (controlProtocolLocalEndPoint != null && controlProtocolRemoteEndPoint != null)
					{
						device.ControlProtocolEndpointData.LocalIpEndPoint = controlProtocolLocalEndPoint;
						device.ControlProtocolEndpointData.RemoteIpEndPoint = controlProtocolRemoteEndPoint;
					}

					if (mediaProtocolLocalEndPoint != null && mediaProtocolRemoteEndPoint != null)
					{
						device.MediaProtocolEndpointData.LocalIpEndPoint = mediaProtocolLocalEndPoint;
						device.MediaProtocolEndpointData.RemoteIpEndPoint = mediaProtocolRemoteEndPoint;
					}
					return device;
				}

				// Example: an unknown deviceId with a userName not in Accounts skips this block
				// and returns null with nothing added.
				var account = Accounts.GetAccount(userName);

				// If connection don't exists, try to find the account with Account ID and add this connection.
				if (account != null)
				{
					var newDevice = new EndpointData
					{
						Username = userName,
						DeviceId = deviceId
					};

					if (controlProtocolLocalEndPoint != null && controlProtocolRemoteEndPoint != null)
					{
						newDevice.ControlProtocolEndpointData.LocalIpEndPoint = controlProtocolLocalEndPoint;
						newDevice.ControlProtocolEndpointData.RemoteIpEndPoint = controlProtocolRemoteEndPoint;
					}

					if (mediaProtocolLocalEndPoint != null && mediaProtocolRemoteEndPoint != null)
					{
						newDevice.MediaProtocolEndpointData.LocalIpEndPoint = mediaProtocolLocalEndPoint;
						newDevice.MediaProtocolEndpointData.RemoteIpEndPoint = mediaProtocolRemoteEndPoint;
					}

					ConnectedDevices.Add(newDevice);
					// The account now points at this device, which the disconnect handler later
					// sets back to null.
					account.EndpointData = newDevice;
					OnPropertyChanged(nameof(ConnectedDevices));

					return newDevice;
				}
			}

			return null;
		}

		/// <summary>
		/// Ports are strings that go straight into the protocols; the poll values differ from their
		/// initial zero fields, so the setters push them into both protocols.
		/// </summary>
		public void ResetSettings()
		{
			ControlProtocolAddress = "127.0.0.1";
			ControlProtocolPort = "8080";
			MediaProtocolAddress = "127.0.0.1";
			MediaProtocolPort = "8081";

			ControlProtocolPollFailLimit = 3;
			MediaProtocolPollFailLimit = 3;
			ControlProtocolPollWaitTimeoutMs = 5000;
			MediaProtocolPollWaitTimeoutMs = 5000;
		}

		/// <summary>
		/// Login and logout come only from the control protocol and are passed on as connection
		/// events; they do not change the ConnectedDevices registry.
		/// </summary>
		private void _controlProtocol_LogOutEvent(object sender, UserLogInEventArgs e)
		{
			OnDisconnectedEvent(new DeviceConnectionEventArgs(e.DeviceId, e.LocalEndPoint, e.RemoteEndPoint));
		}

		private void _controlProtocol_LogInEvent(object sender, UserLogInEventArgs e)
		{
			OnConnectedEvent(new DeviceConnectionEventArgs(e.DeviceId, e.LocalEndPoint, e.RemoteEndPoint));
		}

		private void _mediaProtocol_MediaFrameEvent(object sender, NewFrameEventArgs e)
		{
			OnMediaFrameEvent(e);
		}

		/// <summary>
		/// Both protocols share this handler, so subscribers cannot tell from the sender which
		/// protocol produced the event.
		/// </summary>
		private void _protocol_EventEvent(object sender, EventEventArgs e)
		{
			OnEventEvent(e.DateTime, e.Stamp, e.Login, e.RemoteEndPoint, e.Id, e.DeviceId, e.Name, e.Type, e.Value);
		}

		private void _controlProtocol_ScannedDataEvent(object sender, ScannedDataEventArgs e)
		{
			OnScannedDataEvent(e.DateTime, e.Stamp, e.Login, e.RemoteEndPoint, e.Id, e.DeviceId, e.Data);
		}

		private void _mediaProtocol_ScannedDataEvent(object sender, ScannedDataEventArgs e)
		{
			OnScannedDataEvent(e.DateTime, e.Stamp, e.Login, e.RemoteEndPoint, e.Id, e.DeviceId, e.Data);
		}

		/// <summary>
		/// A protocol's "Port" change is renamed to MediaProtocolPort here, because the port
		/// properties have no backing field and raise no change of their own.
		/// </summary>
		private void _mediaProtocol_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsStarted")
			{
				OnPropertyChanged("IsStarted");
			}

			if (e.PropertyName == "Port")
			{
				OnPropertyChanged("MediaProtocolPort");
			}
		}

		private void _controlProtocol_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A start or stop of either protocol raises IsStarted, which is true only when both
			// protocols are started.
			if (e.PropertyName == "IsStarted")
			{
				OnPropertyChanged("IsStarted");
			}

			if (e.PropertyName == "Port")
			{
				OnPropertyChanged("ControlProtocolPort");
			}
		}

		/// <summary>
		/// ErrorEventArgs is the System.IO type; only the wrapped exception is passed on.
		/// </summary>
		private void _protocol_ErrorEvent(object sender, ErrorEventArgs e)
		{
			OnErrorEvent(e.GetException());
		}

		public bool IsStarted => _controlProtocol.IsStarted && _mediaProtocol.IsStarted;

		/// <summary>
		/// A new value is written to both protocols' Address; MediaProtocolAddress only stores a
		/// string and raises its change.
		/// </summary>
		public string ControlProtocolAddress
		{
			get => _controlProtocolAddress;
			set
			{
				if (_controlProtocolAddress != value)
				{
					_controlProtocolAddress = value;
					_controlProtocol.Address = _controlProtocolAddress;
					_mediaProtocol.Address = _controlProtocolAddress;
					if (UseControlAddressAsMediaAddress)
					{
						MediaProtocolAddress = ControlProtocolAddress;
					}

					OnPropertyChanged(nameof(ControlProtocolAddress));
				}
			}
		}

		public string MediaProtocolAddress
		{
			get => _mediaProtocolAddress;
			set
			{
				if (_mediaProtocolAddress != value)
				{
					_mediaProtocolAddress = value;
					OnPropertyChanged(nameof(MediaProtocolAddress));
				}
			}
		}

		/// <summary>
		/// Turning the flag on copies the current control address at once; turning it off keeps the
		/// media address as it was.
		/// </summary>
		public bool UseControlAddressAsMediaAddress
		{
			get => _useControlAddressAsMediaAddress;
			set
			{
				if (_useControlAddressAsMediaAddress != value)
				{
					_useControlAddressAsMediaAddress = value;
					if (_useControlAddressAsMediaAddress)
					{
						MediaProtocolAddress = ControlProtocolAddress;
					}
					OnPropertyChanged(nameof(UseControlAddressAsMediaAddress));
				}
			}
		}

		/// <summary>
		/// Reads and writes go straight to the protocol, so the value is whatever the protocol
		/// holds.
		/// </summary>
		public string ControlProtocolPort
		{
			get => _controlProtocol.Port;
			set => _controlProtocol.Port = value;
		}

		public string MediaProtocolPort
		{
			get => _mediaProtocol.Port;
			set => _mediaProtocol.Port = value;
		}

		/// <summary>
		/// Each poll setter pushes to its protocol and raises PropertyChanged only when the value
		/// differs; setting 3 twice pushes once.
		/// </summary>
		public int ControlProtocolPollFailLimit
		{
			get => _controlProtocolPollFailLimit;
			set
			{
				if (_controlProtocolPollFailLimit != value)
				{
					_controlProtocolPollFailLimit = value;
					_controlProtocol.PollFailLimit = value;
					OnPropertyChanged(nameof(ControlProtocolPollFailLimit));
				}
			}
		}

		public int MediaProtocolPollFailLimit
		{
			get => _mediaProtocolPollFailLimit;
			set
			{
				if (_mediaProtocolPollFailLimit != value)
				{
					_mediaProtocolPollFailLimit = value;
					_mediaProtocol.PollFailLimit = value;
					OnPropertyChanged(nameof(MediaProtocolPollFailLimit));
				}
			}
		}

		public int ControlProtocolPollWaitTimeoutMs
		{
			get => _controlProtocolPollWaitTimeoutMs;
			set
			{
				if (_controlProtocolPollWaitTimeoutMs != value)
				{
					_controlProtocolPollWaitTimeoutMs = value;
					_controlProtocol.PollWaitTimeoutMs = value;
					OnPropertyChanged(nameof(ControlProtocolPollWaitTimeoutMs));
				}
			}
		}

		public int MediaProtocolPollWaitTimeoutMs
		{
			get => _mediaProtocolPollWaitTimeoutMs;
			set
			{
				if (_mediaProtocolPollWaitTimeoutMs != value)
				{
					_mediaProtocolPollWaitTimeoutMs = value;
					_mediaProtocol.PollWaitTimeoutMs = value;
					OnPropertyChanged(nameof(MediaProtocolPollWaitTimeoutMs));
				}
			}
		}

		/// <summary>
		/// Control starts before media; IsStarted becomes true only once both have started.
		/// </summary>
		public void Start()
		{
			_controlProtocol.Start();
			_mediaProtocol.Start();

			var record = new LogRecord(DateTime.Now, new List<string> { InstanceName + ": Started." }, LogRecordLevel.Info);
			Logger.Instance.AppendLog(record);
		}

		/// <summary>
		/// Clears the registry and notifies listeners after both protocols are stopped.
		/// </summary>
		public void Stop()
		{
			_controlProtocol.Stop();
			_mediaProtocol.Stop();

			ConnectedDevices.Clear();
			OnPropertyChanged(nameof(ConnectedDevices));

			var record = new LogRecord(DateTime.Now, new List<string> { InstanceName + ": Stopped." }, LogRecordLevel.Info);
			Logger.Instance.AppendLog(record);
		}

		public event EventHandler<DeviceConnectionEventArgs> DisconnectedEvent;
		protected void OnDisconnectedEvent(DeviceConnectionEventArgs e)
		{
			DisconnectedEvent?.Invoke(this, e);
		}

		public event EventHandler<DeviceConnectionEventArgs> ConnectedEvent;
		protected void OnConnectedEvent(DeviceConnectionEventArgs e)
		{
			ConnectedEvent?.Invoke(this, e);
		}

		public event EventHandler<ScannedDataEventArgs> ScannedDataEvent;
		/// <summary>
		/// New argument objects are built so that subscribers see this server as the sender.
		/// </summary>
		protected void OnScannedDataEvent(DateTime dateTime, string stamp, string login, IPEndPoint remoteEndPoint, uint id, string deviceId, string data)
		{
			ScannedDataEvent?.Invoke(this, new ScannedDataEventArgs(dateTime, stamp, login, remoteEndPoint, id, deviceId, data));
		}

		public event EventHandler<EventEventArgs> EventEvent;
		protected void OnEventEvent(DateTime dateTime, string stamp, string login, IPEndPoint remoteEndPoint, uint id, string deviceId, string name, string type, string value)
		{
			EventEvent?.Invoke(this, new EventEventArgs(dateTime, stamp, login, remoteEndPoint, id, deviceId, name, type, value));
		}

		public event EventHandler<NewFrameEventArgs> MediaFrameEvent;
		protected void OnMediaFrameEvent(NewFrameEventArgs mediaFrameEventArgs)
		{
			MediaFrameEvent?.Invoke(this, mediaFrameEventArgs);
		}

		/// <summary>
		/// Protocols are disposed before the collections, and handlers are set to null so
		/// subscribers are released; the ConnectedDevices notification is raised before base
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_mediaProtocol.Dispose();
				_controlProtocol.Dispose();
				ConnectedDevices.Dispose();
				OnPropertyChanged(nameof(ConnectedDevices));
				Accounts.Dispose();

				MediaFrameEvent = null;
				DisconnectedEvent = null;
				ConnectedEvent = null;
				ScannedDataEvent = null;
				EventEvent = null;
			}

			base.Dispose(disposing);
		}
	}
}
