/*
 * Represents the BackupEvent action, which holds its values as named entries in the inherited
 * Parameters collection. Each has- property calls Exists on a key, and the typed property next to
 * it uses the accessor pair for that key. The full constructor passes the action name to the base
 * and writes three of the values. The rest are written only through their own setters.
 */
namespace ALVEZO.Ellevia.Actions.Backup {
	using ALVEZO.Ellevia.PLC;

	public class BackupEvent : ElleviaAction {
		/// <summary>
		/// Only EventID, TypeID and Destination are written here. StartHintID, StopHintID and
		/// Subfolder need separate setter calls.
		/// </summary>
		public BackupEvent(long EventID, TPlcEventTypeID TypeID, TPlcResourceID Destination):base("BackupEvent") {
			this.EventID=EventID;
			this.TypeID=TypeID;
			this.Destination=Destination;
		}
		public BackupEvent():base("BackupEvent") {
		}
		public BackupEvent(IGCoreAction Iface):base(Iface) {
		}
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
		public bool hasTypeID { 
			get { 
				return Parameters["TypeID"].Exists(); 
			} 
		}
		/// <summary>
		/// TypeID uses the event-type accessor pair rather than a numeric one, so it stores a
		/// TPlcEventTypeID.
		/// </summary>
		public TPlcEventTypeID TypeID { 
			get { 
				return Parameters["TypeID"].AsEventType(); 
			} 
			set { 
				Parameters["TypeID"].SetAsEventType(value); 
			} 
		}
		public bool hasDestination { 
			get { 
				return Parameters["Destination"].Exists(); 
			} 
		}
		public TPlcResourceID Destination { 
			get { 
				return Parameters["Destination"].AsRessource(); 
			} 
			set { 
				Parameters["Destination"].SetAsRessource(value); 
			} 
		}
		/// <summary>
		/// StartHintID and StopHintID are 64-bit numeric entries, like EventID.
		/// </summary>
		public bool hasStartHintID { 
			get { 
				return Parameters["StartHintID"].Exists(); 
			} 
		}
		public long StartHintID { 
			get { 
				return Parameters["StartHintID"].AsNumeric64Bit(); 
			} 
			set { 
				Parameters["StartHintID"].SetAsNumeric64Bit(value); 
			} 
		}
		public bool hasStopHintID { 
			get { 
				return Parameters["StopHintID"].Exists(); 
			} 
		}
		public long StopHintID { 
			get { 
				return Parameters["StopHintID"].AsNumeric64Bit(); 
			} 
			set { 
				Parameters["StopHintID"].SetAsNumeric64Bit(value); 
			} 
		}
		public bool hasSubfolder { 
			get { 
				return Parameters["Subfolder"].Exists(); 
			} 
		}
		public string Subfolder { 
			get { 
				return Parameters["Subfolder"].AsString(); 
			} 
			set { 
				Parameters["Subfolder"].SetAsString(value); 
			} 
		}
	}
}
