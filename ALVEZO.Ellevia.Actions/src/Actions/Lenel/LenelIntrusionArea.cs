using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel 
{
	/// <summary>Interface class for the Lenel Intrusion Area action.<para />
	/// The action Lenel Intrusion Area is triggered on area events received from a panel that is operating in Intrusion mode.</summary>
	public class LenelIntrusionArea : ElleviaAction
	{
		/// <summary>Contructor.</summary>
		/// <param name="Method">Test method name. Here are the current methods (case-sensitive).
		/// ArmAreaCmd - This method processes an instruction request to arm an area.
		/// ArmAreaNoDelayCmd - This method processes an instruction request to arm the area with no delay.
		/// ArmAreaStayCmd - This method processes an instruction request to arm an area with the stay option.
		/// ArmForcedAreaCmd - This method processes an instruction request to arm an area with the force option.
		/// AreaAlarmsCmdCancel - This method processes an instruction request to cancel area alarms.
		/// AreaCheckOutStateCmd - This method processes an instruction request to check the state of all doors to ensure they are closed.
		/// BypassAreaCmd - This method processes an instruction request to bypass an area.
		/// BypassRestoreAreaCmd - This method processes an instruction request to perform the bypass restore action on an area.
		/// ClearAreaAlarmsCmd - This method processes an instruction request to clear area alarms.
		/// ClearAreaMessageCmd - This method processes an instruction request to clear an area message.
		/// DisarmForcedAreaCmd - This method processes an instruction request to disarm an area after the alarm in the area has been acknowledged.
		/// DisarmFromAlarmCmd - This method processes an instruction request to disarm an area from an alarm condition.
		/// EnterProgMode - This method processes an instruction request to place a device in programming mode.
		/// ExitProgMode - This method processes an instruction request to reset a device back out of programming mode.
		/// ForcedArmOutputCloseCmd - This method processes an instruction request to close all of the doors in the initiated area.
		/// ForcedCheckOutStateCmd - This method forces a check to the state of all doors to ensure they are closed.
		/// ForcedReadyRestoreAreaCmd - This method processes an instruction request to initiate the ready restore process despite not receiving an ok to restore response.
		/// ReadyRestoreAreaCmd - This method processes an instruction request to perform the ready restore action on an area.
		/// RebootCmd - This method processes an instruction request to reboot a controller.
		/// Re-SyncRequest - This method processes an instruction to re-synchronize the API's cache with the intrusion database.
		/// SilenceAreaAlarmCmd - This method processes an instruction request to silence area alarms.
		/// StayArmOuputCloseCmd - This method processes an instruction request to close all of the doors in the initiated area.
		/// UnbypassRestoreAreaCmd - This method processes an instruction request to perform the unbypass restore action on an area.
		/// </param>
		/// <param name="Name">The name of the device the event originates from.</param>
		/// <param name="Hostname">The name of the host on which the event originated</param>
		/// <param name="ID">This value represents the device's unique create in OnGuard and will be listed on the third line of the device's configuration window.</param>
		/// <param name="PanelID">This is the Unique ID of the panel that the device is connected to.</param>
		/// <param name="AreaNumber">The intrusion area number (1-32)</param>
		/// <param name="AreaType">The area type (Normal, Police, or Fire)
		/// 0 - Normal
		/// 1 - Police
		/// 2 - Fire</param>
		/// <param name="ArmState">The area's current arm state (Armed/Disarmed)</param>
		public LenelIntrusionArea(string Method, string Name, string Hostname, int ID, int PanelID, int AreaNumber, int AreaType, long ArmState)
			:		base("LenelIntrusionArea")
		{
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ID = ID;
			this.PanelID = PanelID;
			this.AreaNumber = AreaNumber;
			this.AreaType = AreaType;
			this.ArmState = ArmState;
		}

		/// <summary>Contructor for empty action.</summary>
		public LenelIntrusionArea()
			:		base("LenelIntrusionArea")
		{
		}
		/// <summary>Internal use only.</summary>
		public LenelIntrusionArea(IGCoreAction Iface)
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
		/// ArmAreaCmd - This method processes an instruction request to arm an area.
		/// ArmAreaNoDelayCmd - This method processes an instruction request to arm the area with no delay.
		/// ArmAreaStayCmd - This method processes an instruction request to arm an area with the stay option.
		/// ArmForcedAreaCmd - This method processes an instruction request to arm an area with the force option.
		/// AreaAlarmsCmdCancel - This method processes an instruction request to cancel area alarms.
		/// AreaCheckOutStateCmd - This method processes an instruction request to check the state of all doors to ensure they are closed.
		/// BypassAreaCmd - This method processes an instruction request to bypass an area.
		/// BypassRestoreAreaCmd - This method processes an instruction request to perform the bypass restore action on an area.
		/// ClearAreaAlarmsCmd - This method processes an instruction request to clear area alarms.
		/// ClearAreaMessageCmd - This method processes an instruction request to clear an area message.
		/// DisarmForcedAreaCmd - This method processes an instruction request to disarm an area after the alarm in the area has been acknowledged.
		/// DisarmFromAlarmCmd - This method processes an instruction request to disarm an area from an alarm condition.
		/// EnterProgMode - This method processes an instruction request to place a device in programming mode.
		/// ExitProgMode - This method processes an instruction request to reset a device back out of programming mode.
		/// ForcedArmOutputCloseCmd - This method processes an instruction request to close all of the doors in the initiated area.
		/// ForcedCheckOutStateCmd - This method forces a check to the state of all doors to ensure they are closed.
		/// ForcedReadyRestoreAreaCmd - This method processes an instruction request to initiate the ready restore process despite not receiving an ok to restore response.
		/// ReadyRestoreAreaCmd - This method processes an instruction request to perform the ready restore action on an area.
		/// RebootCmd - This method processes an instruction request to reboot a controller.
		/// Re-SyncRequest - This method processes an instruction to re-synchronize the API's cache with the intrusion database.
		/// SilenceAreaAlarmCmd - This method processes an instruction request to silence area alarms.
		/// StayArmOuputCloseCmd - This method processes an instruction request to close all of the doors in the initiated area.
		/// UnbypassRestoreAreaCmd - This method processes an instruction request to perform the unbypass restore action on an area.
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

		/// <summary>Indicates whether parameter AreaNumber is set. </summary>
		public bool hasAreaNumber
		{
			get
			{
				return Parameters["AreaNumber"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter AreaNumber.<para />The intrusion area number (1-32)
		/// </summary>
		public Int32 AreaNumber
		{
			get
			{
				return Parameters["AreaNumber"].AsNumeric32Bit();
			}
			set
			{
				Parameters["AreaNumber"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter AreaType is set. </summary>
		public bool hasAreaType
		{
			get
			{
				return Parameters["AreaType"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter AreaType.<para />The area type (Normal, Police, or Fire)
		/// 0 - Normal
		/// 1 - Police
		/// 2 - Fire
		/// </summary>
		public Int32 AreaType
		{
			get
			{
				return Parameters["AreaType"].AsNumeric32Bit();
			}
			set
			{
				Parameters["AreaType"].SetAsNumeric32Bit(value);
			}
		}

		/// <summary>Indicates whether parameter ArmState is set. </summary>
		public bool hasArmState
		{
			get
			{
				return Parameters["ArmState"].Exists();
			}
		}
		/// <summary>Gets or sets the value of parameter ArmState.<para />The area's current arm state (Armed/Disarmed)
		/// </summary>
		public Int64 ArmState
		{
			get
			{
				return Parameters["ArmState"].AsNumeric64Bit();
			}
			set
			{
				Parameters["ArmState"].SetAsNumeric64Bit(value);
			}
		}

	}
}
