/*
 * Represents the StartAutoBackup action, whose single value, Schedule, is a resource entry in the
 * inherited Parameters collection. The value is read and written through the same key, and
 * hasSchedule checks that key with Exists.
 */
namespace ALVEZO.Ellevia.Actions.Backup {
	using ALVEZO.Ellevia.PLC;

	public class StartAutoBackup : ElleviaAction {
		public StartAutoBackup(TPlcResourceID Schedule):base("StartAutoBackup") {
			this.Schedule=Schedule;
		}
		public StartAutoBackup():base("StartAutoBackup") {
		}
		public StartAutoBackup(IGCoreAction Iface):base(Iface) {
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
	}
}
