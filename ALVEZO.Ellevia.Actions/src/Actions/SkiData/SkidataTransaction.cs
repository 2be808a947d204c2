using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.SkiData {
	/// <summary>
	/// Opens the barriers on car exit or entry. This action starts also the activity timer for the device. Requires a SKIDATA camera as primary connection!
	/// </summary>
	public class SkidataTransaction : ElleviaAction {

		public SkidataTransaction(string InterfaceName, int MessageCode, string TranscactionID, int CarParkNo, int DeviceID) : base("SkidataTransaction") {
			this.InterfaceName = InterfaceName;
			this.MessageCode = MessageCode;
			this.TranscactionID = TranscactionID;
			this.CarParkNo = CarParkNo;
			this.DeviceID = DeviceID;
		}

		public SkidataTransaction() : base("SkidataTransaction") {
		}

		public SkidataTransaction(IGCoreAction Iface) : base(Iface) {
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

		// MessageCode[uint:MessageCode] - Last message code. See technical notes 3.3 for a list of valid codes.
		public bool hasMessageCode {
			get {
				return Parameters["MessageCode"].Exists();
			}
		}
		public int MessageCode {
			get {
				return Parameters["MessageCode"].AsEnum();
			}
			set {
				Parameters["MessageCode"].SetAsEnum(value, 0x103C);
			}
		}

		// TranscactionID[string] - Alphanumeric. ID of the transaction belonging to the recent user request.
		public bool hasTranscactionID {
			get {
				return Parameters["TranscactionID"].Exists();
			}
		}
		public string TranscactionID {
			get {
				return Parameters["TranscactionID"].AsString();
			}
			set {
				Parameters["TranscactionID"].SetAsString(value);
			}
		}

		// CarParkNo[uint] - Car park number. Valid number for the cars park number at which the cars are captured.
		public bool hasCarParkNo {
			get {
				return Parameters["CarParkNo"].Exists();
			}
		}
		public int CarParkNo {
			get {
				return Parameters["CarParkNo"].AsNumeric32Bit();
			}
			set {
				Parameters["CarParkNo"].SetAsNumeric32Bit(value);
			}
		}

		// DeviceID[uint] - Device ID, which triggered the open barrier event. Valid device for detecting vehicles exiting the car park. Usually this is a ticket or credit card reader.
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


	}
}
