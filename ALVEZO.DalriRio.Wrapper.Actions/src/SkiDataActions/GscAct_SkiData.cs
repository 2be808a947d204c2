using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.SkiDataActions
{
    public class GscAct_SkidataControl : GscAction
    {
        public GscAct_SkidataControl(string initInterfaceName, GscPlcSkidataControl initData)
        {
            ActionCode = GscActionCode.SkidataControl;
            aInterfaceName = initInterfaceName;
            aData = initData;
        }

        public string aInterfaceName { get; set; }
        public GscPlcSkidataControl aData { get; set; }
    }

    public class GscAct_SkidataEntry : GscAction
    {
        public GscAct_SkidataEntry(string initInterfaceName, GscPlcSkidataMsgCodeEntry initMessageCode, string initTranscactionID, int initCarParkNo, int initDeviceID)
        {
            ActionCode = GscActionCode.SkidataEntry;
            aInterfaceName = initInterfaceName;
            aMessageCode = initMessageCode;
            aTranscactionID = initTranscactionID;
            aCarParkNo = initCarParkNo;
            aDeviceID = initDeviceID;
        }

        public string aInterfaceName { get; set; }
        public GscPlcSkidataMsgCodeEntry aMessageCode { get; set; }
        public string aTranscactionID { get; set; }
        public int aCarParkNo { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_SkidataExit : GscAction
    {
        public GscAct_SkidataExit(string initInterfaceName, GscPlcSkidataMsgCodeExit initMessageCode, string initTranscactionID, int initCarParkNo, int initDeviceID)
        {
            ActionCode = GscActionCode.SkidataExit;
            aInterfaceName = initInterfaceName;
            aMessageCode = initMessageCode;
            aTranscactionID = initTranscactionID;
            aCarParkNo = initCarParkNo;
            aDeviceID = initDeviceID;
        }

        public string aInterfaceName { get; set; }
        public GscPlcSkidataMsgCodeExit aMessageCode { get; set; }
        public string aTranscactionID { get; set; }
        public int aCarParkNo { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_SkidataTransaction : GscAction
    {
        public GscAct_SkidataTransaction(string initInterfaceName, GscPlcSkidataMsgCodeTransaction initMessageCode, string initTranscactionID, int initCarParkNo, int initDeviceID)
        {
            ActionCode = GscActionCode.SkidataTransaction;
            aInterfaceName = initInterfaceName;
            aMessageCode = initMessageCode;
            aTranscactionID = initTranscactionID;
            aCarParkNo = initCarParkNo;
            aDeviceID = initDeviceID;
        }

        public string aInterfaceName { get; set; }
        public GscPlcSkidataMsgCodeTransaction aMessageCode { get; set; }
        public string aTranscactionID { get; set; }
        public int aCarParkNo { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_SkidataDeviceEvent : GscAction
    {
        public GscAct_SkidataDeviceEvent(string initInterfaceName, int initDeviceID, int initEventCode)
        {
            ActionCode = GscActionCode.SkidataDeviceEvent;
            aInterfaceName = initInterfaceName;
            aDeviceID = initDeviceID;
            aEventCode = initEventCode;
        }

        public string aInterfaceName { get; set; }
        public int aDeviceID { get; set; }
        public int aEventCode { get; set; }
    }
}
