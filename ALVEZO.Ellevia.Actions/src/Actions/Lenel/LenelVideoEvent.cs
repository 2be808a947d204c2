using System;
using System.Linq;
using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.Lenel
{
	/// <summary>
	/// Actual Lenel trigger event
	/// </summary>
	public class LenelVideoEvent : ElleviaAction
	{
		public LenelVideoEvent(string Description)
			: base("LenelVideoEvent")
		{
			this.Description = Description;
		}

		public LenelVideoEvent()
			: base("LenelVideoEvent")
		{
		}

		public LenelVideoEvent(IGCoreAction Iface)
			: base(Iface )
		{
		}

		/// <summary>
		/// allowed: TRUE
		/// type: Integer , values = TPlcLenelEventID
		/// Lenel Event ID
		/// </summary>
		public bool hasID
		{
			get { return Parameters["ID"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer , values = TPlcLenelEventID
		/// Lenel Event ID
		/// </summary>
		public int ID
		{
			get { return Parameters["ID"].AsEnum(); }
			set { Parameters["ID"].SetAsEnum(value, 4185); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Panel name
		/// </summary>
		public bool hasPanel
		{
			get { return Parameters["Panel"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Panel name
		/// </summary>
		public string Panel
		{
			get { return Parameters["Panel"].AsString(); }
			set { Parameters["Panel"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Device name
		/// </summary>
		public bool hasDevice
		{
			get { return Parameters["Device"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Device name
		/// </summary>
		public string Device
		{
			get { return Parameters["Device"].AsString(); }
			set { Parameters["Device"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long
		/// Secondary device
		/// </summary>
		public bool hasSecondaryDevice
		{
			get { return Parameters["SecondaryDevice"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long
		/// Secondary device
		/// </summary>
		public int SecondaryDevice
		{
			get { return Parameters["SecondaryDevice"].AsNumeric32Bit(); }
			set { Parameters["SecondaryDevice"].SetAsNumeric32Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long
		/// Channel
		/// </summary>
		public bool hasChannel
		{
			get { return Parameters["Channel"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long
		/// Channel
		/// </summary>
		public int Channel
		{
			get { return Parameters["Channel"].AsNumeric32Bit(); }
			set { Parameters["Channel"].SetAsNumeric32Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer , values = TPlcLenelEventType
		/// Event type
		/// </summary>
		public bool hasType
		{
			get { return Parameters["Type"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Integer , values = TPlcLenelEventType
		/// Event type
		/// </summary>
		public int Type
		{
			get { return Parameters["Type"].AsEnum(); }
			set { Parameters["Type"].SetAsEnum(value, 4182); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long
		/// Event subtype. This is specific to the value in Type (for example the Door Forced event includes a RIM sensor forced open)
		/// </summary>
		public bool hasSubType
		{
			get { return Parameters["SubType"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long
		/// Event subtype. This is specific to the value in Type (for example the Door Forced event includes a RIM sensor forced open)
		/// </summary>
		public int SubType
		{
			get { return Parameters["SubType"].AsNumeric32Bit(); }
			set { Parameters["SubType"].SetAsNumeric32Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Event description. (for example the alarm input event includes the alarm input device description)
		/// </summary>
		public bool hasDescription
		{
			get { return Parameters["Description"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Event description. (for example the alarm input event includes the alarm input device description)
		/// </summary>
		public string Description
		{
			get { return Parameters["Description"].AsString(); }
			set { Parameters["Description"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long
		/// Serial number. Expansion device number
		/// </summary>
		public bool hasSerialNumber
		{
			get { return Parameters["SerialNumber"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Long
		/// Serial number. Expansion device number
		/// </summary>
		public int SerialNumber
		{
			get { return Parameters["SerialNumber"].AsNumeric32Bit(); }
			set { Parameters["SerialNumber"].SetAsNumeric32Bit(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date
		/// Time stamp
		/// </summary>
		public bool hasTimeStamp
		{
			get { return Parameters["TimeStamp"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date
		/// Time stamp
		/// </summary>
		public DateTimeOffset TimeStamp
		{
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date
		/// Event start time
		/// </summary>
		public bool hasStartTime
		{
			get { return Parameters["StartTime"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date
		/// Event start time
		/// </summary>
		public DateTimeOffset StartTime
		{
			get { return Parameters["StartTime"].AsDateTime(); }
			set { Parameters["StartTime"].SetAsDateTime(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date
		/// Event End time
		/// </summary>
		public bool hasEndTime
		{
			get { return Parameters["EndTime"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: Date
		/// Event End time
		/// </summary>
		public DateTimeOffset EndTime
		{
			get { return Parameters["EndTime"].AsDateTime(); }
			set { Parameters["EndTime"].SetAsDateTime(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Comm Server HostName
		/// </summary>
		public bool hasCommServerHostName
		{
			get { return Parameters["CommServerHostName"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Comm Server HostName
		/// </summary>
		public string CommServerHostName
		{
			get { return Parameters["CommServerHostName"].AsString(); }
			set { Parameters["CommServerHostName"].SetAsString(value); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Custom text that is parsed from the event description
		/// </summary>
		public bool hasEventText
		{
			get { return Parameters["EventText"].Exists(); }
		}
		/// <summary>
		/// allowed: TRUE
		/// type: String
		/// Custom text that is parsed from the event description
		/// </summary>
		public string EventText
		{
			get { return Parameters["EventText"].AsString(); }
			set { Parameters["EventText"].SetAsString(value); }
		}
	}
}
