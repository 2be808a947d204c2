using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel 
{
	/// <summary>Interface class for the Lenel Intercom Event action.<para />
	/// The action Lenel Intercom Event is triggered on selected comm server intercom events and the received intercom events from a station for stations that are configured as off-board readers.</summary>
	public class LenelIntercomEvent : ElleviaAction
	{
		/// <summary>Contructor.</summary>
		/// <param name="Description">Event Description</param>
		public LenelIntercomEvent(string Description)
			:		base("LenelIntercomEvent")
		{
			this.Description = Description;
		}

		/// <summary>Contructor for empty action.</summary>
		public LenelIntercomEvent()
			:		base("LenelIntercomEvent")
		{
		}
		/// <summary>Internal use only.</summary>
		public LenelIntercomEvent(IGCoreAction Iface)
			: base(Iface)
		{
		}

		
		/// <summary>Indicates whether parameter ID is set. </summary>
		public bool hasID
		{
			get
			{
				return Parameters["ID"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter ID, which is an enumerated value, although the value set must be the number like "3" in the "Value" column from the table below, rather than its corresponding Name. .<para />Event ID
		/// </summary>
		public Int32 ID
		{
			get
			{
				return Parameters["ID"].AsEnum();
			}
			set
			{
				Parameters["ID"].SetAsEnum(value, 4185);
			}
		}

		/// <summary>Indicates whether parameter Panel is set. </summary>
		public bool hasPanel
		{
			get
			{
				return Parameters["Panel"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Panel.<para />Panel name
		/// </summary>
		public String Panel
		{
			get
			{
				return Parameters["Panel"].AsString();
			}
			set
			{
				Parameters["Panel"].SetAsString(value);
			}
		}

		/// <summary>Indicates whether parameter Device is set. </summary>
		public bool hasDevice
		{
			get
			{
				return Parameters["Device"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Device.<para />Device name
		/// </summary>
		public String Device
		{
			get
			{
				return Parameters["Device"].AsString();
			}
			set
			{
				Parameters["Device"].SetAsString(value);
			}
		}

		/// <summary>Indicates whether parameter SecondaryDevice is set. </summary>
		public bool hasSecondaryDevice
		{
			get
			{
				return Parameters["SecondaryDevice"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter SecondaryDevice.<para />Secondary device Id
		/// </summary>
		public Int32 SecondaryDevice
		{
			get
			{
				return Parameters["SecondaryDevice"].AsNumeric32Bit();
			}
			set
			{
				Parameters["SecondaryDevice"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter IntercomData is set. </summary>
		public bool hasIntercomData
		{
			get
			{
				return Parameters["IntercomData"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter IntercomData.<para />Intercom data
		/// </summary>
		public Int32 IntercomData
		{
			get
			{
				return Parameters["IntercomData"].AsNumeric32Bit();
			}
			set
			{
				Parameters["IntercomData"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter LineNumber is set. </summary>
		public bool hasLineNumber
		{
			get
			{
				return Parameters["LineNumber"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter LineNumber.<para />Line number
		/// </summary>
		public Int32 LineNumber
		{
			get
			{
				return Parameters["LineNumber"].AsNumeric32Bit();
			}
			set
			{
				Parameters["LineNumber"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter Type is set. </summary>
		public bool hasType
		{
			get
			{
				return Parameters["Type"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Type, which is an enumerated value, although the value set must be the number like "3" in the "Value" column from the table below, rather than its corresponding Name. .<para />Item type
		/// </summary>
		public Int32 Type
		{
			get
			{
				return Parameters["Type"].AsEnum();
			}
			set
			{
				Parameters["Type"].SetAsEnum(value, 4182);
			}
		}

		/// <summary>Indicates whether parameter SubType is set. </summary>
		public bool hasSubType
		{
			get
			{
				return Parameters["SubType"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter SubType.<para />SubType
		/// </summary>
		public Int32 SubType
		{
			get
			{
				return Parameters["SubType"].AsNumeric32Bit();
			}
			set
			{
				Parameters["SubType"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter Description is set. </summary>
		public bool hasDescription
		{
			get
			{
				return Parameters["Description"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Description.<para />Event description
		/// </summary>
		public String Description
		{
			get
			{
				return Parameters["Description"].AsString();
			}
			set
			{
				Parameters["Description"].SetAsString(value);
			}
		}

		/// <summary>Indicates whether parameter SerialNumber is set. </summary>
		public bool hasSerialNumber
		{
			get
			{
				return Parameters["SerialNumber"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter SerialNumber.<para />Serial number
		/// </summary>
		public Int32 SerialNumber
		{
			get
			{
				return Parameters["SerialNumber"].AsNumeric32Bit();
			}
			set
			{
				Parameters["SerialNumber"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter TimeStamp is set. </summary>
		public bool hasTimeStamp
		{
			get
			{
				return Parameters["TimeStamp"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter TimeStamp.<para />Event time stamp
		/// </summary>
		public DateTimeOffset TimeStamp
		{
			get
			{
				return Parameters["TimeStamp"].AsDateTime();
			}
			set
			{
				Parameters["TimeStamp"].SetAsDateTime(value);
			}
		}

		/// <summary>Indicates whether parameter CommServerHostName is set. </summary>
		public bool hasCommServerHostName
		{
			get
			{
				return Parameters["CommServerHostName"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter CommServerHostName.<para />Communication server host name
		/// </summary>
		public String CommServerHostName
		{
			get
			{
				return Parameters["CommServerHostName"].AsString();
			}
			set
			{
				Parameters["CommServerHostName"].SetAsString(value);
			}
		}

		/// <summary>Indicates whether parameter EventText is set. </summary>
		public bool hasEventText
		{
			get
			{
				return Parameters["EventText"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter EventText.<para />Event description text
		/// </summary>
		public String EventText
		{
			get
			{
				return Parameters["EventText"].AsString();
			}
			set
			{
				Parameters["EventText"].SetAsString(value);
			}
		}

	}
}
