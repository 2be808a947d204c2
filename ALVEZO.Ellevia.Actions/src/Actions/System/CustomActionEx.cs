/*
 * Carries a free-form action with sixteen payload slots: four 64-bit integers, four 32-bit
 * integers, four strings, two date/time stamps and two doubles. Each slot lives as a named entry
 * in the inherited Parameters collection rather than in a field of this class. Each slot has three
 * members that share one string key: a has-property that checks whether the entry exists, a getter
 * that converts the entry to the slot's type, and a setter that writes it. Set slots through the
 * setters, then check the has-properties when reading a received action.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.System {
	/// <summary>
	/// Extended version of CustomAction. For sending an action to a set up action server, to show an m-link action on an activated Monitor or to forward the action to another m-serve. Can have any format.
	/// </summary>
	public class CustomActionEx : ElleviaAction {

		/// <summary>
		/// Writes all sixteen slots through the property setters in declaration order, so a 0, an
		/// empty string or a default date passed here is still written to its slot. To leave a slot
		/// unwritten, use the parameterless constructor instead and set only the needed properties.
		/// </summary>
		public CustomActionEx(long Int64FieldA, long Int64FieldB, long Int64FieldC, long Int64FieldD, int Int32FieldA, int Int32FieldB, int Int32FieldC, int Int32FieldD, string StringFieldA, string StringFieldB, string StringFieldC, string StringFieldD, DateTimeOffset DateFieldA, DateTimeOffset DateFieldB, double DoubleFieldA, double DoubleFieldB) : base("CustomActionEx") {
			this.Int64FieldA = Int64FieldA;
			this.Int64FieldB = Int64FieldB;
			this.Int64FieldC = Int64FieldC;
			this.Int64FieldD = Int64FieldD;
			this.Int32FieldA = Int32FieldA;
			this.Int32FieldB = Int32FieldB;
			this.Int32FieldC = Int32FieldC;
			this.Int32FieldD = Int32FieldD;
			this.StringFieldA = StringFieldA;
			this.StringFieldB = StringFieldB;
			this.StringFieldC = StringFieldC;
			this.StringFieldD = StringFieldD;
			this.DateFieldA = DateFieldA;
			this.DateFieldB = DateFieldB;
			this.DoubleFieldA = DoubleFieldA;
			this.DoubleFieldB = DoubleFieldB;
		}

		/// <summary>
		/// Writes no slots here, so a slot's has-property reports only what is set on this instance
		/// afterwards.
		/// </summary>
		public CustomActionEx() : base("CustomActionEx") {
		}

		/// <summary>
		/// Wraps an existing IGCoreAction, so the getters read whatever parameters that action
		/// already carries. Check the matching has-property before relying on a getter's value.
		/// </summary>
		public CustomActionEx(IGCoreAction Iface) : base(Iface) {
		}


		// Int64FieldA[number] - Any number.
		public bool hasInt64FieldA {
			// Tests only whether the entry exists. The key literal must match the one used by the
			// getter and setter below, otherwise this checks a different entry from the one being
			// written.
			get {
				return Parameters["Int64FieldA"].Exists();
			}
		}
		/// <summary>
		/// Uses the 64-bit numeric accessors. The Int32 slots use the 32-bit accessors, so a value
		/// outside int range fits only in an Int64 slot.
		/// </summary>
		public long Int64FieldA {
			get {
				return Parameters["Int64FieldA"].AsNumeric64Bit();
			}
			set {
				Parameters["Int64FieldA"].SetAsNumeric64Bit(value);
			}
		}

		// Int64FieldB[number] - Any number.
		public bool hasInt64FieldB {
			get {
				return Parameters["Int64FieldB"].Exists();
			}
		}
		public long Int64FieldB {
			get {
				return Parameters["Int64FieldB"].AsNumeric64Bit();
			}
			set {
				Parameters["Int64FieldB"].SetAsNumeric64Bit(value);
			}
		}

		// Int64FieldC[number] - Any number.
		public bool hasInt64FieldC {
			get {
				return Parameters["Int64FieldC"].Exists();
			}
		}
		public long Int64FieldC {
			get {
				return Parameters["Int64FieldC"].AsNumeric64Bit();
			}
			set {
				Parameters["Int64FieldC"].SetAsNumeric64Bit(value);
			}
		}

		// Int64FieldD[number] - Any number.
		public bool hasInt64FieldD {
			get {
				return Parameters["Int64FieldD"].Exists();
			}
		}
		public long Int64FieldD {
			get {
				return Parameters["Int64FieldD"].AsNumeric64Bit();
			}
			set {
				Parameters["Int64FieldD"].SetAsNumeric64Bit(value);
			}
		}

		// Int32FieldA[number] - Any number.
		public bool hasInt32FieldA {
			get {
				return Parameters["Int32FieldA"].Exists();
			}
		}
		/// <summary>
		/// Uses the 32-bit accessors; the property type is int, so a caller holding a long must
		/// narrow it before assigning.
		/// </summary>
		public int Int32FieldA {
			get {
				return Parameters["Int32FieldA"].AsNumeric32Bit();
			}
			set {
				Parameters["Int32FieldA"].SetAsNumeric32Bit(value);
			}
		}

		// Int32FieldB[number] - Any number.
		public bool hasInt32FieldB {
			get {
				return Parameters["Int32FieldB"].Exists();
			}
		}
		public int Int32FieldB {
			get {
				return Parameters["Int32FieldB"].AsNumeric32Bit();
			}
			set {
				Parameters["Int32FieldB"].SetAsNumeric32Bit(value);
			}
		}

		// Int32FieldC[number] - Any number.
		public bool hasInt32FieldC {
			get {
				return Parameters["Int32FieldC"].Exists();
			}
		}
		public int Int32FieldC {
			get {
				return Parameters["Int32FieldC"].AsNumeric32Bit();
			}
			set {
				Parameters["Int32FieldC"].SetAsNumeric32Bit(value);
			}
		}

		// Int32FieldD[number] - Any number.
		public bool hasInt32FieldD {
			get {
				return Parameters["Int32FieldD"].Exists();
			}
		}
		public int Int32FieldD {
			get {
				return Parameters["Int32FieldD"].AsNumeric32Bit();
			}
			set {
				Parameters["Int32FieldD"].SetAsNumeric32Bit(value);
			}
		}

		// StringFieldA[text] - Any character string.
		public bool hasStringFieldA {
			get {
				return Parameters["StringFieldA"].Exists();
			}
		}
		/// <summary>
		/// The value is passed unchanged to SetAsString; no length, format or null check happens in
		/// this class.
		/// </summary>
		public string StringFieldA {
			get {
				return Parameters["StringFieldA"].AsString();
			}
			set {
				Parameters["StringFieldA"].SetAsString(value);
			}
		}

		// StringFieldB[text] - Any character string.
		public bool hasStringFieldB {
			get {
				return Parameters["StringFieldB"].Exists();
			}
		}
		public string StringFieldB {
			get {
				return Parameters["StringFieldB"].AsString();
			}
			set {
				Parameters["StringFieldB"].SetAsString(value);
			}
		}

		// StringFieldC[text] - Any character string.
		public bool hasStringFieldC {
			get {
				return Parameters["StringFieldC"].Exists();
			}
		}
		public string StringFieldC {
			get {
				return Parameters["StringFieldC"].AsString();
			}
			set {
				Parameters["StringFieldC"].SetAsString(value);
			}
		}

		// StringFieldD[text] - Any character string.
		public bool hasStringFieldD {
			get {
				return Parameters["StringFieldD"].Exists();
			}
		}
		public string StringFieldD {
			get {
				return Parameters["StringFieldD"].AsString();
			}
			set {
				Parameters["StringFieldD"].SetAsString(value);
			}
		}

		// DateFieldA[datetime] - Any date/time stamp.
		public bool hasDateFieldA {
			get {
				return Parameters["DateFieldA"].Exists();
			}
		}
		/// <summary>
		/// Uses the date/time accessors with a DateTimeOffset, so the value's offset is handed to
		/// SetAsDateTime along with the time.
		/// </summary>
		public DateTimeOffset DateFieldA {
			get {
				return Parameters["DateFieldA"].AsDateTime();
			}
			set {
				Parameters["DateFieldA"].SetAsDateTime(value);
			}
		}

		// DateFieldB[datetime] - Any date/time stamp.
		public bool hasDateFieldB {
			get {
				return Parameters["DateFieldB"].Exists();
			}
		}
		public DateTimeOffset DateFieldB {
			get {
				return Parameters["DateFieldB"].AsDateTime();
			}
			set {
				Parameters["DateFieldB"].SetAsDateTime(value);
			}
		}

		// DoubleFieldA[float] - Any number.
		public bool hasDoubleFieldA {
			get {
				return Parameters["DoubleFieldA"].Exists();
			}
		}
		/// <summary>
		/// Uses the float accessors with a double; integral values belong in the Int64 or Int32
		/// slots.
		/// </summary>
		public double DoubleFieldA {
			get {
				return Parameters["DoubleFieldA"].AsNumericFloat();
			}
			set {
				Parameters["DoubleFieldA"].SetAsNumericFloat(value);
			}
		}

		// DoubleFieldB[float] - Any number.
		public bool hasDoubleFieldB {
			get {
				return Parameters["DoubleFieldB"].Exists();
			}
		}
		public double DoubleFieldB {
			get {
				return Parameters["DoubleFieldB"].AsNumericFloat();
			}
			set {
				Parameters["DoubleFieldB"].SetAsNumericFloat(value);
			}
		}


	}
}
