/*
 * Models a "SafebagOpen" action holding just the five values its full constructor sets:
 * WorkingPlace, StartTime, SafebagNo, SafebagInfo and StepID. Each value sits under its own key in
 * the inherited Parameters, and has-properties report whether a key Exists. Unlike SafebagClose
 * and SafebagData, it has no StopTime, amount, note, coin or cheque entries.
 */
using System;

using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.CashManagement
{
	public class SafebagOpen: ElleviaAction
	{
		/// <summary>
		/// Calls base("SafebagOpen") before assigning, so Parameters is ready for the five setters.
		/// </summary>
		public SafebagOpen(Int32 WorkingPlace, DateTimeOffset StartTime, String SafebagNo, String SafebagInfo, Int32 StepID)
			: base("SafebagOpen")
		{
			this.WorkingPlace = WorkingPlace;
			this.StartTime = StartTime;
			this.SafebagNo = SafebagNo;
			this.SafebagInfo = SafebagInfo;
			this.StepID = StepID;
		}
		public SafebagOpen()
			: base("SafebagOpen")
		{
		}
		public SafebagOpen(IGCoreAction Iface) : base(Iface)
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
		/// Uses the enum accessors and passes 4122 as the second SetAsEnum argument, the same value
		/// the other safebag actions pass for StepID.
		/// </summary>
		public Int32 StepID
		{
			get { return Parameters["StepID"].AsEnum(); }
			set { Parameters["StepID"].SetAsEnum(value, 4122); }
		}

	}
}
