/*
 * Wraps a generic action in typed classes, one per message kind, so callers set and read named
 * values instead of raw parameters. Each class passes its own name string to the ElleviaAction base.
 * Each property reads and writes one entry of the inherited Parameters collection under a fixed
 * key, through the accessor that matches its type: string, 32-bit or 64-bit number, date-time or
 * enum code. Each command class has a Response class that repeats the command's fields and adds a
 * 64-bit Status. An existing IGCoreAction can be wrapped to read a received action through these
 * properties.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    using System = global::System;
	/// <summary>
	/// Command for a relay output addressed by Hostname, ID, PanelID and DeviceID, with Method and
	/// Name carried as strings; LenelOnBoardRelayOutputResponse carries the same six fields plus
	/// Status.
	/// </summary>
	public class LenelOnBoardRelayOutput : ElleviaAction
	{
		/// <summary>
		/// The parameter names hide the properties, so the this. prefix is required: written as
		/// Method = Method, each line would assign the argument to itself and no parameter would be
		/// stored. Every assignment goes through a property setter, so the value lands under the
		/// same key its getter reads.
		/// </summary>
		public LenelOnBoardRelayOutput(System.String Method, System.String Name, System.String Hostname, System.Int32 ID, System.Int32 PanelID, System.Int32 DeviceID) : base("LenelOnBoardRelayOutput") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ID = ID;
			this.PanelID = PanelID;
			this.DeviceID = DeviceID;
		}

		/// <summary>
		/// Sets only the action name and writes no parameters; assign the properties afterwards, or
		/// the has* checks tell which ones a sender filled in.
		/// </summary>
		public LenelOnBoardRelayOutput() : base("LenelOnBoardRelayOutput") {}
		/// <summary>
		/// Wraps an action that already exists, so the getters read whatever parameters it carries.
		/// Nothing here checks that the wrapped action's name is "LenelOnBoardRelayOutput", so the
		/// caller must pick the class that matches.
		/// </summary>
		public LenelOnBoardRelayOutput(IGCoreAction Iface) : base(Iface) {}

		/// <summary>
		/// The getters convert the stored entry without testing for it first. Check the matching
		/// has* property before reading any field that a sender may have left out.
		/// </summary>
		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasID {
			get { return Parameters["ID"].Exists(); }
		}
		/// <summary>
		/// The key "ID" is spelled in both the has* check and the accessor pair. Renaming one of
		/// them without the other makes the field look absent or read from the wrong entry.
		/// </summary>
		public System.Int32 ID {
			get { return Parameters["ID"].AsNumeric32Bit(); }
			set { Parameters["ID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}

		public bool hasDeviceID {
			get { return Parameters["DeviceID"].Exists(); }
		}
		public System.Int32 DeviceID {
			get { return Parameters["DeviceID"].AsNumeric32Bit(); }
			set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
		}
	}

	/// <summary>
	/// Reply to LenelOnBoardRelayOutput. The full constructor takes the same six values in the same
	/// order as the command's, followed by Status.
	/// </summary>
	public class LenelOnBoardRelayOutputResponse : ElleviaAction
	{
		public LenelOnBoardRelayOutputResponse(System.String Method, System.String Name, System.String Hostname, System.Int32 ID, System.Int32 PanelID, System.Int32 DeviceID, System.Int64 Status) : base("LenelOnBoardRelayOutputResponse") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ID = ID;
			this.PanelID = PanelID;
			this.DeviceID = DeviceID;
			this.Status = Status;
		}

		public LenelOnBoardRelayOutputResponse() : base("LenelOnBoardRelayOutputResponse") {}
		public LenelOnBoardRelayOutputResponse(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasID {
			get { return Parameters["ID"].Exists(); }
		}
		public System.Int32 ID {
			get { return Parameters["ID"].AsNumeric32Bit(); }
			set { Parameters["ID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}

		public bool hasDeviceID {
			get { return Parameters["DeviceID"].Exists(); }
		}
		public System.Int32 DeviceID {
			get { return Parameters["DeviceID"].AsNumeric32Bit(); }
			set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
		}

		public bool hasStatus {
			get { return Parameters["Status"].Exists(); }
		}
		/// <summary>
		/// Status uses the 64-bit accessor pair, unlike the 32-bit IDs beside it. The getter and
		/// the setter must stay on the same width, or a value written as 64-bit would be read
		/// through the 32-bit accessor.
		/// </summary>
		public System.Int64 Status {
			get { return Parameters["Status"].AsNumeric64Bit(); }
			set { Parameters["Status"].SetAsNumeric64Bit(value); }
		}
	}

	/// <summary>
	/// Carries a timestamp and a text payload only, with no host, panel or device fields; the text
	/// is stored as given, with nothing parsed here.
	/// </summary>
	public class LenelRawData : ElleviaAction
	{
		/// <summary>
		/// Both arguments go through the property setters, so the time is stored through
		/// SetAsDateTime and the text through SetAsString.
		/// </summary>
		public LenelRawData(System.DateTimeOffset TimeStamp, System.String LenelData) : base("LenelRawData") {
			this.TimeStamp = TimeStamp;
			this.LenelData = LenelData;
		}

		public LenelRawData() : base("LenelRawData") {}
		public LenelRawData(IGCoreAction Iface) : base(Iface) {}

		public bool hasTimeStamp {
			get { return Parameters["TimeStamp"].Exists(); }
		}
		/// <summary>
		/// Stored and read as a DateTimeOffset through the date-time accessors, so the offset is
		/// part of the value the caller passes.
		/// </summary>
		public System.DateTimeOffset TimeStamp {
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}

		public bool hasLenelData {
			get { return Parameters["LenelData"].Exists(); }
		}
		public System.String LenelData {
			get { return Parameters["LenelData"].AsString(); }
			set { Parameters["LenelData"].SetAsString(value); }
		}
	}

	/// <summary>
	/// Reader command addressed by Hostname, ReaderID and PanelID. It is the only command here that
	/// carries a Value, and its ControlType and Type are plain 32-bit numbers, not enum-coded like
	/// Type in LenelSecurityEvent.
	/// </summary>
	public class LenelReader : ElleviaAction
	{
		/// <summary>
		/// Eight values in a fixed order. ControlType and Type are adjacent Int32 arguments, so
		/// swapping them at a call site still compiles but stores each under the wrong key.
		/// </summary>
		public LenelReader(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID, System.Int32 ControlType, System.Int32 Type, System.Int64 Value) : base("LenelReader") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
			this.ControlType = ControlType;
			this.Type = Type;
			this.Value = Value;
		}

		public LenelReader() : base("LenelReader") {}
		public LenelReader(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		/// <summary>
		/// Keyed "ReaderID", not "ID" as in the relay classes, so code that handles both kinds must
		/// read the key each class uses.
		/// </summary>
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}

		public bool hasControlType {
			get { return Parameters["ControlType"].Exists(); }
		}
		public System.Int32 ControlType {
			get { return Parameters["ControlType"].AsNumeric32Bit(); }
			set { Parameters["ControlType"].SetAsNumeric32Bit(value); }
		}

		public bool hasType {
			get { return Parameters["Type"].Exists(); }
		}
		public System.Int32 Type {
			get { return Parameters["Type"].AsNumeric32Bit(); }
			set { Parameters["Type"].SetAsNumeric32Bit(value); }
		}

		public bool hasValue {
			get { return Parameters["Value"].Exists(); }
		}
		/// <summary>
		/// Value is 64-bit, like Status in the responses; the reply LenelReaderResponse has no
		/// Value and carries Status in its place.
		/// </summary>
		public System.Int64 Value {
			get { return Parameters["Value"].AsNumeric64Bit(); }
			set { Parameters["Value"].SetAsNumeric64Bit(value); }
		}
	}

	/// <summary>
	/// LenelReaderInput1, LenelReaderInput2, LenelReaderOutput1 and LenelReaderOutput2 have the
	/// same five fields. Only the name passed to the base tells them apart, so wrapping a received
	/// action in the wrong one of these classes still reads every field without complaint.
	/// </summary>
	public class LenelReaderInput1 : ElleviaAction
	{
		/// <summary>
		/// Method, Name and Hostname are all strings, so the compiler cannot catch them being
		/// passed in the wrong order.
		/// </summary>
		public LenelReaderInput1(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID) : base("LenelReaderInput1") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
		}

		public LenelReaderInput1() : base("LenelReaderInput1") {}
		public LenelReaderInput1(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}
	}

	/// <summary>
	/// Reply to LenelReaderInput1: the command's five fields followed by a 64-bit Status.
	/// </summary>
	public class LenelReaderInput1Response : ElleviaAction
	{
		public LenelReaderInput1Response(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID, System.Int64 Status) : base("LenelReaderInput1Response") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
			this.Status = Status;
		}

		public LenelReaderInput1Response() : base("LenelReaderInput1Response") {}
		public LenelReaderInput1Response(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}

		public bool hasStatus {
			get { return Parameters["Status"].Exists(); }
		}
		/// <summary>
		/// Same 64-bit accessor pair as the other responses, so Status can be read the same way on
		/// every reply class.
		/// </summary>
		public System.Int64 Status {
			get { return Parameters["Status"].AsNumeric64Bit(); }
			set { Parameters["Status"].SetAsNumeric64Bit(value); }
		}
	}

	/// <summary>
	/// Same shape as LenelReaderInput1. Only the name "LenelReaderInput2" passed to the base makes
	/// it a different message.
	/// </summary>
	public class LenelReaderInput2 : ElleviaAction
	{
		public LenelReaderInput2(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID) : base("LenelReaderInput2") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
		}

		public LenelReaderInput2() : base("LenelReaderInput2") {}
		public LenelReaderInput2(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}
	}

	/// <summary>
	/// Reply to LenelReaderInput2, identical in shape to LenelReaderInput1Response apart from its
	/// action name.
	/// </summary>
	public class LenelReaderInput2Response : ElleviaAction
	{
		public LenelReaderInput2Response(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID, System.Int64 Status) : base("LenelReaderInput2Response") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
			this.Status = Status;
		}

		public LenelReaderInput2Response() : base("LenelReaderInput2Response") {}
		public LenelReaderInput2Response(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}

		public bool hasStatus {
			get { return Parameters["Status"].Exists(); }
		}
		public System.Int64 Status {
			get { return Parameters["Status"].AsNumeric64Bit(); }
			set { Parameters["Status"].SetAsNumeric64Bit(value); }
		}
	}

	/// <summary>
	/// Same five fields as the reader input commands, under the action name "LenelReaderOutput1".
	/// </summary>
	public class LenelReaderOutput1 : ElleviaAction
	{
		public LenelReaderOutput1(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID) : base("LenelReaderOutput1") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
		}

		public LenelReaderOutput1() : base("LenelReaderOutput1") {}
		public LenelReaderOutput1(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}
	}

	/// <summary>
	/// Reply to LenelReaderOutput1: the command's fields plus Status.
	/// </summary>
	public class LenelReaderOutput1Response : ElleviaAction
	{
		public LenelReaderOutput1Response(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID, System.Int64 Status) : base("LenelReaderOutput1Response") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
			this.Status = Status;
		}

		public LenelReaderOutput1Response() : base("LenelReaderOutput1Response") {}
		public LenelReaderOutput1Response(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}

		public bool hasStatus {
			get { return Parameters["Status"].Exists(); }
		}
		public System.Int64 Status {
			get { return Parameters["Status"].AsNumeric64Bit(); }
			set { Parameters["Status"].SetAsNumeric64Bit(value); }
		}
	}

	/// <summary>
	/// Same five fields again, told apart from LenelReaderOutput1 only by the action name
	/// "LenelReaderOutput2".
	/// </summary>
	public class LenelReaderOutput2 : ElleviaAction
	{
		public LenelReaderOutput2(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID) : base("LenelReaderOutput2") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
		}

		public LenelReaderOutput2() : base("LenelReaderOutput2") {}
		public LenelReaderOutput2(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}
	}

	/// <summary>
	/// Reply to LenelReaderOutput2: the command's fields plus Status.
	/// </summary>
	public class LenelReaderOutput2Response : ElleviaAction
	{
		public LenelReaderOutput2Response(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID, System.Int64 Status) : base("LenelReaderOutput2Response") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
			this.Status = Status;
		}

		public LenelReaderOutput2Response() : base("LenelReaderOutput2Response") {}
		public LenelReaderOutput2Response(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}

		public bool hasStatus {
			get { return Parameters["Status"].Exists(); }
		}
		public System.Int64 Status {
			get { return Parameters["Status"].AsNumeric64Bit(); }
			set { Parameters["Status"].SetAsNumeric64Bit(value); }
		}
	}

	/// <summary>
	/// Reply to LenelReader. The fields and constructor order match the command, except that the
	/// last argument is Status instead of Value.
	/// </summary>
	public class LenelReaderResponse : ElleviaAction
	{
		/// <summary>
		/// Status takes the eighth argument slot, where LenelReader takes Value; both are Int64, so
		/// a mix-up between the two constructors still compiles.
		/// </summary>
		public LenelReaderResponse(System.String Method, System.String Name, System.String Hostname, System.Int32 ReaderID, System.Int32 PanelID, System.Int32 ControlType, System.Int32 Type, System.Int64 Status) : base("LenelReaderResponse") {
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ReaderID = ReaderID;
			this.PanelID = PanelID;
			this.ControlType = ControlType;
			this.Type = Type;
			this.Status = Status;
		}

		public LenelReaderResponse() : base("LenelReaderResponse") {}
		public LenelReaderResponse(IGCoreAction Iface) : base(Iface) {}

		public bool hasMethod {
			get { return Parameters["Method"].Exists(); }
		}
		public System.String Method {
			get { return Parameters["Method"].AsString(); }
			set { Parameters["Method"].SetAsString(value); }
		}

		public bool hasName {
			get { return Parameters["Name"].Exists(); }
		}
		public System.String Name {
			get { return Parameters["Name"].AsString(); }
			set { Parameters["Name"].SetAsString(value); }
		}

		public bool hasHostname {
			get { return Parameters["Hostname"].Exists(); }
		}
		public System.String Hostname {
			get { return Parameters["Hostname"].AsString(); }
			set { Parameters["Hostname"].SetAsString(value); }
		}

		public bool hasReaderID {
			get { return Parameters["ReaderID"].Exists(); }
		}
		public System.Int32 ReaderID {
			get { return Parameters["ReaderID"].AsNumeric32Bit(); }
			set { Parameters["ReaderID"].SetAsNumeric32Bit(value); }
		}

		public bool hasPanelID {
			get { return Parameters["PanelID"].Exists(); }
		}
		public System.Int32 PanelID {
			get { return Parameters["PanelID"].AsNumeric32Bit(); }
			set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
		}

		public bool hasControlType {
			get { return Parameters["ControlType"].Exists(); }
		}
		public System.Int32 ControlType {
			get { return Parameters["ControlType"].AsNumeric32Bit(); }
			set { Parameters["ControlType"].SetAsNumeric32Bit(value); }
		}

		public bool hasType {
			get { return Parameters["Type"].Exists(); }
		}
		public System.Int32 Type {
			get { return Parameters["Type"].AsNumeric32Bit(); }
			set { Parameters["Type"].SetAsNumeric32Bit(value); }
		}

		public bool hasStatus {
			get { return Parameters["Status"].Exists(); }
		}
		public System.Int64 Status {
			get { return Parameters["Status"].AsNumeric64Bit(); }
			set { Parameters["Status"].SetAsNumeric64Bit(value); }
		}
	}

	/// <summary>
	/// Has no fields and no full constructor. The action name is the whole message, and wrapping an
	/// IGCoreAction exposes nothing beyond what ElleviaAction itself offers.
	/// </summary>
	public class LenelRefreshNames : ElleviaAction
	{
		public LenelRefreshNames() : base("LenelRefreshNames") {}
		public LenelRefreshNames(IGCoreAction Iface) : base(Iface) {}

	}

	/// <summary>
	/// Event record with panel, device, type, text, serial number, time and host fields. ID and
	/// Type go through the enum accessors, while every other number is a plain 32-bit value.
	/// </summary>
	public class LenelSecurityEvent : ElleviaAction
	{
		/// <summary>
		/// Only Description is set here. Every other field stays unwritten until its property is
		/// assigned, so a reader of this action should check has* before reading the rest.
		/// </summary>
		public LenelSecurityEvent(System.String Description) : base("LenelSecurityEvent") {
			this.Description = Description;
		}

		public LenelSecurityEvent() : base("LenelSecurityEvent") {}
		public LenelSecurityEvent(IGCoreAction Iface) : base(Iface) {}

		public bool hasID {
			get { return Parameters["ID"].Exists(); }
		}
		public System.Int32 ID {
			// Returned as a plain Int32, although it is written through SetAsEnum. The number
			// passed on write is never needed on read.
			get { return Parameters["ID"].AsEnum(); }
			// The second argument is passed to SetAsEnum along with the value and differs from the
			// one Type uses, so the two setters must not share it when either is edited.
			set { Parameters["ID"].SetAsEnum(value, 4185); }
		}

		public bool hasPanel {
			get { return Parameters["Panel"].Exists(); }
		}
		/// <summary>
		/// Panel is a string here, whereas the reader and relay classes address a panel by the
		/// Int32 PanelID, so the two cannot be compared without a conversion.
		/// </summary>
		public System.String Panel {
			get { return Parameters["Panel"].AsString(); }
			set { Parameters["Panel"].SetAsString(value); }
		}

		public bool hasDevice {
			get { return Parameters["Device"].Exists(); }
		}
		/// <summary>
		/// Device is a string while SecondaryDevice below is an Int32. They use different accessors
		/// even though the names pair them.
		/// </summary>
		public System.String Device {
			get { return Parameters["Device"].AsString(); }
			set { Parameters["Device"].SetAsString(value); }
		}

		public bool hasSecondaryDevice {
			get { return Parameters["SecondaryDevice"].Exists(); }
		}
		public System.Int32 SecondaryDevice {
			// Read through the 32-bit numeric accessor and not the enum one, so no extra number is
			// involved when writing it.
			get { return Parameters["SecondaryDevice"].AsNumeric32Bit(); }
			set { Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
		}

		public bool hasType {
			get { return Parameters["Type"].Exists(); }
		}
		public System.Int32 Type {
			// Enum-coded like ID, and likewise returned as a bare Int32 with no link back to the
			// number given on write.
			get { return Parameters["Type"].AsEnum(); }
			// Uses its own number in the SetAsEnum call, different from the one the ID setter
			// passes; copying the ID setter here unchanged would store Type with ID's number.
			set { Parameters["Type"].SetAsEnum(value, 4182); }
		}

		public bool hasSubType {
			get { return Parameters["SubType"].Exists(); }
		}
		public System.Int32 SubType {
			// SubType is a plain 32-bit number, not enum-coded, even though the Type next to it
			// is.
			get { return Parameters["SubType"].AsNumeric32Bit(); }
			set { Parameters["SubType"].SetAsNumeric32Bit(value); }
		}

		public bool hasDescription {
			get { return Parameters["Description"].Exists(); }
		}
		public System.String Description {
			// Description is the only field the full constructor fills. It is a separate key from
			// EventText, and setting one never changes the other.
			get { return Parameters["Description"].AsString(); }
			set { Parameters["Description"].SetAsString(value); }
		}

		public bool hasSerialNumber {
			get { return Parameters["SerialNumber"].Exists(); }
		}
		public System.Int32 SerialNumber {
			// Serial number held as a 32-bit value through the same accessors as the other Int32
			// fields.
			get { return Parameters["SerialNumber"].AsNumeric32Bit(); }
			set { Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
		}

		public bool hasTimeStamp {
			get { return Parameters["TimeStamp"].Exists(); }
		}
		public System.DateTimeOffset TimeStamp {
			// Same date-time accessors as LenelRawData.TimeStamp, so both classes store their time
			// as a DateTimeOffset under the key "TimeStamp".
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}

		public bool hasCommServerHostName {
			get { return Parameters["CommServerHostName"].Exists(); }
		}
		public System.String CommServerHostName {
			// Keyed "CommServerHostName", not "Hostname" as in the command classes, so code that
			// reads a host from several action types must use the key of each class.
			get { return Parameters["CommServerHostName"].AsString(); }
			set { Parameters["CommServerHostName"].SetAsString(value); }
		}

		public bool hasEventText {
			get { return Parameters["EventText"].Exists(); }
		}
		public System.String EventText {
			// Free text held under its own key, separate from Description; both can be present,
			// absent or different in the same event.
			get { return Parameters["EventText"].AsString(); }
			set { Parameters["EventText"].SetAsString(value); }
		}
	}
}
