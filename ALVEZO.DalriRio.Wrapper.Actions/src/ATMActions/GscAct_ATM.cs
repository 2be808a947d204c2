using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.ATMActions
{
    public class GscAct_ATMRawData : GscAction
    {
        public GscAct_ATMRawData(string initATMName, DateTimeOffset initTimeStamp, string initATMData)
        {
            ActionCode = GscActionCode.ATMRawData;
            aATMName = initATMName;
            aTimeStamp = initTimeStamp;
            aATMData = initATMData;
        }

        public string aATMName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aATMData { get; set; }
    }

    public class GscAct_ATMRawAnswer : GscAction
    {
        public GscAct_ATMRawAnswer(string initATMName, DateTimeOffset initTimeStamp, string initATMData)
        {
            ActionCode = GscActionCode.ATMRawAnswer;
            aATMName = initATMName;
            aTimeStamp = initTimeStamp;
            aATMData = initATMData;
        }

        public string aATMName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aATMData { get; set; }
    }

    public class GscAct_ATMTransaction : GscAction
    {
        public GscAct_ATMTransaction(string initATMName, bool initNewTransaction, int initPhotostep, int? initATMNo, long? initAccount, long? initBancCode, string initCardNo, long? initTAN1, long? initTAN2, DateTimeOffset? initTimeStamp1, DateTimeOffset? initTimeStamp2, double? initAmount, string initCurrency)
        {
            ActionCode = GscActionCode.ATMTransaction;
            aATMName = initATMName;
            aNewTransaction = initNewTransaction;
            aPhotostep = initPhotostep;
            aATMNo = initATMNo;
            aAccount = initAccount;
            aBancCode = initBancCode;
            aCardNo = initCardNo;
            aTAN1 = initTAN1;
            aTAN2 = initTAN2;
            aTimeStamp1 = initTimeStamp1;
            aTimeStamp2 = initTimeStamp2;
            aAmount = initAmount;
            aCurrency = initCurrency;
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

    public class GscAct_ACSRawData : GscAction
    {
        public GscAct_ACSRawData(string initACSName, DateTimeOffset initTimeStamp, string initACSData)
        {
            ActionCode = GscActionCode.ACSRawData;
            aACSName = initACSName;
            aTimeStamp = initTimeStamp;
            aACSData = initACSData;
        }

        public string aACSName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aACSData { get; set; }
    }

    public class GscAct_ACSRawAnswer : GscAction
    {
        public GscAct_ACSRawAnswer(string initACSName, DateTimeOffset initTimeStamp, string initACSData)
        {
            ActionCode = GscActionCode.ACSRawAnswer;
            aACSName = initACSName;
            aTimeStamp = initTimeStamp;
            aACSData = initACSData;
        }

        public string aACSName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aACSData { get; set; }
    }

    public class GscAct_ACSAccessGranted : GscAction
    {
        public GscAct_ACSAccessGranted(string initACSName, int? initACSNo, long? initAccount, long? initBancCode, string initCardNo, DateTimeOffset? initTimeStamp)
        {
            ActionCode = GscActionCode.ACSAccessGranted;
            aACSName = initACSName;
            aACSNo = initACSNo;
            aAccount = initAccount;
            aBancCode = initBancCode;
            aCardNo = initCardNo;
            aTimeStamp = initTimeStamp;
        }

        public string aACSName { get; set; }
        public int? aACSNo { get; set; }
        public long? aAccount { get; set; }
        public long? aBancCode { get; set; }
        public string aCardNo { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
    }

    public class GscAct_ACSAccessDenied : GscAction
    {
        public GscAct_ACSAccessDenied(string initACSName, int? initACSNo, long? initAccount, long? initBancCode, string initCardNo, DateTimeOffset? initTimeStamp, int? initReason)
        {
            ActionCode = GscActionCode.ACSAccessDenied;
            aACSName = initACSName;
            aACSNo = initACSNo;
            aAccount = initAccount;
            aBancCode = initBancCode;
            aCardNo = initCardNo;
            aTimeStamp = initTimeStamp;
            aReason = initReason;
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
