using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.PPActions
{
    public class GscAct_PPSubcellAlarm : GscAction
    {
        public GscAct_PPSubcellAlarm(string initInterfaceID, int initDeviceAddress, GscPPCableKind initCable, int initSubcell, GscPPAlarmState initState)
        {
            ActionCode = GscActionCode.PPSubcellAlarm;
            aInterfaceID = initInterfaceID;
            aDeviceAddress = initDeviceAddress;
            aCable = initCable;
            aSubcell = initSubcell;
            aState = initState;
        }

        public string aInterfaceID { get; set; }
        public int aDeviceAddress { get; set; }
        public GscPPCableKind aCable { get; set; }
        public int aSubcell { get; set; }
        public GscPPAlarmState aState { get; set; }
    }

    public class GscAct_PPDeviceAlarm : GscAction
    {
        public GscAct_PPDeviceAlarm(string initInterfaceID, int initDeviceAddress, GscPPSensorKind initSensor, GscPPAlarmState initState)
        {
            ActionCode = GscActionCode.PPDeviceAlarm;
            aInterfaceID = initInterfaceID;
            aDeviceAddress = initDeviceAddress;
            aSensor = initSensor;
            aState = initState;
        }

        public string aInterfaceID { get; set; }
        public int aDeviceAddress { get; set; }
        public GscPPSensorKind aSensor { get; set; }
        public GscPPAlarmState aState { get; set; }
    }

    public class GscAct_PPZoneAlarm : GscAction
    {
        public GscAct_PPZoneAlarm(string initZoneID, string initInterfaceID, int initDeviceAddress, GscPPCableKind? initCable, int? initSubcell, GscPPAlarmState initState)
        {
            ActionCode = GscActionCode.PPZoneAlarm;
            aZoneID = initZoneID;
            aInterfaceID = initInterfaceID;
            aDeviceAddress = initDeviceAddress;
            aCable = initCable;
            aSubcell = initSubcell;
            aState = initState;
        }

        public string aZoneID { get; set; }
        public string aInterfaceID { get; set; }
        public int aDeviceAddress { get; set; }
        public GscPPCableKind? aCable { get; set; }
        public int? aSubcell { get; set; }
        public GscPPAlarmState aState { get; set; }
    }

    public class GscAct_PPDeviceInput : GscAction
    {
        public GscAct_PPDeviceInput(string initInterfaceID, int initDeviceAddress, int initInput, GscPPAlarmState initState)
        {
            ActionCode = GscActionCode.PPDeviceInput;
            aInterfaceID = initInterfaceID;
            aDeviceAddress = initDeviceAddress;
            aInput = initInput;
            aState = initState;
        }

        public string aInterfaceID { get; set; }
        public int aDeviceAddress { get; set; }
        public int aInput { get; set; }
        public GscPPAlarmState aState { get; set; }
    }

    public class GscAct_PPSetDeviceOutput : GscAction
    {
        public GscAct_PPSetDeviceOutput(string initInterfaceID, int initDeviceAddress, int initOutput, GscPPAlarmState initState)
        {
            ActionCode = GscActionCode.PPSetDeviceOutput;
            aInterfaceID = initInterfaceID;
            aDeviceAddress = initDeviceAddress;
            aOutput = initOutput;
            aState = initState;
        }

        public string aInterfaceID { get; set; }
        public int aDeviceAddress { get; set; }
        public int aOutput { get; set; }
        public GscPPAlarmState aState { get; set; }
    }

    public class GscAct_PPQueryInterface : GscAction
    {
        public GscAct_PPQueryInterface(string initInterfaceID)
        {
            ActionCode = GscActionCode.PPQueryInterface;
            aInterfaceID = initInterfaceID;
        }

        public string aInterfaceID { get; set; }
    }

    public class GscAct_PPInterfaceOnline : GscAction
    {
        public GscAct_PPInterfaceOnline(string initInterfaceID)
        {
            ActionCode = GscActionCode.PPInterfaceOnline;
            aInterfaceID = initInterfaceID;
        }

        public string aInterfaceID { get; set; }
    }

    public class GscAct_PPInterfaceOffline : GscAction
    {
        public GscAct_PPInterfaceOffline(string initInterfaceID)
        {
            ActionCode = GscActionCode.PPInterfaceOffline;
            aInterfaceID = initInterfaceID;
        }

        public string aInterfaceID { get; set; }
    }

    public class GscAct_PPDeviceOnline : GscAction
    {
        public GscAct_PPDeviceOnline(string initInterfaceID, int initDeviceAddress)
        {
            ActionCode = GscActionCode.PPDeviceOnline;
            aInterfaceID = initInterfaceID;
            aDeviceAddress = initDeviceAddress;
        }

        public string aInterfaceID { get; set; }
        public int aDeviceAddress { get; set; }
    }

    public class GscAct_PPDeviceOffline : GscAction
    {
        public GscAct_PPDeviceOffline(string initInterfaceID, int initDeviceAddress)
        {
            ActionCode = GscActionCode.PPDeviceOffline;
            aInterfaceID = initInterfaceID;
            aDeviceAddress = initDeviceAddress;
        }

        public string aInterfaceID { get; set; }
        public int aDeviceAddress { get; set; }
    }
}
