using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel 
{
	/// <summary>Interface class for the Lenel Generic Event action.<para />
	/// The action Lenel Generic Event is triggered by events that do not fit into more specific Lenel event categories.</summary>
	public class LenelGenericEvent : ElleviaAction
	{
		/// <summary>Contructor.</summary>
		/// <param name="Description">Event Description</param>
		public LenelGenericEvent(string Description)
			:		base("LenelGenericEvent")
		{
			this.Description = Description;
		}

		/// <summary>Contructor for empty action.</summary>
		public LenelGenericEvent()
			:		base("LenelGenericEvent")
		{
		}
		/// <summary>Internal use only.</summary>
		public LenelGenericEvent(IGCoreAction Iface)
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

		/// <summary>Indicates whether parameter CardNumber is set. </summary>
		public bool hasCardNumber
		{
			get
			{
				return Parameters["CardNumber"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter CardNumber.<para />Card number
		/// </summary>
		public Int64 CardNumber
		{
			get
			{
				return Parameters["CardNumber"].AsNumeric64Bit();
			}
			set
			{
				Parameters["CardNumber"].SetAsNumeric64Bit(value);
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

	}
}
