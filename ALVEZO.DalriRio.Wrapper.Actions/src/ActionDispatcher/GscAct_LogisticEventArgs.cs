using System;
using ALVEZO.DalriRio.Wrapper.Actions.LogisticActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_LogBarcodeDataEventArgs : EventArgs
    {
        public GscAct_LogBarcodeDataEventArgs(GscAct_LogBarcodeData initAction)
        {
            aBarcode = initAction.aBarcode;
            aHash = initAction.aHash;
            aScanner = initAction.aScanner;
            aAreaID = initAction.aAreaID;
            aAreaName = initAction.aAreaName;
            aChannel = initAction.aChannel;
            aTimeStamp = initAction.aTimeStamp;
            aOrder = initAction.aOrder;
            aShipment = initAction.aShipment;
            aItem = initAction.aItem;
        }

        public string aBarcode { get; set; }
        public long? aHash { get; set; }
        public string aScanner { get; set; }
        public long? aAreaID { get; set; }
        public string aAreaName { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public string aOrder { get; set; }
        public string aShipment { get; set; }
        public string aItem { get; set; }
    }

    public class GscAct_LogBarcodeDataLPSEventArgs : EventArgs
    {
        public GscAct_LogBarcodeDataLPSEventArgs(GscAct_LogBarcodeDataLPS initAction)
        {
            aBarcode = initAction.aBarcode;
            aHash = initAction.aHash;
            aScanner = initAction.aScanner;
            aAreaID = initAction.aAreaID;
            aAreaName = initAction.aAreaName;
            aChannel = initAction.aChannel;
            aTimeStamp = initAction.aTimeStamp;
            aX = initAction.aX;
            aY = initAction.aY;
            aZ = initAction.aZ;
            aLpsTagID = initAction.aLpsTagID;
            aLpsStatus = initAction.aLpsStatus;
            aLpsCellID = initAction.aLpsCellID;
            aLpsAreaID = initAction.aLpsAreaID;
            aUserParam = initAction.aUserParam;
            aOrder = initAction.aOrder;
            aShipment = initAction.aShipment;
            aItem = initAction.aItem;
        }

        public string aBarcode { get; set; }
        public long? aHash { get; set; }
        public string aScanner { get; set; }
        public long? aAreaID { get; set; }
        public string aAreaName { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public double? aX { get; set; }
        public double? aY { get; set; }
        public double? aZ { get; set; }
        public int? aLpsTagID { get; set; }
        public GscPlcLpsStatus? aLpsStatus { get; set; }
        public int? aLpsCellID { get; set; }
        public int? aLpsAreaID { get; set; }
        public int? aUserParam { get; set; }
        public string aOrder { get; set; }
        public string aShipment { get; set; }
        public string aItem { get; set; }
    }

    public class GscAct_LogNPRRecognitionEventArgs : EventArgs
    {
        public GscAct_LogNPRRecognitionEventArgs(GscAct_LogNPRRecognition initAction)
        {
            aPlateNo = initAction.aPlateNo;
            aHash = initAction.aHash;
            aCountry = initAction.aCountry;
            aChannel = initAction.aChannel;
            aTimeStamp = initAction.aTimeStamp;
            aRestriction = initAction.aRestriction;
            aCategory = initAction.aCategory;
        }

        public string aPlateNo { get; set; }
        public long? aHash { get; set; }
        public string aCountry { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public GscPlcNPRRestriction? aRestriction { get; set; }
        public string aCategory { get; set; }
    }

    public class GscAct_LogBarcodeIDEventArgs : EventArgs
    {
        public GscAct_LogBarcodeIDEventArgs(GscAct_LogBarcodeID initAction)
        {
            aID = initAction.aID;
            aHash = initAction.aHash;
            aID2 = initAction.aID2;
            aType = initAction.aType;
            aScanner = initAction.aScanner;
            aAreaID = initAction.aAreaID;
            aAreaName = initAction.aAreaName;
            aChannel = initAction.aChannel;
            aTimeStamp = initAction.aTimeStamp;
            aOrder = initAction.aOrder;
            aShipment = initAction.aShipment;
            aItem = initAction.aItem;
        }

        public string aID { get; set; }
        public long? aHash { get; set; }
        public string aID2 { get; set; }
        public string aType { get; set; }
        public string aScanner { get; set; }
        public long? aAreaID { get; set; }
        public string aAreaName { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public string aOrder { get; set; }
        public string aShipment { get; set; }
        public string aItem { get; set; }
    }

    public class GscAct_GSCSVehicleAccessDeniedEventArgs : EventArgs
    {
        public GscAct_GSCSVehicleAccessDeniedEventArgs(GscAct_GSCSVehicleAccessDenied initAction)
        {
            aSequenceID = initAction.aSequenceID;
            aPlateNo = initAction.aPlateNo;
            aTimeStamp = initAction.aTimeStamp;
            aCompanyCategory = initAction.aCompanyCategory;
            aCompanyName = initAction.aCompanyName;
            aReason = initAction.aReason;
            aTrafficLane = initAction.aTrafficLane;
            aChannel = initAction.aChannel;
            aDirection = initAction.aDirection;
        }

        public int aSequenceID { get; set; }
        public string aPlateNo { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aCompanyCategory { get; set; }
        public string aCompanyName { get; set; }
        public string aReason { get; set; }
        public string aTrafficLane { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscTrafficDirection? aDirection { get; set; }
    }

    public class GscAct_GSCSVehicleAccessGrantedEventArgs : EventArgs
    {
        public GscAct_GSCSVehicleAccessGrantedEventArgs(GscAct_GSCSVehicleAccessGranted initAction)
        {
            aSequenceID = initAction.aSequenceID;
            aPlateNo = initAction.aPlateNo;
            aTimeStamp = initAction.aTimeStamp;
            aCompanyCategory = initAction.aCompanyCategory;
            aCompanyName = initAction.aCompanyName;
            aReason = initAction.aReason;
            aTrafficLane = initAction.aTrafficLane;
            aChannel = initAction.aChannel;
            aDirection = initAction.aDirection;
        }

        public int aSequenceID { get; set; }
        public string aPlateNo { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aCompanyCategory { get; set; }
        public string aCompanyName { get; set; }
        public string aReason { get; set; }
        public string aTrafficLane { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscTrafficDirection? aDirection { get; set; }
    }

    public class GscAct_GSCSVehicleAccessExpiredEventArgs : EventArgs
    {
        public GscAct_GSCSVehicleAccessExpiredEventArgs(GscAct_GSCSVehicleAccessExpired initAction)
        {
            aSequenceID = initAction.aSequenceID;
            aPlateNo = initAction.aPlateNo;
            aTimeStamp = initAction.aTimeStamp;
            aExpiringTime = initAction.aExpiringTime;
            aCompanyCategory = initAction.aCompanyCategory;
            aCompanyName = initAction.aCompanyName;
            aReason = initAction.aReason;
            aTrafficLane = initAction.aTrafficLane;
            aChannel = initAction.aChannel;
            aDirection = initAction.aDirection;
        }

        public int aSequenceID { get; set; }
        public string aPlateNo { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public DateTimeOffset aExpiringTime { get; set; }
        public string aCompanyCategory { get; set; }
        public string aCompanyName { get; set; }
        public string aReason { get; set; }
        public string aTrafficLane { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscTrafficDirection? aDirection { get; set; }
    }

    public class GscAct_GSCSVehicleAccessPendingEventArgs : EventArgs
    {
        public GscAct_GSCSVehicleAccessPendingEventArgs(GscAct_GSCSVehicleAccessPending initAction)
        {
            aSequenceID = initAction.aSequenceID;
            aPlateNo = initAction.aPlateNo;
            aTimeStamp = initAction.aTimeStamp;
            aCompanyCategory = initAction.aCompanyCategory;
            aCompanyName = initAction.aCompanyName;
            aReason = initAction.aReason;
            aTrafficLane = initAction.aTrafficLane;
            aChannel = initAction.aChannel;
            aDirection = initAction.aDirection;
        }

        public int aSequenceID { get; set; }
        public string aPlateNo { get; set; }
        public DateTimeOffset aTimeStamp { get; set; }
        public string aCompanyCategory { get; set; }
        public string aCompanyName { get; set; }
        public string aReason { get; set; }
        public string aTrafficLane { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public GscTrafficDirection? aDirection { get; set; }
    }
}
