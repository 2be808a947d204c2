/*
 * Represents the AutoBackupOperationStarted action. Its values are not held in fields but as named
 * entries in the inherited Parameters collection. Every value has two properties: a has- property
 * that calls Exists on the entry's key, and a typed property whose getter and setter use the
 * matching As/SetAs accessor pair for that same key. The full constructor passes the action name
 * to the base and then assigns each argument through those setters, so the arguments end up as
 * parameter entries. The parameterless constructor writes no entries itself, and the IGCoreAction
 * constructor gives the base an existing interface instead of a name.
 */
namespace ALVEZO.Ellevia.Actions.Backup {
	using System = global::System;
	using global::System;
	using ALVEZO.Ellevia.PLC;

	public class AutoBackupOperationStarted : ElleviaAction {
		/// <summary>
		/// The ten arguments go through the property setters, so each one becomes a parameter entry
		/// under its own key. StartTime has no argument here and is written only if its setter is
		/// called later.
		/// </summary>
		public AutoBackupOperationStarted(TPlcResourceID Schedule, System.DateTimeOffset EffectiveStartTime, int OperationCount, bool TimerStart, int OperationIndex, System.DateTimeOffset OperationStartTime, TPlcResourceID Source, TPlcResourceID Destination, long FileSizeLimit, long BandWidthLimit):base("AutoBackupOperationStarted") {
			this.Schedule=Schedule;
			this.EffectiveStartTime=EffectiveStartTime;
			this.OperationCount=OperationCount;
			this.TimerStart=TimerStart;
			this.OperationIndex=OperationIndex;
			this.OperationStartTime=OperationStartTime;
			this.Source=Source;
			this.Destination=Destination;
			this.FileSizeLimit=FileSizeLimit;
			this.BandWidthLimit=BandWidthLimit;
		}
		/// <summary>
		/// Passes only the action name to the base and writes no entries, so callers can fill the
		/// properties they need one by one.
		/// </summary>
		public AutoBackupOperationStarted():base("AutoBackupOperationStarted") {
		}
		/// <summary>
		/// Hands the interface to the base constructor instead of an action name. The properties
		/// below then read and write entries under the same keys as with the other constructors.
		/// </summary>
		public AutoBackupOperationStarted(IGCoreAction Iface):base(Iface) {
		}
		/// <summary>
		/// Checks the Schedule entry without reading its value, so callers can test for it before
		/// using the getter. The key string must match the one in Schedule exactly, or the check
		/// and the value would refer to different entries.
		/// </summary>
		public bool hasSchedule { 
			get { 
				return Parameters["Schedule"].Exists(); 
			} 
		}
		public TPlcResourceID Schedule { 
			get { 
				return Parameters["Schedule"].AsRessource(); 
			} 
			set { 
				Parameters["Schedule"].SetAsRessource(value); 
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
		public bool hasEffectiveStartTime { 
			get { 
				return Parameters["EffectiveStartTime"].Exists(); 
			} 
		}
		public DateTimeOffset EffectiveStartTime { 
			get { 
				return Parameters["EffectiveStartTime"].AsDateTime(); 
			} 
			set { 
				Parameters["EffectiveStartTime"].SetAsDateTime(value); 
			} 
		}
		public bool hasOperationCount { 
			get { 
				return Parameters["OperationCount"].Exists(); 
			} 
		}
		/// <summary>
		/// OperationCount and OperationIndex use the 32-bit numeric accessors, so each entry holds
		/// an int.
		/// </summary>
		public int OperationCount { 
			get { 
				return Parameters["OperationCount"].AsNumeric32Bit(); 
			} 
			set { 
				Parameters["OperationCount"].SetAsNumeric32Bit(value); 
			} 
		}
		public bool hasTimerStart { 
			get { 
				return Parameters["TimerStart"].Exists(); 
			} 
		}
		public bool TimerStart { 
			get { 
				return Parameters["TimerStart"].AsBoolean(); 
			} 
			set { 
				Parameters["TimerStart"].SetAsBoolean(value); 
			} 
		}
		public bool hasOperationIndex { 
			get { 
				return Parameters["OperationIndex"].Exists(); 
			} 
		}
		public int OperationIndex { 
			get { 
				return Parameters["OperationIndex"].AsNumeric32Bit(); 
			} 
			set { 
				Parameters["OperationIndex"].SetAsNumeric32Bit(value); 
			} 
		}
		public bool hasOperationStartTime { 
			get { 
				return Parameters["OperationStartTime"].Exists(); 
			} 
		}
		public DateTimeOffset OperationStartTime { 
			get { 
				return Parameters["OperationStartTime"].AsDateTime(); 
			} 
			set { 
				Parameters["OperationStartTime"].SetAsDateTime(value); 
			} 
		}
		public bool hasSource { 
			get { 
				return Parameters["Source"].Exists(); 
			} 
		}
		public TPlcResourceID Source { 
			get { 
				return Parameters["Source"].AsRessource(); 
			} 
			set { 
				Parameters["Source"].SetAsRessource(value); 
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
		/// <summary>
		/// FileSizeLimit and BandWidthLimit use the 64-bit accessors. A value such as 5000000000
		/// fits these entries but would not fit the int properties above.
		/// </summary>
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
	}
}
