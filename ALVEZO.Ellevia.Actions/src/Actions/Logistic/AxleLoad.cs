using System;
using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.Logistic
{
	/// <summary>
	/// Axle load event
	/// </summary>
	public class AxleLoad : ElleviaAction
	{
		public AxleLoad(int TollGateNumber, int LaneNo, DateTimeOffset TimeStamp, int MaxAxleNo, string MaxAxleLoad, string TotalWeight, int AxleNo, string PlateNo, string Type)
			: base("AxleLoad")
		{
			this.TollGateNumber = TollGateNumber;
			this.LaneNo = LaneNo;
			this.TimeStamp = TimeStamp;
			this.MaxAxleNo = MaxAxleNo;
			this.MaxAxleLoad = MaxAxleLoad;
			this.TotalWeight = TotalWeight;
			this.AxleNo = AxleNo;
			this.PlateNo = PlateNo;
			this.Type = Type;
		}

		public AxleLoad()
			: base("AxleLoad")
		{
		}

		public AxleLoad(IGCoreAction Iface)
			: base(Iface )
		{
		}

		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public bool hasTollGateNumber
		{
			get { return Parameters["TollGateNumber"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public int TollGateNumber
		{
			get { return Parameters["TollGateNumber"].AsNumeric32Bit(); }
			set { Parameters["TollGateNumber"].SetAsNumeric32Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public bool hasLaneNo
		{
			get { return Parameters["LaneNo"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public int LaneNo
		{
			get { return Parameters["LaneNo"].AsNumeric32Bit(); }
			set { Parameters["LaneNo"].SetAsNumeric32Bit(value); }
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
		/// type: Integer 
		/// </summary>
		public bool hasMaxAxleNo
		{
			get { return Parameters["MaxAxleNo"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public int MaxAxleNo
		{
			get { return Parameters["MaxAxleNo"].AsNumeric32Bit(); }
			set { Parameters["MaxAxleNo"].SetAsNumeric32Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasMaxAxleLoad
		{
			get { return Parameters["MaxAxleLoad"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string MaxAxleLoad
		{
			get { return Parameters["MaxAxleLoad"].AsString(); }
			set { Parameters["MaxAxleLoad"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasTotalWeight
		{
			get { return Parameters["TotalWeight"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string TotalWeight
		{
			get { return Parameters["TotalWeight"].AsString(); }
			set { Parameters["TotalWeight"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public bool hasAxleNo
		{
			get { return Parameters["AxleNo"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public int AxleNo
		{
			get { return Parameters["AxleNo"].AsNumeric32Bit(); }
			set { Parameters["AxleNo"].SetAsNumeric32Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasPlateNo
		{
			get { return Parameters["PlateNo"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string PlateNo
		{
			get { return Parameters["PlateNo"].AsString(); }
			set { Parameters["PlateNo"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasType
		{
			get { return Parameters["Type"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string Type
		{
			get { return Parameters["Type"].AsString(); }
			set { Parameters["Type"].SetAsString(value); }
		}
	}
}
