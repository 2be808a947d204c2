/*
 * Wraps point-of-sale, fuel-pump, gaming-machine and raw-interface messages as ElleviaAction
 * subclasses that hold no fields of their own and keep every value as a named entry in the
 * inherited Parameters collection. Each class has three constructors. The parameterless one and
 * the argument-taking one pass the class's literal action name to the base. The third wraps an
 * existing IGCoreAction. The argument-taking constructors fill entries through the same property
 * setters a caller would use. Each property pairs a has-flag, which calls Exists() on a key, with
 * a typed getter and setter on that same key string.
 */
using System;
using ALVEZO.Ellevia.PLC; // <- this has to be added for any ELLEVIA IntraFace connection!

namespace ALVEZO.Ellevia.Actions.POS
{
    using System = global::System;
    /// <summary>
    /// POS: Barcode Data
    /// </summary>
    public class BarcodeData : ElleviaAction
    {
        //{ constructor
        public BarcodeData(
             string ReaderName,
             System.DateTimeOffset TimeStamp,
             string Barcode)
            : base("BarcodeData")
        {
            // The arguments go through the property setters rather than into fields, so each
            // becomes a Parameters entry under its property's key; BarcodeData("R1", t, "123")
            // writes ReaderName, TimeStamp and Barcode in that order.
            this.ReaderName = ReaderName;
            this.TimeStamp = TimeStamp;
            // This class never parses the barcode, so text such as "00123A" reaches SetAsString
            // exactly as the caller passed it, leading zeros and letters included.
            this.Barcode = Barcode;
        }
        /// <summary>
        /// This constructor names the action but writes no parameters itself, so callers set only
        /// the properties they need and can leave the rest unwritten.
        /// </summary>
        public BarcodeData()
            : base("BarcodeData")
        {
        }
        //} constructor
        //{ instantation
        public BarcodeData(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        /// <summary>
        /// ReaderName
        /// </summary>
        public bool hasReaderName { get { return Parameters["ReaderName"].Exists(); } }
        /// <summary>
        /// ReaderName
        /// </summary>
        public string ReaderName
        {
            // The getter makes no Exists check of its own, so a caller that must tell a missing
            // ReaderName from a set one calls hasReaderName first.
            get { return Parameters["ReaderName"].AsString(); }
            set { Parameters["ReaderName"].SetAsString(value); }
        }
        /// <summary>
        /// TimeStamp
        /// </summary>
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        /// <summary>
        /// TimeStamp
        /// </summary>
        public System.DateTimeOffset TimeStamp
        {
            // The property type is DateTimeOffset, so callers pass and receive a value that
            // carries its offset; any conversion of it is left to AsDateTime and SetAsDateTime.
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        /// <summary>
        /// Barcode
        /// </summary>
        public bool hasBarcode { get { return Parameters["Barcode"].Exists(); } }
        /// <summary>
        /// Barcode
        /// </summary>
        public string Barcode
        {
            // The key "Barcode" is the only link between hasBarcode, this getter and the setter
            // below; renaming it in one place and not the others would point the flag and the
            // value at different entries.
            get { return Parameters["Barcode"].AsString(); }
            set { Parameters["Barcode"].SetAsString(value); }
        }
        //} Parameter
    } // BarcodeData
    /// <summary>
    /// Statusmeldung von Zapfsäulen
    /// </summary>
    public class FillingPumpStatus : ElleviaAction
    {
        //{ constructor
        public FillingPumpStatus(
             string TerminalName,
             System.DateTimeOffset TimeStamp,
             int PumpNo,
             int Status)
            : base("FillingPumpStatus")
        {
            // Only four of the seven properties are filled here; Amount, Price and Details stay
            // unwritten by this constructor until their setters are called.
            this.TerminalName = TerminalName;
            this.TimeStamp = TimeStamp;
            this.PumpNo = PumpNo;
            // Status arrives as an int but goes through the Status property's enum setter, so the
            // extra argument that setter adds also applies to values passed here.
            this.Status = Status;
        }
        /// <summary>
        /// This parameterless form writes no entries, so a caller can build a status message field
        /// by field, for example setting only PumpNo and Status.
        /// </summary>
        public FillingPumpStatus()
            : base("FillingPumpStatus")
        {
        }
        //} constructor
        //{ instantation
        public FillingPumpStatus(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        public bool hasTerminalName { get { return Parameters["TerminalName"].Exists(); } }
        /// <summary>
        /// The terminal name is kept as a string and is not checked against anything in this class.
        /// </summary>
        public string TerminalName
        {
            get { return Parameters["TerminalName"].AsString(); }
            set { Parameters["TerminalName"].SetAsString(value); }
        }
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        public System.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        /// <summary>
        /// The has-flag and the property below both use the key "PumpNo", so both must change
        /// together if that key is renamed.
        /// </summary>
        public bool hasPumpNo { get { return Parameters["PumpNo"].Exists(); } }
        public Int32 PumpNo
        {
            // PumpNo is read back through the 32-bit numeric accessor, so it has the same Int32
            // type as the constructor's int argument and needs no conversion.
            get { return Parameters["PumpNo"].AsNumeric32Bit(); }
            set { Parameters["PumpNo"].SetAsNumeric32Bit(value); }
        }
        /// <summary>
        /// This flag checks the same key that the enum getter and setter use, which lets a caller
        /// tell an unset Status from one that was written.
        /// </summary>
        public bool hasStatus { get { return Parameters["Status"].Exists(); } }
        public int Status
        {
            // The value is read back through AsEnum as a plain int, and this read passes no second
            // argument.
            get { return Parameters["Status"].AsEnum(); }
            // Every write passes the number 4148 to SetAsEnum along with the value, so assigning
            // Status = 2 becomes SetAsEnum(2, 4148).
            set { Parameters["Status"].SetAsEnum(value, 4148); }
        }
        /// <summary>
        /// Amount and Price are two separate double entries written through the float accessors;
        /// nothing here derives one from the other.
        /// </summary>
        public bool hasAmount { get { return Parameters["Amount"].Exists(); } }
        public double Amount
        {
            get { return Parameters["Amount"].AsNumericFloat(); }
            set { Parameters["Amount"].SetAsNumericFloat(value); }
        }
        /// <summary>
        /// Price
        /// </summary>
        public bool hasPrice { get { return Parameters["Price"].Exists(); } }
        /// <summary>
        /// Price
        /// </summary>
        public double Price
        {
            // Price is read through AsNumericFloat in the same way as Amount, so both come back as
            // double.
            get { return Parameters["Price"].AsNumericFloat(); }
            set { Parameters["Price"].SetAsNumericFloat(value); }
        }
        /// <summary>
        /// Details
        /// </summary>
        public bool hasDetails { get { return Parameters["Details"].Exists(); } }
        /// <summary>
        /// Details
        /// </summary>
        public string Details
        {
            // Details is free-form text; this class sets no format or length for it.
            get { return Parameters["Details"].AsString(); }
            set { Parameters["Details"].SetAsString(value); }
        }
        //} Parameter
    } // FillingPumpStatus
    /// <summary>
    /// Gamingmachine: Gambling Machine Telegramm
    /// </summary>
    public class GamingMachine : ElleviaAction
    {
        //{ constructor
        public GamingMachine(
             string MachineLocation,
             string PlayerID)
            : base("GamingMachine")
        {
            // Only location and player come from this constructor; Calltype, Amount,
            // EventDateTime, CurrencyID and BankNumber must be set afterwards through their
            // setters.
            this.MachineLocation = MachineLocation;
            this.PlayerID = PlayerID;
        }
        /// <summary>
        /// This parameterless form writes nothing, so even MachineLocation and PlayerID stay
        /// unwritten until they are assigned.
        /// </summary>
        public GamingMachine()
            : base("GamingMachine")
        {
        }
        //} constructor
        //{ instantation
        public GamingMachine(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        /// <summary>
        /// MachineLocation
        /// </summary>
        public bool hasMachineLocation { get { return Parameters["MachineLocation"].Exists(); } }
        /// <summary>
        /// MachineLocation
        /// </summary>
        public string MachineLocation
        {
            get { return Parameters["MachineLocation"].AsString(); }
            set { Parameters["MachineLocation"].SetAsString(value); }
        }
        /// <summary>
        /// Calltype
        /// </summary>
        public bool hasCalltype { get { return Parameters["Calltype"].Exists(); } }
        /// <summary>
        /// Calltype
        /// </summary>
        public string Calltype
        {
            // Calltype is stored as text, so no list of allowed call types is checked in this
            // class.
            get { return Parameters["Calltype"].AsString(); }
            set { Parameters["Calltype"].SetAsString(value); }
        }
        /// <summary>
        /// Amount
        /// </summary>
        public bool hasAmount { get { return Parameters["Amount"].Exists(); } }
        /// <summary>
        /// Amount
        /// </summary>
        public double Amount
        {
            // Amount is a double and is passed on without rounding, so 0.1 + 0.2 is written as
            // 0.30000000000000004.
            get { return Parameters["Amount"].AsNumericFloat(); }
            set { Parameters["Amount"].SetAsNumericFloat(value); }
        }
        /// <summary>
        /// PlayerID
        /// </summary>
        public bool hasPlayerID { get { return Parameters["PlayerID"].Exists(); } }
        /// <summary>
        /// PlayerID
        /// </summary>
        public string PlayerID
        {
            // PlayerID is a string, so identifiers with letters or leading zeros are handed to
            // SetAsString unchanged.
            get { return Parameters["PlayerID"].AsString(); }
            set { Parameters["PlayerID"].SetAsString(value); }
        }
        /// <summary>
        /// EventDateTime
        /// </summary>
        public bool hasEventDateTime { get { return Parameters["EventDateTime"].Exists(); } }
        /// <summary>
        /// EventDateTime
        /// </summary>
        public System.DateTimeOffset EventDateTime
        {
            // EventDateTime is the only time entry in this class; GamingMachine has no TimeStamp
            // property, so code reading a time from it must use this key.
            get { return Parameters["EventDateTime"].AsDateTime(); }
            set { Parameters["EventDateTime"].SetAsDateTime(value); }
        }
        /// <summary>
        /// CurrencyID
        /// </summary>
        public bool hasCurrencyID { get { return Parameters["CurrencyID"].Exists(); } }
        /// <summary>
        /// CurrencyID
        /// </summary>
        public Int64 CurrencyID
        {
            // CurrencyID goes through the 64-bit accessor and so keeps values larger than the
            // Int32 range.
            get { return Parameters["CurrencyID"].AsNumeric64Bit(); }
            set { Parameters["CurrencyID"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// BankNumber
        /// </summary>
        public bool hasBankNumber { get { return Parameters["BankNumber"].Exists(); } }
        /// <summary>
        /// BankNumber
        /// </summary>
        public string BankNumber
        {
            // BankNumber is a string rather than a number, and this class does not parse it, so
            // leading zeros stay in the text it writes.
            get { return Parameters["BankNumber"].AsString(); }
            set { Parameters["BankNumber"].SetAsString(value); }
        }
        //} Parameter
    } // GamingMachine
    /// <summary>
    /// Rohdaten
    /// </summary>
    public class InterfaceRawAnswer : ElleviaAction
    {
        //{ constructor
        public InterfaceRawAnswer(
             string InterfaceName,
             System.DateTimeOffset TimeStamp,
             string Data)
            : base("InterfaceRawAnswer")
        {
            // This constructor uses the same three keys and types as InterfaceRawData; the two
            // classes differ only in the action name given to the base constructor, so the
            // parameters alone do not tell them apart.
            this.InterfaceName = InterfaceName;
            this.TimeStamp = TimeStamp;
            // Data is a string, so raw content goes to SetAsString without any encoding step in
            // this class.
            this.Data = Data;
        }
        /// <summary>
        /// This parameterless form writes none of the three entries.
        /// </summary>
        public InterfaceRawAnswer()
            : base("InterfaceRawAnswer")
        {
        }
        //} constructor
        //{ instantation
        public InterfaceRawAnswer(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        public bool hasInterfaceName { get { return Parameters["InterfaceName"].Exists(); } }
        /// <summary>
        /// InterfaceName uses the same key and accessors as the property of that name in
        /// InterfaceRawData.
        /// </summary>
        public string InterfaceName
        {
            get { return Parameters["InterfaceName"].AsString(); }
            set { Parameters["InterfaceName"].SetAsString(value); }
        }
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        public System.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        public bool hasData { get { return Parameters["Data"].Exists(); } }
        public string Data
        {
            // The getter returns whatever AsString yields for the Data key, and no trimming or
            // splitting is done here.
            get { return Parameters["Data"].AsString(); }
            set { Parameters["Data"].SetAsString(value); }
        }
        //} Parameter
    } // InterfaceRawAnswer
    /// <summary>
    /// Interface Rohdaten: Rohe Daten des seriellen Interfaces
    /// </summary>
    public class InterfaceRawData : ElleviaAction
    {
        //{ constructor
        public InterfaceRawData(
             string InterfaceName,
             System.DateTimeOffset TimeStamp,
             string Data)
            : base("InterfaceRawData")
        {
            // Filled in the same order as InterfaceRawAnswer, with interface name first, then time
            // and then data.
            this.InterfaceName = InterfaceName;
            this.TimeStamp = TimeStamp;
            this.Data = Data;
        }
        /// <summary>
        /// This parameterless form leaves InterfaceName, TimeStamp and Data unwritten.
        /// </summary>
        public InterfaceRawData()
            : base("InterfaceRawData")
        {
        }
        //} constructor
        //{ instantation
        public InterfaceRawData(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        public bool hasInterfaceName { get { return Parameters["InterfaceName"].Exists(); } }
        public string InterfaceName
        {
            get { return Parameters["InterfaceName"].AsString(); }
            set { Parameters["InterfaceName"].SetAsString(value); }
        }
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        public System.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        public bool hasData { get { return Parameters["Data"].Exists(); } }
        public string Data
        {
            // Like every getter here, it reads the entry on each call instead of caching it, so a
            // later write through the setter or through the wrapped interface shows up on the next
            // read.
            get { return Parameters["Data"].AsString(); }
            set { Parameters["Data"].SetAsString(value); }
        }
        //} Parameter
    } // InterfaceRawData
    /// <summary>
    /// Kassendaten, die während der Kassiervorgänge anfallen
    /// </summary>
    public class POSData : ElleviaAction
    {
        //{ constructor
        public POSData(
             string POSName,
             System.DateTimeOffset TimeStamp)
            : base("POSData")
        {
            // Only POSName and TimeStamp come from this constructor; the article, price, units and
            // the five text lines must be set separately.
            this.POSName = POSName;
            this.TimeStamp = TimeStamp;
        }
        /// <summary>
        /// This parameterless form writes no entries, so none of the ten properties is set yet.
        /// </summary>
        public POSData()
            : base("POSData")
        {
        }
        //} constructor
        //{ instantation
        public POSData(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        public bool hasPOSName { get { return Parameters["POSName"].Exists(); } }
        public string POSName
        {
            get { return Parameters["POSName"].AsString(); }
            set { Parameters["POSName"].SetAsString(value); }
        }
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        public System.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        public bool hasArticle { get { return Parameters["Article"].Exists(); } }
        /// <summary>
        /// Article is kept as text, so article codes with letters or leading zeros are passed to
        /// SetAsString as given.
        /// </summary>
        public string Article
        {
            get { return Parameters["Article"].AsString(); }
            set { Parameters["Article"].SetAsString(value); }
        }
        public bool hasPrice { get { return Parameters["Price"].Exists(); } }
        /// <summary>
        /// Price, Units and PricePerUnit are three independent entries. With Units = 3 and
        /// PricePerUnit = 1.5, nothing here sets Price to 4.5, so a caller that needs the total
        /// writes it itself.
        /// </summary>
        public double Price
        {
            get { return Parameters["Price"].AsNumericFloat(); }
            set { Parameters["Price"].SetAsNumericFloat(value); }
        }
        public bool hasUnits { get { return Parameters["Units"].Exists(); } }
        /// <summary>
        /// Units is a 32-bit integer, so it holds whole counts only; a fractional quantity such as
        /// 0.5 cannot be stored in it.
        /// </summary>
        public Int32 Units
        {
            get { return Parameters["Units"].AsNumeric32Bit(); }
            set { Parameters["Units"].SetAsNumeric32Bit(value); }
        }
        public bool hasPricePerUnit { get { return Parameters["PricePerUnit"].Exists(); } }
        public double PricePerUnit
        {
            get { return Parameters["PricePerUnit"].AsNumericFloat(); }
            set { Parameters["PricePerUnit"].SetAsNumericFloat(value); }
        }
        /// <summary>
        /// Line1 to Line5 are five separate string keys rather than a list, so a sixth line would
        /// need a new key and property pair.
        /// </summary>
        public bool hasLine1 { get { return Parameters["Line1"].Exists(); } }
        public string Line1
        {
            get { return Parameters["Line1"].AsString(); }
            set { Parameters["Line1"].SetAsString(value); }
        }
        public bool hasLine2 { get { return Parameters["Line2"].Exists(); } }
        public string Line2
        {
            get { return Parameters["Line2"].AsString(); }
            set { Parameters["Line2"].SetAsString(value); }
        }
        public bool hasLine3 { get { return Parameters["Line3"].Exists(); } }
        public string Line3
        {
            get { return Parameters["Line3"].AsString(); }
            set { Parameters["Line3"].SetAsString(value); }
        }
        public bool hasLine4 { get { return Parameters["Line4"].Exists(); } }
        public string Line4
        {
            get { return Parameters["Line4"].AsString(); }
            set { Parameters["Line4"].SetAsString(value); }
        }
        public bool hasLine5 { get { return Parameters["Line5"].Exists(); } }
        public string Line5
        {
            get { return Parameters["Line5"].AsString(); }
            set { Parameters["Line5"].SetAsString(value); }
        }
        //} Parameter
    } // POSData
    /// <summary>
    /// Kassendaten, die während der Kassiervorgänge anfallen
    /// </summary>
    public class POSDataEx : ElleviaAction
    {
        //{ constructor
        public POSDataEx(
             string POSName,
             System.DateTimeOffset TimeStamp,
             int UserID,
             string Username,
             string Actiontype)
            : base("POSDataEx")
        {
            // Five entries are filled here. UserID is an int passed to an Int32 property, which is
            // the same type, so no conversion happens.
            this.POSName = POSName;
            this.TimeStamp = TimeStamp;
            this.UserID = UserID;
            this.Username = Username;
            this.Actiontype = Actiontype;
        }
        /// <summary>
        /// This parameterless form writes none of the twenty entries the class exposes.
        /// </summary>
        public POSDataEx()
            : base("POSDataEx")
        {
        }
        //} constructor
        //{ instantation
        public POSDataEx(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        public bool hasPOSName { get { return Parameters["POSName"].Exists(); } }
        /// <summary>
        /// POSDataEx repeats every POSData key with the same names and accessors, so code that
        /// fills one class can set these shared properties on the other the same way; the two
        /// classes share no base below ElleviaAction.
        /// </summary>
        public string POSName
        {
            get { return Parameters["POSName"].AsString(); }
            set { Parameters["POSName"].SetAsString(value); }
        }
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        public System.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        public bool hasArticle { get { return Parameters["Article"].Exists(); } }
        public string Article
        {
            get { return Parameters["Article"].AsString(); }
            set { Parameters["Article"].SetAsString(value); }
        }
        public bool hasPrice { get { return Parameters["Price"].Exists(); } }
        public double Price
        {
            get { return Parameters["Price"].AsNumericFloat(); }
            set { Parameters["Price"].SetAsNumericFloat(value); }
        }
        public bool hasUnits { get { return Parameters["Units"].Exists(); } }
        public Int32 Units
        {
            get { return Parameters["Units"].AsNumeric32Bit(); }
            set { Parameters["Units"].SetAsNumeric32Bit(value); }
        }
        public bool hasPricePerUnit { get { return Parameters["PricePerUnit"].Exists(); } }
        public double PricePerUnit
        {
            get { return Parameters["PricePerUnit"].AsNumericFloat(); }
            set { Parameters["PricePerUnit"].SetAsNumericFloat(value); }
        }
        public bool hasLine1 { get { return Parameters["Line1"].Exists(); } }
        public string Line1
        {
            get { return Parameters["Line1"].AsString(); }
            set { Parameters["Line1"].SetAsString(value); }
        }
        public bool hasLine2 { get { return Parameters["Line2"].Exists(); } }
        public string Line2
        {
            get { return Parameters["Line2"].AsString(); }
            set { Parameters["Line2"].SetAsString(value); }
        }
        public bool hasLine3 { get { return Parameters["Line3"].Exists(); } }
        public string Line3
        {
            get { return Parameters["Line3"].AsString(); }
            set { Parameters["Line3"].SetAsString(value); }
        }
        public bool hasLine4 { get { return Parameters["Line4"].Exists(); } }
        public string Line4
        {
            get { return Parameters["Line4"].AsString(); }
            set { Parameters["Line4"].SetAsString(value); }
        }
        public bool hasLine5 { get { return Parameters["Line5"].Exists(); } }
        public string Line5
        {
            get { return Parameters["Line5"].AsString(); }
            set { Parameters["Line5"].SetAsString(value); }
        }
        /// <summary>
        /// UserID
        /// </summary>
        public bool hasUserID { get { return Parameters["UserID"].Exists(); } }
        /// <summary>
        /// UserID
        /// </summary>
        public Int32 UserID
        {
            // UserID is numeric and Username below is text; they are separate keys, so setting one
            // does not fill the other.
            get { return Parameters["UserID"].AsNumeric32Bit(); }
            set { Parameters["UserID"].SetAsNumeric32Bit(value); }
        }
        /// <summary>
        /// Username
        /// </summary>
        public bool hasUsername { get { return Parameters["Username"].Exists(); } }
        /// <summary>
        /// Username
        /// </summary>
        public string Username
        {
            get { return Parameters["Username"].AsString(); }
            set { Parameters["Username"].SetAsString(value); }
        }
        /// <summary>
        /// Actiontype
        /// </summary>
        public bool hasActiontype { get { return Parameters["Actiontype"].Exists(); } }
        /// <summary>
        /// Actiontype
        /// </summary>
        public string Actiontype
        {
            // Actiontype is a string, and no set of allowed values is checked in this class.
            get { return Parameters["Actiontype"].AsString(); }
            set { Parameters["Actiontype"].SetAsString(value); }
        }
        /// <summary>
        /// Int32FieldC
        /// </summary>
        public bool hasInt32FieldC { get { return Parameters["Int32FieldC"].Exists(); } }
        /// <summary>
        /// Int32FieldC
        /// </summary>
        public Int32 Int32FieldC
        {
            // The generic 32-bit fields exist only as C and D, while the 64-bit fields run from A
            // to D; each name is its own key, so Int32FieldC and Int64FieldC are separate entries.
            get { return Parameters["Int32FieldC"].AsNumeric32Bit(); }
            set { Parameters["Int32FieldC"].SetAsNumeric32Bit(value); }
        }
        /// <summary>
        /// Int32FieldD
        /// </summary>
        public bool hasInt32FieldD { get { return Parameters["Int32FieldD"].Exists(); } }
        /// <summary>
        /// Int32FieldD
        /// </summary>
        public Int32 Int32FieldD
        {
            get { return Parameters["Int32FieldD"].AsNumeric32Bit(); }
            set { Parameters["Int32FieldD"].SetAsNumeric32Bit(value); }
        }
        /// <summary>
        /// Int64FieldA
        /// </summary>
        public bool hasInt64FieldA { get { return Parameters["Int64FieldA"].Exists(); } }
        /// <summary>
        /// Int64FieldA
        /// </summary>
        public Int64 Int64FieldA
        {
            // A value such as 5000000000 fits this 64-bit field but is outside the range of the
            // Int32 fields above.
            get { return Parameters["Int64FieldA"].AsNumeric64Bit(); }
            set { Parameters["Int64FieldA"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// Int64FieldB
        /// </summary>
        public bool hasInt64FieldB { get { return Parameters["Int64FieldB"].Exists(); } }
        /// <summary>
        /// Int64FieldB
        /// </summary>
        public Int64 Int64FieldB
        {
            get { return Parameters["Int64FieldB"].AsNumeric64Bit(); }
            set { Parameters["Int64FieldB"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// Int64FieldC
        /// </summary>
        public bool hasInt64FieldC { get { return Parameters["Int64FieldC"].Exists(); } }
        /// <summary>
        /// Int64FieldC
        /// </summary>
        public Int64 Int64FieldC
        {
            get { return Parameters["Int64FieldC"].AsNumeric64Bit(); }
            set { Parameters["Int64FieldC"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// Int64FieldD
        /// </summary>
        public bool hasInt64FieldD { get { return Parameters["Int64FieldD"].Exists(); } }
        /// <summary>
        /// Int64FieldD
        /// </summary>
        public Int64 Int64FieldD
        {
            // Adding a further parameter follows the same pattern: a has-flag and a typed property
            // that share one key string.
            get { return Parameters["Int64FieldD"].AsNumeric64Bit(); }
            set { Parameters["Int64FieldD"].SetAsNumeric64Bit(value); }
        }
        //} Parameter
    } // POSDataEx
} // ALVEZO.Ellevia.Actions.POS
