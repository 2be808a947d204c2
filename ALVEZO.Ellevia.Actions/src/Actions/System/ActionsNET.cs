/*
 * Defines one wrapper class per named action, each deriving from ElleviaAction and keeping its
 * data in the inherited Parameters collection under string keys that match the property names.
 * Every class has a parameterless constructor and one taking an IGCoreAction, and most also have a
 * value constructor that writes its arguments through the property setters. Each constructor that
 * passes a name to the base passes a literal equal to the class name. Each data property reads and
 * writes its key through a typed converter pair such as AsString/SetAsString, and a matching
 * has-property reports whether the key Exists. This lets optional values be set after construction
 * and checked before they are read.
 */
using System;
namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// Action named "EventStarted" carrying an EventID, a TypeID and an optional ForeignKey. The
	/// value constructor sets only the first two, so ForeignKey stays unset until assigned through
	/// its property, for example new EventStarted(7, type) { ForeignKey = 99 }.
	/// </summary>
	public class EventStarted:ALVEZO.Ellevia.Actions.ElleviaAction {
		public EventStarted( long EventID, ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID ):base("EventStarted") {
			// The this. prefix is required because the constructor parameters share the property
			// names. A bare EventID = EventID would assign the parameter to itself and never reach
			// the Parameters setter. The same holds in every value constructor below.
			this.EventID = EventID;
			this.TypeID = TypeID;
		}
		/// <summary>
		/// Creates the named action with no parameters set; values can be assigned through the
		/// properties afterwards.
		/// </summary>
		public EventStarted():base("EventStarted") {
		}
		/// <summary>
		/// Wraps an existing IGCoreAction by handing it to the base. This constructor sets no
		/// parameters itself and checks none, so callers rely on the has-properties to learn what
		/// is present.
		/// </summary>
		public EventStarted( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		/// <summary>
		/// Check this before reading EventID on an action built from an IGCoreAction, since the
		/// typed getters below do not call Exists themselves.
		/// </summary>
		public bool hasEventID { 
			get { return this.Parameters["EventID"].Exists(); }
		}
		/// <summary>
		/// Stored as a 64-bit number. The key string "EventID" is what ties this property to its
		/// parameter, so renaming the property alone leaves the stored key unchanged, while editing
		/// the string changes which entry is read and written.
		/// </summary>
		public long EventID {
			get { return this.Parameters["EventID"].AsNumeric64Bit(); }
			set { this.Parameters["EventID"].SetAsNumeric64Bit(value); }
		}
		public bool hasTypeID { 
			get { return this.Parameters["TypeID"].Exists(); }
		}
		/// <summary>
		/// Read and written with the event-type converters, which work in the TPlcEventTypeID type
		/// rather than a plain number.
		/// </summary>
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID {
			get { return this.Parameters["TypeID"].AsEventType(); }
			set { this.Parameters["TypeID"].SetAsEventType(value); }
		}
		public bool hasForeignKey { 
			get { return this.Parameters["ForeignKey"].Exists(); }
		}
		public long ForeignKey {
			get { return this.Parameters["ForeignKey"].AsNumeric64Bit(); }
			set { this.Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
		}
	}
	/// <summary>
	/// Same EventID and TypeID pair as EventStarted but with no ForeignKey property, so a foreign
	/// key cannot be set through this wrapper.
	/// </summary>
	public class EventStopped:ALVEZO.Ellevia.Actions.ElleviaAction {
		public EventStopped( long EventID, ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID ):base("EventStopped") {
			this.EventID = EventID;
			this.TypeID = TypeID;
		}
		public EventStopped():base("EventStopped") {
		}
		public EventStopped( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasEventID { 
			get { return this.Parameters["EventID"].Exists(); }
		}
		public long EventID {
			get { return this.Parameters["EventID"].AsNumeric64Bit(); }
			set { this.Parameters["EventID"].SetAsNumeric64Bit(value); }
		}
		public bool hasTypeID { 
			get { return this.Parameters["TypeID"].Exists(); }
		}
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID {
			get { return this.Parameters["TypeID"].AsEventType(); }
			set { this.Parameters["TypeID"].SetAsEventType(value); }
		}
	}
	/// <summary>
	/// Action with an enum-valued Notification, set by the value constructor, plus optional Param,
	/// Description and XMLInfo that must be assigned separately.
	/// </summary>
	public class FRCNotification:ALVEZO.Ellevia.Actions.ElleviaAction {
		public FRCNotification( int Notification ):base("FRCNotification") {
			this.Notification = Notification;
		}
		public FRCNotification():base("FRCNotification") {
		}
		public FRCNotification( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasNotification { 
			get { return this.Parameters["Notification"].Exists(); }
		}
		public int Notification {
			get { return this.Parameters["Notification"].AsEnum(); }
			// SetAsEnum takes a fixed number next to the value while AsEnum takes none. That
			// number differs between enum properties in this file and is the only argument that
			// tells this setter apart from the others, so copied setter code must keep the number
			// belonging to its own property.
			set { this.Parameters["Notification"].SetAsEnum(value,4138); }
		}
		public bool hasParam { 
			get { return this.Parameters["Param"].Exists(); }
		}
		/// <summary>
		/// 32-bit, unlike the 64-bit EventID-style keys; a long must be cast to int before
		/// assignment, which can drop its high bits.
		/// </summary>
		public int Param {
			get { return this.Parameters["Param"].AsNumeric32Bit(); }
			set { this.Parameters["Param"].SetAsNumeric32Bit(value); }
		}
		public bool hasDescription { 
			get { return this.Parameters["Description"].Exists(); }
		}
		public string Description {
			get { return this.Parameters["Description"].AsString(); }
			set { this.Parameters["Description"].SetAsString(value); }
		}
		public bool hasXMLInfo { 
			get { return this.Parameters["XMLInfo"].Exists(); }
		}
		/// <summary>
		/// Held as a plain string; this class neither parses nor checks its content.
		/// </summary>
		public string XMLInfo {
			get { return this.Parameters["XMLInfo"].AsString(); }
			set { this.Parameters["XMLInfo"].SetAsString(value); }
		}
	}
	/// <summary>
	/// Action carrying three values of different widths: GEMOSkey (64-bit), GEMOSint (32-bit) and
	/// GEMOSstr (string). All three are required by the value constructor, and the class has no
	/// other parameters.
	/// </summary>
	public class GEMOSalarm:ALVEZO.Ellevia.Actions.ElleviaAction {
		public GEMOSalarm( long GEMOSkey, int GEMOSint, string GEMOSstr ):base("GEMOSalarm") {
			this.GEMOSkey = GEMOSkey;
			this.GEMOSint = GEMOSint;
			this.GEMOSstr = GEMOSstr;
		}
		public GEMOSalarm():base("GEMOSalarm") {
		}
		public GEMOSalarm( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasGEMOSkey { 
			get { return this.Parameters["GEMOSkey"].Exists(); }
		}
		public long GEMOSkey {
			get { return this.Parameters["GEMOSkey"].AsNumeric64Bit(); }
			set { this.Parameters["GEMOSkey"].SetAsNumeric64Bit(value); }
		}
		public bool hasGEMOSint { 
			get { return this.Parameters["GEMOSint"].Exists(); }
		}
		public int GEMOSint {
			get { return this.Parameters["GEMOSint"].AsNumeric32Bit(); }
			set { this.Parameters["GEMOSint"].SetAsNumeric32Bit(value); }
		}
		public bool hasGEMOSstr { 
			get { return this.Parameters["GEMOSstr"].Exists(); }
		}
		public string GEMOSstr {
			get { return this.Parameters["GEMOSstr"].AsString(); }
			set { this.Parameters["GEMOSstr"].SetAsString(value); }
		}
	}
	/// <summary>
	/// Action with EventID and Status, both 64-bit, and a Note string, all set by the value
	/// constructor. It also has an optional ForeignKey that the constructor leaves unset.
	/// </summary>
	public class InfoEvent:ALVEZO.Ellevia.Actions.ElleviaAction {
		public InfoEvent( long EventID, long Status, string Note ):base("InfoEvent") {
			this.EventID = EventID;
			this.Status = Status;
			this.Note = Note;
		}
		public InfoEvent():base("InfoEvent") {
		}
		public InfoEvent( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasEventID { 
			get { return this.Parameters["EventID"].Exists(); }
		}
		public long EventID {
			get { return this.Parameters["EventID"].AsNumeric64Bit(); }
			set { this.Parameters["EventID"].SetAsNumeric64Bit(value); }
		}
		public bool hasStatus { 
			get { return this.Parameters["Status"].Exists(); }
		}
		/// <summary>
		/// Status uses the 64-bit converter like EventID, so assigning an int value widens it
		/// without loss.
		/// </summary>
		public long Status {
			get { return this.Parameters["Status"].AsNumeric64Bit(); }
			set { this.Parameters["Status"].SetAsNumeric64Bit(value); }
		}
		public bool hasForeignKey { 
			get { return this.Parameters["ForeignKey"].Exists(); }
		}
		public long ForeignKey {
			get { return this.Parameters["ForeignKey"].AsNumeric64Bit(); }
			set { this.Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
		}
		public bool hasNote { 
			get { return this.Parameters["Note"].Exists(); }
		}
		public string Note {
			get { return this.Parameters["Note"].AsString(); }
			set { this.Parameters["Note"].SetAsString(value); }
		}
	}
	/// <summary>
	/// Action pairing an enum Operation with a Port that is a string, not a number. The optional
	/// 32-bit Param is set separately.
	/// </summary>
	public class IPSwitchOperation:ALVEZO.Ellevia.Actions.ElleviaAction {
		public IPSwitchOperation( int Operation, string Port ):base("IPSwitchOperation") {
			this.Operation = Operation;
			this.Port = Port;
		}
		public IPSwitchOperation():base("IPSwitchOperation") {
		}
		public IPSwitchOperation( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasOperation { 
			get { return this.Parameters["Operation"].Exists(); }
		}
		public int Operation {
			get { return this.Parameters["Operation"].AsEnum(); }
			// The number passed here belongs to Operation alone; no other enum property in this
			// file uses it.
			set { this.Parameters["Operation"].SetAsEnum(value,4171); }
		}
		public bool hasPort { 
			get { return this.Parameters["Port"].Exists(); }
		}
		public string Port {
			get { return this.Parameters["Port"].AsString(); }
			set { this.Parameters["Port"].SetAsString(value); }
		}
		public bool hasParam { 
			get { return this.Parameters["Param"].Exists(); }
		}
		public int Param {
			get { return this.Parameters["Param"].AsNumeric32Bit(); }
			set { this.Parameters["Param"].SetAsNumeric32Bit(value); }
		}
	}
	/// <summary>
	/// Action with no parameters; only the name passed to the base distinguishes it, so it has no
	/// value constructor or properties.
	/// </summary>
	public class KillAllEvents:ALVEZO.Ellevia.Actions.ElleviaAction {
		public KillAllEvents():base("KillAllEvents") {
		}
		public KillAllEvents( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
	}
	/// <summary>
	/// Action that names an event by TypeID. KillEventByID instead names one by its 64-bit EventID
	/// under a different key, so setting one does not fill the other.
	/// </summary>
	public class KillEvent:ALVEZO.Ellevia.Actions.ElleviaAction {
		public KillEvent( ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID ):base("KillEvent") {
			this.TypeID = TypeID;
		}
		public KillEvent():base("KillEvent") {
		}
		public KillEvent( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasTypeID { 
			get { return this.Parameters["TypeID"].Exists(); }
		}
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID {
			get { return this.Parameters["TypeID"].AsEventType(); }
			set { this.Parameters["TypeID"].SetAsEventType(value); }
		}
	}
	/// <summary>
	/// Tracing new KillEventByID(42): the base receives "KillEventByID", then the EventID setter
	/// writes 42 under key "EventID" through SetAsNumeric64Bit.
	/// </summary>
	public class KillEventByID:ALVEZO.Ellevia.Actions.ElleviaAction {
		public KillEventByID( long EventID ):base("KillEventByID") {
			this.EventID = EventID;
		}
		public KillEventByID():base("KillEventByID") {
		}
		public KillEventByID( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasEventID { 
			get { return this.Parameters["EventID"].Exists(); }
		}
		public long EventID {
			get { return this.Parameters["EventID"].AsNumeric64Bit(); }
			set { this.Parameters["EventID"].SetAsNumeric64Bit(value); }
		}
	}
	/// <summary>
	/// Action with a 64-bit Counter and a Date, both set by the value constructor.
	/// </summary>
	public class LiveCheck:ALVEZO.Ellevia.Actions.ElleviaAction {
		/// <summary>
		/// The global:: prefix is needed because, inside namespace ALVEZO.Ellevia.Actions.System,
		/// the name System alone resolves to that enclosing namespace. Without it,
		/// System.DateTimeOffset would be looked up there instead of in the framework.
		/// </summary>
		public LiveCheck( long Counter, global::System.DateTimeOffset Date ):base("LiveCheck") {
			this.Counter = Counter;
			this.Date = Date;
		}
		public LiveCheck():base("LiveCheck") {
		}
		public LiveCheck( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasCounter { 
			get { return this.Parameters["Counter"].Exists(); }
		}
		public long Counter {
			get { return this.Parameters["Counter"].AsNumeric64Bit(); }
			set { this.Parameters["Counter"].SetAsNumeric64Bit(value); }
		}
		public bool hasDate { 
			get { return this.Parameters["Date"].Exists(); }
		}
		public global::System.DateTimeOffset Date {
			// Dates go through the AsDateTime/SetAsDateTime pair as DateTimeOffset values, so the
			// offset is part of what the setter receives.
			get { return this.Parameters["Date"].AsDateTime(); }
			set { this.Parameters["Date"].SetAsDateTime(value); }
		}
	}
	/// <summary>
	/// Parameterless action; it and RedundantPowerOk differ only in the name passed to the base.
	/// </summary>
	public class RedundantPowerFailure:ALVEZO.Ellevia.Actions.ElleviaAction {
		public RedundantPowerFailure():base("RedundantPowerFailure") {
		}
		public RedundantPowerFailure( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
	}
	public class RedundantPowerOk:ALVEZO.Ellevia.Actions.ElleviaAction {
		public RedundantPowerOk():base("RedundantPowerOk") {
		}
		public RedundantPowerOk( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
	}
	/// <summary>
	/// Action carrying a single Date, given to the value constructor.
	/// </summary>
	public class SetClock:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SetClock( global::System.DateTimeOffset Date ):base("SetClock") {
			this.Date = Date;
		}
		public SetClock():base("SetClock") {
		}
		public SetClock( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasDate { 
			get { return this.Parameters["Date"].Exists(); }
		}
		public global::System.DateTimeOffset Date {
			get { return this.Parameters["Date"].AsDateTime(); }
			set { this.Parameters["Date"].SetAsDateTime(value); }
		}
	}
	/// <summary>
	/// Largest action in this file. The value constructor requires six values: User, Host, Date,
	/// ResourceKind, ResourceID and ChangeKind. Details, ClientHost, ClientType and ClientAccount
	/// are optional and set through their properties afterwards.
	/// </summary>
	public class SetupChanged:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SetupChanged( string User, string Host, global::System.DateTimeOffset Date, int ResourceKind, ALVEZO.Ellevia.PLC.TPlcEventTypeID ResourceID, int ChangeKind ):base("SetupChanged") {
			this.User = User;
			this.Host = Host;
			this.Date = Date;
			this.ResourceKind = ResourceKind;
			this.ResourceID = ResourceID;
			this.ChangeKind = ChangeKind;
		}
		public SetupChanged():base("SetupChanged") {
		}
		public SetupChanged( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasUser { 
			get { return this.Parameters["User"].Exists(); }
		}
		public string User {
			get { return this.Parameters["User"].AsString(); }
			set { this.Parameters["User"].SetAsString(value); }
		}
		public bool hasHost { 
			get { return this.Parameters["Host"].Exists(); }
		}
		public string Host {
			get { return this.Parameters["Host"].AsString(); }
			set { this.Parameters["Host"].SetAsString(value); }
		}
		public bool hasDate { 
			get { return this.Parameters["Date"].Exists(); }
		}
		public global::System.DateTimeOffset Date {
			get { return this.Parameters["Date"].AsDateTime(); }
			set { this.Parameters["Date"].SetAsDateTime(value); }
		}
		public bool hasResourceKind { 
			get { return this.Parameters["ResourceKind"].Exists(); }
		}
		public int ResourceKind {
			get { return this.Parameters["ResourceKind"].AsEnum(); }
			// ResourceKind, ChangeKind and ClientType are three separate enum properties, each
			// passing its own number to SetAsEnum.
			set { this.Parameters["ResourceKind"].SetAsEnum(value,4140); }
		}
		public bool hasResourceID { 
			get { return this.Parameters["ResourceID"].Exists(); }
		}
		/// <summary>
		/// Despite the Resource name, this value uses the event-type converters and the
		/// TPlcEventTypeID type, the same as TypeID in the event actions.
		/// </summary>
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID ResourceID {
			get { return this.Parameters["ResourceID"].AsEventType(); }
			set { this.Parameters["ResourceID"].SetAsEventType(value); }
		}
		public bool hasChangeKind { 
			get { return this.Parameters["ChangeKind"].Exists(); }
		}
		public int ChangeKind {
			get { return this.Parameters["ChangeKind"].AsEnum(); }
			set { this.Parameters["ChangeKind"].SetAsEnum(value,4142); }
		}
		public bool hasDetails { 
			get { return this.Parameters["Details"].Exists(); }
		}
		public string Details {
			get { return this.Parameters["Details"].AsString(); }
			set { this.Parameters["Details"].SetAsString(value); }
		}
		public bool hasClientHost { 
			get { return this.Parameters["ClientHost"].Exists(); }
		}
		public string ClientHost {
			get { return this.Parameters["ClientHost"].AsString(); }
			set { this.Parameters["ClientHost"].SetAsString(value); }
		}
		public bool hasClientType { 
			get { return this.Parameters["ClientType"].Exists(); }
		}
		public int ClientType {
			get { return this.Parameters["ClientType"].AsEnum(); }
			set { this.Parameters["ClientType"].SetAsEnum(value,4136); }
		}
		public bool hasClientAccount { 
			get { return this.Parameters["ClientAccount"].Exists(); }
		}
		public string ClientAccount {
			get { return this.Parameters["ClientAccount"].AsString(); }
			set { this.Parameters["ClientAccount"].SetAsString(value); }
		}
	}
	/// <summary>
	/// Action reporting a 32-bit Progress with a Date. User1, User2 and Host are optional and not
	/// taken by the value constructor.
	/// </summary>
	public class SetupUploadProgress:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SetupUploadProgress( int Progress, global::System.DateTimeOffset Date ):base("SetupUploadProgress") {
			this.Progress = Progress;
			this.Date = Date;
		}
		public SetupUploadProgress():base("SetupUploadProgress") {
		}
		public SetupUploadProgress( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasUser1 { 
			get { return this.Parameters["User1"].Exists(); }
		}
		public string User1 {
			get { return this.Parameters["User1"].AsString(); }
			set { this.Parameters["User1"].SetAsString(value); }
		}
		public bool hasUser2 { 
			get { return this.Parameters["User2"].Exists(); }
		}
		public string User2 {
			get { return this.Parameters["User2"].AsString(); }
			set { this.Parameters["User2"].SetAsString(value); }
		}
		public bool hasHost { 
			get { return this.Parameters["Host"].Exists(); }
		}
		public string Host {
			get { return this.Parameters["Host"].AsString(); }
			set { this.Parameters["Host"].SetAsString(value); }
		}
		public bool hasProgress { 
			get { return this.Parameters["Progress"].Exists(); }
		}
		/// <summary>
		/// Progress is written as given; nothing here limits its range.
		/// </summary>
		public int Progress {
			get { return this.Parameters["Progress"].AsNumeric32Bit(); }
			set { this.Parameters["Progress"].SetAsNumeric32Bit(value); }
		}
		public bool hasDate { 
			get { return this.Parameters["Date"].Exists(); }
		}
		public global::System.DateTimeOffset Date {
			get { return this.Parameters["Date"].AsDateTime(); }
			set { this.Parameters["Date"].SetAsDateTime(value); }
		}
	}
	/// <summary>
	/// Action carrying one 32-bit Timeout. The class applies no range check, so zero or negative
	/// values are written unchanged.
	/// </summary>
	public class SetWatchdog:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SetWatchdog( int Timeout ):base("SetWatchdog") {
			this.Timeout = Timeout;
		}
		public SetWatchdog():base("SetWatchdog") {
		}
		public SetWatchdog( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasTimeout { 
			get { return this.Parameters["Timeout"].Exists(); }
		}
		public int Timeout {
			get { return this.Parameters["Timeout"].AsNumeric32Bit(); }
			set { this.Parameters["Timeout"].SetAsNumeric32Bit(value); }
		}
	}
	/// <summary>
	/// Parameterless action identified only by its name.
	/// </summary>
	public class SMRPViewerCleared:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SMRPViewerCleared():base("SMRPViewerCleared") {
		}
		public SMRPViewerCleared( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
	}
	/// <summary>
	/// Action with a Server string and a Channel of type TPlcMediaChannelID, both required by the
	/// value constructor.
	/// </summary>
	public class SMRPViewerConnected:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SMRPViewerConnected( string Server, ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel ):base("SMRPViewerConnected") {
			this.Server = Server;
			this.Channel = Channel;
		}
		public SMRPViewerConnected():base("SMRPViewerConnected") {
		}
		public SMRPViewerConnected( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasServer { 
			get { return this.Parameters["Server"].Exists(); }
		}
		public string Server {
			get { return this.Parameters["Server"].AsString(); }
			set { this.Parameters["Server"].SetAsString(value); }
		}
		public bool hasChannel { 
			get { return this.Parameters["Channel"].Exists(); }
		}
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
			// Channel values use the media-channel converters, not the event-type ones, so a
			// TPlcEventTypeID cannot be stored here.
			get { return this.Parameters["Channel"].AsMediaChannel(); }
			set { this.Parameters["Channel"].SetAsMediaChannel(value); }
		}
	}
	/// <summary>
	/// Action with Subject, To, Cc and Body strings, all four taken by the value constructor, and
	/// an optional media Channel set afterwards. To and Cc are each a single string, and this class
	/// does not split them.
	/// </summary>
	public class SMTPMailSend:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SMTPMailSend( string Subject, string To, string Cc, string Body ):base("SMTPMailSend") {
			this.Subject = Subject;
			this.To = To;
			this.Cc = Cc;
			this.Body = Body;
		}
		public SMTPMailSend():base("SMTPMailSend") {
		}
		public SMTPMailSend( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasSubject { 
			get { return this.Parameters["Subject"].Exists(); }
		}
		public string Subject {
			get { return this.Parameters["Subject"].AsString(); }
			set { this.Parameters["Subject"].SetAsString(value); }
		}
		public bool hasTo { 
			get { return this.Parameters["To"].Exists(); }
		}
		public string To {
			get { return this.Parameters["To"].AsString(); }
			set { this.Parameters["To"].SetAsString(value); }
		}
		public bool hasCc { 
			get { return this.Parameters["Cc"].Exists(); }
		}
		public string Cc {
			get { return this.Parameters["Cc"].AsString(); }
			set { this.Parameters["Cc"].SetAsString(value); }
		}
		public bool hasBody { 
			get { return this.Parameters["Body"].Exists(); }
		}
		public string Body {
			get { return this.Parameters["Body"].AsString(); }
			set { this.Parameters["Body"].SetAsString(value); }
		}
		public bool hasChannel { 
			get { return this.Parameters["Channel"].Exists(); }
		}
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
			get { return this.Parameters["Channel"].AsMediaChannel(); }
			set { this.Parameters["Channel"].SetAsMediaChannel(value); }
		}
	}
	/// <summary>
	/// Action naming an event by TypeID with an optional ForeignKey. Unlike EventStarted, it has no
	/// EventID property.
	/// </summary>
	public class StartEvent:ALVEZO.Ellevia.Actions.ElleviaAction {
		public StartEvent( ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID ):base("StartEvent") {
			this.TypeID = TypeID;
		}
		public StartEvent():base("StartEvent") {
		}
		public StartEvent( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasTypeID { 
			get { return this.Parameters["TypeID"].Exists(); }
		}
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID {
			get { return this.Parameters["TypeID"].AsEventType(); }
			set { this.Parameters["TypeID"].SetAsEventType(value); }
		}
		public bool hasForeignKey { 
			get { return this.Parameters["ForeignKey"].Exists(); }
		}
		public long ForeignKey {
			get { return this.Parameters["ForeignKey"].AsNumeric64Bit(); }
			set { this.Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
		}
	}
	/// <summary>
	/// Parameterless action with the same shape as KillAllEvents.
	/// </summary>
	public class StopAllEvents:ALVEZO.Ellevia.Actions.ElleviaAction {
		public StopAllEvents():base("StopAllEvents") {
		}
		public StopAllEvents( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
	}
	/// <summary>
	/// Same shape as KillEvent: one TypeID, set by the value constructor.
	/// </summary>
	public class StopEvent:ALVEZO.Ellevia.Actions.ElleviaAction {
		public StopEvent( ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID ):base("StopEvent") {
			this.TypeID = TypeID;
		}
		public StopEvent():base("StopEvent") {
		}
		public StopEvent( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasTypeID { 
			get { return this.Parameters["TypeID"].Exists(); }
		}
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID {
			get { return this.Parameters["TypeID"].AsEventType(); }
			set { this.Parameters["TypeID"].SetAsEventType(value); }
		}
	}
	/// <summary>
	/// Same shape as KillEventByID: one 64-bit EventID.
	/// </summary>
	public class StopEventByID:ALVEZO.Ellevia.Actions.ElleviaAction {
		public StopEventByID( long EventID ):base("StopEventByID") {
			this.EventID = EventID;
		}
		public StopEventByID():base("StopEventByID") {
		}
		public StopEventByID( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasEventID { 
			get { return this.Parameters["EventID"].Exists(); }
		}
		public long EventID {
			get { return this.Parameters["EventID"].AsNumeric64Bit(); }
			set { this.Parameters["EventID"].SetAsNumeric64Bit(value); }
		}
	}
	/// <summary>
	/// Action with enum Source and Message, required by the value constructor, and optional
	/// WindowsError, Description and XMLInfo. SystemInfo has the same layout without WindowsError.
	/// </summary>
	public class SystemError:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SystemError( int Source, int Message ):base("SystemError") {
			this.Source = Source;
			this.Message = Message;
		}
		public SystemError():base("SystemError") {
		}
		public SystemError( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasSource { 
			get { return this.Parameters["Source"].Exists(); }
		}
		public int Source {
			get { return this.Parameters["Source"].AsEnum(); }
			// Source and Message in SystemError and SystemInfo pass the same numbers to SetAsEnum,
			// 4107 and 4110. Changing one class alone would make the two actions differ here.
			set { this.Parameters["Source"].SetAsEnum(value,4107); }
		}
		public bool hasMessage { 
			get { return this.Parameters["Message"].Exists(); }
		}
		public int Message {
			get { return this.Parameters["Message"].AsEnum(); }
			set { this.Parameters["Message"].SetAsEnum(value,4110); }
		}
		public bool hasWindowsError { 
			get { return this.Parameters["WindowsError"].Exists(); }
		}
		public int WindowsError {
			// Stored as a signed 32-bit number, so an unsigned code above int.MaxValue must be
			// cast and turns negative. For example, 0x80000000 becomes -2147483648.
			get { return this.Parameters["WindowsError"].AsNumeric32Bit(); }
			set { this.Parameters["WindowsError"].SetAsNumeric32Bit(value); }
		}
		public bool hasDescription { 
			get { return this.Parameters["Description"].Exists(); }
		}
		public string Description {
			get { return this.Parameters["Description"].AsString(); }
			set { this.Parameters["Description"].SetAsString(value); }
		}
		public bool hasXMLInfo { 
			get { return this.Parameters["XMLInfo"].Exists(); }
		}
		public string XMLInfo {
			get { return this.Parameters["XMLInfo"].AsString(); }
			set { this.Parameters["XMLInfo"].SetAsString(value); }
		}
	}
	/// <summary>
	/// Counterpart of SystemError with the same Source, Message, Description and XMLInfo keys but
	/// no WindowsError.
	/// </summary>
	public class SystemInfo:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SystemInfo( int Source, int Message ):base("SystemInfo") {
			this.Source = Source;
			this.Message = Message;
		}
		public SystemInfo():base("SystemInfo") {
		}
		public SystemInfo( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasSource { 
			get { return this.Parameters["Source"].Exists(); }
		}
		public int Source {
			get { return this.Parameters["Source"].AsEnum(); }
			set { this.Parameters["Source"].SetAsEnum(value,4107); }
		}
		public bool hasMessage { 
			get { return this.Parameters["Message"].Exists(); }
		}
		public int Message {
			get { return this.Parameters["Message"].AsEnum(); }
			set { this.Parameters["Message"].SetAsEnum(value,4110); }
		}
		public bool hasDescription { 
			get { return this.Parameters["Description"].Exists(); }
		}
		public string Description {
			get { return this.Parameters["Description"].AsString(); }
			set { this.Parameters["Description"].SetAsString(value); }
		}
		public bool hasXMLInfo { 
			get { return this.Parameters["XMLInfo"].Exists(); }
		}
		public string XMLInfo {
			get { return this.Parameters["XMLInfo"].AsString(); }
			set { this.Parameters["XMLInfo"].SetAsString(value); }
		}
	}
	/// <summary>
	/// Action with three bool flags and a Date, all required by the value constructor, plus
	/// optional User1, User2, Host and TimeRange.
	/// </summary>
	public class SystemSettingsChanged:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SystemSettingsChanged( bool SetupChanged, bool TimeRangeChanged, bool LicenceChanged, global::System.DateTimeOffset Date ):base("SystemSettingsChanged") {
			// Inside this class, the name SetupChanged refers to the bool property below, not to
			// the SetupChanged action class above, so using that class here would need its
			// qualified name.
			this.SetupChanged = SetupChanged;
			this.TimeRangeChanged = TimeRangeChanged;
			this.LicenceChanged = LicenceChanged;
			this.Date = Date;
		}
		public SystemSettingsChanged():base("SystemSettingsChanged") {
		}
		public SystemSettingsChanged( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasSetupChanged { 
			get { return this.Parameters["SetupChanged"].Exists(); }
		}
		public bool SetupChanged {
			get { return this.Parameters["SetupChanged"].AsBoolean(); }
			set { this.Parameters["SetupChanged"].SetAsBoolean(value); }
		}
		public bool hasUser1 { 
			get { return this.Parameters["User1"].Exists(); }
		}
		public string User1 {
			get { return this.Parameters["User1"].AsString(); }
			set { this.Parameters["User1"].SetAsString(value); }
		}
		public bool hasUser2 { 
			get { return this.Parameters["User2"].Exists(); }
		}
		public string User2 {
			get { return this.Parameters["User2"].AsString(); }
			set { this.Parameters["User2"].SetAsString(value); }
		}
		public bool hasHost { 
			get { return this.Parameters["Host"].Exists(); }
		}
		public string Host {
			get { return this.Parameters["Host"].AsString(); }
			set { this.Parameters["Host"].SetAsString(value); }
		}
		public bool hasTimeRangeChanged { 
			get { return this.Parameters["TimeRangeChanged"].Exists(); }
		}
		public bool TimeRangeChanged {
			get { return this.Parameters["TimeRangeChanged"].AsBoolean(); }
			set { this.Parameters["TimeRangeChanged"].SetAsBoolean(value); }
		}
		public bool hasTimeRange { 
			get { return this.Parameters["TimeRange"].Exists(); }
		}
		/// <summary>
		/// TimeRange is a TPlcResourceID written through SetAsRessource, the only property in this
		/// file using that converter pair.
		/// </summary>
		public ALVEZO.Ellevia.PLC.TPlcResourceID TimeRange {
			get { return this.Parameters["TimeRange"].AsRessource(); }
			set { this.Parameters["TimeRange"].SetAsRessource(value); }
		}
		public bool hasLicenceChanged { 
			get { return this.Parameters["LicenceChanged"].Exists(); }
		}
		public bool LicenceChanged {
			get { return this.Parameters["LicenceChanged"].AsBoolean(); }
			set { this.Parameters["LicenceChanged"].SetAsBoolean(value); }
		}
		public bool hasDate { 
			get { return this.Parameters["Date"].Exists(); }
		}
		public global::System.DateTimeOffset Date {
			get { return this.Parameters["Date"].AsDateTime(); }
			set { this.Parameters["Date"].SetAsDateTime(value); }
		}
	}
	/// <summary>
	/// Action carrying only a Date.
	/// </summary>
	public class SystemStarted:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SystemStarted( global::System.DateTimeOffset Date ):base("SystemStarted") {
			this.Date = Date;
		}
		public SystemStarted():base("SystemStarted") {
		}
		public SystemStarted( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasDate { 
			get { return this.Parameters["Date"].Exists(); }
		}
		public global::System.DateTimeOffset Date {
			get { return this.Parameters["Date"].AsDateTime(); }
			set { this.Parameters["Date"].SetAsDateTime(value); }
		}
	}
	/// <summary>
	/// Action with a Date and a bool WindowsShutdown, both required by the value constructor.
	/// </summary>
	public class SystemTerminating:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SystemTerminating( global::System.DateTimeOffset Date, bool WindowsShutdown ):base("SystemTerminating") {
			this.Date = Date;
			this.WindowsShutdown = WindowsShutdown;
		}
		public SystemTerminating():base("SystemTerminating") {
		}
		public SystemTerminating( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasDate { 
			get { return this.Parameters["Date"].Exists(); }
		}
		public global::System.DateTimeOffset Date {
			get { return this.Parameters["Date"].AsDateTime(); }
			set { this.Parameters["Date"].SetAsDateTime(value); }
		}
		public bool hasWindowsShutdown { 
			get { return this.Parameters["WindowsShutdown"].Exists(); }
		}
		public bool WindowsShutdown {
			get { return this.Parameters["WindowsShutdown"].AsBoolean(); }
			set { this.Parameters["WindowsShutdown"].SetAsBoolean(value); }
		}
	}
	/// <summary>
	/// Action with a 32-bit TimerID and a TimerName string, both set by the value constructor. The
	/// ID and the name are separate keys, and nothing here keeps them consistent with each other.
	/// </summary>
	public class SystemTimerStart:ALVEZO.Ellevia.Actions.ElleviaAction {
		public SystemTimerStart( int TimerID, string TimerName ):base("SystemTimerStart") {
			this.TimerID = TimerID;
			this.TimerName = TimerName;
		}
		public SystemTimerStart():base("SystemTimerStart") {
		}
		public SystemTimerStart( ALVEZO.Ellevia.PLC.IGCoreAction Iface ):base(Iface) {
		}
		public bool hasTimerID { 
			get { return this.Parameters["TimerID"].Exists(); }
		}
		public int TimerID {
			get { return this.Parameters["TimerID"].AsNumeric32Bit(); }
			set { this.Parameters["TimerID"].SetAsNumeric32Bit(value); }
		}
		public bool hasTimerName { 
			get { return this.Parameters["TimerName"].Exists(); }
		}
		public string TimerName {
			get { return this.Parameters["TimerName"].AsString(); }
			set { this.Parameters["TimerName"].SetAsString(value); }
		}
	}
}
