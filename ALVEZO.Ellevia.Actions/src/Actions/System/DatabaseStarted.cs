/*
 * Describes a database start with a status code and a total archive size, each stored as a named
 * entry in the inherited Parameters collection.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// Triggered when the database has (possibly re-) started.
	/// </summary>
	public class DatabaseStarted : ElleviaAction {

		public DatabaseStarted(int Status, long TotalSize) : base("DatabaseStarted") {
			this.Status = Status;
			this.TotalSize = TotalSize;
		}

		public DatabaseStarted() : base("DatabaseStarted") {
		}

		public DatabaseStarted(IGCoreAction Iface) : base(Iface) {
		}


		// Status[number:DatabaseStatus] - database status.
		public bool hasStatus {
			get {
				return Parameters["Status"].Exists();
			}
		}
		public int Status {
			get {
				return Parameters["Status"].AsEnum();
			}
			set {
				// Writes Status as an enumeration with a fixed type constant; the getter returns
				// it as a plain int.
				Parameters["Status"].SetAsEnum(value, 0x1016);
			}
		}

		// TotalSize[number] - total archive capacity.
		public bool hasTotalSize {
			get {
				return Parameters["TotalSize"].Exists();
			}
		}
		public long TotalSize {
			get {
				return Parameters["TotalSize"].AsNumeric64Bit();
			}
			set {
				Parameters["TotalSize"].SetAsNumeric64Bit(value);
			}
		}


	}
}
