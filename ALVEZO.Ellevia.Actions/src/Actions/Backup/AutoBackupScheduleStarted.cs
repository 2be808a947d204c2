/*
 * Represents the AutoBackupScheduleStarted action, which keeps its values as named entries in the
 * inherited Parameters collection. Each has- property calls Exists on a key, and the typed
 * property beside it reads and writes that key through a matching accessor pair. The full
 * constructor passes the action name to the base and writes its arguments through the setters. The
 * other constructors take only the name or an existing IGCoreAction interface.
 */
namespace ALVEZO.Ellevia.Actions.Backup {
	using System = global::System;
	using global::System;
	using ALVEZO.Ellevia.PLC;

	public class AutoBackupScheduleStarted : ElleviaAction {
		/// <summary>
		/// Sets Schedule, EffectiveStartTime, OperationCount and TimerStart through their setters.
		/// StartTime is not an argument and stays unwritten unless its property is set.
		/// </summary>
		public AutoBackupScheduleStarted(TPlcResourceID Schedule, System.DateTimeOffset EffectiveStartTime, int OperationCount, bool TimerStart):base("AutoBackupScheduleStarted") {
			this.Schedule=Schedule;
			this.EffectiveStartTime=EffectiveStartTime;
			this.OperationCount=OperationCount;
			this.TimerStart=TimerStart;
		}
		public AutoBackupScheduleStarted():base("AutoBackupScheduleStarted") {
		}
		public AutoBackupScheduleStarted(IGCoreAction Iface):base(Iface) {
		}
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
	}
}
