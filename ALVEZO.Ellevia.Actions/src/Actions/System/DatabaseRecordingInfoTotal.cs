using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// Provides total information about recorded data in a certain archive.
	/// </summary>
	public class DatabaseRecordingInfoTotal : ElleviaAction {

		public DatabaseRecordingInfoTotal(bool NoVideoRecording, bool NoAudioRecording, bool NoRecordingAtAll, double VideoSamplesPerSecond, double VideoMBPerSecond, double AudioSamplesPerSecond, double AudioMBPerSecond, double WriteWaitTimesPercent, long TotalCapacity, long FreeCapacity, long AllocatedCapacity) : base("DatabaseRecordingInfoTotal") {
			this.NoVideoRecording = NoVideoRecording;
			this.NoAudioRecording = NoAudioRecording;
			this.NoRecordingAtAll = NoRecordingAtAll;
			this.VideoSamplesPerSecond = VideoSamplesPerSecond;
			this.VideoMBPerSecond = VideoMBPerSecond;
			this.AudioSamplesPerSecond = AudioSamplesPerSecond;
			this.AudioMBPerSecond = AudioMBPerSecond;
			this.WriteWaitTimesPercent = WriteWaitTimesPercent;
			this.TotalCapacity = TotalCapacity;
			this.FreeCapacity = FreeCapacity;
			this.AllocatedCapacity = AllocatedCapacity;
		}

		public DatabaseRecordingInfoTotal() : base("DatabaseRecordingInfoTotal") {
		}

		public DatabaseRecordingInfoTotal(IGCoreAction Iface) : base(Iface) {
		}


		// NoVideoRecording[boolean] - TRUE means that no video recording was taking place during the measurement period.
		public bool hasNoVideoRecording {
			get {
				return Parameters["NoVideoRecording"].Exists();
			}
		}
		public bool NoVideoRecording {
			get {
				return Parameters["NoVideoRecording"].AsBoolean();
			}
			set {
				Parameters["NoVideoRecording"].SetAsBoolean(value);
			}
		}

		// NoAudioRecording[boolean] - TRUE means that no audio recording was taking place during the measurement period.
		public bool hasNoAudioRecording {
			get {
				return Parameters["NoAudioRecording"].Exists();
			}
		}
		public bool NoAudioRecording {
			get {
				return Parameters["NoAudioRecording"].AsBoolean();
			}
			set {
				Parameters["NoAudioRecording"].SetAsBoolean(value);
			}
		}

		// NoRecordingAtAll[boolean] - TRUE means that no recording was taking place at all during the measurement period.
		public bool hasNoRecordingAtAll {
			get {
				return Parameters["NoRecordingAtAll"].Exists();
			}
		}
		public bool NoRecordingAtAll {
			get {
				return Parameters["NoRecordingAtAll"].AsBoolean();
			}
			set {
				Parameters["NoRecordingAtAll"].SetAsBoolean(value);
			}
		}

		// VideoSamplesPerSecond[float] - Average number of video samples per second.
		public bool hasVideoSamplesPerSecond {
			get {
				return Parameters["VideoSamplesPerSecond"].Exists();
			}
		}
		public double VideoSamplesPerSecond {
			get {
				return Parameters["VideoSamplesPerSecond"].AsNumericFloat();
			}
			set {
				Parameters["VideoSamplesPerSecond"].SetAsNumericFloat(value);
			}
		}

		// VideoMBPerSecond[float] - Average size of (compressed) video samples per second.
		public bool hasVideoMBPerSecond {
			get {
				return Parameters["VideoMBPerSecond"].Exists();
			}
		}
		public double VideoMBPerSecond {
			get {
				return Parameters["VideoMBPerSecond"].AsNumericFloat();
			}
			set {
				Parameters["VideoMBPerSecond"].SetAsNumericFloat(value);
			}
		}

		// AudioSamplesPerSecond[float] - Average number of audio samples per second.
		public bool hasAudioSamplesPerSecond {
			get {
				return Parameters["AudioSamplesPerSecond"].Exists();
			}
		}
		public double AudioSamplesPerSecond {
			get {
				return Parameters["AudioSamplesPerSecond"].AsNumericFloat();
			}
			set {
				Parameters["AudioSamplesPerSecond"].SetAsNumericFloat(value);
			}
		}

		// AudioMBPerSecond[float] - Average size of (compressed) audio samples per second.
		public bool hasAudioMBPerSecond {
			get {
				return Parameters["AudioMBPerSecond"].Exists();
			}
		}
		public double AudioMBPerSecond {
			get {
				return Parameters["AudioMBPerSecond"].AsNumericFloat();
			}
			set {
				Parameters["AudioMBPerSecond"].SetAsNumericFloat(value);
			}
		}

		// WriteWaitTimesPercent[float] - Total time spent in waiting for free capacities as percent of lasting time of the measurement.
		public bool hasWriteWaitTimesPercent {
			get {
				return Parameters["WriteWaitTimesPercent"].Exists();
			}
		}
		public double WriteWaitTimesPercent {
			get {
				return Parameters["WriteWaitTimesPercent"].AsNumericFloat();
			}
			set {
				Parameters["WriteWaitTimesPercent"].SetAsNumericFloat(value);
			}
		}

		// TotalCapacity[number] - Total capacity planned for all defined database rings (by operator request).
		public bool hasTotalCapacity {
			get {
				return Parameters["TotalCapacity"].Exists();
			}
		}
		public long TotalCapacity {
			get {
				return Parameters["TotalCapacity"].AsNumeric64Bit();
			}
			set {
				Parameters["TotalCapacity"].SetAsNumeric64Bit(value);
			}
		}

		// FreeCapacity[number] - Free storage capacity available on disks of all defined database rings (in MByte).
		public bool hasFreeCapacity {
			get {
				return Parameters["FreeCapacity"].Exists();
			}
		}
		public long FreeCapacity {
			get {
				return Parameters["FreeCapacity"].AsNumeric64Bit();
			}
			set {
				Parameters["FreeCapacity"].SetAsNumeric64Bit(value);
			}
		}

		// AllocatedCapacity[number] - Storage capacity currently effectively allocated by all defined database rings (in MByte).
		public bool hasAllocatedCapacity {
			get {
				return Parameters["AllocatedCapacity"].Exists();
			}
		}
		public long AllocatedCapacity {
			get {
				return Parameters["AllocatedCapacity"].AsNumeric64Bit();
			}
			set {
				Parameters["AllocatedCapacity"].SetAsNumeric64Bit(value);
			}
		}

		// OldestItem[datetime] - Date and time stamp of the oldest recorded item still stored in all database rings.
		public bool hasOldestItem {
			get {
				return Parameters["OldestItem"].Exists();
			}
		}
		public DateTimeOffset OldestItem {
			get {
				return Parameters["OldestItem"].AsDateTime();
			}
			set {
				Parameters["OldestItem"].SetAsDateTime(value);
			}
		}

		// RecordingDepth[float] - The time in hours all rings would taken together store the accumulated recorded data without one of the rings being overwritten (after reaching their capacity limit). Set to zero if no recording happens in the measurement period.
		public bool hasRecordingDepth {
			get {
				return Parameters["RecordingDepth"].Exists();
			}
		}
		public double RecordingDepth {
			get {
				return Parameters["RecordingDepth"].AsNumericFloat();
			}
			set {
				Parameters["RecordingDepth"].SetAsNumericFloat(value);
			}
		}

		// EstimatedRequiredCapacity[number] - Estimated total storage capacity for all rings that would prevent that the requested recording depth would be undercut.
		public bool hasEstimatedRequiredCapacity {
			get {
				return Parameters["EstimatedRequiredCapacity"].Exists();
			}
		}
		public long EstimatedRequiredCapacity {
			get {
				return Parameters["EstimatedRequiredCapacity"].AsNumeric64Bit();
			}
			set {
				Parameters["EstimatedRequiredCapacity"].SetAsNumeric64Bit(value);
			}
		}

		// RequiredCapacityFactor[float] - Factor that should be multiplied to the allocated capacities to deliver more than the requested recording depth.
		public bool hasRequiredCapacityFactor {
			get {
				return Parameters["RequiredCapacityFactor"].Exists();
			}
		}
		public double RequiredCapacityFactor {
			get {
				return Parameters["RequiredCapacityFactor"].AsNumericFloat();
			}
			set {
				Parameters["RequiredCapacityFactor"].SetAsNumericFloat(value);
			}
		}

		// RequiredCapacityAvailable[boolean] - TRUE means that the allocated total capacity would already not undercut the requested recording depth.
		public bool hasRequiredCapacityAvailable {
			get {
				return Parameters["RequiredCapacityAvailable"].Exists();
			}
		}
		public bool RequiredCapacityAvailable {
			get {
				return Parameters["RequiredCapacityAvailable"].AsBoolean();
			}
			set {
				Parameters["RequiredCapacityAvailable"].SetAsBoolean(value);
			}
		}


	}
}
