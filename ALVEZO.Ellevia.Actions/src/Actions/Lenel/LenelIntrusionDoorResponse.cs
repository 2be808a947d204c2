using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel 
{
	/// <summary>Interface class for the Lenel Intrusion Door Response action.<para />
	/// The action Lenel Intrusion Door Response is triggered on door response events on a door that is operating in Intrusion mode.<para />
	/// This action is not available in the Configuration Client dropdown, but can be configured by using the Category Intrusion Door Response.</summary>
	public class LenelIntrusionDoorResponse : ElleviaAction
	{
		/// <summary>Contructor.</summary>
		/// <param name="Method">Test method name. Here are the current methods (case-sensitive).
		/// DoorMode - This method processes a response from the Intrusion Manager to a change mode request.
		/// ForceDoorClosed - This method processes a response from the Intrusion Manager to a door force shut request.
		/// ForceDoorDisable - This method processes a response from the Intrusion Manager to a force door disable request.
		/// ForceDoorLock - This method processes a response from the Intrusion Manager to the force door lock request.
		/// ForceDoorNormal - This method processes a response from the Intrusion Manager to a change door mode to normal request.
		/// ForceDoorOpen -  This method processes a response from the Intrusion Manager to a door force open request.
		/// ForceDoorUnlock - This method processes a response from the Intrusion Manager to a door unlock request.
		/// </param>
		/// <param name="Name">The name of the device the event originates from.</param>
		/// <param name="Hostname">The name of the host on which the event originated</param>
		/// <param name="ID">This value represents the device's unique create in OnGuard and will be listed on the third line of the device's configuration window.</param>
		/// <param name="PanelID">This is the Unique ID of the panel that the device is connected to.</param>
		/// <param name="DeviceID">This is the hardware panel device number.</param>
		/// <param name="Mode">The mode the door is currently in
		/// 0 - Secure
		/// 1 - Access
		/// 2 - Facility
		/// 8 - Toggle</param>
		/// <param name="Status">Indicates if Intrusion Manager server responds with a zero value the action was successful. Indicates if Intrusion Manager server responds with a non-zero value the action failed.</param>
		public LenelIntrusionDoorResponse(string Method, string Name, string Hostname, int ID, int PanelID, int DeviceID, int Mode, long Status)
			:		base("LenelIntrusionDoorResponse")
		{
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ID = ID;
			this.PanelID = PanelID;
			this.DeviceID = DeviceID;
			this.Mode = Mode;
			this.Status = Status;
		}

		/// <summary>Contructor for empty action.</summary>
		public LenelIntrusionDoorResponse()
			:		base("LenelIntrusionDoorResponse")
		{
		}
		/// <summary>Internal use only.</summary>
		public LenelIntrusionDoorResponse(IGCoreAction Iface)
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
		/// DoorMode - This method processes a response from the Intrusion Manager to a change mode request.
		/// ForceDoorClosed - This method processes a response from the Intrusion Manager to a door force shut request.
		/// ForceDoorDisable - This method processes a response from the Intrusion Manager to a force door disable request.
		/// ForceDoorLock - This method processes a response from the Intrusion Manager to the force door lock request.
		/// ForceDoorNormal - This method processes a response from the Intrusion Manager to a change door mode to normal request.
		/// ForceDoorOpen -  This method processes a response from the Intrusion Manager to a door force open request.
		/// ForceDoorUnlock - This method processes a response from the Intrusion Manager to a door unlock request.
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

		/// <summary>Indicates whether parameter Mode is set. </summary>
		public bool hasMode
		{
			get
			{
				return Parameters["Mode"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Mode.<para />The mode the door is currently in
		/// 0 - Secure
		/// 1 - Access
		/// 2 - Facility
		/// 8 - Toggle
		/// </summary>
		public Int32 Mode
		{
			get
			{
				return Parameters["Mode"].AsNumeric32Bit();
			}
			set
			{
				Parameters["Mode"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter Status is set. </summary>
		public bool hasStatus
		{
			get
			{
				return Parameters["Status"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter Status.<para />Indicates if Intrusion Manager server responds with a zero value the action was successful. Indicates if Intrusion Manager server responds with a non-zero value the action failed.
		/// </summary>
		public Int64 Status
		{
			get
			{
				return Parameters["Status"].AsNumeric64Bit();
			}
			set
			{
				Parameters["Status"].SetAsNumeric64Bit(value);
			}
		}

	}
}
