/*
 * Models a "SafebagPassingOfRiskData" action as a typed view over the inherited Parameters
 * collection, with one key string per property and a has-property that reports whether the key
 * Exists. The full constructor sets WorkingPlace, StartTime, SafebagNo, SafebagInfo, StepID and
 * the two user IDs. TourNumber, TargetWorkingPlace and PassingOfRiskType are present only if
 * assigned afterwards, so readers should check hasTourNumber, hasTargetWorkingPlace and
 * hasPassingOfRiskType first.
 */
using System;

using ALVEZO.Ellevia.PLC;


namespace ALVEZO.Ellevia.Actions.CashManagement
{
	public class SafebagPassingOfRiskData: ElleviaAction
	{
		/// <summary>
		/// base("SafebagPassingOfRiskData") runs before the body, so the seven setters can write
		/// their keys into Parameters.
		/// </summary>
		public SafebagPassingOfRiskData(Int32 WorkingPlace, DateTimeOffset StartTime, String SafebagNo, String SafebagInfo, Int32 StepID, Int32 UserID1, Int32 UserID2)
			: base("SafebagPassingOfRiskData")
		{
			this.WorkingPlace = WorkingPlace;
			this.StartTime = StartTime;
			this.SafebagNo = SafebagNo;
			this.SafebagInfo = SafebagInfo;
			this.StepID = StepID;
			this.UserID1 = UserID1;
			this.UserID2 = UserID2;
		}
		public SafebagPassingOfRiskData()
			: base("SafebagPassingOfRiskData")
		{
		}
		public SafebagPassingOfRiskData(IGCoreAction Iface) : base(Iface)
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
		/// StepID is stored through SetAsEnum with 4122 as the extra argument and read back with
		/// AsEnum. Keep both accessors paired.
		/// </summary>
		public Int32 StepID
		{
			get { return Parameters["StepID"].AsEnum(); }
			set { Parameters["StepID"].SetAsEnum(value, 4122); }
		}

		public bool hasUserID1
		{
			get { return Parameters["UserID1"].Exists(); }
		}

		/// <summary>
		/// UserID1 and UserID2 are independent 32-bit entries. Nothing here checks that they differ
		/// or that both are set.
		/// </summary>
		public Int32 UserID1
		{
			get { return Parameters["UserID1"].AsNumeric32Bit(); }
			set { Parameters["UserID1"].SetAsNumeric32Bit(value); }
		}

		public bool hasUserID2
		{
			get { return Parameters["UserID2"].Exists(); }
		}

		public Int32 UserID2
		{
			get { return Parameters["UserID2"].AsNumeric32Bit(); }
			set { Parameters["UserID2"].SetAsNumeric32Bit(value); }
		}

		public bool hasTourNumber
		{
			get { return Parameters["TourNumber"].Exists(); }
		}

		public Int32 TourNumber
		{
			get { return Parameters["TourNumber"].AsNumeric32Bit(); }
			set { Parameters["TourNumber"].SetAsNumeric32Bit(value); }
		}

		public bool hasTargetWorkingPlace
		{
			get { return Parameters["TargetWorkingPlace"].Exists(); }
		}

		/// <summary>
		/// TargetWorkingPlace is a string while WorkingPlace is a 32-bit number, so comparing the
		/// two needs a conversion.
		/// </summary>
		public String TargetWorkingPlace
		{
			get { return Parameters["TargetWorkingPlace"].AsString(); }
			set { Parameters["TargetWorkingPlace"].SetAsString(value); }
		}

		public bool hasPassingOfRiskType
		{
			get { return Parameters["PassingOfRiskType"].Exists(); }
		}

		/// <summary>
		/// Stored as free text. No set of allowed values is checked here.
		/// </summary>
		public String PassingOfRiskType
		{
			get { return Parameters["PassingOfRiskType"].AsString(); }
			set { Parameters["PassingOfRiskType"].SetAsString(value); }
		}



	}
}
