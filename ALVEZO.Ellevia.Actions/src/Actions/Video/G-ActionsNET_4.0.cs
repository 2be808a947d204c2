/*
 * Defines typed wrappers over ElleviaAction, one class per action name, in a Video group and a
 * Viewer group. Each wrapper passes its action name string to the base constructor and keeps every
 * value in the inherited Parameters collection, looked up by a literal parameter name string.
 * Properties read and write through typed accessors (media channel, enum, 32- or 64-bit number,
 * boolean, string, event type), and each has* property asks Exists whether that named parameter is
 * present. The full constructor fills every parameter through the property setters, the
 * parameterless one sets none, and the Iface constructor hands an IGCoreAction to the base instead
 * of a name. No wrapper declares fields, so all state lives in Parameters.
 */
using System;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
	/// <summary>
	/// Holds three parameters under the action name VCAStatusAnswer: Channel as a media channel,
	/// SensorType as an enum and Armed as a boolean. Channel and SensorType use the same keys and
	/// enum number as VCAStatusRequest below, so both classes read and write the same parameter
	/// entries.
	/// </summary>
	public class VCAStatusAnswer: ElleviaAction
	{
		/// <summary>
		/// Assigns through the property setters rather than writing Parameters directly, so each
		/// value goes through the same typed conversion as later writes and SensorType is stored
		/// with its 4104 enum number.
		/// </summary>
		public VCAStatusAnswer(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, Int32 SensorType, bool Armed)
			: base("VCAStatusAnswer")
		{
			this.Channel = Channel;
			this.SensorType = SensorType;
			this.Armed = Armed;
		}
	
		/// <summary>
		/// Passes only the action name; no parameter is set here, so callers assign properties
		/// afterwards and should test the has* properties before reading any that may not have been
		/// set.
		/// </summary>
		public VCAStatusAnswer()
			: base("VCAStatusAnswer")
		{
		}
	
		/// <summary>
		/// Wraps an existing IGCoreAction without passing a name, so which parameters are present
		/// depends on that action rather than on this class; check the has* properties before
		/// reading.
		/// </summary>
		public VCAStatusAnswer(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		/// <summary>
		/// The Channel getter below does not test presence itself, so this is the way to find out
		/// whether the entry is there before reading it.
		/// </summary>
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSensorType
		{
			get
			{
				return Parameters["SensorType"].Exists();
			}
		}
		
		public Int32 SensorType
		{
			get
			{
				return Parameters["SensorType"].AsEnum();
			}
			set
			{
				// The getter returns the Int32 from AsEnum with no number, while the setter passes
				// 4104 along with the value. Every SensorType setter in this file passes that same
				// number, so a new action with a SensorType parameter would have to match it.
				Parameters["SensorType"].SetAsEnum(value, 4104);
			}
		}
		
		public bool hasArmed
		{
			get
			{
				return Parameters["Armed"].Exists();
			}
		}
		
		public bool Armed
		{
			get
			{
				// Read and written as a boolean, unlike the enum and media channel parameters
				// beside it.
				return Parameters["Armed"].AsBoolean();
			}
			set
			{
				Parameters["Armed"].SetAsBoolean(value);
			}
		}
	}
	
	/// <summary>
	/// Same Channel and SensorType parameters as VCAStatusAnswer, without Armed. Keys are literal
	/// strings, so each property finds its entry only while the string here matches the one used
	/// wherever the action is built or read.
	/// </summary>
	public class VCAStatusRequest: ElleviaAction
	{
		public VCAStatusRequest(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, Int32 SensorType)
			: base("VCAStatusRequest")
		{
			this.Channel = Channel;
			this.SensorType = SensorType;
		}
	
		public VCAStatusRequest()
			: base("VCAStatusRequest")
		{
		}
	
		public VCAStatusRequest(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSensorType
		{
			get
			{
				return Parameters["SensorType"].Exists();
			}
		}
		
		public Int32 SensorType
		{
			get
			{
				return Parameters["SensorType"].AsEnum();
			}
			set
			{
				Parameters["SensorType"].SetAsEnum(value, 4104);
			}
		}
	}
	
	/// <summary>
	/// Carries only a Channel parameter under the action name VideoContrastDetected; it differs
	/// from VideoContrastFailed only in the name passed to the base constructor.
	/// </summary>
	public class VideoContrastDetected: ElleviaAction
	{
		public VideoContrastDetected(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel)
			: base("VideoContrastDetected")
		{
			this.Channel = Channel;
		}
	
		public VideoContrastDetected()
			: base("VideoContrastDetected")
		{
		}
	
		public VideoContrastDetected(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
	}
	
	/// <summary>
	/// Same single-Channel shape as VideoContrastDetected, told apart only by the action name
	/// string.
	/// </summary>
	public class VideoContrastFailed: ElleviaAction
	{
		public VideoContrastFailed(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel)
			: base("VideoContrastFailed")
		{
			this.Channel = Channel;
		}
	
		public VideoContrastFailed()
			: base("VideoContrastFailed")
		{
		}
	
		public VideoContrastFailed(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
	}
	
	/// <summary>
	/// Carries Channel, SensorType and Brightness. Brightness is a plain 32-bit number with no enum
	/// number, unlike SensorType. For example, new VideoSetImageBrightness(ch, s, 50) stores ch
	/// under "Channel", s under "SensorType" through SetAsEnum(s, 4104), and 50 under "Brightness"
	/// through SetAsNumeric32Bit.
	/// </summary>
	public class VideoSetImageBrightness: ElleviaAction
	{
		public VideoSetImageBrightness(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, Int32 SensorType, Int32 Brightness)
			: base("VideoSetImageBrightness")
		{
			this.Channel = Channel;
			this.SensorType = SensorType;
			this.Brightness = Brightness;
		}
	
		public VideoSetImageBrightness()
			: base("VideoSetImageBrightness")
		{
		}
	
		public VideoSetImageBrightness(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSensorType
		{
			get
			{
				return Parameters["SensorType"].Exists();
			}
		}
		
		public Int32 SensorType
		{
			get
			{
				return Parameters["SensorType"].AsEnum();
			}
			set
			{
				Parameters["SensorType"].SetAsEnum(value, 4104);
			}
		}
		
		public bool hasBrightness
		{
			get
			{
				return Parameters["Brightness"].Exists();
			}
		}
		
		public Int32 Brightness
		{
			get
			{
				// Read back with AsNumeric32Bit, the same accessor its setter writes with, so the
				// value keeps its Int32 form.
				return Parameters["Brightness"].AsNumeric32Bit();
			}
			set
			{
				Parameters["Brightness"].SetAsNumeric32Bit(value);
			}
		}
	}
	
	/// <summary>
	/// Same three-parameter layout as VideoSetImageBrightness, with the numeric entry stored under
	/// "Contrast" instead.
	/// </summary>
	public class VideoSetImageContrast: ElleviaAction
	{
		public VideoSetImageContrast(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, Int32 SensorType, Int32 Contrast)
			: base("VideoSetImageContrast")
		{
			this.Channel = Channel;
			this.SensorType = SensorType;
			this.Contrast = Contrast;
		}
	
		public VideoSetImageContrast()
			: base("VideoSetImageContrast")
		{
		}
	
		public VideoSetImageContrast(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSensorType
		{
			get
			{
				return Parameters["SensorType"].Exists();
			}
		}
		
		public Int32 SensorType
		{
			get
			{
				return Parameters["SensorType"].AsEnum();
			}
			set
			{
				Parameters["SensorType"].SetAsEnum(value, 4104);
			}
		}
		
		public bool hasContrast
		{
			get
			{
				return Parameters["Contrast"].Exists();
			}
		}
		
		public Int32 Contrast
		{
			get
			{
				return Parameters["Contrast"].AsNumeric32Bit();
			}
			set
			{
				Parameters["Contrast"].SetAsNumeric32Bit(value);
			}
		}
	}
	
	/// <summary>
	/// Same layout as the brightness and contrast actions; only the third key, "Saturation", and
	/// the action name differ.
	/// </summary>
	public class VideoSetImageSaturation: ElleviaAction
	{
		public VideoSetImageSaturation(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, Int32 SensorType, Int32 Saturation)
			: base("VideoSetImageSaturation")
		{
			this.Channel = Channel;
			this.SensorType = SensorType;
			this.Saturation = Saturation;
		}
	
		public VideoSetImageSaturation()
			: base("VideoSetImageSaturation")
		{
		}
	
		public VideoSetImageSaturation(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSensorType
		{
			get
			{
				return Parameters["SensorType"].Exists();
			}
		}
		
		public Int32 SensorType
		{
			get
			{
				return Parameters["SensorType"].AsEnum();
			}
			set
			{
				Parameters["SensorType"].SetAsEnum(value, 4104);
			}
		}
		
		public bool hasSaturation
		{
			get
			{
				return Parameters["Saturation"].Exists();
			}
		}
		
		public Int32 Saturation
		{
			get
			{
				return Parameters["Saturation"].AsNumeric32Bit();
			}
			set
			{
				Parameters["Saturation"].SetAsNumeric32Bit(value);
			}
		}
	}
	
	/// <summary>
	/// Carries Channel and three enum parameters, SignalNorm, SignalType and InterlaceType. Each
	/// enum setter passes its own number (4098, 4099 and 4100), while every getter reads with
	/// AsEnum and no number.
	/// </summary>
	public class VideoSourceChanged: ElleviaAction
	{
		public VideoSourceChanged(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, Int32 SignalNorm, Int32 SignalType, Int32 InterlaceType)
			: base("VideoSourceChanged")
		{
			this.Channel = Channel;
			this.SignalNorm = SignalNorm;
			this.SignalType = SignalType;
			this.InterlaceType = InterlaceType;
		}
	
		public VideoSourceChanged()
			: base("VideoSourceChanged")
		{
		}
	
		public VideoSourceChanged(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSignalNorm
		{
			get
			{
				return Parameters["SignalNorm"].Exists();
			}
		}
		
		public Int32 SignalNorm
		{
			get
			{
				return Parameters["SignalNorm"].AsEnum();
			}
			set
			{
				// Passes 4098; the sibling setters pass 4099 and 4100, so copying one setter to
				// another without changing the number would pair the value with the wrong one.
				Parameters["SignalNorm"].SetAsEnum(value, 4098);
			}
		}
		
		public bool hasSignalType
		{
			get
			{
				return Parameters["SignalType"].Exists();
			}
		}
		
		public Int32 SignalType
		{
			get
			{
				return Parameters["SignalType"].AsEnum();
			}
			set
			{
				// Passes 4099, distinct from the numbers used for SignalNorm and InterlaceType.
				Parameters["SignalType"].SetAsEnum(value, 4099);
			}
		}
		
		public bool hasInterlaceType
		{
			get
			{
				return Parameters["InterlaceType"].Exists();
			}
		}
		
		public Int32 InterlaceType
		{
			get
			{
				return Parameters["InterlaceType"].AsEnum();
			}
			set
			{
				// Passes 4100, the last of the three distinct numbers used in this class.
				Parameters["InterlaceType"].SetAsEnum(value, 4100);
			}
		}
	}
	
	/// <summary>
	/// Carries only a Channel parameter under the action name VideoSyncDetected, the same shape as
	/// VideoSyncFailed.
	/// </summary>
	public class VideoSyncDetected: ElleviaAction
	{
		public VideoSyncDetected(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel)
			: base("VideoSyncDetected")
		{
			this.Channel = Channel;
		}
	
		public VideoSyncDetected()
			: base("VideoSyncDetected")
		{
		}
	
		public VideoSyncDetected(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
	}
	
	/// <summary>
	/// Same single-Channel shape as VideoSyncDetected, differing only in the action name passed to
	/// the base.
	/// </summary>
	public class VideoSyncFailed: ElleviaAction
	{
		public VideoSyncFailed(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel)
			: base("VideoSyncFailed")
		{
			this.Channel = Channel;
		}
	
		public VideoSyncFailed()
			: base("VideoSyncFailed")
		{
		}
	
		public VideoSyncFailed(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasChannel
		{
			get
			{
				return Parameters["Channel"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}
	}
}

namespace ALVEZO.Ellevia.Actions.Viewer
{
	/// <summary>
	/// Carries one media channel parameter stored under the key "Viewer" rather than "Channel"; it
	/// uses the same AsMediaChannel and SetAsMediaChannel accessors as the Video actions above.
	/// </summary>
	public class CameraCycleNext: ElleviaAction
	{
		public CameraCycleNext(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer)
			: base("CameraCycleNext")
		{
			this.Viewer = Viewer;
		}
	
		public CameraCycleNext()
			: base("CameraCycleNext")
		{
		}
	
		public CameraCycleNext(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
	}
	
	/// <summary>
	/// Same single-Viewer shape as CameraCycleNext, differing only in the action name string.
	/// </summary>
	public class CameraCyclePause: ElleviaAction
	{
		public CameraCyclePause(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer)
			: base("CameraCyclePause")
		{
			this.Viewer = Viewer;
		}
	
		public CameraCyclePause()
			: base("CameraCyclePause")
		{
		}
	
		public CameraCyclePause(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
	}
	
	/// <summary>
	/// Same single-Viewer shape as the other camera cycle actions; only the action name differs.
	/// </summary>
	public class CameraCyclePrev: ElleviaAction
	{
		public CameraCyclePrev(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer)
			: base("CameraCyclePrev")
		{
			this.Viewer = Viewer;
		}
	
		public CameraCyclePrev()
			: base("CameraCyclePrev")
		{
		}
	
		public CameraCyclePrev(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
	}
	
	/// <summary>
	/// Same single-Viewer shape; the action name is the only difference from CameraCyclePause.
	/// </summary>
	public class CameraCycleResume: ElleviaAction
	{
		public CameraCycleResume(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer)
			: base("CameraCycleResume")
		{
			this.Viewer = Viewer;
		}
	
		public CameraCycleResume()
			: base("CameraCycleResume")
		{
		}
	
		public CameraCycleResume(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
	}
	
	/// <summary>
	/// Carries Viewer, CycleID as a 32-bit number and CycleName as a string, making it the only
	/// camera cycle action here with more than one parameter.
	/// </summary>
	public class CameraCycleStart: ElleviaAction
	{
		/// <summary>
		/// Sets Viewer, then CycleID, then CycleName through their setters, so all three entries
		/// are written by the end of this constructor.
		/// </summary>
		public CameraCycleStart(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, Int32 CycleID, string CycleName)
			: base("CameraCycleStart")
		{
			this.Viewer = Viewer;
			this.CycleID = CycleID;
			this.CycleName = CycleName;
		}
	
		public CameraCycleStart()
			: base("CameraCycleStart")
		{
		}
	
		public CameraCycleStart(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasCycleID
		{
			get
			{
				return Parameters["CycleID"].Exists();
			}
		}
		
		public Int32 CycleID
		{
			get
			{
				return Parameters["CycleID"].AsNumeric32Bit();
			}
			set
			{
				Parameters["CycleID"].SetAsNumeric32Bit(value);
			}
		}
		
		public bool hasCycleName
		{
			get
			{
				return Parameters["CycleName"].Exists();
			}
		}
		
		public string CycleName
		{
			get
			{
				// Read and written with AsString and SetAsString.
				return Parameters["CycleName"].AsString();
			}
			set
			{
				Parameters["CycleName"].SetAsString(value);
			}
		}
	}
	
	/// <summary>
	/// Same single-Viewer shape as the other camera cycle actions, told apart by its action name.
	/// </summary>
	public class CameraCycleStop: ElleviaAction
	{
		public CameraCycleStop(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer)
			: base("CameraCycleStop")
		{
			this.Viewer = Viewer;
		}
	
		public CameraCycleStop()
			: base("CameraCycleStop")
		{
		}
	
		public CameraCycleStop(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
	}
	
	/// <summary>
	/// Carries Viewer and SelectionMode. SelectionMode is an enum written with the number 4114, the
	/// same number every SelectionMode setter in this file passes.
	/// </summary>
	public class VCAlarmQueueConfirm: ElleviaAction
	{
		public VCAlarmQueueConfirm(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, Int32 SelectionMode)
			: base("VCAlarmQueueConfirm")
		{
			this.Viewer = Viewer;
			this.SelectionMode = SelectionMode;
		}
	
		public VCAlarmQueueConfirm()
			: base("VCAlarmQueueConfirm")
		{
		}
	
		public VCAlarmQueueConfirm(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].Exists();
			}
		}
		
		public Int32 SelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].AsEnum();
			}
			set
			{
				// Uses 4114, shared with the SelectionMode setters of the ByType, Remove and
				// Select alarm queue actions, so these classes stay consistent only while they all
				// pass the same number.
				Parameters["SelectionMode"].SetAsEnum(value, 4114);
			}
		}
	}
	
	/// <summary>
	/// Carries Viewer and AlarmID. AlarmID is a 64-bit number read and written with AsNumeric64Bit
	/// and SetAsNumeric64Bit, so an Int64 value is stored in that form rather than narrowed to 32
	/// bits.
	/// </summary>
	public class VCAlarmQueueConfirmByInstance: ElleviaAction
	{
		public VCAlarmQueueConfirmByInstance(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, Int64 AlarmID)
			: base("VCAlarmQueueConfirmByInstance")
		{
			this.Viewer = Viewer;
			this.AlarmID = AlarmID;
		}
	
		public VCAlarmQueueConfirmByInstance()
			: base("VCAlarmQueueConfirmByInstance")
		{
		}
	
		public VCAlarmQueueConfirmByInstance(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasAlarmID
		{
			get
			{
				return Parameters["AlarmID"].Exists();
			}
		}
		
		public Int64 AlarmID
		{
			get
			{
				return Parameters["AlarmID"].AsNumeric64Bit();
			}
			set
			{
				Parameters["AlarmID"].SetAsNumeric64Bit(value);
			}
		}
	}
	
	/// <summary>
	/// Carries Viewer, TypeID as an event type and SelectionMode as an enum with number 4114. It is
	/// the only confirm variant that combines a type with a selection mode.
	/// </summary>
	public class VCAlarmQueueConfirmByType: ElleviaAction
	{
		public VCAlarmQueueConfirmByType(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID, Int32 SelectionMode)
			: base("VCAlarmQueueConfirmByType")
		{
			this.Viewer = Viewer;
			this.TypeID = TypeID;
			this.SelectionMode = SelectionMode;
		}
	
		public VCAlarmQueueConfirmByType()
			: base("VCAlarmQueueConfirmByType")
		{
		}
	
		public VCAlarmQueueConfirmByType(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasTypeID
		{
			get
			{
				return Parameters["TypeID"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID
		{
			get
			{
				// Uses the event type accessors, AsEventType and SetAsEventType, which no other
				// parameter kind in this file shares.
				return Parameters["TypeID"].AsEventType();
			}
			set
			{
				Parameters["TypeID"].SetAsEventType(value);
			}
		}
		
		public bool hasSelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].Exists();
			}
		}
		
		public Int32 SelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].AsEnum();
			}
			set
			{
				Parameters["SelectionMode"].SetAsEnum(value, 4114);
			}
		}
	}
	
	/// <summary>
	/// Same Viewer plus SelectionMode shape as VCAlarmQueueConfirm, under the action name
	/// VCAlarmQueueRemove.
	/// </summary>
	public class VCAlarmQueueRemove: ElleviaAction
	{
		public VCAlarmQueueRemove(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, Int32 SelectionMode)
			: base("VCAlarmQueueRemove")
		{
			this.Viewer = Viewer;
			this.SelectionMode = SelectionMode;
		}
	
		public VCAlarmQueueRemove()
			: base("VCAlarmQueueRemove")
		{
		}
	
		public VCAlarmQueueRemove(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].Exists();
			}
		}
		
		public Int32 SelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].AsEnum();
			}
			set
			{
				Parameters["SelectionMode"].SetAsEnum(value, 4114);
			}
		}
	}
	
	/// <summary>
	/// Same Viewer plus 64-bit AlarmID shape as VCAlarmQueueConfirmByInstance, under a different
	/// action name.
	/// </summary>
	public class VCAlarmQueueRemoveByInstance: ElleviaAction
	{
		public VCAlarmQueueRemoveByInstance(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, Int64 AlarmID)
			: base("VCAlarmQueueRemoveByInstance")
		{
			this.Viewer = Viewer;
			this.AlarmID = AlarmID;
		}
	
		public VCAlarmQueueRemoveByInstance()
			: base("VCAlarmQueueRemoveByInstance")
		{
		}
	
		public VCAlarmQueueRemoveByInstance(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasAlarmID
		{
			get
			{
				return Parameters["AlarmID"].Exists();
			}
		}
		
		public Int64 AlarmID
		{
			get
			{
				return Parameters["AlarmID"].AsNumeric64Bit();
			}
			set
			{
				Parameters["AlarmID"].SetAsNumeric64Bit(value);
			}
		}
	}
	
	/// <summary>
	/// Same Viewer, TypeID and SelectionMode layout as VCAlarmQueueConfirmByType; only the action
	/// name differs.
	/// </summary>
	public class VCAlarmQueueRemoveByType: ElleviaAction
	{
		public VCAlarmQueueRemoveByType(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID, Int32 SelectionMode)
			: base("VCAlarmQueueRemoveByType")
		{
			this.Viewer = Viewer;
			this.TypeID = TypeID;
			this.SelectionMode = SelectionMode;
		}
	
		public VCAlarmQueueRemoveByType()
			: base("VCAlarmQueueRemoveByType")
		{
		}
	
		public VCAlarmQueueRemoveByType(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasTypeID
		{
			get
			{
				return Parameters["TypeID"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID
		{
			get
			{
				return Parameters["TypeID"].AsEventType();
			}
			set
			{
				Parameters["TypeID"].SetAsEventType(value);
			}
		}
		
		public bool hasSelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].Exists();
			}
		}
		
		public Int32 SelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].AsEnum();
			}
			set
			{
				Parameters["SelectionMode"].SetAsEnum(value, 4114);
			}
		}
	}
	
	/// <summary>
	/// Third member of the Viewer plus SelectionMode group, alongside the Confirm and Remove
	/// actions; it shares their keys and enum number.
	/// </summary>
	public class VCAlarmQueueSelect: ElleviaAction
	{
		public VCAlarmQueueSelect(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, Int32 SelectionMode)
			: base("VCAlarmQueueSelect")
		{
			this.Viewer = Viewer;
			this.SelectionMode = SelectionMode;
		}
	
		public VCAlarmQueueSelect()
			: base("VCAlarmQueueSelect")
		{
		}
	
		public VCAlarmQueueSelect(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasSelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].Exists();
			}
		}
		
		public Int32 SelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].AsEnum();
			}
			set
			{
				Parameters["SelectionMode"].SetAsEnum(value, 4114);
			}
		}
	}
	
	/// <summary>
	/// Same Viewer plus AlarmID shape as the other ByInstance actions.
	/// </summary>
	public class VCAlarmQueueSelectByInstance: ElleviaAction
	{
		public VCAlarmQueueSelectByInstance(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, Int64 AlarmID)
			: base("VCAlarmQueueSelectByInstance")
		{
			this.Viewer = Viewer;
			this.AlarmID = AlarmID;
		}
	
		public VCAlarmQueueSelectByInstance()
			: base("VCAlarmQueueSelectByInstance")
		{
		}
	
		public VCAlarmQueueSelectByInstance(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasAlarmID
		{
			get
			{
				return Parameters["AlarmID"].Exists();
			}
		}
		
		public Int64 AlarmID
		{
			get
			{
				return Parameters["AlarmID"].AsNumeric64Bit();
			}
			set
			{
				Parameters["AlarmID"].SetAsNumeric64Bit(value);
			}
		}
	}
	
	/// <summary>
	/// Same Viewer, TypeID and SelectionMode layout as the other ByType actions. The constructor
	/// sets them in that order through the setters.
	/// </summary>
	public class VCAlarmQueueSelectByType: ElleviaAction
	{
		public VCAlarmQueueSelectByType(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID, Int32 SelectionMode)
			: base("VCAlarmQueueSelectByType")
		{
			this.Viewer = Viewer;
			this.TypeID = TypeID;
			this.SelectionMode = SelectionMode;
		}
	
		public VCAlarmQueueSelectByType()
			: base("VCAlarmQueueSelectByType")
		{
		}
	
		public VCAlarmQueueSelectByType(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasTypeID
		{
			get
			{
				return Parameters["TypeID"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID
		{
			get
			{
				return Parameters["TypeID"].AsEventType();
			}
			set
			{
				Parameters["TypeID"].SetAsEventType(value);
			}
		}
		
		public bool hasSelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].Exists();
			}
		}
		
		public Int32 SelectionMode
		{
			get
			{
				return Parameters["SelectionMode"].AsEnum();
			}
			set
			{
				Parameters["SelectionMode"].SetAsEnum(value, 4114);
			}
		}
	}
	
	/// <summary>
	/// Carries Viewer and Scene, where Scene is a string parameter.
	/// </summary>
	public class VCChangeSceneByName: ElleviaAction
	{
		public VCChangeSceneByName(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, string Scene)
			: base("VCChangeSceneByName")
		{
			this.Viewer = Viewer;
			this.Scene = Scene;
		}
	
		public VCChangeSceneByName()
			: base("VCChangeSceneByName")
		{
		}
	
		public VCChangeSceneByName(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasScene
		{
			get
			{
				return Parameters["Scene"].Exists();
			}
		}
		
		/// <summary>
		/// Read and written with AsString and SetAsString, like CycleName.
		/// </summary>
		public string Scene
		{
			get
			{
				return Parameters["Scene"].AsString();
			}
			set
			{
				Parameters["Scene"].SetAsString(value);
			}
		}
	}
	
	/// <summary>
	/// Same Viewer plus Scene layout as VCChangeSceneByName, told apart only by the action name
	/// passed to the base constructor.
	/// </summary>
	public class VCClearSceneByName: ElleviaAction
	{
		public VCClearSceneByName(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer, string Scene)
			: base("VCClearSceneByName")
		{
			this.Viewer = Viewer;
			this.Scene = Scene;
		}
	
		public VCClearSceneByName()
			: base("VCClearSceneByName")
		{
		}
	
		public VCClearSceneByName(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
			: base(Iface)
		{
		}
		
		public bool hasViewer
		{
			get
			{
				return Parameters["Viewer"].Exists();
			}
		}
		
		public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Viewer
		{
			get
			{
				return Parameters["Viewer"].AsMediaChannel();
			}
			set
			{
				Parameters["Viewer"].SetAsMediaChannel(value);
			}
		}
		
		public bool hasScene
		{
			get
			{
				return Parameters["Scene"].Exists();
			}
		}
		
		public string Scene
		{
			get
			{
				return Parameters["Scene"].AsString();
			}
			set
			{
				Parameters["Scene"].SetAsString(value);
			}
		}
	}
}
