using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.CashManagementActions
{
    public class GscAct_SafebagOpen : GscAction
    {
        public GscAct_SafebagOpen(int initWorkingPlace, DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, GscSafebagStep initStepID)
        {
            ActionCode = GscActionCode.SafebagOpen;
            aWorkingPlace = initWorkingPlace;
            aStartTime = initStartTime;
            aSafebagNo = initSafebagNo;
            aSafebagInfo = initSafebagInfo;
            aStepID = initStepID;
        }

        public int aWorkingPlace { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public string aSafebagNo { get; set; }
        public string aSafebagInfo { get; set; }
        public GscSafebagStep aStepID { get; set; }
    }

    public class GscAct_SafebagData : GscAction
    {
        public GscAct_SafebagData(int initWorkingPlace, DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, GscSafebagStep initStepID, double? initDebit, double? initTotal, double? initDifference, bool? initHasDifference, string initNotes, string initCoins, string initCheques)
        {
            ActionCode = GscActionCode.SafebagData;
            aWorkingPlace = initWorkingPlace;
            aStartTime = initStartTime;
            aSafebagNo = initSafebagNo;
            aSafebagInfo = initSafebagInfo;
            aStepID = initStepID;
            aDebit = initDebit;
            aTotal = initTotal;
            aDifference = initDifference;
            aHasDifference = initHasDifference;
            aNotes = initNotes;
            aCoins = initCoins;
            aCheques = initCheques;
        }

        public int aWorkingPlace { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public string aSafebagNo { get; set; }
        public string aSafebagInfo { get; set; }
        public GscSafebagStep aStepID { get; set; }
        public double? aDebit { get; set; }
        public double? aTotal { get; set; }
        public double? aDifference { get; set; }
        public bool? aHasDifference { get; set; }
        public string aNotes { get; set; }
        public string aCoins { get; set; }
        public string aCheques { get; set; }
    }

    public class GscAct_SafebagClose : GscAction
    {
        public GscAct_SafebagClose(int initWorkingPlace, DateTimeOffset initStartTime, DateTimeOffset initStopTime, string initSafebagNo, string initSafebagInfo, GscSafebagStep initStepID, double? initDebit, double? initTotal, double? initDifference, bool? initHasDifference, string initNotes, string initCoins, string initCheques)
        {
            ActionCode = GscActionCode.SafebagClose;
            aWorkingPlace = initWorkingPlace;
            aStartTime = initStartTime;
            aStopTime = initStopTime;
            aSafebagNo = initSafebagNo;
            aSafebagInfo = initSafebagInfo;
            aStepID = initStepID;
            aDebit = initDebit;
            aTotal = initTotal;
            aDifference = initDifference;
            aHasDifference = initHasDifference;
            aNotes = initNotes;
            aCoins = initCoins;
            aCheques = initCheques;
        }

        public int aWorkingPlace { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public DateTimeOffset aStopTime { get; set; }
        public string aSafebagNo { get; set; }
        public string aSafebagInfo { get; set; }
        public GscSafebagStep aStepID { get; set; }
        public double? aDebit { get; set; }
        public double? aTotal { get; set; }
        public double? aDifference { get; set; }
        public bool? aHasDifference { get; set; }
        public string aNotes { get; set; }
        public string aCoins { get; set; }
        public string aCheques { get; set; }
    }

    public class GscAct_SafebagPassingOfRiskStart : GscAction
    {
        public GscAct_SafebagPassingOfRiskStart(int initWorkingPlace, DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, GscSafebagStep initStepID, int initUserID1, int initUserID2, int? initTourNumber, string initTargetWorkingPlace, string initPassingOfRiskType)
        {
            ActionCode = GscActionCode.SafebagPassingOfRiskStart;
            aWorkingPlace = initWorkingPlace;
            aStartTime = initStartTime;
            aSafebagNo = initSafebagNo;
            aSafebagInfo = initSafebagInfo;
            aStepID = initStepID;
            aUserID1 = initUserID1;
            aUserID2 = initUserID2;
            aTourNumber = initTourNumber;
            aTargetWorkingPlace = initTargetWorkingPlace;
            aPassingOfRiskType = initPassingOfRiskType;
        }

        public int aWorkingPlace { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public string aSafebagNo { get; set; }
        public string aSafebagInfo { get; set; }
        public GscSafebagStep aStepID { get; set; }
        public int aUserID1 { get; set; }
        public int aUserID2 { get; set; }
        public int? aTourNumber { get; set; }
        public string aTargetWorkingPlace { get; set; }
        public string aPassingOfRiskType { get; set; }
    }

    public class GscAct_SafebagPassingOfRiskData : GscAction
    {
        public GscAct_SafebagPassingOfRiskData(int initWorkingPlace, DateTimeOffset initStartTime, string initSafebagNo, string initSafebagInfo, GscSafebagStep initStepID, int initUserID1, int initUserID2, int? initTourNumber, string initTargetWorkingPlace, string initPassingOfRiskType)
        {
            ActionCode = GscActionCode.SafebagPassingOfRiskData;
            aWorkingPlace = initWorkingPlace;
            aStartTime = initStartTime;
            aSafebagNo = initSafebagNo;
            aSafebagInfo = initSafebagInfo;
            aStepID = initStepID;
            aUserID1 = initUserID1;
            aUserID2 = initUserID2;
            aTourNumber = initTourNumber;
            aTargetWorkingPlace = initTargetWorkingPlace;
            aPassingOfRiskType = initPassingOfRiskType;
        }

        public int aWorkingPlace { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public string aSafebagNo { get; set; }
        public string aSafebagInfo { get; set; }
        public GscSafebagStep aStepID { get; set; }
        public int aUserID1 { get; set; }
        public int aUserID2 { get; set; }
        public int? aTourNumber { get; set; }
        public string aTargetWorkingPlace { get; set; }
        public string aPassingOfRiskType { get; set; }
    }

    public class GscAct_SafebagPassingOfRiskStop : GscAction
    {
        public GscAct_SafebagPassingOfRiskStop(int initWorkingPlace, DateTimeOffset initStartTime, DateTimeOffset initStopTime, string initSafebagNo, string initSafebagInfo, GscSafebagStep initStepID, int initUserID1, int initUserID2, int? initTourNumber, string initTargetWorkingPlace, string initPassingOfRiskType)
        {
            ActionCode = GscActionCode.SafebagPassingOfRiskStop;
            aWorkingPlace = initWorkingPlace;
            aStartTime = initStartTime;
            aStopTime = initStopTime;
            aSafebagNo = initSafebagNo;
            aSafebagInfo = initSafebagInfo;
            aStepID = initStepID;
            aUserID1 = initUserID1;
            aUserID2 = initUserID2;
            aTourNumber = initTourNumber;
            aTargetWorkingPlace = initTargetWorkingPlace;
            aPassingOfRiskType = initPassingOfRiskType;
        }

        public int aWorkingPlace { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public DateTimeOffset aStopTime { get; set; }
        public string aSafebagNo { get; set; }
        public string aSafebagInfo { get; set; }
        public GscSafebagStep aStepID { get; set; }
        public int aUserID1 { get; set; }
        public int aUserID2 { get; set; }
        public int? aTourNumber { get; set; }
        public string aTargetWorkingPlace { get; set; }
        public string aPassingOfRiskType { get; set; }
    }
}
