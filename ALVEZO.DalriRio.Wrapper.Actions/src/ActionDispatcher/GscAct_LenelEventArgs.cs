using System;
using ALVEZO.DalriRio.Wrapper.Actions.LenelActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_LenelSecurityEventEventArgs : EventArgs
    {
        public GscAct_LenelSecurityEventEventArgs(GscAct_LenelSecurityEvent initAction)
        {
            aID = initAction.aID;
            aPanel = initAction.aPanel;
            aDevice = initAction.aDevice;
            aSecondaryDevice = initAction.aSecondaryDevice;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aDescription = initAction.aDescription;
            aSerialNumber = initAction.aSerialNumber;
            aTimeStamp = initAction.aTimeStamp;
            aCommServerHostName = initAction.aCommServerHostName;
            aEventText = initAction.aEventText;
        }

        public GscLenelEventID? aID { get; set; }
        public string aPanel { get; set; }
        public string aDevice { get; set; }
        public int? aSecondaryDevice { get; set; }
        public GscLenelEventType? aType { get; set; }
        public int? aSubType { get; set; }
        public string aDescription { get; set; }
        public int? aSerialNumber { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public string aCommServerHostName { get; set; }
        public string aEventText { get; set; }
    }

    public class GscAct_LenelAccessEventEventArgs : EventArgs
    {
        public GscAct_LenelAccessEventEventArgs(GscAct_LenelAccessEvent initAction)
        {
            aID = initAction.aID;
            aPanel = initAction.aPanel;
            aDevice = initAction.aDevice;
            aSecondaryDevice = initAction.aSecondaryDevice;
            aCardNumber = initAction.aCardNumber;
            aAccessResult = initAction.aAccessResult;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aDescription = initAction.aDescription;
            aSerialNumber = initAction.aSerialNumber;
            aTimeStamp = initAction.aTimeStamp;
            aAreaEnteredID = initAction.aAreaEnteredID;
            aAreaExitedID = initAction.aAreaExitedID;
            aAssetID = initAction.aAssetID;
            aCardholderEntered = initAction.aCardholderEntered;
            aDuress = initAction.aDuress;
            aElevatorFloor = initAction.aElevatorFloor;
            aFacilityCode = initAction.aFacilityCode;
            aIsReadableCard = initAction.aIsReadableCard;
            aIssueCode = initAction.aIssueCode;
            aCommServerHostName = initAction.aCommServerHostName;
            aEventText = initAction.aEventText;
        }

        public GscLenelEventID? aID { get; set; }
        public string aPanel { get; set; }
        public string aDevice { get; set; }
        public int? aSecondaryDevice { get; set; }
        public long? aCardNumber { get; set; }
        public int? aAccessResult { get; set; }
        public GscLenelEventType? aType { get; set; }
        public int? aSubType { get; set; }
        public string aDescription { get; set; }
        public int? aSerialNumber { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public int? aAreaEnteredID { get; set; }
        public int? aAreaExitedID { get; set; }
        public string aAssetID { get; set; }
        public bool? aCardholderEntered { get; set; }
        public bool? aDuress { get; set; }
        public int? aElevatorFloor { get; set; }
        public int? aFacilityCode { get; set; }
        public bool? aIsReadableCard { get; set; }
        public int? aIssueCode { get; set; }
        public string aCommServerHostName { get; set; }
        public string aEventText { get; set; }
    }

    public class GscAct_LenelIntercomEventEventArgs : EventArgs
    {
        public GscAct_LenelIntercomEventEventArgs(GscAct_LenelIntercomEvent initAction)
        {
            aID = initAction.aID;
            aPanel = initAction.aPanel;
            aDevice = initAction.aDevice;
            aSecondaryDevice = initAction.aSecondaryDevice;
            aIntercomData = initAction.aIntercomData;
            aLineNumber = initAction.aLineNumber;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aDescription = initAction.aDescription;
            aSerialNumber = initAction.aSerialNumber;
            aTimeStamp = initAction.aTimeStamp;
            aCommServerHostName = initAction.aCommServerHostName;
            aEventText = initAction.aEventText;
        }

        public GscLenelEventID? aID { get; set; }
        public string aPanel { get; set; }
        public string aDevice { get; set; }
        public int? aSecondaryDevice { get; set; }
        public int? aIntercomData { get; set; }
        public int? aLineNumber { get; set; }
        public GscLenelEventType? aType { get; set; }
        public int? aSubType { get; set; }
        public string aDescription { get; set; }
        public int? aSerialNumber { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public string aCommServerHostName { get; set; }
        public string aEventText { get; set; }
    }

    public class GscAct_LenelVideoEventEventArgs : EventArgs
    {
        public GscAct_LenelVideoEventEventArgs(GscAct_LenelVideoEvent initAction)
        {
            aID = initAction.aID;
            aPanel = initAction.aPanel;
            aDevice = initAction.aDevice;
            aSecondaryDevice = initAction.aSecondaryDevice;
            aChannel = initAction.aChannel;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aDescription = initAction.aDescription;
            aSerialNumber = initAction.aSerialNumber;
            aTimeStamp = initAction.aTimeStamp;
            aStartTime = initAction.aStartTime;
            aEndTime = initAction.aEndTime;
            aCommServerHostName = initAction.aCommServerHostName;
            aEventText = initAction.aEventText;
        }

        public GscLenelEventID? aID { get; set; }
        public string aPanel { get; set; }
        public string aDevice { get; set; }
        public int? aSecondaryDevice { get; set; }
        public int? aChannel { get; set; }
        public GscLenelEventType? aType { get; set; }
        public int? aSubType { get; set; }
        public string aDescription { get; set; }
        public int? aSerialNumber { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset? aEndTime { get; set; }
        public string aCommServerHostName { get; set; }
        public string aEventText { get; set; }
    }

    public class GscAct_LenelFireEventEventArgs : EventArgs
    {
        public GscAct_LenelFireEventEventArgs(GscAct_LenelFireEvent initAction)
        {
            aID = initAction.aID;
            aPanel = initAction.aPanel;
            aDevice = initAction.aDevice;
            aSecondaryDevice = initAction.aSecondaryDevice;
            aTroubleCode = initAction.aTroubleCode;
            aType = initAction.aType;
            aSubType = initAction.aSubType;
            aDescription = initAction.aDescription;
            aSerialNumber = initAction.aSerialNumber;
            aTimeStamp = initAction.aTimeStamp;
            aCommServerHostName = initAction.aCommServerHostName;
            aEventText = initAction.aEventText;
        }

        public GscLenelEventID? aID { get; set; }
        public string aPanel { get; set; }
        public string aDevice { get; set; }
        public int? aSecondaryDevice { get; set; }
        public int? aTroubleCode { get; set; }
        public GscLenelEventType? aType { get; set; }
        public int? aSubType { get; set; }
        public string aDescription { get; set; }
        public int? aSerialNumber { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
        public string aCommServerHostName { get; set; }
        public string aEventText { get; set; }
    }

    public class GscAct_LenelRawDataEventArgs : EventArgs
    {
        public GscAct_LenelRawDataEventArgs(GscAct_LenelRawData initAction)
        {
            aTimeStamp = initAction.aTimeStamp;
            aLenelData = initAction.aLenelData;
        }

        public DateTimeOffset aTimeStamp { get; set; }
        public string aLenelData { get; set; }
    }

    public class GscAct_LenelRefreshNamesEventArgs : EventArgs
    {
        public GscAct_LenelRefreshNamesEventArgs(GscAct_LenelRefreshNames initAction)
        {
        }
    }

    public class GscAct_LenelAlarmInputEventArgs : EventArgs
    {
        public GscAct_LenelAlarmInputEventArgs(GscAct_LenelAlarmInput initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aAlarmPanelID = initAction.aAlarmPanelID;
            aInputID = initAction.aInputID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aAlarmPanelID { get; set; }
        public int aInputID { get; set; }
    }

    public class GscAct_LenelAlarmInputResponseEventArgs : EventArgs
    {
        public GscAct_LenelAlarmInputResponseEventArgs(GscAct_LenelAlarmInputResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aAlarmPanelID = initAction.aAlarmPanelID;
            aInputID = initAction.aInputID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aAlarmPanelID { get; set; }
        public int aInputID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelAlarmOutputEventArgs : EventArgs
    {
        public GscAct_LenelAlarmOutputEventArgs(GscAct_LenelAlarmOutput initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aAlarmPanelID = initAction.aAlarmPanelID;
            aOutputID = initAction.aOutputID;
            aDuration = initAction.aDuration;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aAlarmPanelID { get; set; }
        public int aOutputID { get; set; }
        public long aDuration { get; set; }
    }

    public class GscAct_LenelAlarmOutputResponseEventArgs : EventArgs
    {
        public GscAct_LenelAlarmOutputResponseEventArgs(GscAct_LenelAlarmOutputResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aAlarmPanelID = initAction.aAlarmPanelID;
            aOutputID = initAction.aOutputID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aAlarmPanelID { get; set; }
        public int aOutputID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelAlarmPanelEventArgs : EventArgs
    {
        public GscAct_LenelAlarmPanelEventArgs(GscAct_LenelAlarmPanel initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aControlType = initAction.aControlType;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aControlType { get; set; }
    }

    public class GscAct_LenelAlarmPanelResponseEventArgs : EventArgs
    {
        public GscAct_LenelAlarmPanelResponseEventArgs(GscAct_LenelAlarmPanelResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aControlType = initAction.aControlType;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aControlType { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelIntrusionAreaEventArgs : EventArgs
    {
        public GscAct_LenelIntrusionAreaEventArgs(GscAct_LenelIntrusionArea initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aAreaNumber = initAction.aAreaNumber;
            aAreaType = initAction.aAreaType;
            aArmState = initAction.aArmState;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aAreaNumber { get; set; }
        public int aAreaType { get; set; }
        public long aArmState { get; set; }
    }

    public class GscAct_LenelIntrusionAreaResponseEventArgs : EventArgs
    {
        public GscAct_LenelIntrusionAreaResponseEventArgs(GscAct_LenelIntrusionAreaResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aAreaNumber = initAction.aAreaNumber;
            aAreaType = initAction.aAreaType;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aAreaNumber { get; set; }
        public int aAreaType { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelIntrusionDoorEventArgs : EventArgs
    {
        public GscAct_LenelIntrusionDoorEventArgs(GscAct_LenelIntrusionDoor initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
            aMode = initAction.aMode;
            aHostname = initAction.aHostname;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public int aMode { get; set; }
        public string aHostname { get; set; }
    }

    public class GscAct_LenelIntrusionDoorResponseEventArgs : EventArgs
    {
        public GscAct_LenelIntrusionDoorResponseEventArgs(GscAct_LenelIntrusionDoorResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
            aMode = initAction.aMode;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public int aMode { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelIntrusionZoneEventArgs : EventArgs
    {
        public GscAct_LenelIntrusionZoneEventArgs(GscAct_LenelIntrusionZone initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_LenelIntrusionZoneResponseEventArgs : EventArgs
    {
        public GscAct_LenelIntrusionZoneResponseEventArgs(GscAct_LenelIntrusionZoneResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelIntrusionZoneOutputEventArgs : EventArgs
    {
        public GscAct_LenelIntrusionZoneOutputEventArgs(GscAct_LenelIntrusionZoneOutput initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_LenelIntrusionZoneOutputResponseEventArgs : EventArgs
    {
        public GscAct_LenelIntrusionZoneOutputResponseEventArgs(GscAct_LenelIntrusionZoneOutputResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelOffBoardRelayOutputEventArgs : EventArgs
    {
        public GscAct_LenelOffBoardRelayOutputEventArgs(GscAct_LenelOffBoardRelayOutput initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_LenelOffBoardRelayOutputResponseEventArgs : EventArgs
    {
        public GscAct_LenelOffBoardRelayOutputResponseEventArgs(GscAct_LenelOffBoardRelayOutputResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelOnBoardRelayOutputEventArgs : EventArgs
    {
        public GscAct_LenelOnBoardRelayOutputEventArgs(GscAct_LenelOnBoardRelayOutput initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_LenelOnBoardRelayOutputResponseEventArgs : EventArgs
    {
        public GscAct_LenelOnBoardRelayOutputResponseEventArgs(GscAct_LenelOnBoardRelayOutputResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aID = initAction.aID;
            aPanelID = initAction.aPanelID;
            aDeviceID = initAction.aDeviceID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReaderEventArgs : EventArgs
    {
        public GscAct_LenelReaderEventArgs(GscAct_LenelReader initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
            aControlType = initAction.aControlType;
            aType = initAction.aType;
            aValue = initAction.aValue;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public int aControlType { get; set; }
        public int aType { get; set; }
        public long aValue { get; set; }
    }

    public class GscAct_LenelReaderResponseEventArgs : EventArgs
    {
        public GscAct_LenelReaderResponseEventArgs(GscAct_LenelReaderResponse initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
            aControlType = initAction.aControlType;
            aType = initAction.aType;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public int aControlType { get; set; }
        public int aType { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReaderOutput1EventArgs : EventArgs
    {
        public GscAct_LenelReaderOutput1EventArgs(GscAct_LenelReaderOutput1 initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
    }

    public class GscAct_LenelReaderOutput1ResponseEventArgs : EventArgs
    {
        public GscAct_LenelReaderOutput1ResponseEventArgs(GscAct_LenelReaderOutput1Response initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReaderOutput2EventArgs : EventArgs
    {
        public GscAct_LenelReaderOutput2EventArgs(GscAct_LenelReaderOutput2 initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
    }

    public class GscAct_LenelReaderOutput2ResponseEventArgs : EventArgs
    {
        public GscAct_LenelReaderOutput2ResponseEventArgs(GscAct_LenelReaderOutput2Response initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReaderInput1EventArgs : EventArgs
    {
        public GscAct_LenelReaderInput1EventArgs(GscAct_LenelReaderInput1 initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
    }

    public class GscAct_LenelReaderInput1ResponseEventArgs : EventArgs
    {
        public GscAct_LenelReaderInput1ResponseEventArgs(GscAct_LenelReaderInput1Response initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReaderInput2EventArgs : EventArgs
    {
        public GscAct_LenelReaderInput2EventArgs(GscAct_LenelReaderInput2 initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
    }

    public class GscAct_LenelReaderInput2ResponseEventArgs : EventArgs
    {
        public GscAct_LenelReaderInput2ResponseEventArgs(GscAct_LenelReaderInput2Response initAction)
        {
            aMethod = initAction.aMethod;
            aName = initAction.aName;
            aHostname = initAction.aHostname;
            aReaderID = initAction.aReaderID;
            aPanelID = initAction.aPanelID;
            aStatus = initAction.aStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelGenericEventEventArgs : EventArgs
    {
        public GscAct_LenelGenericEventEventArgs(GscAct_LenelGenericEvent initAction)
        {
            aID = initAction.aID;
            aPanel = initAction.aPanel;
            aDevice = initAction.aDevice;
            aSecondaryDevice = initAction.aSecondaryDevice;
            aCardNumber = initAction.aCardNumber;
            aDescription = initAction.aDescription;
            aTimeStamp = initAction.aTimeStamp;
        }

        public GscLenelEventID? aID { get; set; }
        public string aPanel { get; set; }
        public string aDevice { get; set; }
        public int? aSecondaryDevice { get; set; }
        public long? aCardNumber { get; set; }
        public string aDescription { get; set; }
        public DateTimeOffset? aTimeStamp { get; set; }
    }
}
