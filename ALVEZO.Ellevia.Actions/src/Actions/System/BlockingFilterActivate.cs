using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// Double blocking switches off double blocking for a certain target for a certain amount of time, thus enabling more than one consecutive notification for a single alert.
	/// </summary>
	public class BlockingFilterActivate : ElleviaAction {

		public BlockingFilterActivate(string Filter) : base("BlockingFilterActivate") {
			this.Filter = Filter;
		}

		public BlockingFilterActivate() : base("BlockingFilterActivate") {
		}

		public BlockingFilterActivate(IGCoreAction Iface) : base(Iface) {
		}


		// Filter[string] - Filter for targets you want to switch off double blocking for.
		public bool hasFilter {
			get {
				return Parameters["Filter"].Exists();
			}
		}
		public string Filter {
			get {
				return Parameters["Filter"].AsString();
			}
			set {
				Parameters["Filter"].SetAsString(value);
			}
		}


	}
}
