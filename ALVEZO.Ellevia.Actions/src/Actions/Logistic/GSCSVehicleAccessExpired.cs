using System;
using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.Logistic
{
	/// <summary>
	/// Generic Security Control System (GSCS) vehicle access time expired event
	/// </summary>
	public class GSCSVehicleAccessExpired : ElleviaAction
	{
		public GSCSVehicleAccessExpired(int SequenceID, string PlateNo, DateTimeOffset TimeStamp, DateTimeOffset ExpiringTime)
			: base("GSCSVehicleAccessExpired")
		{
			this.SequenceID = SequenceID;
			this.PlateNo = PlateNo;
			this.TimeStamp = TimeStamp;
			this.ExpiringTime = ExpiringTime;
		}

		public GSCSVehicleAccessExpired()
			: base("GSCSVehicleAccessExpired")
		{
		}

		public GSCSVehicleAccessExpired(IGCoreAction Iface)
			: base(Iface )
		{
		}

		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public bool hasSequenceID
		{
			get { return Parameters["SequenceID"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer 
		/// </summary>
		public int SequenceID
		{
			get { return Parameters["SequenceID"].AsNumeric32Bit(); }
			set { Parameters["SequenceID"].SetAsNumeric32Bit(value); }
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
		/// type: Date 
		/// </summary>
		public bool hasExpiringTime
		{
			get { return Parameters["ExpiringTime"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date 
		/// </summary>
		public DateTimeOffset ExpiringTime
		{
			get { return Parameters["ExpiringTime"].AsDateTime(); }
			set { Parameters["ExpiringTime"].SetAsDateTime(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasCompanyCategory
		{
			get { return Parameters["CompanyCategory"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string CompanyCategory
		{
			get { return Parameters["CompanyCategory"].AsString(); }
			set { Parameters["CompanyCategory"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasCompanyName
		{
			get { return Parameters["CompanyName"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string CompanyName
		{
			get { return Parameters["CompanyName"].AsString(); }
			set { Parameters["CompanyName"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasReason
		{
			get { return Parameters["Reason"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string Reason
		{
			get { return Parameters["Reason"].AsString(); }
			set { Parameters["Reason"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public bool hasTrafficLane
		{
			get { return Parameters["TrafficLane"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String 
		/// </summary>
		public string TrafficLane
		{
			get { return Parameters["TrafficLane"].AsString(); }
			set { Parameters["TrafficLane"].SetAsString(value); }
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
		/// type: Integer , values = TPlcTrafficDirection
		/// Vehicle passing direction
		/// </summary>
		public bool hasDirection
		{
			get { return Parameters["Direction"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer , values = TPlcTrafficDirection
		/// Vehicle passing direction
		/// </summary>
		public int Direction
		{
			get { return Parameters["Direction"].AsEnum(); }
			set { Parameters["Direction"].SetAsEnum(value, 4167); }
		}
	}
}
