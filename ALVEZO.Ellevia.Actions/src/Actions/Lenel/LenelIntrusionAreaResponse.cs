using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Lenel 
{
	/// <summary>Interface class for the Lenel Intrusion Area Response action.<para />
	/// The action Lenel Intrusion Area Response is triggered on area response events on an area that is operating in Intrusion mode.<para />
	/// This action is not available in the Configuration Client dropdown, but can be configured by using the Category Intrusion Area Response.</summary>
	public class LenelIntrusionAreaResponse : ElleviaAction
	{
		/// <summary>Contructor.</summary>
		/// <param name="Method">Test method name. Here are the current methods (case-sensitive).
		/// ArmAreaCmd - This method processes an instruction request to arm an area.
		/// ArmAreaResponse - This method processes a response from the Intrusion Manager to an arm area request.
		/// ArmAreaNoDelayCmd - This method processes an instruction request to arm the area with no delay.
		/// ArmAreaStayCmd - This method processes an instruction request to arm an area with the stay option.
		/// ArmForcedAreaCmd - This method processes an instruction request to arm an area with the force option.
		/// AreaAlarmsCmdCancel - This method processes an instruction request to cancel area alarms.
		/// AreaCheckOutStateCmd - This method processes an instruction request to check the state of all doors to ensure they are closed.
		/// AreaCheckOutStateResponse - This method processes a response from the Intrusion Manager to an area check out state request.
		/// BypassAreaCmd - This method processes an instruction request to bypass an area.
		/// BypassAreaResponse - This method processes a response from the Intrusion Manager to an area bypass request.
		/// BypassRestoreAreaCmd - This method processes an instruction request to perform the bypass restore action on an area.
		/// BypassRestoreAreaResponse - This method processes a response from the Intrusion Manager to the bypass restore action.
		/// ClearAreaAlarmsCmd - This method processes an instruction request to clear area alarms.
		/// ClearAreaAlarmsResponse - This method processes a response from the Intrusion Manager to an area clear alarms request.
		/// ClearAreaMessageCmd - This method processes an instruction request to clear an area message.
		/// DisarmFromAlarmCmd - This method processes an instruction request to disarm an area from an alarm condition.
		/// DisarmFromAlarmResponse - This method processes a response from the Intrusion Manager to an area disarm from alarm request.
		/// EnterProgMode - This method processes an instruction request to place a device in programming mode.
		/// EnterProgModeResponse - This method processes a response from the Intrusion Manager to an enter programming state request.
		/// ExitProgMode - This method processes an instruction request to reset a device back out of programming mode.
		/// ExitProgModeResponse - This method processes a response from the Intrusion Manager to an exit programming state request.
		/// ForcedArmOutputCloseCmd - This method processes an instruction request to close all of the doors in the initiated area.
		/// ForcedCheckOutStateCmd - This method forces a check to the state of all doors to ensure they are closed.
		/// ForcedCheckOutStateResponse - This method processes a response from the Intrusion Manager to a forced area check out state request.
		/// ForcedReadyRestoreAreaCmd - This method processes an instruction request to initiate the ready restore process despite not receiving an ok to restore response.
		/// ForcedReadyRestoreAreaResponse - This method processes a response from the Intrusion Manager to the ready restore action on the Area.
		/// ReadyRestoreAreaCmd - This method processes an instruction request to perform the ready restore action on an area.
		/// ReadyRestoreAreaResponse - This method processes a response from the Intrusion Manager to the ready restore action on the Area.
		/// RebootCmd - This method processes an instruction request to reboot a controller.
		/// RebootResponse - This method processes a response from the Intrusion Manager to the reboot request.
		/// Re-SyncRequest - This method processes an instruction to re-synchronize the API's cache with the intrusion database.
		/// Re-SyncResponse - This method processes a response from the Intrusion Manager to the re-sync request.
		/// SilenceAreaAlarmCmd - This method processes an instruction request to silence area alarms.
		/// SilenceAreaAlarmResponse - This method processes a response from the Intrusion Manager to the silence area alarms request.
		/// StayArmOuputCloseCmd - This method processes an instruction request to close all of the doors in the initiated area.
		/// UnbypassRestoreAreaCmd - This method processes an instruction request to perform the unbypass restore action on an area.
		/// UnbypassRestoreAreaResponse - This method processes a response from the Intrusion Manager to the unbypass restore action.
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
		/// <param name="Status">Indicates if Intrusion Manager server responds with a zero value the action was successful. Indicates if Intrusion Manager server responds with a non-zero value the action failed.</param>
		public LenelIntrusionAreaResponse(string Method, string Name, string Hostname, int ID, int PanelID, int AreaNumber, int AreaType, long Status)
			:		base("LenelIntrusionAreaResponse")
		{
			this.Method = Method;
			this.Name = Name;
			this.Hostname = Hostname;
			this.ID = ID;
			this.PanelID = PanelID;
			this.AreaNumber = AreaNumber;
			this.AreaType = AreaType;
			this.Status = Status;
		}

		/// <summary>Contructor for empty action.</summary>
		public LenelIntrusionAreaResponse()
			:		base("LenelIntrusionAreaResponse")
		{
		}
		/// <summary>Internal use only.</summary>
		public LenelIntrusionAreaResponse(IGCoreAction Iface)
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
		/// ArmAreaResponse - This method processes a response from the Intrusion Manager to an arm area request.
		/// ArmAreaNoDelayCmd - This method processes an instruction request to arm the area with no delay.
		/// ArmAreaStayCmd - This method processes an instruction request to arm an area with the stay option.
		/// ArmForcedAreaCmd - This method processes an instruction request to arm an area with the force option.
		/// AreaAlarmsCmdCancel - This method processes an instruction request to cancel area alarms.
		/// AreaCheckOutStateCmd - This method processes an instruction request to check the state of all doors to ensure they are closed.
		/// AreaCheckOutStateResponse - This method processes a response from the Intrusion Manager to an area check out state request.
		/// BypassAreaCmd - This method processes an instruction request to bypass an area.
		/// BypassAreaResponse - This method processes a response from the Intrusion Manager to an area bypass request.
		/// BypassRestoreAreaCmd - This method processes an instruction request to perform the bypass restore action on an area.
		/// BypassRestoreAreaResponse - This method processes a response from the Intrusion Manager to the bypass restore action.
		/// ClearAreaAlarmsCmd - This method processes an instruction request to clear area alarms.
		/// ClearAreaAlarmsResponse - This method processes a response from the Intrusion Manager to an area clear alarms request.
		/// ClearAreaMessageCmd - This method processes an instruction request to clear an area message.
		/// DisarmFromAlarmCmd - This method processes an instruction request to disarm an area from an alarm condition.
		/// DisarmFromAlarmResponse - This method processes a response from the Intrusion Manager to an area disarm from alarm request.
		/// EnterProgMode - This method processes an instruction request to place a device in programming mode.
		/// EnterProgModeResponse - This method processes a response from the Intrusion Manager to an enter programming state request.
		/// ExitProgMode - This method processes an instruction request to reset a device back out of programming mode.
		/// ExitProgModeResponse - This method processes a response from the Intrusion Manager to an exit programming state request.
		/// ForcedArmOutputCloseCmd - This method processes an instruction request to close all of the doors in the initiated area.
		/// ForcedCheckOutStateCmd - This method forces a check to the state of all doors to ensure they are closed.
		/// ForcedCheckOutStateResponse - This method processes a response from the Intrusion Manager to a forced area check out state request.
		/// ForcedReadyRestoreAreaCmd - This method processes an instruction request to initiate the ready restore process despite not receiving an ok to restore response.
		/// ForcedReadyRestoreAreaResponse - This method processes a response from the Intrusion Manager to the ready restore action on the Area.
		/// ReadyRestoreAreaCmd - This method processes an instruction request to perform the ready restore action on an area.
		/// ReadyRestoreAreaResponse - This method processes a response from the Intrusion Manager to the ready restore action on the Area.
		/// RebootCmd - This method processes an instruction request to reboot a controller.
		/// RebootResponse - This method processes a response from the Intrusion Manager to the reboot request.
		/// Re-SyncRequest - This method processes an instruction to re-synchronize the API's cache with the intrusion database.
		/// Re-SyncResponse - This method processes a response from the Intrusion Manager to the re-sync request.
		/// SilenceAreaAlarmCmd - This method processes an instruction request to silence area alarms.
		/// SilenceAreaAlarmResponse - This method processes a response from the Intrusion Manager to the silence area alarms request.
		/// StayArmOuputCloseCmd - This method processes an instruction request to close all of the doors in the initiated area.
		/// UnbypassRestoreAreaCmd - This method processes an instruction request to perform the unbypass restore action on an area.
		/// UnbypassRestoreAreaResponse - This method processes a response from the Intrusion Manager to the unbypass restore action.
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
