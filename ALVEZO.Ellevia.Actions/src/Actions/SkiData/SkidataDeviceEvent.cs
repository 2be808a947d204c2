using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.SkiData {
	/// <summary>
	/// Provides device specific information on a SKIDATA device. Where DeviceEventType = Device specific event. See GetDeviceEvent parameter block of SKIDATA API specification for further details.
	/// </summary>
	public class SkidataDeviceEvent : ElleviaAction {

		public SkidataDeviceEvent(string InterfaceName, int DeviceID, int EventCode) : base("SkidataDeviceEvent") {
			this.InterfaceName = InterfaceName;
			this.DeviceID = DeviceID;
			this.EventCode = EventCode;
		}

		public SkidataDeviceEvent() : base("SkidataDeviceEvent") {
		}

		public SkidataDeviceEvent(IGCoreAction Iface) : base(Iface) {
		}


		// InterfaceName[string] - Name of the interface generating the event.
		public bool hasInterfaceName {
			get {
				return Parameters["InterfaceName"].Exists();
			}
		}
		public string InterfaceName {
			get {
				return Parameters["InterfaceName"].AsString();
			}
			set {
				Parameters["InterfaceName"].SetAsString(value);
			}
		}

		// DeviceID[uint] - Device ID.
		public bool hasDeviceID {
			get {
				return Parameters["DeviceID"].Exists();
			}
		}
		public int DeviceID {
			get {
				return Parameters["DeviceID"].AsNumeric32Bit();
			}
			set {
				Parameters["DeviceID"].SetAsNumeric32Bit(value);
			}
		}

		// EventCode[uint] - Event code used by device.
		public bool hasEventCode {
			get {
				return Parameters["EventCode"].Exists();
			}
		}
		public int EventCode {
			get {
				return Parameters["EventCode"].AsNumeric32Bit();
			}
			set {
				Parameters["EventCode"].SetAsNumeric32Bit(value);
			}
		}


	}
}
