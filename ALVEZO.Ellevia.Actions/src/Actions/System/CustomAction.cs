using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// For sending an action to a set up action server, to show an m-link action on an activated Monitor or to forward the action to another m-serve. Can have any format.
	/// </summary>
	public class CustomAction : ElleviaAction {

		public CustomAction(long Int, string String) : base("CustomAction") {
			this.Int = Int;
			this.String = String;
		}

		public CustomAction() : base("CustomAction") {
		}

		public CustomAction(IGCoreAction Iface) : base(Iface) {
		}


		// Int[number] - Any number.
		public bool hasInt {
			get {
				return Parameters["Int"].Exists();
			}
		}
		public long Int {
			get {
				return Parameters["Int"].AsNumeric64Bit();
			}
			set {
				Parameters["Int"].SetAsNumeric64Bit(value);
			}
		}

		// String[string] - Any character string.
		public bool hasString {
			get {
				return Parameters["String"].Exists();
			}
		}
		public string String {
			get {
				return Parameters["String"].AsString();
			}
			set {
				Parameters["String"].SetAsString(value);
			}
		}


	}
}
