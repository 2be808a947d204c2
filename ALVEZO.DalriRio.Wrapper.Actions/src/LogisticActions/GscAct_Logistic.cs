using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.LogisticActions
{
    public class GscAct_LogBarcodeData : GscAction
    {
        public GscAct_LogBarcodeData(string initBarcode, long? initHash, string initScanner, long? initAreaID, string initAreaName, GscMediaChannelID initChannel, DateTimeOffset? initTimeStamp, string initOrder, string initShipment, string initItem)
        {
            ActionCode = GscActionCode.LogBarcodeData;
            aBarcode = initBarcode;
            aHash = initHash;
            aScanner = initScanner;
            aAreaID = initAreaID;
            aAreaName = initAreaName;
            aChannel = initChannel;
            aTimeStamp = initTimeStamp;
            aOrder = initOrder;
            aShipment = initShipment;
            aItem = initItem;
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

    public class GscAct_LogBarcodeDataLPS : GscAction
    {
        public GscAct_LogBarcodeDataLPS(string initBarcode, long? initHash, string initScanner, long? initAreaID, string initAreaName, GscMediaChannelID initChannel, DateTimeOffset? initTimeStamp, double? initX, double? initY, double? initZ, int? initLpsTagID, GscPlcLpsStatus? initLpsStatus, int? initLpsCellID, int? initLpsAreaID, int? initUserParam, string initOrder, string initShipment, string initItem)
        {
            ActionCode = GscActionCode.LogBarcodeDataLPS;
            aBarcode = initBarcode;
            aHash = initHash;
            aScanner = initScanner;
            aAreaID = initAreaID;
            aAreaName = initAreaName;
            aChannel = initChannel;
            aTimeStamp = initTimeStamp;
            aX = initX;
            aY = initY;
            aZ = initZ;
            aLpsTagID = initLpsTagID;
            aLpsStatus = initLpsStatus;
            aLpsCellID = initLpsCellID;
            aLpsAreaID = initLpsAreaID;
            aUserParam = initUserParam;
            aOrder = initOrder;
            aShipment = initShipment;
            aItem = initItem;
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

    public class GscAct_LogNPRRecognition : GscAction
    {
        public GscAct_LogNPRRecognition(string initPlateNo, long? initHash, string initCountry, GscMediaChannelID initChannel, DateTimeOffset? initTimeStamp, GscPlcNPRRestriction? initRestriction, string initCategory)
        {
            ActionCode = GscActionCode.LogNPRRecognition;
            aPlateNo = initPlateNo;
            aHash = initHash;
            aCountry = initCountry;
            aChannel = initChannel;
            aTimeStamp = initTimeStamp;
            aRestriction = initRestriction;
            aCategory = initCategory;
        }

        public string aPlateNo { get; set; }
        public long? aHash { get; set; }
        public string aCountry { get; set; }
        public GscMediaChannelID aChannel { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public GscPlcNPRRestriction? aRestriction { get; set; }
        public string aCategory { get; set; }
    }

    public class GscAct_LogBarcodeID : GscAction
    {
        public GscAct_LogBarcodeID(string initID, long? initHash, string initID2, string initType, string initScanner, long? initAreaID, string initAreaName, GscMediaChannelID initChannel, DateTimeOffset? initTimeStamp, string initOrder, string initShipment, string initItem)
        {
            ActionCode = GscActionCode.LogBarcodeID;
            aID = initID;
            aHash = initHash;
            aID2 = initID2;
            aType = initType;
            aScanner = initScanner;
            aAreaID = initAreaID;
            aAreaName = initAreaName;
            aChannel = initChannel;
            aTimeStamp = initTimeStamp;
            aOrder = initOrder;
            aShipment = initShipment;
            aItem = initItem;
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

    public class GscAct_GSCSVehicleAccessDenied : GscAction
    {
        public GscAct_GSCSVehicleAccessDenied(int initSequenceID, string initPlateNo, DateTimeOffset initTimeStamp, string initCompanyCategory, string initCompanyName, string initReason, string initTrafficLane, GscMediaChannelID initChannel, GscTrafficDirection? initDirection)
        {
            ActionCode = GscActionCode.GSCSVehicleAccessDenied;
            aSequenceID = initSequenceID;
            aPlateNo = initPlateNo;
            aTimeStamp = initTimeStamp;
            aCompanyCategory = initCompanyCategory;
            aCompanyName = initCompanyName;
            aReason = initReason;
            aTrafficLane = initTrafficLane;
            aChannel = initChannel;
            aDirection = initDirection;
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

    public class GscAct_GSCSVehicleAccessGranted : GscAction
    {
        public GscAct_GSCSVehicleAccessGranted(int initSequenceID, string initPlateNo, DateTimeOffset initTimeStamp, string initCompanyCategory, string initCompanyName, string initReason, string initTrafficLane, GscMediaChannelID initChannel, GscTrafficDirection? initDirection)
        {
            ActionCode = GscActionCode.GSCSVehicleAccessGranted;
            aSequenceID = initSequenceID;
            aPlateNo = initPlateNo;
            aTimeStamp = initTimeStamp;
            aCompanyCategory = initCompanyCategory;
            aCompanyName = initCompanyName;
            aReason = initReason;
            aTrafficLane = initTrafficLane;
            aChannel = initChannel;
            aDirection = initDirection;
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

    public class GscAct_GSCSVehicleAccessExpired : GscAction
    {
        public GscAct_GSCSVehicleAccessExpired(int initSequenceID, string initPlateNo, DateTimeOffset initTimeStamp, DateTimeOffset initExpiringTime, string initCompanyCategory, string initCompanyName, string initReason, string initTrafficLane, GscMediaChannelID initChannel, GscTrafficDirection? initDirection)
        {
            ActionCode = GscActionCode.GSCSVehicleAccessExpired;
            aSequenceID = initSequenceID;
            aPlateNo = initPlateNo;
            aTimeStamp = initTimeStamp;
            aExpiringTime = initExpiringTime;
            aCompanyCategory = initCompanyCategory;
            aCompanyName = initCompanyName;
            aReason = initReason;
            aTrafficLane = initTrafficLane;
            aChannel = initChannel;
            aDirection = initDirection;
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

    public class GscAct_GSCSVehicleAccessPending : GscAction
    {
        public GscAct_GSCSVehicleAccessPending(int initSequenceID, string initPlateNo, DateTimeOffset initTimeStamp, string initCompanyCategory, string initCompanyName, string initReason, string initTrafficLane, GscMediaChannelID initChannel, GscTrafficDirection? initDirection)
        {
            ActionCode = GscActionCode.GSCSVehicleAccessPending;
            aSequenceID = initSequenceID;
            aPlateNo = initPlateNo;
            aTimeStamp = initTimeStamp;
            aCompanyCategory = initCompanyCategory;
            aCompanyName = initCompanyName;
            aReason = initReason;
            aTrafficLane = initTrafficLane;
            aChannel = initChannel;
            aDirection = initDirection;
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
