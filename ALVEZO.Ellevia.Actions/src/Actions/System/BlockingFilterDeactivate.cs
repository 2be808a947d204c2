using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// Double blocking is switched back on for a certain target.
	/// </summary>
	public class BlockingFilterDeactivate : ElleviaAction {

		public BlockingFilterDeactivate(string Filter) : base("BlockingFilterDeactivate") {
			this.Filter = Filter;
		}

		public BlockingFilterDeactivate() : base("BlockingFilterDeactivate") {
		}

		public BlockingFilterDeactivate(IGCoreAction Iface) : base(Iface) {
		}


		// Filter[string] - Filter for targets you want to switch double blocking on for again.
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
