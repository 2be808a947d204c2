/*
 * Defines typed message classes that differ only in which parameters they carry: InterfaceID
 * alone, InterfaceID with DeviceAddress, or those plus enum and 32-bit numeric fields. Each class
 * derives from ElleviaAction and keeps all its data in the inherited Parameters collection under
 * string keys. Those keys are read and written through type-specific As/SetAs calls, with a
 * matching hasX property per key. Every State setter passes the same second argument to SetAsEnum,
 * and so do both Cable setters, so these keys are written identically wherever they appear.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.PP {
	/// <summary>
	/// Sensor and State are both enums but are written with different SetAsEnum arguments; keep
	/// each property paired with its own key and argument.
	/// </summary>
	public class PPDeviceAlarm : ElleviaAction {
		public PPDeviceAlarm():base("PPDeviceAlarm") {
		}
	
		public PPDeviceAlarm(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Sets all four parameters through the setters, so the enum arguments in Sensor and State
		/// are applied here too.
		/// </summary>
		public PPDeviceAlarm(string InterfaceID,
			int DeviceAddress,
			int Sensor,
			int State):base("PPDeviceAlarm") {
			this.InterfaceID = InterfaceID;
			this.DeviceAddress = DeviceAddress;
			this.Sensor = Sensor;
			this.State = State;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
		public bool hasDeviceAddress {get{ return Parameters["DeviceAddress"].Exists(); }}
	
		public int DeviceAddress {
			get { return Parameters["DeviceAddress"].AsNumeric32Bit(); }
			set { Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
		}
		public bool hasSensor {get{ return Parameters["Sensor"].Exists(); }}
	
		public int Sensor {
			get { return Parameters["Sensor"].AsEnum(); }
			// Second argument differs from the one used for State below.
			set { Parameters["Sensor"].SetAsEnum(value,4170); }
		}
		public bool hasState {get{ return Parameters["State"].Exists(); }}
	
		public int State {
			get { return Parameters["State"].AsEnum(); }
			set { Parameters["State"].SetAsEnum(value,4168); }
		}
	}
	
	/// <summary>
	/// Unlike Sensor in PPDeviceAlarm, Input is stored as a 32-bit numeric value, not an enum.
	/// </summary>
	public class PPDeviceInput : ElleviaAction {
		public PPDeviceInput():base("PPDeviceInput") {
		}
	
		public PPDeviceInput(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Sets every parameter the class declares.
		/// </summary>
		public PPDeviceInput(string InterfaceID,
			int DeviceAddress,
			int Input,
			int State):base("PPDeviceInput") {
			this.InterfaceID = InterfaceID;
			this.DeviceAddress = DeviceAddress;
			this.Input = Input;
			this.State = State;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
		public bool hasDeviceAddress {get{ return Parameters["DeviceAddress"].Exists(); }}
	
		public int DeviceAddress {
			get { return Parameters["DeviceAddress"].AsNumeric32Bit(); }
			set { Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
		}
		public bool hasInput {get{ return Parameters["Input"].Exists(); }}
	
		public int Input {
			get { return Parameters["Input"].AsNumeric32Bit(); }
			set { Parameters["Input"].SetAsNumeric32Bit(value); }
		}
		public bool hasState {get{ return Parameters["State"].Exists(); }}
	
		public int State {
			get { return Parameters["State"].AsEnum(); }
			set { Parameters["State"].SetAsEnum(value,4168); }
		}
	}
	
	/// <summary>
	/// Same two keys as PPDeviceOnline below; only the name given to the base tells them apart.
	/// </summary>
	public class PPDeviceOffline : ElleviaAction {
		public PPDeviceOffline():base("PPDeviceOffline") {
		}
	
		public PPDeviceOffline(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Both parameters are set; no other keys exist on this class.
		/// </summary>
		public PPDeviceOffline(string InterfaceID,
			int DeviceAddress):base("PPDeviceOffline") {
			this.InterfaceID = InterfaceID;
			this.DeviceAddress = DeviceAddress;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
		public bool hasDeviceAddress {get{ return Parameters["DeviceAddress"].Exists(); }}
	
		public int DeviceAddress {
			get { return Parameters["DeviceAddress"].AsNumeric32Bit(); }
			set { Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
		}
	}
	
	/// <summary>
	/// Mirrors PPDeviceOffline key for key.
	/// </summary>
	public class PPDeviceOnline : ElleviaAction {
		public PPDeviceOnline():base("PPDeviceOnline") {
		}
	
		public PPDeviceOnline(IGCoreAction Iface):base(Iface) {
		}
	
		public PPDeviceOnline(string InterfaceID,
			int DeviceAddress):base("PPDeviceOnline") {
			this.InterfaceID = InterfaceID;
			this.DeviceAddress = DeviceAddress;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
		public bool hasDeviceAddress {get{ return Parameters["DeviceAddress"].Exists(); }}
	
		public int DeviceAddress {
			get { return Parameters["DeviceAddress"].AsNumeric32Bit(); }
			set { Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
		}
	}
	
	/// <summary>
	/// Carries only InterfaceID; PPInterfaceOnline and PPQueryInterface below share this exact
	/// layout.
	/// </summary>
	public class PPInterfaceOffline : ElleviaAction {
		public PPInterfaceOffline():base("PPInterfaceOffline") {
		}
	
		public PPInterfaceOffline(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// The single-argument constructor leaves nothing else to fill.
		/// </summary>
		public PPInterfaceOffline(string InterfaceID):base("PPInterfaceOffline") {
			this.InterfaceID = InterfaceID;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
	}
	
	/// <summary>
	/// Identical in layout to PPInterfaceOffline, differing only in the base name string.
	/// </summary>
	public class PPInterfaceOnline : ElleviaAction {
		public PPInterfaceOnline():base("PPInterfaceOnline") {
		}
	
		public PPInterfaceOnline(IGCoreAction Iface):base(Iface) {
		}
	
		public PPInterfaceOnline(string InterfaceID):base("PPInterfaceOnline") {
			this.InterfaceID = InterfaceID;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
	}
	
	/// <summary>
	/// Same single InterfaceID key as the two interface classes above.
	/// </summary>
	public class PPQueryInterface : ElleviaAction {
		public PPQueryInterface():base("PPQueryInterface") {
		}
	
		public PPQueryInterface(IGCoreAction Iface):base(Iface) {
		}
	
		public PPQueryInterface(string InterfaceID):base("PPQueryInterface") {
			this.InterfaceID = InterfaceID;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
	}
	
	/// <summary>
	/// Same shape as PPDeviceInput, with Output in place of Input and the same State enum argument.
	/// </summary>
	public class PPSetDeviceOutput : ElleviaAction {
		public PPSetDeviceOutput():base("PPSetDeviceOutput") {
		}
	
		public PPSetDeviceOutput(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Sets all four declared parameters.
		/// </summary>
		public PPSetDeviceOutput(string InterfaceID,
			int DeviceAddress,
			int Output,
			int State):base("PPSetDeviceOutput") {
			this.InterfaceID = InterfaceID;
			this.DeviceAddress = DeviceAddress;
			this.Output = Output;
			this.State = State;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
		public bool hasDeviceAddress {get{ return Parameters["DeviceAddress"].Exists(); }}
	
		public int DeviceAddress {
			get { return Parameters["DeviceAddress"].AsNumeric32Bit(); }
			set { Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
		}
		public bool hasOutput {get{ return Parameters["Output"].Exists(); }}
	
		/// <summary>
		/// 32-bit numeric with no range check; any int is stored as given.
		/// </summary>
		public int Output {
			get { return Parameters["Output"].AsNumeric32Bit(); }
			set { Parameters["Output"].SetAsNumeric32Bit(value); }
		}
		public bool hasState {get{ return Parameters["State"].Exists(); }}
	
		public int State {
			get { return Parameters["State"].AsEnum(); }
			set { Parameters["State"].SetAsEnum(value,4168); }
		}
	}
	
	/// <summary>
	/// Cable is an enum while Subcell is a 32-bit number, so they use different accessor pairs
	/// despite both being ints in C#.
	/// </summary>
	public class PPSubcellAlarm : ElleviaAction {
		public PPSubcellAlarm():base("PPSubcellAlarm") {
		}
	
		public PPSubcellAlarm(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Fills every parameter, including Cable and Subcell.
		/// </summary>
		public PPSubcellAlarm(string InterfaceID,
			int DeviceAddress,
			int Cable,
			int Subcell,
			int State):base("PPSubcellAlarm") {
			this.InterfaceID = InterfaceID;
			this.DeviceAddress = DeviceAddress;
			this.Cable = Cable;
			this.Subcell = Subcell;
			this.State = State;
		}
	
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
		public bool hasDeviceAddress {get{ return Parameters["DeviceAddress"].Exists(); }}
	
		public int DeviceAddress {
			get { return Parameters["DeviceAddress"].AsNumeric32Bit(); }
			set { Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
		}
		public bool hasCable {get{ return Parameters["Cable"].Exists(); }}
	
		public int Cable {
			get { return Parameters["Cable"].AsEnum(); }
			// Shares its SetAsEnum argument with PPZoneAlarm.Cable.
			set { Parameters["Cable"].SetAsEnum(value,4169); }
		}
		public bool hasSubcell {get{ return Parameters["Subcell"].Exists(); }}
	
		public int Subcell {
			get { return Parameters["Subcell"].AsNumeric32Bit(); }
			set { Parameters["Subcell"].SetAsNumeric32Bit(value); }
		}
		public bool hasState {get{ return Parameters["State"].Exists(); }}
	
		public int State {
			get { return Parameters["State"].AsEnum(); }
			set { Parameters["State"].SetAsEnum(value,4168); }
		}
	}
	
	/// <summary>
	/// Adds ZoneID to the device keys and declares Cable and Subcell as well, although its value
	/// constructor does not set those two.
	/// </summary>
	public class PPZoneAlarm : ElleviaAction {
		public PPZoneAlarm():base("PPZoneAlarm") {
		}
	
		public PPZoneAlarm(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Cable and Subcell are not assigned here; check hasCable and hasSubcell before reading
		/// them.
		/// </summary>
		public PPZoneAlarm(string ZoneID,
			string InterfaceID,
			int DeviceAddress,
			int State):base("PPZoneAlarm") {
			this.ZoneID = ZoneID;
			this.InterfaceID = InterfaceID;
			this.DeviceAddress = DeviceAddress;
			this.State = State;
		}
	
		public bool hasZoneID {get{ return Parameters["ZoneID"].Exists(); }}
	
		public string ZoneID {
			get { return Parameters["ZoneID"].AsString(); }
			set { Parameters["ZoneID"].SetAsString(value); }
		}
		public bool hasInterfaceID {get{ return Parameters["InterfaceID"].Exists(); }}
	
		public string InterfaceID {
			get { return Parameters["InterfaceID"].AsString(); }
			set { Parameters["InterfaceID"].SetAsString(value); }
		}
		public bool hasDeviceAddress {get{ return Parameters["DeviceAddress"].Exists(); }}
	
		public int DeviceAddress {
			get { return Parameters["DeviceAddress"].AsNumeric32Bit(); }
			set { Parameters["DeviceAddress"].SetAsNumeric32Bit(value); }
		}
		public bool hasCable {get{ return Parameters["Cable"].Exists(); }}
	
		/// <summary>
		/// Same key and enum argument as PPSubcellAlarm.Cable.
		/// </summary>
		public int Cable {
			get { return Parameters["Cable"].AsEnum(); }
			set { Parameters["Cable"].SetAsEnum(value,4169); }
		}
		public bool hasSubcell {get{ return Parameters["Subcell"].Exists(); }}
	
		public int Subcell {
			get { return Parameters["Subcell"].AsNumeric32Bit(); }
			set { Parameters["Subcell"].SetAsNumeric32Bit(value); }
		}
		public bool hasState {get{ return Parameters["State"].Exists(); }}
	
		public int State {
			get { return Parameters["State"].AsEnum(); }
			set { Parameters["State"].SetAsEnum(value,4168); }
		}
	}
}
