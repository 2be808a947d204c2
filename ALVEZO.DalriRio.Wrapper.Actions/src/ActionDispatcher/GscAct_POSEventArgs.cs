using System;
using ALVEZO.DalriRio.Wrapper.Actions.POSActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_InterfaceRawDataEventArgs : EventArgs
    {
        public GscAct_InterfaceRawDataEventArgs(GscAct_InterfaceRawData initAction)
        {
            aInterfaceName = initAction.aInterfaceName;
            aTimeStamp = initAction.aTimeStamp;
            aData = initAction.aData;
        }

        public string aInterfaceName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aData { get; set; }
    }

    public class GscAct_InterfaceRawAnswerEventArgs : EventArgs
    {
        public GscAct_InterfaceRawAnswerEventArgs(GscAct_InterfaceRawAnswer initAction)
        {
            aInterfaceName = initAction.aInterfaceName;
            aTimeStamp = initAction.aTimeStamp;
            aData = initAction.aData;
        }

        public string aInterfaceName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aData { get; set; }
    }

    public class GscAct_TerminalArticleDataEventArgs : EventArgs
    {
        public GscAct_TerminalArticleDataEventArgs(GscAct_TerminalArticleData initAction)
        {
            aTerminalName = initAction.aTerminalName;
            aTimeStamp = initAction.aTimeStamp;
            aCashierStation = initAction.aCashierStation;
            aPumpNo = initAction.aPumpNo;
            aAlarmStatus = initAction.aAlarmStatus;
            aAmount = initAction.aAmount;
            aPrice = initAction.aPrice;
            aDetails = initAction.aDetails;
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

    public class GscAct_TerminalPaymentDataEventArgs : EventArgs
    {
        public GscAct_TerminalPaymentDataEventArgs(GscAct_TerminalPaymentData initAction)
        {
            aTerminalName = initAction.aTerminalName;
            aTimeStamp = initAction.aTimeStamp;
            aCashierStation = initAction.aCashierStation;
            aPumpNo = initAction.aPumpNo;
            aAlarmStatus = initAction.aAlarmStatus;
            aAmount = initAction.aAmount;
            aPrice = initAction.aPrice;
            aDetails = initAction.aDetails;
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

    public class GscAct_BarcodeDataEventArgs : EventArgs
    {
        public GscAct_BarcodeDataEventArgs(GscAct_BarcodeData initAction)
        {
            aReaderName = initAction.aReaderName;
            aTimeStamp = initAction.aTimeStamp;
            aBarcode = initAction.aBarcode;
        }

        public string aReaderName { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aBarcode { get; set; }
    }

    public class GscAct_FillingPumpStatusEventArgs : EventArgs
    {
        public GscAct_FillingPumpStatusEventArgs(GscAct_FillingPumpStatus initAction)
        {
            aTerminalName = initAction.aTerminalName;
            aTimeStamp = initAction.aTimeStamp;
            aPumpNo = initAction.aPumpNo;
            aStatus = initAction.aStatus;
            aAmount = initAction.aAmount;
            aPrice = initAction.aPrice;
            aDetails = initAction.aDetails;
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
