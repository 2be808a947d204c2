using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.DeviceActions
{
    public class GscAct_DeviceRemoved : GscAction
    {
        public GscAct_DeviceRemoved(string initType, string initName, string initSerial)
        {
            ActionCode = GscActionCode.DeviceRemoved;
            aType = initType;
            aName = initName;
            aSerial = initSerial;
        }

        public string aType { get; set; }
        public string aName { get; set; }
        public string aSerial { get; set; }
    }

    public class GscAct_DeviceReattached : GscAction
    {
        public GscAct_DeviceReattached(string initType, string initName, string initSerial)
        {
            ActionCode = GscActionCode.DeviceReattached;
            aType = initType;
            aName = initName;
            aSerial = initSerial;
        }

        public string aType { get; set; }
        public string aName { get; set; }
        public string aSerial { get; set; }
    }

    public class GscAct_DevicePluginError : GscAction
    {
        public GscAct_DevicePluginError(GscMediaChannelID initChannel, string initType, string initSubType, string initName, string initSerial, GscPlcPluginError initErrorClass, int? initErrorCode, string initDescription)
        {
            ActionCode = GscActionCode.DevicePluginError;
            aChannel = initChannel;
            aType = initType;
            aSubType = initSubType;
            aName = initName;
            aSerial = initSerial;
            aErrorClass = initErrorClass;
            aErrorCode = initErrorCode;
            aDescription = initDescription;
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

    public class GscAct_DevicePluginState : GscAction
    {
        public GscAct_DevicePluginState(GscMediaChannelID initChannel, string initType, string initSubType, string initName, int? initInternalState, string initDescription, string initSerial, GscPlcPluginState initState)
        {
            ActionCode = GscActionCode.DevicePluginState;
            aChannel = initChannel;
            aType = initType;
            aSubType = initSubType;
            aName = initName;
            aInternalState = initInternalState;
            aDescription = initDescription;
            aSerial = initSerial;
            aState = initState;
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
