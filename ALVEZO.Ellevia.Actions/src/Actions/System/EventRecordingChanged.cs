using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// Is generated when an Alert in G-Core or entry/exit in a V5 interface ends or my be extended for a certain amount of time or indefinitely.
	/// </summary>
	public class EventRecordingChanged : ElleviaAction {

		public EventRecordingChanged(long EventID, TPlcEventTypeID TypeID) : base("EventRecordingChanged") {
			this.EventID = EventID;
			this.TypeID = TypeID;
		}

		public EventRecordingChanged() : base("EventRecordingChanged") {
		}

		public EventRecordingChanged(IGCoreAction Iface) : base(Iface) {
		}


		// EventID[number] - Unique event id which could be used to link this action with the the AlertEnd or EventEnd action to identify the belonging event.
		public bool hasEventID {
			get {
				return Parameters["EventID"].Exists();
			}
		}
		public long EventID {
			get {
				return Parameters["EventID"].AsNumeric64Bit();
			}
			set {
				Parameters["EventID"].SetAsNumeric64Bit(value);
			}
		}

		// TypeID[number:EventType] - Event type.
		public bool hasTypeID {
			get {
				return Parameters["TypeID"].Exists();
			}
		}
		public TPlcEventTypeID TypeID {
			get {
				return Parameters["TypeID"].AsEventType();
			}
			set {
				Parameters["TypeID"].SetAsEventType(value);
			}
		}


	}
}
