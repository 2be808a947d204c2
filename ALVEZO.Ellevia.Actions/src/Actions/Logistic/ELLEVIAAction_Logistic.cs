using System;
using ALVEZO.Ellevia.PLC; // <- this has to be added for any ELLEVIA IntraFace connection!

namespace ALVEZO.Ellevia.Actions.Logistic
{
    using System = global::System;
    /// <summary>
    /// Log/Erfassung eine Barcode-ID
    /// </summary>
    public class LogBarcodeID : ElleviaAction
    {
        //{ constructor
        /// <summary>
        /// create action
        /// </summary>
        /// <param name="ID">Alphanumeric Barcode/RFID identification</param>
        public LogBarcodeID(string ID)
            : base("LogBarcodeID")
        {
            this.ID = ID;
        }
        public LogBarcodeID()
            : base("LogBarcodeID")
        {
        }
        //} constructor
        //{ instantation
        public LogBarcodeID(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        /// <summary>
        /// Alphanumeric Barcode/RFID identification
        /// </summary>
        public bool hasID { get { return Parameters["ID"].Exists(); } }
        /// <summary>
        /// Alphanumeric Barcode/RFID identification
        /// </summary>
        public string ID
        {
            get { return Parameters["ID"].AsString(); }
            set { Parameters["ID"].SetAsString(value); }
        }
        /// <summary>
        /// Numeric Barcode/RFID identification
        /// </summary>
        public bool hasHash { get { return Parameters["Hash"].Exists(); } }
        /// <summary>
        /// Numeric Barcode/RFID identification
        /// </summary>
        public Int64 Hash
        {
            get { return Parameters["Hash"].AsNumeric64Bit(); }
            set { Parameters["Hash"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// alphanumeric secondary Barcode
        /// </summary>
        public bool hasID2 { get { return Parameters["ID2"].Exists(); } }
        /// <summary>
        /// alphanumeric secondary Barcode
        /// </summary>
        public string ID2
        {
            get { return Parameters["ID2"].AsString(); }
            set { Parameters["ID2"].SetAsString(value); }
        }
        /// <summary>
        /// Type of Barcode
        /// </summary>
        public bool hasType { get { return Parameters["Type"].Exists(); } }
        /// <summary>
        /// Type of Barcode
        /// </summary>
        public string Type
        {
            get { return Parameters["Type"].AsString(); }
            set { Parameters["Type"].SetAsString(value); }
        }
        /// <summary>
        /// Scanner/Reader where Barcode was read
        /// </summary>
        public bool hasScanner { get { return Parameters["Scanner"].Exists(); } }
        /// <summary>
        /// Scanner/Reader where Barcode was read
        /// </summary>
        public string Scanner
        {
            get { return Parameters["Scanner"].AsString(); }
            set { Parameters["Scanner"].SetAsString(value); }
        }
        /// <summary>
        /// Area/Area-ID of Scanner
        /// </summary>
        public bool hasAreaID { get { return Parameters["AreaID"].Exists(); } }
        /// <summary>
        /// Area/Area-ID of Scanner
        /// </summary>
        public Int64 AreaID
        {
            get { return Parameters["AreaID"].AsNumeric64Bit(); }
            set { Parameters["AreaID"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// Area/Area-Name of Scanner
        /// </summary>
        public bool hasAreaName { get { return Parameters["AreaName"].Exists(); } }
        /// <summary>
        /// Area/Area-Name of Scanner
        /// </summary>
        public string AreaName
        {
            get { return Parameters["AreaName"].AsString(); }
            set { Parameters["AreaName"].SetAsString(value); }
        }
        /// <summary>
        /// Channel number
        /// </summary>
        public bool hasChannel { get { return Parameters["Channel"].Exists(); } }
        /// <summary>
        /// Channel number
        /// </summary>
        public TPlcMediaChannelID Channel
        {
            get { return Parameters["Channel"].AsMediaChannel(); }
            set { Parameters["Channel"].SetAsMediaChannel(value); }
        }
        /// <summary>
        /// time stamp
        /// </summary>
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        /// <summary>
        /// time stamp
        /// </summary>
        public System.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        /// <summary>
        /// Order
        /// </summary>
        public bool hasOrder { get { return Parameters["Order"].Exists(); } }
        /// <summary>
        /// Order
        /// </summary>
        public string Order
        {
            get { return Parameters["Order"].AsString(); }
            set { Parameters["Order"].SetAsString(value); }
        }
        /// <summary>
        /// Shipment
        /// </summary>
        public bool hasShipment { get { return Parameters["Shipment"].Exists(); } }
        /// <summary>
        /// Shipment
        /// </summary>
        public string Shipment
        {
            get { return Parameters["Shipment"].AsString(); }
            set { Parameters["Shipment"].SetAsString(value); }
        }
        /// <summary>
        /// Item
        /// </summary>
        public bool hasItem { get { return Parameters["Item"].Exists(); } }
        /// <summary>
        /// Item
        /// </summary>
        public string Item
        {
            get { return Parameters["Item"].AsString(); }
            set { Parameters["Item"].SetAsString(value); }
        }
        //} Parameter
    } // LogBarcodeID
    /// <summary>
    /// Log/Erfassung einer Bearbeitung einer Ware/Order
    /// </summary>
    public class LogBarcodeOrderID : ElleviaAction
    {
        //{ constructor
        /// <summary>
        /// create action
        /// </summary>
        /// <param name="Scanner">Scanner/Reader where Barcode was read ""</param>
        /// <param name="Area">Area/Area-ID of Scanner "0"</param>
        /// <param name="Order">Order</param>
        /// <param name="Item">Item</param>
        /// <param name="ItemOrderQty">Item order quantity</param>
        /// <param name="ActualItemQty">Actual item quantity</param>
        /// <param name="TimeStamp">time stamp "now"</param>
        /// <param name="AreaID">Area/Area-ID of Scanner "0"</param>
        /// <param name="Channel">Channel number "0"</param>
        public LogBarcodeOrderID(
             string Scanner,
             string Area,
             string Order,
             string Item,
             int ItemOrderQty,
             int ActualItemQty,
             System.DateTimeOffset TimeStamp,
             Int64 AreaID,
             TPlcMediaChannelID Channel)
            : base("LogBarcodeOrderID")
        {
            this.Scanner = Scanner;
            this.Area = Area;
            this.Order = Order;
            this.Item = Item;
            this.ItemOrderQty = ItemOrderQty;
            this.ActualItemQty = ActualItemQty;
            this.TimeStamp = TimeStamp;
            this.AreaID = AreaID;
            this.Channel = Channel;
        }
        public LogBarcodeOrderID()
            : base("LogBarcodeOrderID")
        {
        }
        //} constructor
        //{ instantation
        public LogBarcodeOrderID(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        /// <summary>
        /// Scanner/Reader where Barcode was read
        /// </summary>
        public bool hasScanner { get { return Parameters["Scanner"].Exists(); } }
        /// <summary>
        /// Scanner/Reader where Barcode was read
        /// </summary>
        public string Scanner
        {
            get { return Parameters["Scanner"].AsString(); }
            set { Parameters["Scanner"].SetAsString(value); }
        }
        public bool hasArea { get { return Parameters["Area"].Exists(); } }
        public string Area
        {
            get { return Parameters["Area"].AsString(); }
            set { Parameters["Area"].SetAsString(value); }
        }
        /// <summary>
        /// Order
        /// </summary>
        public bool hasOrder { get { return Parameters["Order"].Exists(); } }
        /// <summary>
        /// Order
        /// </summary>
        public string Order
        {
            get { return Parameters["Order"].AsString(); }
            set { Parameters["Order"].SetAsString(value); }
        }
        /// <summary>
        /// Item
        /// </summary>
        public bool hasItem { get { return Parameters["Item"].Exists(); } }
        /// <summary>
        /// Item
        /// </summary>
        public string Item
        {
            get { return Parameters["Item"].AsString(); }
            set { Parameters["Item"].SetAsString(value); }
        }
        /// <summary>
        /// Item order quantity
        /// </summary>
        public bool hasItemOrderQty { get { return Parameters["ItemOrderQty"].Exists(); } }
        /// <summary>
        /// Item order quantity
        /// </summary>
        public Int32 ItemOrderQty
        {
            get { return Parameters["ItemOrderQty"].AsNumeric32Bit(); }
            set { Parameters["ItemOrderQty"].SetAsNumeric32Bit(value); }
        }
        /// <summary>
        /// Actual item quantity
        /// </summary>
        public bool hasActualItemQty { get { return Parameters["ActualItemQty"].Exists(); } }
        /// <summary>
        /// Actual item quantity
        /// </summary>
        public Int32 ActualItemQty
        {
            get { return Parameters["ActualItemQty"].AsNumeric32Bit(); }
            set { Parameters["ActualItemQty"].SetAsNumeric32Bit(value); }
        }
        /// <summary>
        /// time stamp
        /// </summary>
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        /// <summary>
        /// time stamp
        /// </summary>
        public System.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        /// <summary>
        /// Area/Area-ID of Scanner
        /// </summary>
        public bool hasAreaID { get { return Parameters["AreaID"].Exists(); } }
        /// <summary>
        /// Area/Area-ID of Scanner
        /// </summary>
        public Int64 AreaID
        {
            get { return Parameters["AreaID"].AsNumeric64Bit(); }
            set { Parameters["AreaID"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// Channel number
        /// </summary>
        public bool hasChannel { get { return Parameters["Channel"].Exists(); } }
        /// <summary>
        /// Channel number
        /// </summary>
        public TPlcMediaChannelID Channel
        {
            get { return Parameters["Channel"].AsMediaChannel(); }
            set { Parameters["Channel"].SetAsMediaChannel(value); }
        }
        //} Parameter
    } // LogBarcodeOrderID
    /// <summary>
    /// Log/Erfassung eines Nummernschilds
    /// </summary>
    public class LogNPRRecognition : ElleviaAction
    {
        //{ constructor
        /// <summary>
        /// create action
        /// </summary>
        /// <param name="PlateNo">Nummernschild</param>
        public LogNPRRecognition(string PlateNo)
            : base("LogNPRRecognition")
        {
            this.PlateNo = PlateNo;
        }
        public LogNPRRecognition()
            : base("LogNPRRecognition")
        {
        }
        //} constructor
        //{ instantation
        public LogNPRRecognition(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        /// <summary>
        /// Nummernschild
        /// </summary>
        public bool hasPlateNo { get { return Parameters["PlateNo"].Exists(); } }
        /// <summary>
        /// Nummernschild
        /// </summary>
        public string PlateNo
        {
            get { return Parameters["PlateNo"].AsString(); }
            set { Parameters["PlateNo"].SetAsString(value); }
        }
        /// <summary>
        /// Hash
        /// </summary>
        public bool hasHash { get { return Parameters["Hash"].Exists(); } }
        /// <summary>
        /// Hash
        /// </summary>
        public Int64 Hash
        {
            get { return Parameters["Hash"].AsNumeric64Bit(); }
            set { Parameters["Hash"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// Herkunftsland
        /// </summary>
        public bool hasCountry { get { return Parameters["Country"].Exists(); } }
        /// <summary>
        /// Herkunftsland
        /// </summary>
        public string Country
        {
            get { return Parameters["Country"].AsString(); }
            set { Parameters["Country"].SetAsString(value); }
        }
        /// <summary>
        /// Channel number
        /// </summary>
        public bool hasChannel { get { return Parameters["Channel"].Exists(); } }
        /// <summary>
        /// Channel number
        /// </summary>
        public TPlcMediaChannelID Channel
        {
            get { return Parameters["Channel"].AsMediaChannel(); }
            set { Parameters["Channel"].SetAsMediaChannel(value); }
        }
        /// <summary>
        /// time stamp
        /// </summary>
        public bool hasTimeStamp { get { return Parameters["TimeStamp"].Exists(); } }
        /// <summary>
        /// time stamp
        /// </summary>
        public System.DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }
        public bool hasRestriction { get { return Parameters["Restriction"].Exists(); } }
        public int Restriction
        {
            get { return Parameters["Restriction"].AsEnum(); }
            set { Parameters["Restriction"].SetAsEnum(value, 4145); }
        }
        public bool hasCategory { get { return Parameters["Category"].Exists(); } }
        public string Category
        {
            get { return Parameters["Category"].AsString(); }
            set { Parameters["Category"].SetAsString(value); }
        }
        //} Parameter
    } // LogNPRRecognition
    /// <summary>
    /// Plaza Transaktion
    /// </summary>
    public class PlazaTransaction : ElleviaAction
    {
        //{ constructor
        public PlazaTransaction()
            : base("PlazaTransaction")
        {
        }
        //} constructor
        //{ instantation
        public PlazaTransaction(IGCoreAction Iface)
            : base(Iface)
        {
        }
        //} instantation
        //{ Parameter

        /// <summary>
        /// Kopfzeile für die Transaktion
        /// </summary>
        public bool hasHeaderData { get { return Parameters["HeaderData"].Exists(); } }
        /// <summary>
        /// Kopfzeile für die Transaktion
        /// </summary>
        public string HeaderData
        {
            get { return Parameters["HeaderData"].AsString(); }
            set { Parameters["HeaderData"].SetAsString(value); }
        }
        /// <summary>
        /// Datentyp der Transaktion
        /// </summary>
        public bool hasDataType { get { return Parameters["DataType"].Exists(); } }
        /// <summary>
        /// Datentyp der Transaktion
        /// </summary>
        public string DataType
        {
            get { return Parameters["DataType"].AsString(); }
            set { Parameters["DataType"].SetAsString(value); }
        }
        /// <summary>
        /// PlazaNo
        /// </summary>
        public bool hasPlazaNo { get { return Parameters["PlazaNo"].Exists(); } }
        /// <summary>
        /// PlazaNo
        /// </summary>
        public string PlazaNo
        {
            get { return Parameters["PlazaNo"].AsString(); }
            set { Parameters["PlazaNo"].SetAsString(value); }
        }
        /// <summary>
        /// Lane Nr.
        /// </summary>
        public bool hasLaneNo { get { return Parameters["LaneNo"].Exists(); } }
        /// <summary>
        /// Lane Nr.
        /// </summary>
        public string LaneNo
        {
            get { return Parameters["LaneNo"].AsString(); }
            set { Parameters["LaneNo"].SetAsString(value); }
        }
        /// <summary>
        /// Job-Index, bei jedem Lane-Neustart auf 1 zurückgesetzt. Bei jeder Transaktion, die nicht 'test', 'idle' oder 'standby' ist, inkrementiert.
        /// </summary>
        public bool hasJobNo { get { return Parameters["JobNo"].Exists(); } }
        /// <summary>
        /// Job-Index, bei jedem Lane-Neustart auf 1 zurückgesetzt. Bei jeder Transaktion, die nicht 'test', 'idle' oder 'standby' ist, inkrementiert.
        /// </summary>
        public Int32 JobNo
        {
            get { return Parameters["JobNo"].AsNumeric32Bit(); }
            set { Parameters["JobNo"].SetAsNumeric32Bit(value); }
        }
        /// <summary>
        /// Laufende Transaktionsnummer, bei jedem Lane-Neustart auf 1 zurückgesetzt
        /// </summary>
        public bool hasCommonTrxnNo { get { return Parameters["CommonTrxnNo"].Exists(); } }
        /// <summary>
        /// Laufende Transaktionsnummer, bei jedem Lane-Neustart auf 1 zurückgesetzt
        /// </summary>
        public Int64 CommonTrxnNo
        {
            get { return Parameters["CommonTrxnNo"].AsNumeric64Bit(); }
            set { Parameters["CommonTrxnNo"].SetAsNumeric64Bit(value); }
        }
        /// <summary>
        /// Laufende Transaktionsnummer, bei jedem Job-Neustart auf 1 zurückgesetzt
        /// </summary>
        public bool hasTrxnNo { get { return Parameters["TrxnNo"].Exists(); } }
        /// <summary>
        /// Laufende Transaktionsnummer, bei jedem Job-Neustart auf 1 zurückgesetzt
        /// </summary>
        public Int32 TrxnNo
        {
            get { return Parameters["TrxnNo"].AsNumeric32Bit(); }
            set { Parameters["TrxnNo"].SetAsNumeric32Bit(value); }
        }
        /// <summary>
        /// Aktuelle System-Zeit beim Beginn der Transaktion
        /// </summary>
        public bool hasBOJDateTime { get { return Parameters["BOJDateTime"].Exists(); } }
        /// <summary>
        /// Aktuelle System-Zeit beim Beginn der Transaktion
        /// </summary>
        public System.DateTimeOffset BOJDateTime
        {
            get { return Parameters["BOJDateTime"].AsDateTime(); }
            set { Parameters["BOJDateTime"].SetAsDateTime(value); }
        }
        /// <summary>
        /// Operation-Datum
        /// </summary>
        public bool hasOperationalDate { get { return Parameters["OperationalDate"].Exists(); } }
        /// <summary>
        /// Operation-Datum
        /// </summary>
        public string OperationalDate
        {
            get { return Parameters["OperationalDate"].AsString(); }
            set { Parameters["OperationalDate"].SetAsString(value); }
        }
        /// <summary>
        /// Typ des Jobs (shift)
        /// </summary>
        public bool hasJobType { get { return Parameters["JobType"].Exists(); } }
        /// <summary>
        /// Typ des Jobs (shift)
        /// </summary>
        public string JobType
        {
            get { return Parameters["JobType"].AsString(); }
            set { Parameters["JobType"].SetAsString(value); }
        }
        /// <summary>
        /// Typ der Lane
        /// </summary>
        public bool hasLaneType { get { return Parameters["LaneType"].Exists(); } }
        /// <summary>
        /// Typ der Lane
        /// </summary>
        public string LaneType
        {
            get { return Parameters["LaneType"].AsString(); }
            set { Parameters["LaneType"].SetAsString(value); }
        }
        /// <summary>
        /// Operation-Mode (live, test, ...)
        /// </summary>
        public bool hasOperationMode { get { return Parameters["OperationMode"].Exists(); } }
        /// <summary>
        /// Operation-Mode (live, test, ...)
        /// </summary>
        public string OperationMode
        {
            get { return Parameters["OperationMode"].AsString(); }
            set { Parameters["OperationMode"].SetAsString(value); }
        }
        /// <summary>
        /// Weitere Daten 
        /// </summary>
        public bool hasOtherData { get { return Parameters["OtherData"].Exists(); } }
        /// <summary>
        /// Weitere Daten 
        /// </summary>
        public string OtherData
        {
            get { return Parameters["OtherData"].AsString(); }
            set { Parameters["OtherData"].SetAsString(value); }
        }
        //} Parameter
    } // PlazaTransaction
} // ALVEZO.Ellevia.Actions.Logistic
