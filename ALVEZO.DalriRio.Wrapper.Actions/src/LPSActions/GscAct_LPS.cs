using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.LPSActions
{
    public class GscAct_LPSPositionData : GscAction
    {
        public GscAct_LPSPositionData(int initTagID, string initScannerID, long initX, long initY, long? initZ, double? initLatitude, double? initLongitude, int initAreaID, int? initCellID, GscPlcLpsStatus initStatus, DateTimeOffset? initTimeStamp, string initData, string initAreaName)
        {
            ActionCode = GscActionCode.LPSPositionData;
            aTagID = initTagID;
            aScannerID = initScannerID;
            aX = initX;
            aY = initY;
            aZ = initZ;
            aLatitude = initLatitude;
            aLongitude = initLongitude;
            aAreaID = initAreaID;
            aCellID = initCellID;
            aStatus = initStatus;
            aTimeStamp = initTimeStamp;
            aData = initData;
            aAreaName = initAreaName;
        }

        public int aTagID { get; set; }
        public string aScannerID { get; set; }
        public long aX { get; set; }
        public long aY { get; set; }
        public long? aZ { get; set; }
        public double? aLatitude { get; set; }
        public double? aLongitude { get; set; }
        public int aAreaID { get; set; }
        public int? aCellID { get; set; }
        public GscPlcLpsStatus aStatus { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public string aData { get; set; }
        public string aAreaName { get; set; }
    }

    public class GscAct_LPSQueryPosition : GscAction
    {
        public GscAct_LPSQueryPosition(int initTagID, string initScannerID, string initData)
        {
            ActionCode = GscActionCode.LPSQueryPosition;
            aTagID = initTagID;
            aScannerID = initScannerID;
            aData = initData;
        }

        public int aTagID { get; set; }
        public string aScannerID { get; set; }
        public string aData { get; set; }
    }
}
