using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel 
{
	/// <summary>Interface class for the Lenel Off-board Relay Output action.<para />
	/// The action Lenel Off-board Relay Output is triggered when a remote relay device operates in standalone mode.<para />
	/// This action is not available in the Configuration Client dropdown, but can be configured by using the Category Off-board Relay Device Output.</summary>
	public class LenelOffBoardRelayOutput : ElleviaAction
	{
		/// <summary>Contructor.</summary>
		/// <param name="Method">Test method name. Here are the current methods (case-sensitive).
		/// OffBoardRelayOutput - This method processes an Output Relay instruction from a host-based action.
		/// </param>
		/// <param name="Name">The name of the device the event originates from.</param>
		/// <param name="Hostname">The name of the host on which the event originated</param>
		/// <param name="ID">This value represents the device's unique create in OnGuard and will be listed on the third line of the device's configuration window.</param>
		/// <param name="PanelID">This is the Unique ID of the panel that the device is connected to.</param>
		/// <param name="DeviceID">This is the hardware panel device number.</param>
		public LenelOffBoardRelayOutput(string Method, string Name, string Hostname, int ID, int PanelID, int DeviceID)
			:		base("LenelOffBoardRelayOutput")
		{
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ID = ID;
			this.PanelID = PanelID;
			this.DeviceID = DeviceID;
		}

		/// <summary>Contructor for empty action.</summary>
		public LenelOffBoardRelayOutput()
			:		base("LenelOffBoardRelayOutput")
		{
		}
		/// <summary>Internal use only.</summary>
		public LenelOffBoardRelayOutput(IGCoreAction Iface)
			: base(Iface)
		{
		}

		
		/// <summary>Indicates whether parameter Method is set. </summary>
		public bool hasMethod
		{
			get
			{
				return Parameters["Method"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Method.<para />Test method name. Here are the current methods (case-sensitive).
		/// OffBoardRelayOutput - This method processes an Output Relay instruction from a host-based action.
		/// </summary>
		public String Method
		{
			get
			{
				return Parameters["Method"].AsString();
			}
			set
			{
				Parameters["Method"].SetAsString(value);
			}
		}

		/// <summary>Indicates whether parameter Name is set. </summary>
		public bool hasName
		{
			get
			{
				return Parameters["Name"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Name.<para />The name of the device the event originates from.
		/// </summary>
		public String Name
		{
			get
			{
				return Parameters["Name"].AsString();
			}
			set
			{
				Parameters["Name"].SetAsString(value);
			}
		}

		/// <summary>Indicates whether parameter Hostname is set. </summary>
		public bool hasHostname
		{
			get
			{
				return Parameters["Hostname"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Hostname.<para />The name of the host on which the event originated
		/// </summary>
		public String Hostname
		{
			get
			{
				return Parameters["Hostname"].AsString();
			}
			set
			{
				Parameters["Hostname"].SetAsString(value);
			}
		}

		/// <summary>Indicates whether parameter ID is set. </summary>
		public bool hasID
		{
			get
			{
				return Parameters["ID"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter ID.<para />This value represents the device's unique create in OnGuard and will be listed on the third line of the device's configuration window.
		/// </summary>
		public Int32 ID
		{
			get
			{
				return Parameters["ID"].AsNumeric32Bit();
			}
			set
			{
				Parameters["ID"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter PanelID is set. </summary>
		public bool hasPanelID
		{
			get
			{
				return Parameters["PanelID"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter PanelID.<para />This is the Unique ID of the panel that the device is connected to.
		/// </summary>
		public Int32 PanelID
		{
			get
			{
				return Parameters["PanelID"].AsNumeric32Bit();
			}
			set
			{
				Parameters["PanelID"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter DeviceID is set. </summary>
		public bool hasDeviceID
		{
			get
			{
				return Parameters["DeviceID"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter DeviceID.<para />This is the hardware panel device number.
		/// </summary>
		public Int32 DeviceID
		{
			get
			{
				return Parameters["DeviceID"].AsNumeric32Bit();
			}
			set
			{
				Parameters["DeviceID"].SetAsNumeric32Bit(value);
			}
		}

	}
}
