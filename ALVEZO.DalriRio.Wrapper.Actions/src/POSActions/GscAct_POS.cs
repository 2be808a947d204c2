using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.POSActions
{
    public class GscAct_InterfaceRawData : GscAction
    {
        public GscAct_InterfaceRawData(string initInterfaceName, DateTimeOffset initTimeStamp, string initData)
        {
            ActionCode = GscActionCode.InterfaceRawData;
            aInterfaceName = initInterfaceName;
            aTimeStamp = initTimeStamp;
            aData = initData;
        }

        public string aInterfaceName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aData { get; set; }
    }

    public class GscAct_InterfaceRawAnswer : GscAction
    {
        public GscAct_InterfaceRawAnswer(string initInterfaceName, DateTimeOffset initTimeStamp, string initData)
        {
            ActionCode = GscActionCode.InterfaceRawAnswer;
            aInterfaceName = initInterfaceName;
            aTimeStamp = initTimeStamp;
            aData = initData;
        }

        public string aInterfaceName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aData { get; set; }
    }

    public class GscAct_POSStatus : GscAction
    {
        public GscAct_POSStatus(string initPOSName, System.DateTimeOffset initTimeStamp, GscPlcPOSStatus initStatus, string initDetails)
        {
            ActionCode = GscActionCode.POSStatus;
            aPOSName = initPOSName;
            aTimeStamp = initTimeStamp;
            aStatus = initStatus;
            aDetails = initDetails;
        }

        public string aPOSName { get; set; }
        public System.DateTimeOffset aTimeStamp { get; set; }
        public GscPlcPOSStatus aStatus { get; set; }
        public string aDetails { get; set; }
    }

    public class GscAct_POSData : GscAction
    {
        public GscAct_POSData(string initPOSName, System.DateTimeOffset initTimeStamp, string initArticle, double? initPrice, int? initUnits, double? initPricePerUnit, string initLine1, string initLine2, string initLine3, string initLine4, string initLine5)
        {
            ActionCode = GscActionCode.POSData;
            aPOSName = initPOSName;
            aTimeStamp = initTimeStamp;
            aArticle = initArticle;
            aPrice = initPrice;
            aUnits = initUnits;
            aPricePerUnit = initPricePerUnit;
            aLine1 = initLine1;
            aLine2 = initLine2;
            aLine3 = initLine3;
            aLine4 = initLine4;
            aLine5 = initLine5;
        }

        public string aPOSName { get; set; }
        public System.DateTimeOffset aTimeStamp { get; set; }
        public string aArticle { get; set; }
        public double? aPrice { get; set; }
        public int? aUnits { get; set; }
        public double? aPricePerUnit { get; set; }
        public string aLine1 { get; set; }
        public string aLine2 { get; set; }
        public string aLine3 { get; set; }
        public string aLine4 { get; set; }
        public string aLine5 { get; set; }
    }

    public class GscAct_TerminalArticleData : GscAction
    {
        public GscAct_TerminalArticleData(string initTerminalName, DateTimeOffset initTimeStamp, int initCashierStation, int? initPumpNo, bool initAlarmStatus, double? initAmount, double? initPrice, string initDetails)
        {
            ActionCode = GscActionCode.TerminalArticleData;
            aTerminalName = initTerminalName;
            aTimeStamp = initTimeStamp;
            aCashierStation = initCashierStation;
            aPumpNo = initPumpNo;
            aAlarmStatus = initAlarmStatus;
            aAmount = initAmount;
            aPrice = initPrice;
            aDetails = initDetails;
        }

        public string aTerminalName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public int aCashierStation { get; set; }
        public int? aPumpNo { get; set; }
        public bool aAlarmStatus { get; set; }
        public double? aAmount { get; set; }
        public double? aPrice { get; set; }
        public string aDetails { get; set; }
    }

    public class GscAct_TerminalPaymentData : GscAction
    {
        public GscAct_TerminalPaymentData(string initTerminalName, DateTimeOffset initTimeStamp, int initCashierStation, int? initPumpNo, bool initAlarmStatus, double? initAmount, double? initPrice, string initDetails)
        {
            ActionCode = GscActionCode.TerminalPaymentData;
            aTerminalName = initTerminalName;
            aTimeStamp = initTimeStamp;
            aCashierStation = initCashierStation;
            aPumpNo = initPumpNo;
            aAlarmStatus = initAlarmStatus;
            aAmount = initAmount;
            aPrice = initPrice;
            aDetails = initDetails;
        }

        public string aTerminalName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public int aCashierStation { get; set; }
        public int? aPumpNo { get; set; }
        public bool aAlarmStatus { get; set; }
        public double? aAmount { get; set; }
        public double? aPrice { get; set; }
        public string aDetails { get; set; }
    }

    public class GscAct_BarcodeData : GscAction
    {
        public GscAct_BarcodeData(string initReaderName, DateTimeOffset initTimeStamp, string initBarcode)
        {
            ActionCode = GscActionCode.BarcodeData;
            aReaderName = initReaderName;
            aTimeStamp = initTimeStamp;
            aBarcode = initBarcode;
        }

        public string aReaderName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aBarcode { get; set; }
    }

    public class GscAct_FillingPumpStatus : GscAction
    {
        public GscAct_FillingPumpStatus(string initTerminalName, DateTimeOffset initTimeStamp, int initPumpNo, GscPlcPumpStatus initStatus, double? initAmount, double? initPrice, string initDetails)
        {
            ActionCode = GscActionCode.FillingPumpStatus;
            aTerminalName = initTerminalName;
            aTimeStamp = initTimeStamp;
            aPumpNo = initPumpNo;
            aStatus = initStatus;
            aAmount = initAmount;
            aPrice = initPrice;
            aDetails = initDetails;
        }

        public string aTerminalName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public int aPumpNo { get; set; }
        public GscPlcPumpStatus aStatus { get; set; }
        public double? aAmount { get; set; }
        public double? aPrice { get; set; }
        public string aDetails { get; set; }
    }
}
