using System;
using ALVEZO.DalriRio.Wrapper.Actions.LPSActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_LPSPositionDataEventArgs : EventArgs
    {
        public GscAct_LPSPositionDataEventArgs(GscAct_LPSPositionData initAction)
        {
            aTagID = initAction.aTagID;
            aScannerID = initAction.aScannerID;
            aX = initAction.aX;
            aY = initAction.aY;
            aZ = initAction.aZ;
            aLatitude = initAction.aLatitude;
            aLongitude = initAction.aLongitude;
            aAreaID = initAction.aAreaID;
            aCellID = initAction.aCellID;
            aStatus = initAction.aStatus;
            aTimeStamp = initAction.aTimeStamp;
            aData = initAction.aData;
            aAreaName = initAction.aAreaName;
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

    public class GscAct_LPSQueryPositionEventArgs : EventArgs
    {
        public GscAct_LPSQueryPositionEventArgs(GscAct_LPSQueryPosition initAction)
        {
            aTagID = initAction.aTagID;
            aScannerID = initAction.aScannerID;
            aData = initAction.aData;
        }

        public int aTagID { get; set; }
        public string aScannerID { get; set; }
        public string aData { get; set; }
    }
}
