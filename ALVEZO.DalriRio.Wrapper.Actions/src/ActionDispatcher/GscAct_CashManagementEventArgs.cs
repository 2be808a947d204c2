using System;
using ALVEZO.DalriRio.Wrapper.Actions.CashManagementActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_SafebagOpenEventArgs : EventArgs
    {
        public GscAct_SafebagOpenEventArgs(GscAct_SafebagOpen initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
        }

        public int aWorkingPlace { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public string aSafebagNo { get; set; }
        public string aSafebagInfo { get; set; }
        public GscSafebagStep aStepID { get; set; }
    }

    public class GscAct_SafebagDataEventArgs : EventArgs
    {
        public GscAct_SafebagDataEventArgs(GscAct_SafebagData initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
            aDebit = initAction.aDebit;
            aTotal = initAction.aTotal;
            aDifference = initAction.aDifference;
            aHasDifference = initAction.aHasDifference;
            aNotes = initAction.aNotes;
            aCoins = initAction.aCoins;
            aCheques = initAction.aCheques;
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

    public class GscAct_SafebagCloseEventArgs : EventArgs
    {
        public GscAct_SafebagCloseEventArgs(GscAct_SafebagClose initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aStopTime = initAction.aStopTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
            aDebit = initAction.aDebit;
            aTotal = initAction.aTotal;
            aDifference = initAction.aDifference;
            aHasDifference = initAction.aHasDifference;
            aNotes = initAction.aNotes;
            aCoins = initAction.aCoins;
            aCheques = initAction.aCheques;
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

    public class GscAct_SafebagPassingOfRiskStartEventArgs : EventArgs
    {
        public GscAct_SafebagPassingOfRiskStartEventArgs(GscAct_SafebagPassingOfRiskStart initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
            aUserID1 = initAction.aUserID1;
            aUserID2 = initAction.aUserID2;
            aTourNumber = initAction.aTourNumber;
            aTargetWorkingPlace = initAction.aTargetWorkingPlace;
            aPassingOfRiskType = initAction.aPassingOfRiskType;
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

    public class GscAct_SafebagPassingOfRiskDataEventArgs : EventArgs
    {
        public GscAct_SafebagPassingOfRiskDataEventArgs(GscAct_SafebagPassingOfRiskData initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
            aUserID1 = initAction.aUserID1;
            aUserID2 = initAction.aUserID2;
            aTourNumber = initAction.aTourNumber;
            aTargetWorkingPlace = initAction.aTargetWorkingPlace;
            aPassingOfRiskType = initAction.aPassingOfRiskType;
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

    public class GscAct_SafebagPassingOfRiskStopEventArgs : EventArgs
    {
        public GscAct_SafebagPassingOfRiskStopEventArgs(GscAct_SafebagPassingOfRiskStop initAction)
        {
            aWorkingPlace = initAction.aWorkingPlace;
            aStartTime = initAction.aStartTime;
            aStopTime = initAction.aStopTime;
            aSafebagNo = initAction.aSafebagNo;
            aSafebagInfo = initAction.aSafebagInfo;
            aStepID = initAction.aStepID;
            aUserID1 = initAction.aUserID1;
            aUserID2 = initAction.aUserID2;
            aTourNumber = initAction.aTourNumber;
            aTargetWorkingPlace = initAction.aTargetWorkingPlace;
            aPassingOfRiskType = initAction.aPassingOfRiskType;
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
