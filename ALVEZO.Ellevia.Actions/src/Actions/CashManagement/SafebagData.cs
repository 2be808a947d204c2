/*
 * Models a "SafebagData" action as a typed view over the inherited Parameters collection. Each
 * property maps to one key string through a typed accessor, and each has-property reports whether
 * that key Exists. The full constructor fills WorkingPlace, StartTime, SafebagNo, SafebagInfo and
 * StepID, but unlike SafebagClose there is no StopTime. The amounts, the difference flag, Notes,
 * Coins and Cheques appear only when assigned afterwards, so readers should check their
 * has-properties first.
 */
using System;

using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.CashManagement
{
	public class SafebagData: ElleviaAction
	{
		/// <summary>
		/// base("SafebagData") runs first so the setters have a Parameters collection to write
		/// into. The string must match the one in the parameterless constructor.
		/// </summary>
		public SafebagData(Int32 WorkingPlace, DateTimeOffset StartTime, String SafebagNo, String SafebagInfo, Int32 StepID)
			: base("SafebagData")
		{
			this.WorkingPlace = WorkingPlace;
			this.StartTime = StartTime;
			this.SafebagNo = SafebagNo;
			this.SafebagInfo = SafebagInfo;
			this.StepID = StepID;
		}
		public SafebagData()
			: base("SafebagData")
		{
		}
		public SafebagData(IGCoreAction Iface) : base(Iface)
		{
		}

		public bool hasWorkingPlace
		{
			get { return Parameters["WorkingPlace"].Exists(); }
		}

		public Int32 WorkingPlace
		{
			get { return Parameters["WorkingPlace"].AsNumeric32Bit(); }
			set { Parameters["WorkingPlace"].SetAsNumeric32Bit(value); }
		}

		public bool hasStartTime
		{
			get { return Parameters["StartTime"].Exists(); }
		}

		public DateTimeOffset StartTime
		{
			get { return Parameters["StartTime"].AsDateTime(); }
			set { Parameters["StartTime"].SetAsDateTime(value); }
		}

		public bool hasSafebagNo
		{
			get { return Parameters["SafebagNo"].Exists(); }
		}

		public String SafebagNo
		{
			get { return Parameters["SafebagNo"].AsString(); }
			set { Parameters["SafebagNo"].SetAsString(value); }
		}

		public bool hasSafebagInfo
		{
			get { return Parameters["SafebagInfo"].Exists(); }
		}

		public String SafebagInfo
		{
			get { return Parameters["SafebagInfo"].AsString(); }
			set { Parameters["SafebagInfo"].SetAsString(value); }
		}

		public bool hasStepID
		{
			get { return Parameters["StepID"].Exists(); }
		}

		/// <summary>
		/// Read with AsEnum and written with SetAsEnum using 4122 as the extra argument. Replacing
		/// these with the numeric accessors would change how the value is stored.
		/// </summary>
		public Int32 StepID
		{
			get { return Parameters["StepID"].AsEnum(); }
			set { Parameters["StepID"].SetAsEnum(value, 4122); }
		}

		public bool hasDebit
		{
			get { return Parameters["Debit"].Exists(); }
		}

		/// <summary>
		/// Debit, Total and Difference are floating-point entries written only by callers. This
		/// class performs no arithmetic linking them.
		/// </summary>
		public Double Debit
		{
			get { return Parameters["Debit"].AsNumericFloat(); }
			set { Parameters["Debit"].SetAsNumericFloat(value); }
		}

		public bool hasTotal
		{
			get { return Parameters["Total"].Exists(); }
		}

		public Double Total
		{
			get { return Parameters["Total"].AsNumericFloat(); }
			set { Parameters["Total"].SetAsNumericFloat(value); }
		}

		public bool hasDifference
		{
			get { return Parameters["Difference"].Exists(); }
		}

		public Double Difference
		{
			get { return Parameters["Difference"].AsNumericFloat(); }
			set { Parameters["Difference"].SetAsNumericFloat(value); }
		}

		/// <summary>
		/// Checks only whether the "HasDifference" key exists; its stored boolean is read through
		/// HasDifference.
		/// </summary>
		public bool hasHasDifference
		{
			get { return Parameters["HasDifference"].Exists(); }
		}

		/// <summary>
		/// Not kept in step with Difference here, so both must be set by the caller when both are
		/// meant to be meaningful.
		/// </summary>
		public Boolean HasDifference
		{
			get { return Parameters["HasDifference"].AsBoolean(); }
			set { Parameters["HasDifference"].SetAsBoolean(value); }
		}

		public bool hasNotes
		{
			get { return Parameters["Notes"].Exists(); }
		}

		public String Notes
		{
			get { return Parameters["Notes"].AsString(); }
			set { Parameters["Notes"].SetAsString(value); }
		}

		public bool hasCoins
		{
			get { return Parameters["Coins"].Exists(); }
		}

		public String Coins
		{
			get { return Parameters["Coins"].AsString(); }
			set { Parameters["Coins"].SetAsString(value); }
		}

		public bool hasCheques
		{
			get { return Parameters["Cheques"].Exists(); }
		}

		public String Cheques
		{
			get { return Parameters["Cheques"].AsString(); }
			set { Parameters["Cheques"].SetAsString(value); }
		}



	}
}
