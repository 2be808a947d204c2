/*
 * Defines GscAction subclasses for video channel events and commands: live checks, warnings,
 * scene-correlation measurements, analytics alarms and their finish events, IP camera commands,
 * failover notices and setup info. Almost every class is a constructor that sets its own
 * GscActionCode and copies arguments into fields, plus get/set properties with no validation. On
 * any exception, the constructor disposes the object and rethrows. GscAct_GTectAnalyticsLiveCheck
 * is the one class here with no fields; it adds a static FromNativeAction that asks a native
 * decode call whether a native action is of its kind and, if so, builds the object and fills its
 * Properties from that native action.
 */
using System;

using ALVEZO.DalriRio.Wrapper.GscPLC;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
	/// <summary>
	/// Live-check event for one channel, with the sensor kind and time. The sensor kind is
	/// non-nullable here, unlike in GscAct_ChannelWarning.
	/// </summary>
	public class GscAct_ChannelLiveCheck
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private GscVideoSensorKind _aSensorType;
		private DateTimeOffset _aTimeStamp;

		#region "Constructors"

		public GscAct_ChannelLiveCheck(
			GscMediaChannelID initChannel,
			GscVideoSensorKind initSensorType,
			DateTimeOffset initTimeStamp
			)
		{
			try
			{
				this.ActionCode = GscActionCode.ChannelLiveCheck;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aTimeStamp = initTimeStamp;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
	
		public GscVideoSensorKind aSensorType
		{
			get
			{
				return _aSensorType;
			}
			set
			{
				_aSensorType = value;
			}
		}
	
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return _aTimeStamp;
			}
			set
			{
				_aTimeStamp = value;
			}
		}
		
		#endregion
	}
	
	/// <summary>
	/// Warning event for a channel. It carries a message source and code, an optional Windows error
	/// number, a free-text description and an XML info string. The sensor kind and Windows error
	/// are nullable, so both may be absent.
	/// </summary>
	public class GscAct_ChannelWarning
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		/// <summary>
		/// Nullable so that a warning can be raised without naming a sensor kind; null passes
		/// through the constructor and setter unchanged.
		/// </summary>
		private GscVideoSensorKind? _aSensorType;
		private GscPlcMessageSource _aSource;
		private GscPlcMessageCode _aMessage;
		/// <summary>
		/// Null means no Windows error value was given. It is not the same as 0, which is stored as
		/// an actual value.
		/// </summary>
		private Int32? _aWindowsError;
		private string _aDescription;
		private string _aXMLInfo;

		#region "Constructors"

		/// <summary>
		/// Seven arguments, stored in order; the strings are kept as given, including null or
		/// empty.
		/// </summary>
		public GscAct_ChannelWarning(
			GscMediaChannelID initChannel,
			GscVideoSensorKind? initSensorType,
			GscPlcMessageSource initSource,
			GscPlcMessageCode initMessage,
			Int32? initWindowsError,
			string initDescription,
			string initXMLInfo
		)
		{
			try
			{
				this.ActionCode = GscActionCode.ChannelWarning;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
				_aSource = initSource;
				_aMessage = initMessage;
				_aWindowsError = initWindowsError;
				_aDescription = initDescription;
				_aXMLInfo = initXMLInfo;
			}
			catch
			{
				// Dispose before the bare rethrow, so the original exception reaches the caller
				// while the base object's resources are released.
				this.Dispose();
				throw;
			}
		}

		#endregion
		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
		
		public GscVideoSensorKind? aSensorType
		{
			get
			{
				return _aSensorType;
			}
			set
			{
				_aSensorType = value;
			}
		}
		
		public GscPlcMessageSource aSource
		{
			get
			{
				return _aSource;
			}
			set
			{
				_aSource = value;
			}
		}

		public GscPlcMessageCode aMessage
		{
			get
			{
				return _aMessage;
			}
			set
			{
				_aMessage = value;
			}
		}

		public Int32? aWindowsError
		{
			get
			{
				return _aWindowsError;
			}
			set
			{
				_aWindowsError = value;
			}
		}

		public string aDescription
		{
			get
			{
				return _aDescription;
			}
			set
			{
				_aDescription = value;
			}
		}

		public string aXMLInfo
		{
			get
			{
				return _aXMLInfo;
			}
			set
			{
				_aXMLInfo = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// Carries a correlation result for one channel as a raw Int32. No scale or range is applied
	/// here.
	/// </summary>
	public class GscAct_CPAMeasurement
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private Int32 _aCorrelation;

		#region "Constructors"

		public GscAct_CPAMeasurement(
			GscMediaChannelID initChannel,
			Int32 initCorrelation
			)
		{
			try
			{
				this.ActionCode = GscActionCode.CPAMeasurement;
				_aChannel = initChannel;
				_aCorrelation = initCorrelation;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
	
		public Int32 aCorrelation
		{
			get
			{
				return _aCorrelation;
			}
			set
			{
				_aCorrelation = value;
			}
		}
		
		#endregion
	}
	
	/// <summary>
	/// Live-check action with no payload fields. Its data, if any, lives in the inherited
	/// Properties, and it is the only class in this file that can be built from a native action.
	/// </summary>
	public class GscAct_GTectAnalyticsLiveCheck
	:
	GscAction
	{
		#region "Constructors and initializers"

		/// <summary>
		/// Parameterless constructor: it only sets the action code, which is why FromNativeAction
		/// can call it before filling Properties.
		/// </summary>
		public GscAct_GTectAnalyticsLiveCheck(
		)
		{
			try
			{
				this.ActionCode = GscActionCode.GTectAnalyticsLiveCheck;
			}
			catch
			{
				// Same cleanup pattern as the other constructors, written on one line.
				this.Dispose(); throw;
			}
		}

		/// <summary>
		/// Turns a pointer to a native action into a managed object, or returns null. The pointer
		/// is handed straight to the decode call and then to GetPropertiesFromNativeAction. The
		/// method needs an unsafe context, and callers must test the result for null.
		/// </summary>
		public unsafe static GscAct_GTectAnalyticsLiveCheck FromNativeAction(CGscAction* nativeAction)
		{
			// The decode call's boolean result decides the whole outcome. The managed object is
			// only constructed when it reports true, so a native action of another kind costs no
			// allocation.
			if (Module1.GscAct_DecodeGTectAnalyticsLiveCheck(nativeAction))
			{
				GscAct_GTectAnalyticsLiveCheck actionObject = new GscAct_GTectAnalyticsLiveCheck();
				// Properties is assigned after construction, so ActionCode is already
				// NPR-independent and set to GTectAnalyticsLiveCheck by the time the native values
				// are copied in.
				actionObject.Properties = actionObject.GetPropertiesFromNativeAction(nativeAction);
				return actionObject;
			}
			else
			{
				// A false decode result is reported as null rather than an exception.
				return null;
			}
		}
		#endregion

		#region "Properties"
		#endregion
	}
	
	/// <summary>
	/// Dual-sensor alarm on a channel. Zone, fence, detection group, detection zone and cycle are
	/// all nullable, so any of them may be unset, while the channel and alarm area rectangle are
	/// always supplied.
	/// </summary>
	public class GscAct_GTectDualSensorAlarm
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private int? _aSterileZoneNumber;
		private int? _aVirtualFenceNumber;
		private GscVMDGroup? _aVMDGroup;
		private int? _aVMDZone;
		private GscVMDCycle? _aVMDCycle;
		private GscRect _aAlarmArea;

		#region "Constructors and initializers"

		public GscAct_GTectDualSensorAlarm(
			GscMediaChannelID initChannel,
			int? initSterileZoneNumber,
			int? initVirtualFenceNumber,
			GscVMDGroup? initVMDGroup,
			int? initVMDZone,
			GscVMDCycle? initVMDCycle,
			GscRect initAlarmArea)
		{
			try
			{
				this.ActionCode = GscActionCode.GTectDualSensorAlarm;
				_aChannel = initChannel;
				_aSterileZoneNumber = initSterileZoneNumber;
				_aVirtualFenceNumber = initVirtualFenceNumber;
				_aVMDGroup = initVMDGroup;
				_aVMDZone = initVMDZone;
				_aVMDCycle = initVMDCycle;
				_aAlarmArea = initAlarmArea;
			}
			catch
			{
				this.Dispose(); throw;
			}
		}

		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}

		public int? aSterileZoneNumber
		{
			get
			{
				return _aSterileZoneNumber;
			}
			set
			{
				_aSterileZoneNumber = value;
			}
		}

		public int? aVirtualFenceNumber
		{
			get
			{
				return _aVirtualFenceNumber;
			}
			set
			{
				_aVirtualFenceNumber = value;
			}
		}

		public GscVMDGroup? aVMDGroup
		{
			get
			{
				return _aVMDGroup;
			}
			set
			{
				_aVMDGroup = value;
			}
		}

		public int? aVMDZone
		{
			get
			{
				return _aVMDZone;
			}
			set
			{
				_aVMDZone = value;
			}
		}

		public GscVMDCycle? aVMDCycle
		{
			get
			{
				return _aVMDCycle;
			}
			set
			{
				_aVMDCycle = value;
			}
		}

		public GscRect aAlarmArea
		{
			get
			{
				return _aAlarmArea;
			}
			set
			{
				_aAlarmArea = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Finish event for a dual-sensor alarm; it carries only the channel.
	/// </summary>
	public class GscAct_GTectDualSensorAlarmFinished
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;

		#region "Constructors and initializers"

		public GscAct_GTectDualSensorAlarmFinished(
			GscMediaChannelID initChannel)
		{
			try
			{
				this.ActionCode = GscActionCode.GTectDualSensorAlarmFinished;
				_aChannel = initChannel;
			}
			catch
			{
				this.Dispose(); throw;
			}
		}

		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// Scene alarm on a channel, with the reason as a GscGTectSceneAlarmReason value.
	/// </summary>
	public class GscAct_GTectSceneAlarm
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private GscGTectSceneAlarmReason _aAlarmReason;

		#region "Constructors and initializers"

		public GscAct_GTectSceneAlarm(
			GscMediaChannelID initChannel,
			GscGTectSceneAlarmReason initAlarmReason)
		{
			try
			{
				this.ActionCode = GscActionCode.GTectSceneAlarm;
				_aChannel = initChannel;
				_aAlarmReason = initAlarmReason;
			}
			catch
			{
				this.Dispose(); throw;
			}
		}

		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
		
		public GscGTectSceneAlarmReason aAlarmReason
		{
			get
			{
				return _aAlarmReason;
			}
			set
			{
				_aAlarmReason = value;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// Finish event for a scene alarm; it has the same channel and reason fields as
	/// GscAct_GTectSceneAlarm but a different action code.
	/// </summary>
	public class GscAct_GTectSceneAlarmFinished
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private GscGTectSceneAlarmReason _aAlarmReason;

		#region "Constructors and initializers"

		public GscAct_GTectSceneAlarmFinished(
			GscMediaChannelID initChannel,
			GscGTectSceneAlarmReason initAlarmReason)
		{
			try
			{
				this.ActionCode = GscActionCode.GTectSceneAlarmFinished;
				_aChannel = initChannel;
				_aAlarmReason = initAlarmReason;
			}
			catch
			{
				this.Dispose(); throw;
			}
		}

		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
		
		public GscGTectSceneAlarmReason aAlarmReason
		{
			get
			{
				return _aAlarmReason;
			}
			set
			{
				_aAlarmReason = value;
			}
		}
		#endregion
	}
	
	/// <summary>
	/// Alarm with nullable zone, fence, alarm group and track id, plus a required channel and alarm
	/// rectangle. Each nullable value is stored as given, including null.
	/// </summary>
	public class GscAct_GTectVMXAlarm
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private int? _aSterileZoneNumber;
		private int? _aVirtualFenceNumber;
		private int? _aAlarmGroup;
		private int? _aTrackID;
		private GscRect _aAlarmArea;

		#region "Constructors and initializers"

		public GscAct_GTectVMXAlarm(
			GscMediaChannelID initChannel,
			int? initSterileZoneNumber,
			int? initVirtualFenceNumber,
			int? initAlarmGroup,
			int? initTrackID,
			GscRect initAlarmArea)
		{
			try
			{
				this.ActionCode = GscActionCode.GTectVMXAlarm;
				_aChannel = initChannel;
				_aSterileZoneNumber = initSterileZoneNumber;
				_aVirtualFenceNumber = initVirtualFenceNumber;
				_aAlarmGroup = initAlarmGroup;
				_aTrackID = initTrackID;
				_aAlarmArea = initAlarmArea;
			}
			catch
			{
				this.Dispose(); throw;
			}
		}

		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}

		public int? aSterileZoneNumber
		{
			get
			{
				return _aSterileZoneNumber;
			}
			set
			{
				_aSterileZoneNumber = value;
			}
		}

		public int? aVirtualFenceNumber
		{
			get
			{
				return _aVirtualFenceNumber;
			}
			set
			{
				_aVirtualFenceNumber = value;
			}
		}

		public int? aAlarmGroup
		{
			get
			{
				return _aAlarmGroup;
			}
			set
			{
				_aAlarmGroup = value;
			}
		}

		public int? aTrackID
		{
			get
			{
				return _aTrackID;
			}
			set
			{
				_aTrackID = value;
			}
		}

		public GscRect aAlarmArea
		{
			get
			{
				return _aAlarmArea;
			}
			set
			{
				_aAlarmArea = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Finish event for the alarm above; channel only.
	/// </summary>
	public class GscAct_GTectVMXAlarmFinished
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;

		#region "Constructors and initializers"

		public GscAct_GTectVMXAlarmFinished(
			GscMediaChannelID initChannel)
		{
			try
			{
				this.ActionCode = GscActionCode.GTectVMXAlarmFinished;
				_aChannel = initChannel;
			}
			catch
			{
				this.Dispose(); throw;
			}
		}

		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Signals that settings changed for a channel and sensor kind; both values are required.
	/// </summary>
	public class GscAct_IASSettingsChanged
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private GscVideoSensorKind _aSensorType;

		#region "Constructors"

		public GscAct_IASSettingsChanged(
			GscMediaChannelID initChannel,
			GscVideoSensorKind initSensorType
			)
		{
			try
			{
				this.ActionCode = GscActionCode.IASSettingsChanged;
				_aChannel = initChannel;
				_aSensorType = initSensorType;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
	
		public GscVideoSensorKind aSensorType
		{
			get
			{
				return _aSensorType;
			}
			set
			{
				_aSensorType = value;
			}
		}
		
		#endregion
	}
	
	/// <summary>
	/// Carries a URL, user name, password and POST body as plain strings. Nothing here sends them;
	/// the action only holds the values, and each one may be null.
	/// </summary>
	public class GscAct_IPCameraRawCommand
	:
	GscAction
	{
		private string _aURL;
		private string _aUser;
		private string _aPassword;
		private string _aPOST;

		#region "Constructors"

		public GscAct_IPCameraRawCommand(
			string initURL,
			string initUser,
			string initPassword,
			string initPOST
		)
		{
			try
			{
				this.ActionCode = GscActionCode.IPCameraRawCommand;
				_aURL = initURL;
				_aUser = initUser;
				_aPassword = initPassword;
				_aPOST = initPOST;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

		public string aURL
		{
			get
			{
				return _aURL;
			}
			set
			{
				_aURL = value;
			}
		}
	
		public string aUser
		{
			get
			{
				return _aUser;
			}
			set
			{
				_aUser = value;
			}
		}
	
		public string aPassword
		{
			get
			{
				return _aPassword;
			}
			set
			{
				_aPassword = value;
			}
		}
		
		public string aPOST
		{
			get
			{
				return _aPOST;
			}
			set
			{
				_aPOST = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Names a primary and a secondary server by string and a channel on each, plus a camera
	/// parameter string, for a failover event.
	/// </summary>
	public class GscAct_IPCamFailoverNotification
	:
	GscAction
	{
		private string _aPrimaryServer;
		private string _aSecondaryServer;
		private GscMediaChannelID _aPrimaryChannel;
		private GscMediaChannelID _aSecondaryChannel;
		private string _aCameraParameters;

		#region "Constructors"

		public GscAct_IPCamFailoverNotification(
			string initPrimaryServer,
			string initSecondaryServer,
			GscMediaChannelID initPrimaryChannel,
			GscMediaChannelID initSecondaryChannel,
			string initCameraParameters
		)
		{
			try
			{
				this.ActionCode = GscActionCode.IPCamFailoverNotification;
				_aPrimaryServer = initPrimaryServer;
				_aSecondaryServer = initSecondaryServer;
				_aPrimaryChannel = initPrimaryChannel;
				_aSecondaryChannel = initSecondaryChannel;
				_aCameraParameters = initCameraParameters;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion
		#region "Properties"

		public string aPrimaryServer
		{
			get
			{
				return _aPrimaryServer;
			}
			set
			{
				_aPrimaryServer = value;
			}
		}
		
		public string aSecondaryServer
		{
			get
			{
				return _aSecondaryServer;
			}
			set
			{
				_aSecondaryServer = value;
			}
		}
		
		public GscMediaChannelID aPrimaryChannel
		{
			get
			{
				return _aPrimaryChannel;
			}
			set
			{
				_aPrimaryChannel = value;
			}
		}
		
		public GscMediaChannelID aSecondaryChannel
		{
			get
			{
				return _aSecondaryChannel;
			}
			set
			{
				_aSecondaryChannel = value;
			}
		}
		
		public string aCameraParameters
		{
			get
			{
				return _aCameraParameters;
			}
			set
			{
				_aCameraParameters = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Same five fields as GscAct_IPCamFailoverNotification, distinguished only by its action code
	/// IPCamFailoverRestore.
	/// </summary>
	public class GscAct_IPCamFailoverRestore
	:
	GscAction
	{
		private string _aPrimaryServer;
		private string _aSecondaryServer;
		private GscMediaChannelID _aPrimaryChannel;
		private GscMediaChannelID _aSecondaryChannel;
		private string _aCameraParameters;

		#region "Constructors"

		public GscAct_IPCamFailoverRestore(
			string initPrimaryServer,
			string initSecondaryServer,
			GscMediaChannelID initPrimaryChannel,
			GscMediaChannelID initSecondaryChannel,
			string initCameraParameters
		)
		{
			try
			{
				this.ActionCode = GscActionCode.IPCamFailoverRestore;
				_aPrimaryServer = initPrimaryServer;
				_aSecondaryServer = initSecondaryServer;
				_aPrimaryChannel = initPrimaryChannel;
				_aSecondaryChannel = initSecondaryChannel;
				_aCameraParameters = initCameraParameters;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

		public string aPrimaryServer
		{
			get
			{
				return _aPrimaryServer;
			}
			set
			{
				_aPrimaryServer = value;
			}
		}
		
		public string aSecondaryServer
		{
			get
			{
				return _aSecondaryServer;
			}
			set
			{
				_aSecondaryServer = value;
			}
		}
		
		public GscMediaChannelID aPrimaryChannel
		{
			get
			{
				return _aPrimaryChannel;
			}
			set
			{
				_aPrimaryChannel = value;
			}
		}
		
		public GscMediaChannelID aSecondaryChannel
		{
			get
			{
				return _aSecondaryChannel;
			}
			set
			{
				_aSecondaryChannel = value;
			}
		}
		
		public string aCameraParameters
		{
			get
			{
				return _aCameraParameters;
			}
			set
			{
				_aCameraParameters = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Command action naming only the channel whose correlation reference image is to be made.
	/// </summary>
	public class GscAct_MakeCPAReferenceImage
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;

		#region "Constructors"

		public GscAct_MakeCPAReferenceImage(
			GscMediaChannelID initChannel
		)
		{
			try
			{
				this.ActionCode = GscActionCode.MakeCPAReferenceImage;
				_aChannel = initChannel;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Channel setup information with a timestamp and a single parameter string, stored without
	/// parsing.
	/// </summary>
	public class GscAct_MediaChannelSetupInfo
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private DateTimeOffset _aTimeStamp;
		private string _aParameter;

		#region "Constructors and initializers"

		public GscAct_MediaChannelSetupInfo(
			GscMediaChannelID initChannel,
			DateTimeOffset initTimeStamp,
			string initParameter
			)
		{
			try
			{
				this.ActionCode = GscActionCode.MediaChannelSetupInfo;
				_aChannel = initChannel;
				_aTimeStamp = initTimeStamp;
				_aParameter = initParameter;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}

		#endregion

		#region "Properties"

		public GscMediaChannelID aChannel
		{
			get
			{
				return _aChannel;
			}
			set
			{
				_aChannel = value;
			}
		}

		public DateTimeOffset aTimeStamp
		{
			get
			{
				return _aTimeStamp;
			}
			set
			{
				_aTimeStamp = value;
			}
		}

		public string aParameter
		{
			get
			{
				return _aParameter;
			}
			set
			{
				_aParameter = value;
			}
		}
		#endregion
	}
}
