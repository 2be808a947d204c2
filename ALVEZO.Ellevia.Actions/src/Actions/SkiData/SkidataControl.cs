/*
 * Defines SkidataControl, an ElleviaAction whose InterfaceName string and Data enum are stored in
 * the inherited Parameters collection under keys of the same names. It has hasX checks for each
 * key and a constructor that sets both values through the property setters.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.SkiData {
	public class SkidataControl : ElleviaAction {
		public SkidataControl():base("SkidataControl") {
		}
	
		public SkidataControl(IGCoreAction Iface):base(Iface) {
		}
	
		public SkidataControl(string InterfaceName,
			int Data):base("SkidataControl") {
			this.InterfaceName = InterfaceName;
			this.Data = Data;
		}
	
		public bool hasInterfaceName {get{ return Parameters["InterfaceName"].Exists(); }}
	
		public string InterfaceName {
			get { return Parameters["InterfaceName"].AsString(); }
			set { Parameters["InterfaceName"].SetAsString(value); }
		}
		public bool hasData {get{ return Parameters["Data"].Exists(); }}
	
		public int Data {
			get { return Parameters["Data"].AsEnum(); }
			set { Parameters["Data"].SetAsEnum(value,4151); }
		}
	}
}
