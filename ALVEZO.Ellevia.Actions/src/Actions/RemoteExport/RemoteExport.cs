/*
 * Defines typed message classes for remote export and scene storage. Each derives from
 * ElleviaAction and stores its values in the inherited Parameters collection under string keys.
 * Guid identifiers use AsGuid/SetAsGuid, TPlcMediaChannelID uses AsMediaChannel, DateTimeOffset
 * uses AsDateTime, and integers use 32- or 64-bit numeric or enum accessors. StartRemoteExport,
 * ExportProgress, ExportFinished and CancelExport all carry ExportID as a Guid, and
 * InitializeRemoteExport and SetExportMarker both carry Viewer as a media channel, so the same
 * identifier can travel in each related message.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.RemoteExport {
	using System = global::System;
	/// <summary>
	/// ExportID is a Guid and AbortFlag an enum; both are set by the value constructor.
	/// </summary>
	public class CancelExport : ElleviaAction {
		public CancelExport():base("CancelExport") {
		}
	
		public CancelExport(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Sets ExportID first, then AbortFlag, each through its setter.
		/// </summary>
		public CancelExport(System.Guid ExportID,
			int AbortFlag):base("CancelExport") {
			this.ExportID = ExportID;
			this.AbortFlag = AbortFlag;
		}
	
		public bool hasExportID {get{ return Parameters["ExportID"].Exists(); }}
	
		public System.Guid ExportID {
			get { return Parameters["ExportID"].AsGuid(); }
			set { Parameters["ExportID"].SetAsGuid(value); }
		}
		public bool hasAbortFlag {get{ return Parameters["AbortFlag"].Exists(); }}
	
		public int AbortFlag {
			get { return Parameters["AbortFlag"].AsEnum(); }
			set { Parameters["AbortFlag"].SetAsEnum(value,4161); }
		}
	}
	
	/// <summary>
	/// Success is stored as an enum int, not a boolean, so more than two outcomes can be
	/// represented.
	/// </summary>
	public class ExportFinished : ElleviaAction {
		public ExportFinished():base("ExportFinished") {
		}
	
		public ExportFinished(IGCoreAction Iface):base(Iface) {
		}
	
		public ExportFinished(System.Guid ExportID,
			int Success):base("ExportFinished") {
			this.ExportID = ExportID;
			this.Success = Success;
		}
	
		public bool hasExportID {get{ return Parameters["ExportID"].Exists(); }}
	
		public System.Guid ExportID {
			get { return Parameters["ExportID"].AsGuid(); }
			set { Parameters["ExportID"].SetAsGuid(value); }
		}
		public bool hasSuccess {get{ return Parameters["Success"].Exists(); }}
	
		/// <summary>
		/// Read back as a plain int; the setter tags it with its own SetAsEnum argument.
		/// </summary>
		public int Success {
			get { return Parameters["Success"].AsEnum(); }
			set { Parameters["Success"].SetAsEnum(value,4160); }
		}
	}
	
	/// <summary>
	/// Progress is a 32-bit numeric value with no range check in the setter, so any int, including
	/// negatives, is stored.
	/// </summary>
	public class ExportProgress : ElleviaAction {
		public ExportProgress():base("ExportProgress") {
		}
	
		public ExportProgress(IGCoreAction Iface):base(Iface) {
		}
	
		public ExportProgress(System.Guid ExportID,
			int Progress):base("ExportProgress") {
			this.ExportID = ExportID;
			this.Progress = Progress;
		}
	
		public bool hasExportID {get{ return Parameters["ExportID"].Exists(); }}
	
		public System.Guid ExportID {
			get { return Parameters["ExportID"].AsGuid(); }
			set { Parameters["ExportID"].SetAsGuid(value); }
		}
		public bool hasProgress {get{ return Parameters["Progress"].Exists(); }}
	
		public int Progress {
			get { return Parameters["Progress"].AsNumeric32Bit(); }
			set { Parameters["Progress"].SetAsNumeric32Bit(value); }
		}
	}
	
	/// <summary>
	/// Pairs a media channel (Viewer) with a Guid (Device); both are required by the value
	/// constructor.
	/// </summary>
	public class InitializeRemoteExport : ElleviaAction {
		public InitializeRemoteExport():base("InitializeRemoteExport") {
		}
	
		public InitializeRemoteExport(IGCoreAction Iface):base(Iface) {
		}
	
		public InitializeRemoteExport(TPlcMediaChannelID Viewer,
			System.Guid Device):base("InitializeRemoteExport") {
			this.Viewer = Viewer;
			this.Device = Device;
		}
	
		public bool hasViewer {get{ return Parameters["Viewer"].Exists(); }}
	
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}
		public bool hasDevice {get{ return Parameters["Device"].Exists(); }}
	
		public System.Guid Device {
			get { return Parameters["Device"].AsGuid(); }
			set { Parameters["Device"].SetAsGuid(value); }
		}
	}
	
	/// <summary>
	/// Marker is an enum written with its own SetAsEnum argument; Viewer uses the media-channel
	/// accessors.
	/// </summary>
	public class SetExportMarker : ElleviaAction {
		public SetExportMarker():base("SetExportMarker") {
		}
	
		public SetExportMarker(IGCoreAction Iface):base(Iface) {
		}
	
		public SetExportMarker(TPlcMediaChannelID Viewer,
			int Marker):base("SetExportMarker") {
			this.Viewer = Viewer;
			this.Marker = Marker;
		}
	
		public bool hasViewer {get{ return Parameters["Viewer"].Exists(); }}
	
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}
		public bool hasMarker {get{ return Parameters["Marker"].Exists(); }}
	
		public int Marker {
			get { return Parameters["Marker"].AsEnum(); }
			set { Parameters["Marker"].SetAsEnum(value,4158); }
		}
	}
	
	/// <summary>
	/// Carries the full export request: identifiers, format, channel, time window and a job string.
	/// </summary>
	public class StartRemoteExport : ElleviaAction {
		public StartRemoteExport():base("StartRemoteExport") {
		}
	
		public StartRemoteExport(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Sets all seven parameters; no check is made that SelectionBegin precedes SelectionEnd.
		/// </summary>
		public StartRemoteExport(System.Guid ExportID,
			System.Guid Device,
			int BackupFormat,
			TPlcMediaChannelID Channel,
			System.DateTimeOffset SelectionBegin,
			System.DateTimeOffset SelectionEnd,
			string JobID):base("StartRemoteExport") {
			this.ExportID = ExportID;
			this.Device = Device;
			this.BackupFormat = BackupFormat;
			this.Channel = Channel;
			this.SelectionBegin = SelectionBegin;
			this.SelectionEnd = SelectionEnd;
			this.JobID = JobID;
		}
	
		public bool hasExportID {get{ return Parameters["ExportID"].Exists(); }}
	
		public System.Guid ExportID {
			get { return Parameters["ExportID"].AsGuid(); }
			set { Parameters["ExportID"].SetAsGuid(value); }
		}
		public bool hasDevice {get{ return Parameters["Device"].Exists(); }}
	
		public System.Guid Device {
			get { return Parameters["Device"].AsGuid(); }
			set { Parameters["Device"].SetAsGuid(value); }
		}
		public bool hasBackupFormat {get{ return Parameters["BackupFormat"].Exists(); }}
	
		/// <summary>
		/// Enum stored with a fixed SetAsEnum argument distinct from the other enums in this file.
		/// </summary>
		public int BackupFormat {
			get { return Parameters["BackupFormat"].AsEnum(); }
			set { Parameters["BackupFormat"].SetAsEnum(value,4159); }
		}
		public bool hasChannel {get{ return Parameters["Channel"].Exists(); }}
	
		public TPlcMediaChannelID Channel {
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
		public bool hasSelectionBegin {get{ return Parameters["SelectionBegin"].Exists(); }}
	
		public System.DateTimeOffset SelectionBegin {
			get { return Parameters["SelectionBegin"].AsDateTime(); }
			set { Parameters["SelectionBegin"].SetAsDateTime(value); }
		}
		public bool hasSelectionEnd {get{ return Parameters["SelectionEnd"].Exists(); }}
	
		public System.DateTimeOffset SelectionEnd {
			get { return Parameters["SelectionEnd"].AsDateTime(); }
			set { Parameters["SelectionEnd"].SetAsDateTime(value); }
		}
		public bool hasJobID {get{ return Parameters["JobID"].Exists(); }}
	
		public string JobID {
			get { return Parameters["JobID"].AsString(); }
			set { Parameters["JobID"].SetAsString(value); }
		}
	}
	
	/// <summary>
	/// Uses 64-bit numeric accessors for the two length values, unlike the 32-bit integers
	/// elsewhere in this file.
	/// </summary>
	public class StartSceneStore : ElleviaAction {
		public StartSceneStore():base("StartSceneStore") {
		}
	
		public StartSceneStore(IGCoreAction Iface):base(Iface) {
		}
	
		/// <summary>
		/// Fills all four parameters; the long lengths are stored as given, with no sign or range
		/// check.
		/// </summary>
		public StartSceneStore(System.Guid SceneStoreID,
			string CutList,
			long PreHistoryLength,
			long RecordingLength):base("StartSceneStore") {
			this.SceneStoreID = SceneStoreID;
			this.CutList = CutList;
			this.PreHistoryLength = PreHistoryLength;
			this.RecordingLength = RecordingLength;
		}
	
		public bool hasSceneStoreID {get{ return Parameters["SceneStoreID"].Exists(); }}
	
		public System.Guid SceneStoreID {
			get { return Parameters["SceneStoreID"].AsGuid(); }
			set { Parameters["SceneStoreID"].SetAsGuid(value); }
		}
		public bool hasCutList {get{ return Parameters["CutList"].Exists(); }}
	
		public string CutList {
			get { return Parameters["CutList"].AsString(); }
			set { Parameters["CutList"].SetAsString(value); }
		}
		public bool hasPreHistoryLength {get{ return Parameters["PreHistoryLength"].Exists(); }}
	
		public long PreHistoryLength {
			get { return Parameters["PreHistoryLength"].AsNumeric64Bit(); }
			set { Parameters["PreHistoryLength"].SetAsNumeric64Bit(value); }
		}
		public bool hasRecordingLength {get{ return Parameters["RecordingLength"].Exists(); }}
	
		public long RecordingLength {
			get { return Parameters["RecordingLength"].AsNumeric64Bit(); }
			set { Parameters["RecordingLength"].SetAsNumeric64Bit(value); }
		}
	}
}
