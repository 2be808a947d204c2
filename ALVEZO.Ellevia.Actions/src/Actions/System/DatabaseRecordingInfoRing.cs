using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// Provides information about recorded data in a certain database ring.
	/// </summary>
	public class DatabaseRecordingInfoRing : ElleviaAction {

		public DatabaseRecordingInfoRing(int DatabaseRing, bool NoVideoRecording, bool NoAudioRecording, bool NoRecordingAtAll, double VideoSamplesPerSecond, double VideoMBPerSecond, double AudioSamplesPerSecond, double AudioMBPerSecond, double WriteWaitTimesPercent, long RingCapacity, DateTimeOffset OldestItem) : base("DatabaseRecordingInfoRing") {
			this.DatabaseRing = DatabaseRing;
			this.NoVideoRecording = NoVideoRecording;
			this.NoAudioRecording = NoAudioRecording;
			this.NoRecordingAtAll = NoRecordingAtAll;
			this.VideoSamplesPerSecond = VideoSamplesPerSecond;
			this.VideoMBPerSecond = VideoMBPerSecond;
			this.AudioSamplesPerSecond = AudioSamplesPerSecond;
			this.AudioMBPerSecond = AudioMBPerSecond;
			this.WriteWaitTimesPercent = WriteWaitTimesPercent;
			this.RingCapacity = RingCapacity;
			this.OldestItem = OldestItem;
		}

		public DatabaseRecordingInfoRing() : base("DatabaseRecordingInfoRing") {
		}

		public DatabaseRecordingInfoRing(IGCoreAction Iface) : base(Iface) {
		}


		// DatabaseRing[number:DatabaseRing] - Database ring number for which the information applies.
		public bool hasDatabaseRing {
			get {
				return Parameters["DatabaseRing"].Exists();
			}
		}
		public int DatabaseRing {
			get {
				return Parameters["DatabaseRing"].AsEnum();
			}
			set {
				Parameters["DatabaseRing"].SetAsEnum(value, 0x1026);
			}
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

		// RingCapacity[number] - Capacity planned for this database ring (by operator request).
		public bool hasRingCapacity {
			get {
				return Parameters["RingCapacity"].Exists();
			}
		}
		public long RingCapacity {
			get {
				return Parameters["RingCapacity"].AsNumeric64Bit();
			}
			set {
				Parameters["RingCapacity"].SetAsNumeric64Bit(value);
			}
		}

		// OldestItem[datetime] - Date and time stamp of the oldest recorded item still stored in this database ring.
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

		// RecordingDepth[float] - The time in hours the recording would last without being overwritten. Set to zero if no recording happens in the measurement period.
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

		// EstimatedRequiredCapacity[number] - Estimated storage capacity for this database ring that would prevent that the requested recording  depth would be undercut.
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


	}
}
