using System;
using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.Logistic
{
	/// <summary>
	/// Action for barcode data
	/// </summary>
	public class LogBarcodeData : ElleviaAction
	{
		public LogBarcodeData(string Barcode)
			: base("LogBarcodeData")
		{
			this.Barcode = Barcode;
		}

		public LogBarcodeData()
			: base("LogBarcodeData")
		{
		}

		public LogBarcodeData(IGCoreAction Iface)
			: base(Iface )
		{
		}

		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasBarcode
		{
			get { return Parameters["Barcode"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string Barcode
		{
			get { return Parameters["Barcode"].AsString(); }
			set { Parameters["Barcode"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long 
		/// </summary>
		public bool hasHash
		{
			get { return Parameters["Hash"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long 
		/// </summary>
		public long Hash
		{
			get { return Parameters["Hash"].AsNumeric64Bit(); }
			set { Parameters["Hash"].SetAsNumeric64Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasScanner
		{
			get { return Parameters["Scanner"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string Scanner
		{
			get { return Parameters["Scanner"].AsString(); }
			set { Parameters["Scanner"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long 
		/// </summary>
		public bool hasAreaID
		{
			get { return Parameters["AreaID"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long 
		/// </summary>
		public long AreaID
		{
			get { return Parameters["AreaID"].AsNumeric64Bit(); }
			set { Parameters["AreaID"].SetAsNumeric64Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasAreaName
		{
			get { return Parameters["AreaName"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string AreaName
		{
			get { return Parameters["AreaName"].AsString(); }
			set { Parameters["AreaName"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: MediaChannelId 
		/// </summary>
		public bool hasChannel
		{
			get { return Parameters["Channel"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: MediaChannelId 
		/// </summary>
		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date 
		/// </summary>
		public bool hasTimeStamp
		{
			get { return Parameters["TimeStamp"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date 
		/// </summary>
		public DateTimeOffset TimeStamp
		{
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasOrder
		{
			get { return Parameters["Order"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string Order
		{
			get { return Parameters["Order"].AsString(); }
			set { Parameters["Order"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasShipment
		{
			get { return Parameters["Shipment"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string Shipment
		{
			get { return Parameters["Shipment"].AsString(); }
			set { Parameters["Shipment"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasItem
		{
			get { return Parameters["Item"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string Item
		{
			get { return Parameters["Item"].AsString(); }
			set { Parameters["Item"].SetAsString(value); }
		}
	}
}
