using System;
using ALVEZO.DalriRio.Wrapper.Actions.DeviceActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_DeviceFoundEventArgs : EventArgs
    {
        public GscAct_DeviceFoundEventArgs(GscAct_DeviceFound initAction)
        {
            aType = initAction.aType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
        }

        public string aType { get; set; }
        public string aName { get; set; }
        public string aSerial { get; set; }
    }

    public class GscAct_DeviceRemovedEventArgs : EventArgs
    {
        public GscAct_DeviceRemovedEventArgs(GscAct_DeviceRemoved initAction)
        {
            aType = initAction.aType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
        }

        public string aType { get; set; }
        public string aName { get; set; }
        public string aSerial { get; set; }
    }

    public class GscAct_DeviceNewFirmwareEventArgs : EventArgs
    {
        public GscAct_DeviceNewFirmwareEventArgs(GscAct_DeviceNewFirmware initAction)
        {
            aType = initAction.aType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
            aFirmware = initAction.aFirmware;
        }

        public string aType { get; set; }
        public string aName { get; set; }
        public string aSerial { get; set; }
        public string aFirmware { get; set; }
    }

    public class GscAct_DeviceReattachedEventArgs : EventArgs
    {
        public GscAct_DeviceReattachedEventArgs(GscAct_DeviceReattached initAction)
        {
            aType = initAction.aType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
        }

        public string aType { get; set; }
        public string aName { get; set; }
        public string aSerial { get; set; }
    }

    public class GscAct_DevicePluginErrorEventArgs : EventArgs
    {
        public GscAct_DevicePluginErrorEventArgs(GscAct_DevicePluginError initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aName = initAction.aName;
            aSerial = initAction.aSerial;
            aErrorClass = initAction.aErrorClass;
            aErrorCode = initAction.aErrorCode;
            aDescription = initAction.aDescription;
        }

        public GscMediaChannelID aChannel { get; set; }
        public string aType { get; set; }
        public string aSubType { get; set; }
        public string aName { get; set; }
        public string aSerial { get; set; }
        public GscPlcPluginError aErrorClass { get; set; }
        public int? aErrorCode { get; set; }
        public string aDescription { get; set; }
    }

    public class GscAct_DevicePluginStateEventArgs : EventArgs
    {
        public GscAct_DevicePluginStateEventArgs(GscAct_DevicePluginState initAction)
        {
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aName = initAction.aName;
            aInternalState = initAction.aInternalState;
            aDescription = initAction.aDescription;
            aSerial = initAction.aSerial;
            aState = initAction.aState;
        }

        public GscMediaChannelID aChannel { get; set; }
        public string aType { get; set; }
        public string aSubType { get; set; }
        public string aName { get; set; }
        public int? aInternalState { get; set; }
        public string aDescription { get; set; }
        public string aSerial { get; set; }
        public GscPlcPluginState aState { get; set; }
    }
}
