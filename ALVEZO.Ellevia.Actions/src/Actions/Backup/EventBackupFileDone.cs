/*
 * Represents the EventBackupFileDone action, which keeps its values as named entries in the
 * inherited Parameters collection rather than in fields. Each has- property calls Exists on a key,
 * and the typed property beside it reads and writes that same key with the matching accessor pair.
 * The full constructor passes the action name to the base and writes all ten values through the
 * setters. The other constructors take only the name or an existing IGCoreAction interface.
 */
namespace ALVEZO.Ellevia.Actions.Backup {
	using System = global::System;
	using global::System;
	using ALVEZO.Ellevia.PLC;

	public class EventBackupFileDone : ElleviaAction {
		/// <summary>
		/// The arguments are written one by one through the setters, so they become entries under
		/// their own keys. These include the per-file values FileIndex, FileName and FileSize.
		/// </summary>
		public EventBackupFileDone(System.Guid JobID, TPlcEventTypeID EventTypeID, long EventID, TPlcResourceID Destination, long FileSizeLimit, long BandWidthLimit, System.DateTimeOffset StartTime, int FileIndex, string FileName, long FileSize):base("EventBackupFileDone") {
			this.JobID=JobID;
			this.EventTypeID=EventTypeID;
			this.EventID=EventID;
			this.Destination=Destination;
			this.FileSizeLimit=FileSizeLimit;
			this.BandWidthLimit=BandWidthLimit;
			this.StartTime=StartTime;
			this.FileIndex=FileIndex;
			this.FileName=FileName;
			this.FileSize=FileSize;
		}
		public EventBackupFileDone():base("EventBackupFileDone") {
		}
		public EventBackupFileDone(IGCoreAction Iface):base(Iface) {
		}
		public bool hasJobID { 
			get { 
				return Parameters["JobID"].Exists(); 
			} 
		}
		public System.Guid JobID { 
			get { 
				return Parameters["JobID"].AsGuid(); 
			} 
			set { 
				Parameters["JobID"].SetAsGuid(value); 
			} 
		}
		public bool hasEventTypeID { 
			get { 
				return Parameters["EventTypeID"].Exists(); 
			} 
		}
		public TPlcEventTypeID EventTypeID { 
			get { 
				return Parameters["EventTypeID"].AsEventType(); 
			} 
			set { 
				Parameters["EventTypeID"].SetAsEventType(value); 
			} 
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
		public bool hasFileSizeLimit { 
			get { 
				return Parameters["FileSizeLimit"].Exists(); 
			} 
		}
		public long FileSizeLimit { 
			get { 
				return Parameters["FileSizeLimit"].AsNumeric64Bit(); 
			} 
			set { 
				Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); 
			} 
		}
		public bool hasBandWidthLimit { 
			get { 
				return Parameters["BandWidthLimit"].Exists(); 
			} 
		}
		public long BandWidthLimit { 
			get { 
				return Parameters["BandWidthLimit"].AsNumeric64Bit(); 
			} 
			set { 
				Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); 
			} 
		}
		public bool hasStartTime { 
			get { 
				return Parameters["StartTime"].Exists(); 
			} 
		}
		public DateTimeOffset StartTime { 
			get { 
				return Parameters["StartTime"].AsDateTime(); 
			} 
			set { 
				Parameters["StartTime"].SetAsDateTime(value); 
			} 
		}
		public bool hasFileIndex { 
			get { 
				return Parameters["FileIndex"].Exists(); 
			} 
		}
		/// <summary>
		/// FileIndex uses the 32-bit accessors, while FileSize uses the 64-bit pair. A file size of
		/// 3000000000 therefore fits FileSize but would not fit an int entry.
		/// </summary>
		public int FileIndex { 
			get { 
				return Parameters["FileIndex"].AsNumeric32Bit(); 
			} 
			set { 
				Parameters["FileIndex"].SetAsNumeric32Bit(value); 
			} 
		}
		public bool hasFileName { 
			get { 
				return Parameters["FileName"].Exists(); 
			} 
		}
		/// <summary>
		/// FileName is stored as a string entry through AsString and SetAsString.
		/// </summary>
		public string FileName { 
			get { 
				return Parameters["FileName"].AsString(); 
			} 
			set { 
				Parameters["FileName"].SetAsString(value); 
			} 
		}
		public bool hasFileSize { 
			get { 
				return Parameters["FileSize"].Exists(); 
			} 
		}
		public long FileSize { 
			get { 
				return Parameters["FileSize"].AsNumeric64Bit(); 
			} 
			set { 
				Parameters["FileSize"].SetAsNumeric64Bit(value); 
			} 
		}
	}
}
