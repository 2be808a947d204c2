/*
 * Defines three typed message classes, POSStatus, TerminalArticleData and TerminalPaymentData,
 * each derived from ElleviaAction and holding no fields of its own. Every property reads and
 * writes an entry of the inherited Parameters collection under a fixed string key, using the
 * As/SetAs pair that matches its C# type. Each hasX property reports whether that key is present.
 * Each class has three constructors: one taking only the name string, one taking an existing
 * IGCoreAction, and one that fills the required parameters through the property setters.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.POS {
	using System = global::System;
	public class POSStatus : ElleviaAction {
		/// <summary>
		/// Passes the same string as the value constructor below, so actions built either way carry
		/// the same name.
		/// </summary>
		public POSStatus():base("POSStatus") {
		}
	
		/// <summary>
		/// Passes an existing IGCoreAction to the base instead of a name; check the has properties
		/// to see which parameters it actually carries before reading them.
		/// </summary>
		public POSStatus(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Sets POSName, TimeStamp and Status after the base constructor has run; Details is not
		/// set here and stays absent until assigned.
		/// </summary>
		public POSStatus(string POSName,
			System.DateTimeOffset TimeStamp,
			int Status):base("POSStatus") {
			this.POSName = POSName;
			this.TimeStamp = TimeStamp;
			this.Status = Status;
		}
	
		/// <summary>
		/// Uses the same key string as the getter and setter below; a mismatch in any of the three
		/// would split them onto different parameters.
		/// </summary>
		public bool hasPOSName {get{ return Parameters["POSName"].Exists(); }}
	
		public string POSName {
			get { return Parameters["POSName"].AsString(); }
			set { Parameters["POSName"].SetAsString(value); }
		}
		public bool hasTimeStamp {get{ return Parameters["TimeStamp"].Exists(); }}
	
		public System.DateTimeOffset TimeStamp {
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}
		public bool hasStatus {get{ return Parameters["Status"].Exists(); }}
	
		public int Status {
			// The getter takes no extra argument, while the setter passes a fixed second argument
			// to SetAsEnum; the value travels as a plain int, not a C# enum.
			get { return Parameters["Status"].AsEnum(); }
			set { Parameters["Status"].SetAsEnum(value,4144); }
		}
		public bool hasDetails {get{ return Parameters["Details"].Exists(); }}
	
		/// <summary>
		/// Optional parameter, never set by a constructor; test hasDetails first.
		/// </summary>
		public string Details {
			get { return Parameters["Details"].AsString(); }
			set { Parameters["Details"].SetAsString(value); }
		}
	}
	
	/// <summary>
	/// Carries exactly the same keys and accessor types as TerminalPaymentData below and differs
	/// only in the name given to the base, so code reading one can read the other by the same keys.
	/// </summary>
	public class TerminalArticleData : ElleviaAction {
		public TerminalArticleData():base("TerminalArticleData") {
		}
	
		public TerminalArticleData(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Sets only the four required parameters; PumpNo, Amount, Price and Details are left for
		/// the caller to assign.
		/// </summary>
		public TerminalArticleData(string TerminalName,
			System.DateTimeOffset TimeStamp,
			int CashierStation,
			bool AlarmStatus):base("TerminalArticleData") {
			this.TerminalName = TerminalName;
			this.TimeStamp = TimeStamp;
			this.CashierStation = CashierStation;
			this.AlarmStatus = AlarmStatus;
		}
	
		public bool hasTerminalName {get{ return Parameters["TerminalName"].Exists(); }}
	
		public string TerminalName {
			get { return Parameters["TerminalName"].AsString(); }
			set { Parameters["TerminalName"].SetAsString(value); }
		}
		public bool hasTimeStamp {get{ return Parameters["TimeStamp"].Exists(); }}
	
		public System.DateTimeOffset TimeStamp {
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}
		public bool hasCashierStation {get{ return Parameters["CashierStation"].Exists(); }}
	
		public int CashierStation {
			// Read and written as a 32-bit numeric value, so the full int range passes through
			// unchanged.
			get { return Parameters["CashierStation"].AsNumeric32Bit(); }
			set { Parameters["CashierStation"].SetAsNumeric32Bit(value); }
		}
		public bool hasPumpNo {get{ return Parameters["PumpNo"].Exists(); }}
	
		/// <summary>
		/// Optional and not set by any constructor; hasPumpNo tells whether it was supplied.
		/// </summary>
		public int PumpNo {
			get { return Parameters["PumpNo"].AsNumeric32Bit(); }
			set { Parameters["PumpNo"].SetAsNumeric32Bit(value); }
		}
		public bool hasAlarmStatus {get{ return Parameters["AlarmStatus"].Exists(); }}
	
		public bool AlarmStatus {
			get { return Parameters["AlarmStatus"].AsBoolean(); }
			set { Parameters["AlarmStatus"].SetAsBoolean(value); }
		}
		public bool hasAmount {get{ return Parameters["Amount"].Exists(); }}
	
		/// <summary>
		/// Stored as a float numeric and exposed as double; like Price, it has no range or sign
		/// check in the setter.
		/// </summary>
		public double Amount {
			get { return Parameters["Amount"].AsNumericFloat(); }
			set { Parameters["Amount"].SetAsNumericFloat(value); }
		}
		public bool hasPrice {get{ return Parameters["Price"].Exists(); }}
	
		public double Price {
			get { return Parameters["Price"].AsNumericFloat(); }
			set { Parameters["Price"].SetAsNumericFloat(value); }
		}
		public bool hasDetails {get{ return Parameters["Details"].Exists(); }}
	
		public string Details {
			get { return Parameters["Details"].AsString(); }
			set { Parameters["Details"].SetAsString(value); }
		}
	}
	
	/// <summary>
	/// Same parameter layout as TerminalArticleData; keep the two in step when a key is added or
	/// renamed.
	/// </summary>
	public class TerminalPaymentData : ElleviaAction {
		public TerminalPaymentData():base("TerminalPaymentData") {
		}
	
		public TerminalPaymentData(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Fills TerminalName, TimeStamp, CashierStation and AlarmStatus; the remaining keys stay
		/// absent until set.
		/// </summary>
		public TerminalPaymentData(string TerminalName,
			System.DateTimeOffset TimeStamp,
			int CashierStation,
			bool AlarmStatus):base("TerminalPaymentData") {
			this.TerminalName = TerminalName;
			this.TimeStamp = TimeStamp;
			this.CashierStation = CashierStation;
			this.AlarmStatus = AlarmStatus;
		}
	
		public bool hasTerminalName {get{ return Parameters["TerminalName"].Exists(); }}
	
		public string TerminalName {
			get { return Parameters["TerminalName"].AsString(); }
			set { Parameters["TerminalName"].SetAsString(value); }
		}
		public bool hasTimeStamp {get{ return Parameters["TimeStamp"].Exists(); }}
	
		public System.DateTimeOffset TimeStamp {
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}
		public bool hasCashierStation {get{ return Parameters["CashierStation"].Exists(); }}
	
		public int CashierStation {
			get { return Parameters["CashierStation"].AsNumeric32Bit(); }
			set { Parameters["CashierStation"].SetAsNumeric32Bit(value); }
		}
		public bool hasPumpNo {get{ return Parameters["PumpNo"].Exists(); }}
	
		public int PumpNo {
			get { return Parameters["PumpNo"].AsNumeric32Bit(); }
			set { Parameters["PumpNo"].SetAsNumeric32Bit(value); }
		}
		public bool hasAlarmStatus {get{ return Parameters["AlarmStatus"].Exists(); }}
	
		public bool AlarmStatus {
			get { return Parameters["AlarmStatus"].AsBoolean(); }
			set { Parameters["AlarmStatus"].SetAsBoolean(value); }
		}
		public bool hasAmount {get{ return Parameters["Amount"].Exists(); }}
	
		public double Amount {
			get { return Parameters["Amount"].AsNumericFloat(); }
			set { Parameters["Amount"].SetAsNumericFloat(value); }
		}
		public bool hasPrice {get{ return Parameters["Price"].Exists(); }}
	
		public double Price {
			get { return Parameters["Price"].AsNumericFloat(); }
			set { Parameters["Price"].SetAsNumericFloat(value); }
		}
		public bool hasDetails {get{ return Parameters["Details"].Exists(); }}
	
		public string Details {
			get { return Parameters["Details"].AsString(); }
			set { Parameters["Details"].SetAsString(value); }
		}
	}
}
