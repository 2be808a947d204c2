/*
 * Runs the media side of a smartphone connection over TCP port 8081 and turns each device's byte
 * stream into typed media, event and scan frames. A new connection gets a random challenge and
 * must answer with a username, a 32-byte device id and a password hash. Once authenticated, its
 * data is split into length-prefixed packets and raised through NewFrameEvent. Two background
 * threads share the locked handshake dictionary with the receive path: one sends each device its
 * last frame number and rolls the frame-rate counters, the other disconnects devices that stop
 * delivering packets. Dispose cancels both threads and waits for them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Flekosoft.Common.Network;
using Melbevik.Integration.Brivenex.Interaction.Frames;
using Newtonsoft.Json;

namespace Melbevik.Integration.Brivenex
{
	/// <summary>
	/// Keeps one handshake entry per remote endpoint from connect until disconnect;
	/// DisconnectClient waits for that entry to disappear.
	/// </summary>
	internal class BrivenexMediaProtocol : BrivenexProtocol
	{
		readonly Thread _sndThread;
		readonly CancellationTokenSource _sndThreadCancellationTokenSource = new CancellationTokenSource();
		readonly EventWaitHandle _sndThreadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

		/// <summary>
		/// Handshake state keyed by remote endpoint; every access goes through
		/// _connectProcessEndpointsLockObject because the receive path, the event handlers and the
		/// statistics thread all use it.
		/// </summary>
		readonly Dictionary<System.Net.EndPoint, MediaProtocolConnectProcessEndpoint> _connectProcessEndpoints = new Dictionary<System.Net.EndPoint, MediaProtocolConnectProcessEndpoint>();
		readonly object _connectProcessEndpointsLockObject = new object();

		readonly CancellationTokenSource _pollCheckThreadCancellationTokenSource = new CancellationTokenSource();
		readonly Thread _pollCheckThread;
		readonly EventWaitHandle _pollCheckThreadFinishedWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

		/// <summary>
		/// Folder for raw packet dumps, ending in a separator; stays null if the process has no
		/// main module, which turns dumping off.
		/// </summary>
		readonly string _rawFramesDataPath;

		public BrivenexMediaProtocol(BrivenexIntegrationServer brivenexIntegration) : base(brivenexIntegration, "SmartphoneConnect media server", new BrivenexTcpProtocolServer())
		{
			var mainModule = Process.GetCurrentProcess().MainModule;
			if (mainModule != null)
			{
				_rawFramesDataPath = Path.GetDirectoryName(mainModule.FileName);
				_rawFramesDataPath = $@"{_rawFramesDataPath}{Path.DirectorySeparatorChar}RawFrames{Path.DirectorySeparatorChar}";
			}
			
			Port = "8081";

			ConnectedEvent += BrivenexMediaProtocol_ConnectedEvent;
			DisconnectedEvent += BrivenexMediaProtocol_DisconnectedEvent;

			// Both worker threads start here, so they run as soon as the object exists and only
			// stop through Dispose.
			_sndThread = new Thread(StatisticUpdateThread) { Name = "BrivenexMediaProtocol_StatisticUpdateThread" };
			_sndThread.Start(_sndThreadCancellationTokenSource.Token);

			// Together with PollWaitTimeoutMs, this means about three poll rounds, each at least
			// two seconds long, with no complete packet before a device is dropped.
			PollFailLimit = 3;
			PollWaitTimeoutMs = 1000;

			_pollCheckThread = new Thread(PollCheckThreadFunc);
			_pollCheckThread.Start(_pollCheckThreadCancellationTokenSource.Token);
		}

		/// <summary>
		/// Clears the device's media state and removes its handshake entry; the removal is what
		/// lets a waiting DisconnectClient call return.
		/// </summary>
		void BrivenexMediaProtocol_DisconnectedEvent(object sender, ConnectionEventArgs e)
		{
			lock (_connectProcessEndpointsLockObject)
			{
				if (_connectProcessEndpoints.ContainsKey(e.RemoteEndPoint))
				{
					var endpoint = Parent.ConnectedDevices.GetConnectionByRemoteEndpoint(e.RemoteEndPoint);
					endpoint?.MediaProtocolEndpointData.Clear();
					if (_connectProcessEndpoints.ContainsKey(e.RemoteEndPoint))
					{
						_connectProcessEndpoints.Remove(e.RemoteEndPoint);
					}
				}
			}
		}

		/// <summary>
		/// Starts the handshake: registers the endpoint with a fresh random string and sends it as
		/// one length byte followed by its UTF-8 bytes, so that string must fit in 255 bytes.
		/// </summary>
		void BrivenexMediaProtocol_ConnectedEvent(object sender, ConnectionEventArgs e)
		{
			var randomString = GenerateRandomString();
			lock (_connectProcessEndpointsLockObject)
			{
				if (!_connectProcessEndpoints.ContainsKey(e.RemoteEndPoint))
				{
					_connectProcessEndpoints.Add(e.RemoteEndPoint, new MediaProtocolConnectProcessEndpoint(randomString, e.LocalEndPoint, e.RemoteEndPoint));
				}
			}
			var data = new List<byte>();
			var randomStringBytes = Encoding.UTF8.GetBytes(randomString);
			data.Add((byte)randomStringBytes.Length);
			data.AddRange(randomStringBytes);
			SendData(data.ToArray(), e.LocalEndPoint as IPEndPoint, e.RemoteEndPoint as IPEndPoint);
		}

		/// <summary>
		/// Blocks the caller after asking the base class to disconnect, checking every millisecond
		/// until the disconnected handler has removed the handshake entry. An endpoint with no
		/// entry returns after one check.
		/// </summary>
		internal override void DisconnectClient(IPEndPoint localEndPoint, IPEndPoint remoteEndPoint)
		{
			if (remoteEndPoint == null)
			{
				return;
			}
			base.DisconnectClient(localEndPoint, remoteEndPoint);
			var isConnected = true;
			while (isConnected)
			{
				lock (_connectProcessEndpointsLockObject)
				{
					isConnected = _connectProcessEndpoints.ContainsKey(remoteEndPoint);
				}
				Thread.Sleep(1);
			}
		}

		/// <summary>
		/// Each round sleeps PollWaitTimeoutMs, then the same count of 1 ms sleeps with
		/// cancellation checks, so cancellation is only seen in the second half of a round. A
		/// device whose DataReceived flag was not set since the last round gets one more failure; a
		/// set flag resets the count to zero.
		/// </summary>
		void PollCheckThreadFunc(object o)
		{
			var cancellationToken = (CancellationToken)o;
			while (true)
			{
				try
				{
					Thread.Sleep(PollWaitTimeoutMs);
					for (var i = 0; i < PollWaitTimeoutMs; i++)
					{
						Thread.Sleep(1);
						cancellationToken.ThrowIfCancellationRequested();
					}
					foreach (var connection in Parent.ConnectedDevices)
					{
						if (!CheckPoll(connection))
						{
							connection.MediaProtocolEndpointData.PollFailCount++;
						}
						else
						{
							connection.MediaProtocolEndpointData.PollFailCount = 0;
						}
						if (connection.MediaProtocolEndpointData.PollFailCount >= PollFailLimit)
						{
							DisconnectClient(connection.MediaProtocolEndpointData.LocalIpEndPoint, connection.MediaProtocolEndpointData.RemoteIpEndPoint);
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
				catch (Exception ex)
				{
					OnErrorEvent(ex);
				}
			}
			// Signals Dispose that the loop has left; errors other than cancellation are reported
			// and the loop continues.
			_pollCheckThreadFinishedWaitHandle.Set();
		}

		/// <summary>
		/// Runs on a one-second cycle. Every 500 ms it sends each authenticated endpoint its
		/// device's last frame number as reversed BitConverter bytes. Once per cycle it also moves
		/// the per-second video and audio counters into the published rates and zeroes them, so a
		/// rate is the count of frames seen in about one second.
		/// </summary>
		void StatisticUpdateThread(object o)
		{
			var cancellationToken = (CancellationToken)o;
			while (true)
			{
				try
				{
					Thread.Sleep(500);
						cancellationToken.ThrowIfCancellationRequested();
					IList<MediaProtocolConnectProcessEndpoint> endpoints;
					lock (_connectProcessEndpointsLockObject)
					{
						// Copies the values under the lock so that sending and disconnecting
						// happen without holding it, since DisconnectClient waits for the
						// disconnected handler, which needs this lock.
						endpoints = new List<MediaProtocolConnectProcessEndpoint>(_connectProcessEndpoints.Values);
					}
					foreach (var endpoint in endpoints)
					{
						// An empty DeviceId means the handshake has not finished, so that endpoint
						// gets nothing yet.
						if (!string.IsNullOrEmpty(endpoint.DeviceId))
						{
							var device = Parent.ConnectedDevices.GetConnection(endpoint.DeviceId);
							if (device == null)
							{
								// The device list no longer knows this id, so the stale connection
								// is closed.
								DisconnectClient(endpoint.LocalEndpoint as IPEndPoint, endpoint.RemoteEndpoint as IPEndPoint);
								continue;
							}
							var frameNumberData = BitConverter.GetBytes(device.MediaProtocolEndpointData.LastFrameNum);
							Array.Reverse(frameNumberData);
							SendData(frameNumberData, endpoint.LocalEndpoint as IPEndPoint, endpoint.RemoteEndpoint as IPEndPoint);
						}
					}
					Thread.Sleep(500);
					cancellationToken.ThrowIfCancellationRequested();
					lock (_connectProcessEndpointsLockObject)
					{
						endpoints = new List<MediaProtocolConnectProcessEndpoint>(_connectProcessEndpoints.Values);
					}
					foreach (var endpoint in endpoints)
					{
						if (!string.IsNullOrEmpty(endpoint.DeviceId))
						{
							var device = Parent.ConnectedDevices.GetConnection(endpoint.DeviceId);
							if (device == null)
							{
								DisconnectClient(endpoint.LocalEndpoint as IPEndPoint, endpoint.RemoteEndpoint as IPEndPoint);
								continue;
							}
							var d = device.MediaProtocolEndpointData;
							var frameNumberData = BitConverter.GetBytes(d.LastFrameNum);
							Array.Reverse(frameNumberData);
							SendData(frameNumberData, endpoint.LocalEndpoint as IPEndPoint, endpoint.RemoteEndpoint as IPEndPoint);
							d.VideoFrameRate = d.VideoFrameRateInternal;
							d.VideoFrameRateInternal = 0;
							d.AudioFrameRate = d.AudioFrameRateInternal;
							d.AudioFrameRateInternal = 0;
							d.FrameGmt0Time = d.FrameGmt0TimeInternal;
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
				catch (Exception ex)
				{
					OnErrorEvent(ex);
				}
			}
			_sndThreadFinishedWaitHandle.Set();
		}

		/// <summary>
		/// Writes length bytes starting at offset as lowercase two-digit hex; for example, bytes
		/// 0x0A 0xFF become "0aff".
		/// </summary>
		static string ByteArrayToString(byte[] ba, int offset, int length) {
			var hex = new StringBuilder(ba.Length * 2);
			for (var i = offset; i < offset + length; i++)
				hex.AppendFormat("{0:x2}", ba[i]);
			return hex.ToString();
		}

		/// <summary>
		/// Parses pairs of hex digits into bytes, so the input is expected to have even length;
		/// "0aff" becomes {0x0A, 0xFF}.
		/// </summary>
		static byte[] StringToByteArray(string hex) {
			var numberChars = hex.Length;
			var bytes = new byte[numberChars / 2];
			for (int i = 0; i < numberChars; i += 2)
				bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
			return bytes;
		}

		/// <summary>
		/// Reports whether at least one complete packet arrived since the previous call and clears
		/// the flag, so each packet counts for a single poll round.
		/// </summary>
		protected bool CheckPoll(EndpointData endpointData)
		{
			if (!endpointData.MediaProtocolEndpointData.DataReceived)
			{
				return false;
			}
			endpointData.MediaProtocolEndpointData.DataReceived = false;
			return true;
		}

		/// <summary>
		/// Handles two states. With no endpointData, the connection is still in the handshake and
		/// the bytes are collected in its dictionary entry. Otherwise the bytes belong to an
		/// authenticated device and are parsed as length-prefixed media packets.
		/// </summary>
		protected override void DataReceivedInternal(AccountData accountData, EndpointData endpointData, NetworkDataEventArgs e)
		{
			try
			{
				if (endpointData == null)
				{
					MediaProtocolConnectProcessEndpoint connectEndpoint;
					lock (_connectProcessEndpointsLockObject)
					{
						// Data from an endpoint that has no handshake entry is dropped.
						if (!_connectProcessEndpoints.ContainsKey(e.RemoteEndPoint))
						{
							return;
						}
						connectEndpoint = _connectProcessEndpoints[e.RemoteEndPoint];
					}
					connectEndpoint.Buffer.AddRange(e.Data);
					// The reply is one username-length byte, the username, a 32-byte device id and
					// a 32-byte password hash; a 5-byte username gives 6 + 32 + 32 = 70 bytes to
					// wait for.
					connectEndpoint.DataCountToRead = (connectEndpoint.Buffer[0] + 1U) + 32U + 32U;
					if (connectEndpoint.DataCountToRead > connectEndpoint.Buffer.Count)
					{
						return;
					}
					var username = Encoding.UTF8.GetString(connectEndpoint.Buffer.ToArray(), 1, connectEndpoint.Buffer[0]);
					var currentAccount = Parent.Accounts.GetAccount(username);
					if (currentAccount == null)
					{
						AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} unknown username");
						DisconnectClient(e.LocalEndPoint, e.RemoteEndPoint);
						return;
					}
					if (connectEndpoint.RandomString == string.Empty)
					{
						AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} logon internal error: empty random string");
						DisconnectClient(e.LocalEndPoint, e.RemoteEndPoint);
						return;
					}
					// The client hash is turned into lowercase hex and compared exactly,
					// case-sensitive, so the server hash string must use that same form to match.
					var serverPasswordHash = GetStraightHashString(connectEndpoint.RandomString, currentAccount.Password);
					var deviceIdHash = ByteArrayToString(connectEndpoint.Buffer.ToArray(), 1 + connectEndpoint.Buffer[0], 32);
					var clientPasswordHash = ByteArrayToString(connectEndpoint.Buffer.ToArray(), 1 + connectEndpoint.Buffer[0] + 32, 32);
					if (!string.Equals(serverPasswordHash, clientPasswordHash))
					{
						AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} Incorrect password");
						DisconnectClient(e.LocalEndPoint, e.RemoteEndPoint);
						return;
					}
					// With the same device id, the new login replaces the old connection, which is
					// closed. With a different device id while the account is still connected, the
					// new login is refused.
					if (currentAccount.IsLoggedOn && currentAccount.EndpointData?.MediaProtocolEndpointData?.IsConnected == true)
					{
						if (currentAccount.EndpointData.DeviceId == deviceIdHash)
						{
							DisconnectClient(currentAccount.EndpointData.MediaProtocolEndpointData.LocalIpEndPoint, currentAccount.EndpointData.MediaProtocolEndpointData.RemoteIpEndPoint);
						}
						else
						{
							AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} Already logged on on other device");
							DisconnectClient(e.LocalEndPoint, e.RemoteEndPoint);
							return;
						}
					}

					// Sends the server's own hash back as raw bytes so the client can check the
					// server in turn.
					var serverReverseHash = StringToByteArray(GetReverseHashString(connectEndpoint.RandomString, currentAccount.Password));
					SendData(serverReverseHash, e.LocalEndPoint, e.RemoteEndPoint);

					AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} Auth: {username}");

					var device = Parent.GetOrAddDevice(username, deviceIdHash, null, null, e.LocalEndPoint, e.RemoteEndPoint);
					device.MediaProtocolEndpointData.Buffer.Clear();
					// Primes the device's packet parser to wait for a 4-byte length prefix first.
					device.MediaProtocolEndpointData.DataCountToRead = 4;

					// Any bytes past the handshake reply are already media data and are passed on
					// to the authenticated branch below as a fresh receive.
					var rest = connectEndpoint.Buffer.GetRange((int)connectEndpoint.DataCountToRead, connectEndpoint.Buffer.Count - (int)connectEndpoint.DataCountToRead).ToArray();
					connectEndpoint.Buffer.Clear();
					connectEndpoint.DataCountToRead = uint.MaxValue;
					// Setting DeviceId also makes the statistics thread start sending frame
					// numbers to this endpoint.
					connectEndpoint.DeviceId = deviceIdHash;
					if (rest.Length > 0)
					{
						DataReceivedInternal(currentAccount, device, new NetworkDataEventArgs(rest, e.LocalEndPoint, e.RemoteEndPoint));
					}
				}
				else
				{
					if (accountData == null)
					{
						OnErrorEvent(new ArgumentException("accountData"));
						return;
					}
					endpointData.MediaProtocolEndpointData.Buffer.AddRange(e.Data);
					// Loops back here after each complete packet, so one receive can yield several
					// packets and a partial packet stays buffered until more data comes.
					nextPacket:
					if (!endpointData.MediaProtocolEndpointData.GotPacketLength && (endpointData.MediaProtocolEndpointData.DataCountToRead <= endpointData.MediaProtocolEndpointData.Buffer.Count))
					{
						endpointData.MediaProtocolEndpointData.GotPacketLength = true;
						// The prefix is read big-endian but not removed, so the declared length
						// counts the whole packet including its own 4 bytes; bytes 00 00 00 10
						// mean a 16-byte packet starting at the prefix.
						var packetLengthData = endpointData.MediaProtocolEndpointData.Buffer.GetRange(0, 4).ToArray();
						Array.Reverse(packetLengthData);
						endpointData.MediaProtocolEndpointData.DataCountToRead = BitConverter.ToUInt32(packetLengthData, 0);
					}
					if (endpointData.MediaProtocolEndpointData.GotPacketLength && (endpointData.MediaProtocolEndpointData.DataCountToRead <= endpointData.MediaProtocolEndpointData.Buffer.Count))
					{
						endpointData.MediaProtocolEndpointData.DataReceived = true;
						var packetBuffer = endpointData.MediaProtocolEndpointData.Buffer.GetRange(0, (int)endpointData.MediaProtocolEndpointData.DataCountToRead).ToArray();
						// The packet leaves the buffer before parsing, so if parsing throws, that
						// packet is lost while later buffered packets wait for the next receive.
						endpointData.MediaProtocolEndpointData.Buffer.RemoveRange(0, (int)endpointData.MediaProtocolEndpointData.DataCountToRead);
						endpointData.MediaProtocolEndpointData.GotPacketLength = false;
						endpointData.MediaProtocolEndpointData.DataCountToRead = 4;
						var packet = new MediaPacket(packetBuffer, endpointData.GmtOffsetMs);
						Frame frame = null;
						endpointData.MediaProtocolEndpointData.FrameGmt0TimeInternal = packet.Gmt0Time;
						// When dumping is on, each media packet is written whole to its own file
						// named after its type, number, local time and GMT0 time.
						if (endpointData.MediaProtocolEndpointData.SaveRawFrames && !string.IsNullOrEmpty(_rawFramesDataPath))
						{
							if (!Directory.Exists(_rawFramesDataPath))
							{
								Directory.CreateDirectory(_rawFramesDataPath);
							}
							switch (packet.PacketType)
							{
								case MediaPacketType.H264:
								case MediaPacketType.Jpeg:
								case MediaPacketType.G711:
								case MediaPacketType.ACC:
									File.WriteAllBytes($"{_rawFramesDataPath}{packet.PacketType}_{packet.Number}_RealTime__{DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff")}__GMT0Time__{packet.Gmt0Time.ToString("yyyy_MM_dd_HH_mm_ss_fff")}.txt", packet.Buffer);
									break;
							}
						}
						switch (packet.PacketType)
						{
							case MediaPacketType.H264:
							endpointData.MediaProtocolEndpointData.VideoFrameRateInternal++;
							endpointData.MediaProtocolEndpointData.VideoCodec = packet.PacketType;
							if (packet.IsH264СonfigFrame)
							{
								// The config packet is kept on the device so its parameter sets
								// are still available after this frame is gone.
								endpointData.MediaProtocolEndpointData.H264ConfigFrame = new MediaPacket(packetBuffer, endpointData.GmtOffsetMs);
								frame = new H264ConfigFrame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId, packet.H264ConfigFrame.Pps.ToList().AsReadOnly(), packet.H264ConfigFrame.Sps.ToList().AsReadOnly());
							}
							else
							{
								frame = new H264Frame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId, packet.FrameBody.ToList().AsReadOnly(), packet.IsKeyFrame);
							}
							break;
						case MediaPacketType.Jpeg:
							endpointData.MediaProtocolEndpointData.VideoFrameRateInternal++;
							endpointData.MediaProtocolEndpointData.VideoCodec = packet.PacketType;
							frame = new JpegFrame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId, packet.FrameBody.ToList().AsReadOnly());
							break;
						case MediaPacketType.G711:
							endpointData.MediaProtocolEndpointData.AudioFrameRateInternal++;
							endpointData.MediaProtocolEndpointData.AudioCodec = packet.PacketType;
							frame = new G711Frame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId, packet.FrameBody.ToList().AsReadOnly());
							break;
						case MediaPacketType.ACC:
							endpointData.MediaProtocolEndpointData.AudioFrameRateInternal++;
							endpointData.MediaProtocolEndpointData.AudioCodec = packet.PacketType;
							frame = new ACCFrame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId, packet.FrameBody.ToList().AsReadOnly());
							break;
							case MediaPacketType.Event:
								try
								{
									var eventData = string.Empty;
									// For events, the config-frame flag picks the layout with a
									// photo, where the JSON comes from the photo event body;
									// otherwise the whole frame body is the JSON.
									if (packet.IsH264СonfigFrame)
									{
										eventData = Encoding.UTF8.GetString(packet.PhotoEventFrame.EventBody);
									}
									else
									{
										eventData = Encoding.UTF8.GetString(packet.FrameBody);
									}
									var json = JsonConvert.DeserializeObject<Json.CommandEvent>(eventData);
									AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} Message: Id: {json.id} Comment: {json.comment} Choise: {json.choice}");
									var localTime = packet.GetLocalTime();
									// Looks up the id in the account's menu; an unknown id
									// produces no frame, which is later reported as a frame error.
									var eventJson = FindEvent(accountData.Menu.list, json.id);
									if (eventJson != null)
									{
										var res = string.Empty;
										switch (eventJson.type)
										{
											case "choice":
												var ch = (Json.EventChoice)eventJson;
												// An out-of-range choice index leaves the result
												// empty instead of failing.
												if (json.choice < ch.choice.Count)
												{
													res = ch.choice[json.choice];
												}
												break;

											case "comment":
												if (json.comment != null)
												{
													res = json.comment;
												}
												break;
										}
										if (packet.IsH264СonfigFrame)
										{
											frame = new EventFrame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId, packet.PhotoEventFrame.PhotoBody.ToList().AsReadOnly(), eventJson.type, eventJson.name, res);
										}
										else
										{
											frame = new EventFrame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId, eventJson.type, eventJson.name, res);
										}
										OnEventEvent(localTime, string.Empty, accountData.Login, e.RemoteEndPoint, packet.Number, endpointData.DeviceId, eventJson.name, eventJson.type, res);
									}
								}
								catch (Exception ex)
								{
									Console.WriteLine(ex);
									throw;
								}
								break;
							case MediaPacketType.Scan:
								try
								{
									var localTime = packet.GetLocalTime();
									// With a photo, the frame body starts with a big-endian 4-byte
									// JSON length followed by that many bytes of JSON.
									if (packet.IsH264СonfigFrame)
									{
										var frameBytes = new List<byte>(packet.FrameBody);
										var eventDataJsonLengthBytes = frameBytes.GetRange(0, 4).ToArray();
										Array.Reverse(eventDataJsonLengthBytes);
										var eventDataJsonLength = BitConverter.ToUInt32(eventDataJsonLengthBytes, 0);
										var json = JsonConvert.DeserializeObject<Json.CommandScan>(Encoding.UTF8.GetString(frameBytes.GetRange(4, (int)eventDataJsonLength).ToArray()));
										AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} Scan: {json.parsed}");
										frame = new ScanFrame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId, packet.PhotoEventFrame.PhotoBody.ToList().AsReadOnly());
										OnScannedDataEvent(localTime, string.Empty, accountData.Login, e.RemoteEndPoint, packet.Number, endpointData.DeviceId, json.parsed);
									}
									else
									{
										var json = JsonConvert.DeserializeObject<Json.CommandScan>(Encoding.UTF8.GetString(packet.FrameBody));
										AppendDebugLogMessage($"{InstanceName}: {e.RemoteEndPoint} Scan: {json.parsed}");
										frame = new ScanFrame(packet.Gmt0Time, packet.GmtOffset, packet.Number, endpointData.DeviceId);
										OnScannedDataEvent(localTime, string.Empty, accountData.Login, e.RemoteEndPoint, packet.Number, endpointData.DeviceId, json.parsed);
									}
								}
								catch (Exception ex)
								{
									Console.WriteLine(ex);
									throw;
								}
								break;
							case MediaPacketType.Location:
							// Location packets make no frame, and the check below lets this pass
							// without an error.
							break;

							default:
								// An unknown packet type ends this receive through the outer
								// catch, which reports it.
								throw new ArgumentOutOfRangeException();
						}

						// This number is what the statistics thread reports back to the device.
						endpointData.MediaProtocolEndpointData.LastFrameNum = packet.Number;
						// Frames are only raised once the account is bound to a device id; a
						// missing frame for any type other than Location is reported as an error.
						if (!string.IsNullOrEmpty(accountData.EndpointData?.DeviceId))
						{
							if (frame != null)
							{
								OnNewFrameEvent(accountData, frame, e.RemoteEndPoint);
							}
							else if (packet.PacketType != MediaPacketType.Location)
							{
								OnErrorEvent(new ArgumentException("frame"));
							}
						}
						goto nextPacket;
					}
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception ex)
			{
				OnErrorEvent(ex);
			}
		}

		public event EventHandler<NewFrameEventArgs> NewFrameEvent;

		/// <summary>
		/// Raises the frame to subscribers, then stores on the device whether any handler claimed
		/// it through HasReceiver.
		/// </summary>
		protected void OnNewFrameEvent(AccountData accountData, Frame frame, IPEndPoint remoteEndPoint)
		{
			var args = new NewFrameEventArgs(accountData, frame, accountData.EndpointData.DeviceId, remoteEndPoint);
			NewFrameEvent?.Invoke(this, args);
			accountData.EndpointData.MediaProtocolEndpointData.HasVideoStreamReceiver = args.HasReceiver;
		}

		/// <summary>
		/// Removes subscribers first, then for each worker thread cancels it, waits without a time
		/// limit for its finished signal and disposes its token source and handle, the statistics
		/// thread before the poll thread.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				NewFrameEvent = null;
				if ((_sndThread != null) && _sndThread.IsAlive)
				{
					_sndThreadCancellationTokenSource.Cancel();
					_sndThreadFinishedWaitHandle.WaitOne(-1);
				}
				_sndThreadCancellationTokenSource.Dispose();
				_sndThreadFinishedWaitHandle?.Dispose();
				if ((_pollCheckThread != null) && _pollCheckThread.IsAlive)
				{
					_pollCheckThreadCancellationTokenSource.Cancel();
					_pollCheckThreadFinishedWaitHandle.WaitOne(-1);
				}
				_pollCheckThreadCancellationTokenSource.Dispose();
				_pollCheckThreadFinishedWaitHandle?.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
