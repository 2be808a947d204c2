using System;
using ALVEZO.DalriRio.Wrapper.Actions.ATMActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_ATMRawDataEventArgs : EventArgs
    {
        public GscAct_ATMRawDataEventArgs(GscAct_ATMRawData initAction)
        {
            aATMName = initAction.aATMName;
            aTimeStamp = initAction.aTimeStamp;
            aATMData = initAction.aATMData;
        }

        public string aATMName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aATMData { get; set; }
    }

    public class GscAct_ATMRawAnswerEventArgs : EventArgs
    {
        public GscAct_ATMRawAnswerEventArgs(GscAct_ATMRawAnswer initAction)
        {
            aATMName = initAction.aATMName;
            aTimeStamp = initAction.aTimeStamp;
            aATMData = initAction.aATMData;
        }

        public string aATMName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aATMData { get; set; }
    }

    public class GscAct_ATMTransactionEventArgs : EventArgs
    {
        public GscAct_ATMTransactionEventArgs(GscAct_ATMTransaction initAction)
        {
            aATMName = initAction.aATMName;
            aNewTransaction = initAction.aNewTransaction;
            aPhotostep = initAction.aPhotostep;
            aATMNo = initAction.aATMNo;
            aAccount = initAction.aAccount;
            aBancCode = initAction.aBancCode;
            aCardNo = initAction.aCardNo;
            aTAN1 = initAction.aTAN1;
            aTAN2 = initAction.aTAN2;
            aTimeStamp1 = initAction.aTimeStamp1;
            aTimeStamp2 = initAction.aTimeStamp2;
            aAmount = initAction.aAmount;
            aCurrency = initAction.aCurrency;
        }

        public string aATMName { get; set; }
        public bool aNewTransaction { get; set; }
        public int aPhotostep { get; set; }
        public int? aATMNo { get; set; }
        public long? aAccount { get; set; }
        public long? aBancCode { get; set; }
        public string aCardNo { get; set; }
        public long? aTAN1 { get; set; }
        public long? aTAN2 { get; set; }
        public DateTimeOffset? aTimeStamp1 { get; set; }
        public DateTimeOffset? aTimeStamp2 { get; set; }
        public double? aAmount { get; set; }
        public string aCurrency { get; set; }
    }

    public class GscAct_ACSRawDataEventArgs : EventArgs
    {
        public GscAct_ACSRawDataEventArgs(GscAct_ACSRawData initAction)
        {
            aACSName = initAction.aACSName;
            aTimeStamp = initAction.aTimeStamp;
            aACSData = initAction.aACSData;
        }

        public string aACSName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aACSData { get; set; }
    }

    public class GscAct_ACSRawAnswerEventArgs : EventArgs
    {
        public GscAct_ACSRawAnswerEventArgs(GscAct_ACSRawAnswer initAction)
        {
            aACSName = initAction.aACSName;
            aTimeStamp = initAction.aTimeStamp;
            aACSData = initAction.aACSData;
        }

        public string aACSName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aACSData { get; set; }
    }

    public class GscAct_ACSAccessGrantedEventArgs : EventArgs
    {
        public GscAct_ACSAccessGrantedEventArgs(GscAct_ACSAccessGranted initAction)
        {
            aACSName = initAction.aACSName;
            aACSNo = initAction.aACSNo;
            aAccount = initAction.aAccount;
            aBancCode = initAction.aBancCode;
            aCardNo = initAction.aCardNo;
            aTimeStamp = initAction.aTimeStamp;
        }

        public string aACSName { get; set; }
        public int? aACSNo { get; set; }
        public long? aAccount { get; set; }
        public long? aBancCode { get; set; }
        public string aCardNo { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
    }

    public class GscAct_ACSAccessDeniedEventArgs : EventArgs
    {
        public GscAct_ACSAccessDeniedEventArgs(GscAct_ACSAccessDenied initAction)
        {
            aACSName = initAction.aACSName;
            aACSNo = initAction.aACSNo;
            aAccount = initAction.aAccount;
            aBancCode = initAction.aBancCode;
            aCardNo = initAction.aCardNo;
            aTimeStamp = initAction.aTimeStamp;
            aReason = initAction.aReason;
        }

        public string aACSName { get; set; }
        public int? aACSNo { get; set; }
        public long? aAccount { get; set; }
        public long? aBancCode { get; set; }
        public string aCardNo { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public int? aReason { get; set; }
    }
}
