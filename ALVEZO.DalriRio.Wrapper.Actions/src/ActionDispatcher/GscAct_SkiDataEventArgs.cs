using System;
using ALVEZO.DalriRio.Wrapper.Actions.SkiDataActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_SkidataControlEventArgs : EventArgs
    {
        public GscAct_SkidataControlEventArgs(GscAct_SkidataControl initAction)
        {
            aInterfaceName = initAction.aInterfaceName;
            aData = initAction.aData;
        }

        public string aInterfaceName { get; set; }
        public GscPlcSkidataControl aData { get; set; }
    }

    public class GscAct_SkidataEntryEventArgs : EventArgs
    {
        public GscAct_SkidataEntryEventArgs(GscAct_SkidataEntry initAction)
        {
            aInterfaceName = initAction.aInterfaceName;
            aMessageCode = initAction.aMessageCode;
            aTranscactionID = initAction.aTranscactionID;
            aCarParkNo = initAction.aCarParkNo;
            aDeviceID = initAction.aDeviceID;
        }

        public string aInterfaceName { get; set; }
        public GscPlcSkidataMsgCodeEntry aMessageCode { get; set; }
        public string aTranscactionID { get; set; }
        public int aCarParkNo { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_SkidataExitEventArgs : EventArgs
    {
        public GscAct_SkidataExitEventArgs(GscAct_SkidataExit initAction)
        {
            aInterfaceName = initAction.aInterfaceName;
            aMessageCode = initAction.aMessageCode;
            aTranscactionID = initAction.aTranscactionID;
            aCarParkNo = initAction.aCarParkNo;
            aDeviceID = initAction.aDeviceID;
        }

        public string aInterfaceName { get; set; }
        public GscPlcSkidataMsgCodeExit aMessageCode { get; set; }
        public string aTranscactionID { get; set; }
        public int aCarParkNo { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_SkidataTransactionEventArgs : EventArgs
    {
        public GscAct_SkidataTransactionEventArgs(GscAct_SkidataTransaction initAction)
        {
            aInterfaceName = initAction.aInterfaceName;
            aMessageCode = initAction.aMessageCode;
            aTranscactionID = initAction.aTranscactionID;
            aCarParkNo = initAction.aCarParkNo;
            aDeviceID = initAction.aDeviceID;
        }

        public string aInterfaceName { get; set; }
        public GscPlcSkidataMsgCodeTransaction aMessageCode { get; set; }
        public string aTranscactionID { get; set; }
        public int aCarParkNo { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_SkidataDeviceEventEventArgs : EventArgs
    {
        public GscAct_SkidataDeviceEventEventArgs(GscAct_SkidataDeviceEvent initAction)
        {
            aInterfaceName = initAction.aInterfaceName;
            aDeviceID = initAction.aDeviceID;
            aEventCode = initAction.aEventCode;
        }

        public string aInterfaceName { get; set; }
        public int aDeviceID { get; set; }
        public int aEventCode { get; set; }
    }
}
