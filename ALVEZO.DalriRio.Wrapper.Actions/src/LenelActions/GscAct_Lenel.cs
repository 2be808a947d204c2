using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.LenelActions
{
    public class GscAct_LenelSecurityEvent : GscAction
    {
        public GscAct_LenelSecurityEvent(GscLenelEventID? initID, string initPanel, string initDevice, int? initSecondaryDevice, GscLenelEventType? initType, int? initSubType, string initDescription, int? initSerialNumber, DateTimeOffset? initTimeStamp, string initCommServerHostName, string initEventText)
        {
            ActionCode = GscActionCode.LenelSecurityEvent;
            aID = initID;
            aPanel = initPanel;
            aDevice = initDevice;
            aSecondaryDevice = initSecondaryDevice;
            aType = initType;
            aSubType = initSubType;
            aDescription = initDescription;
            aSerialNumber = initSerialNumber;
            aTimeStamp = initTimeStamp;
            aCommServerHostName = initCommServerHostName;
            aEventText = initEventText;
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

    public class GscAct_LenelAccessEvent : GscAction
    {
        public GscAct_LenelAccessEvent(GscLenelEventID? initID, string initPanel, string initDevice, int? initSecondaryDevice, long? initCardNumber, int? initAccessResult, GscLenelEventType? initType, int? initSubType, string initDescription, int? initSerialNumber, DateTimeOffset? initTimeStamp, int? initAreaEnteredID, int? initAreaExitedID, string initAssetID, bool? initCardholderEntered, bool? initDuress, int? initElevatorFloor, int? initFacilityCode, bool? initIsReadableCard, int? initIssueCode, string initCommServerHostName, string initEventText)
        {
            ActionCode = GscActionCode.LenelAccessEvent;
            aID = initID;
            aPanel = initPanel;
            aDevice = initDevice;
            aSecondaryDevice = initSecondaryDevice;
            aCardNumber = initCardNumber;
            aAccessResult = initAccessResult;
            aType = initType;
            aSubType = initSubType;
            aDescription = initDescription;
            aSerialNumber = initSerialNumber;
            aTimeStamp = initTimeStamp;
            aAreaEnteredID = initAreaEnteredID;
            aAreaExitedID = initAreaExitedID;
            aAssetID = initAssetID;
            aCardholderEntered = initCardholderEntered;
            aDuress = initDuress;
            aElevatorFloor = initElevatorFloor;
            aFacilityCode = initFacilityCode;
            aIsReadableCard = initIsReadableCard;
            aIssueCode = initIssueCode;
            aCommServerHostName = initCommServerHostName;
            aEventText = initEventText;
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

    public class GscAct_LenelIntercomEvent : GscAction
    {
        public GscAct_LenelIntercomEvent(GscLenelEventID? initID, string initPanel, string initDevice, int? initSecondaryDevice, int? initIntercomData, int? initLineNumber, GscLenelEventType? initType, int? initSubType, string initDescription, int? initSerialNumber, DateTimeOffset? initTimeStamp, string initCommServerHostName, string initEventText)
        {
            ActionCode = GscActionCode.LenelIntercomEvent;
            aID = initID;
            aPanel = initPanel;
            aDevice = initDevice;
            aSecondaryDevice = initSecondaryDevice;
            aIntercomData = initIntercomData;
            aLineNumber = initLineNumber;
            aType = initType;
            aSubType = initSubType;
            aDescription = initDescription;
            aSerialNumber = initSerialNumber;
            aTimeStamp = initTimeStamp;
            aCommServerHostName = initCommServerHostName;
            aEventText = initEventText;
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

    public class GscAct_LenelVideoEvent : GscAction
    {
        public GscAct_LenelVideoEvent(GscLenelEventID? initID, string initPanel, string initDevice, int? initSecondaryDevice, int? initChannel, GscLenelEventType? initType, int? initSubType, string initDescription, int? initSerialNumber, DateTimeOffset? initTimeStamp, DateTimeOffset? initStartTime, DateTimeOffset? initEndTime, string initCommServerHostName, string initEventText)
        {
            ActionCode = GscActionCode.LenelVideoEvent;
            aID = initID;
            aPanel = initPanel;
            aDevice = initDevice;
            aSecondaryDevice = initSecondaryDevice;
            aChannel = initChannel;
            aType = initType;
            aSubType = initSubType;
            aDescription = initDescription;
            aSerialNumber = initSerialNumber;
            aTimeStamp = initTimeStamp;
            aStartTime = initStartTime;
            aEndTime = initEndTime;
            aCommServerHostName = initCommServerHostName;
            aEventText = initEventText;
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

    public class GscAct_LenelFireEvent : GscAction
    {
        public GscAct_LenelFireEvent(GscLenelEventID? initID, string initPanel, string initDevice, int? initSecondaryDevice, int? initTroubleCode, GscLenelEventType? initType, int? initSubType, string initDescription, int? initSerialNumber, DateTimeOffset? initTimeStamp, string initCommServerHostName, string initEventText)
        {
            ActionCode = GscActionCode.LenelFireEvent;
            aID = initID;
            aPanel = initPanel;
            aDevice = initDevice;
            aSecondaryDevice = initSecondaryDevice;
            aTroubleCode = initTroubleCode;
            aType = initType;
            aSubType = initSubType;
            aDescription = initDescription;
            aSerialNumber = initSerialNumber;
            aTimeStamp = initTimeStamp;
            aCommServerHostName = initCommServerHostName;
            aEventText = initEventText;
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

    public class GscAct_LenelRawData : GscAction
    {
        public GscAct_LenelRawData(DateTimeOffset initTimeStamp, string initLenelData)
        {
            ActionCode = GscActionCode.LenelRawData;
            aTimeStamp = initTimeStamp;
            aLenelData = initLenelData;
        }

        public DateTimeOffset aTimeStamp { get; set; }
        public string aLenelData { get; set; }
    }

    public class GscAct_LenelRefreshNames : GscAction
    {
        public GscAct_LenelRefreshNames()
        {
            ActionCode = GscActionCode.LenelRefreshNames;
        }
    }

    public class GscAct_LenelAlarmInput : GscAction
    {
        public GscAct_LenelAlarmInput(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initAlarmPanelID, int initInputID)
        {
            ActionCode = GscActionCode.LenelAlarmInput;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aAlarmPanelID = initAlarmPanelID;
            aInputID = initInputID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aAlarmPanelID { get; set; }
        public int aInputID { get; set; }
    }

    public class GscAct_LenelAlarmInputResponse : GscAction
    {
        public GscAct_LenelAlarmInputResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initAlarmPanelID, int initInputID, long initStatus)
        {
            ActionCode = GscActionCode.LenelAlarmInputResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aAlarmPanelID = initAlarmPanelID;
            aInputID = initInputID;
            aStatus = initStatus;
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

    public class GscAct_LenelAlarmOutput : GscAction
    {
        public GscAct_LenelAlarmOutput(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initAlarmPanelID, int initOutputID, long initDuration)
        {
            ActionCode = GscActionCode.LenelAlarmOutput;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aAlarmPanelID = initAlarmPanelID;
            aOutputID = initOutputID;
            aDuration = initDuration;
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

    public class GscAct_LenelAlarmOutputResponse : GscAction
    {
        public GscAct_LenelAlarmOutputResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initAlarmPanelID, int initOutputID, long initStatus)
        {
            ActionCode = GscActionCode.LenelAlarmOutputResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aAlarmPanelID = initAlarmPanelID;
            aOutputID = initOutputID;
            aStatus = initStatus;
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

    public class GscAct_LenelAlarmPanel : GscAction
    {
        public GscAct_LenelAlarmPanel(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initControlType)
        {
            ActionCode = GscActionCode.LenelAlarmPanel;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aControlType = initControlType;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aControlType { get; set; }
    }

    public class GscAct_LenelAlarmPanelResponse : GscAction
    {
        public GscAct_LenelAlarmPanelResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initControlType, long initStatus)
        {
            ActionCode = GscActionCode.LenelAlarmPanelResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aControlType = initControlType;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aControlType { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelIntrusionArea : GscAction
    {
        public GscAct_LenelIntrusionArea(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initAreaNumber, int initAreaType, long initArmState)
        {
            ActionCode = GscActionCode.LenelIntrusionArea;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aAreaNumber = initAreaNumber;
            aAreaType = initAreaType;
            aArmState = initArmState;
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

    public class GscAct_LenelIntrusionAreaResponse : GscAction
    {
        public GscAct_LenelIntrusionAreaResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initAreaNumber, int initAreaType, long initStatus)
        {
            ActionCode = GscActionCode.LenelIntrusionAreaResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aAreaNumber = initAreaNumber;
            aAreaType = initAreaType;
            aStatus = initStatus;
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

    public class GscAct_LenelIntrusionDoor : GscAction
    {
        public GscAct_LenelIntrusionDoor(string initMethod, string initName, int initID, int initPanelID, int initDeviceID, int initMode, string initHostname)
        {
            ActionCode = GscActionCode.LenelIntrusionDoor;
            aMethod = initMethod;
            aName = initName;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
            aMode = initMode;
            aHostname = initHostname;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public int aMode { get; set; }
        public string aHostname { get; set; }
    }

    public class GscAct_LenelIntrusionDoorResponse : GscAction
    {
        public GscAct_LenelIntrusionDoorResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID, int initMode, long initStatus)
        {
            ActionCode = GscActionCode.LenelIntrusionDoorResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
            aMode = initMode;
            aStatus = initStatus;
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

    public class GscAct_LenelIntrusionZone : GscAction
    {
        public GscAct_LenelIntrusionZone(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID)
        {
            ActionCode = GscActionCode.LenelIntrusionZone;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_LenelIntrusionZoneResponse : GscAction
    {
        public GscAct_LenelIntrusionZoneResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID, long initStatus)
        {
            ActionCode = GscActionCode.LenelIntrusionZoneResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelIntrusionZoneOutput : GscAction
    {
        public GscAct_LenelIntrusionZoneOutput(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID)
        {
            ActionCode = GscActionCode.LenelIntrusionZoneOutput;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_LenelIntrusionZoneOutputResponse : GscAction
    {
        public GscAct_LenelIntrusionZoneOutputResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID, long initStatus)
        {
            ActionCode = GscActionCode.LenelIntrusionZoneOutputResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelOffBoardRelayOutput : GscAction
    {
        public GscAct_LenelOffBoardRelayOutput(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID)
        {
            ActionCode = GscActionCode.LenelOffBoardRelayOutput;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_LenelOffBoardRelayOutputResponse : GscAction
    {
        public GscAct_LenelOffBoardRelayOutputResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID, long initStatus)
        {
            ActionCode = GscActionCode.LenelOffBoardRelayOutputResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelOnBoardRelayOutput : GscAction
    {
        public GscAct_LenelOnBoardRelayOutput(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID)
        {
            ActionCode = GscActionCode.LenelOnBoardRelayOutput;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
    }

    public class GscAct_LenelOnBoardRelayOutputResponse : GscAction
    {
        public GscAct_LenelOnBoardRelayOutputResponse(string initMethod, string initName, string initHostname, int initID, int initPanelID, int initDeviceID, long initStatus)
        {
            ActionCode = GscActionCode.LenelOnBoardRelayOutputResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aID = initID;
            aPanelID = initPanelID;
            aDeviceID = initDeviceID;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aID { get; set; }
        public int aPanelID { get; set; }
        public int aDeviceID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReader : GscAction
    {
        public GscAct_LenelReader(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, int initControlType, int initType, long initValue)
        {
            ActionCode = GscActionCode.LenelReader;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
            aControlType = initControlType;
            aType = initType;
            aValue = initValue;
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

    public class GscAct_LenelReaderResponse : GscAction
    {
        public GscAct_LenelReaderResponse(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, int initControlType, int initType, long initStatus)
        {
            ActionCode = GscActionCode.LenelReaderResponse;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
            aControlType = initControlType;
            aType = initType;
            aStatus = initStatus;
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

    public class GscAct_LenelReaderOutput1 : GscAction
    {
        public GscAct_LenelReaderOutput1(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID)
        {
            ActionCode = GscActionCode.LenelReaderOutput1;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
    }

    public class GscAct_LenelReaderOutput1Response : GscAction
    {
        public GscAct_LenelReaderOutput1Response(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, long initStatus)
        {
            ActionCode = GscActionCode.LenelReaderOutput1Response;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReaderOutput2 : GscAction
    {
        public GscAct_LenelReaderOutput2(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID)
        {
            ActionCode = GscActionCode.LenelReaderOutput2;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
    }

    public class GscAct_LenelReaderOutput2Response : GscAction
    {
        public GscAct_LenelReaderOutput2Response(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, long initStatus)
        {
            ActionCode = GscActionCode.LenelReaderOutput2Response;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReaderInput1 : GscAction
    {
        public GscAct_LenelReaderInput1(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID)
        {
            ActionCode = GscActionCode.LenelReaderInput1;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
    }

    public class GscAct_LenelReaderInput1Response : GscAction
    {
        public GscAct_LenelReaderInput1Response(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, long initStatus)
        {
            ActionCode = GscActionCode.LenelReaderInput1Response;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelReaderInput2 : GscAction
    {
        public GscAct_LenelReaderInput2(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID)
        {
            ActionCode = GscActionCode.LenelReaderInput2;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
    }

    public class GscAct_LenelReaderInput2Response : GscAction
    {
        public GscAct_LenelReaderInput2Response(string initMethod, string initName, string initHostname, int initReaderID, int initPanelID, long initStatus)
        {
            ActionCode = GscActionCode.LenelReaderInput2Response;
            aMethod = initMethod;
            aName = initName;
            aHostname = initHostname;
            aReaderID = initReaderID;
            aPanelID = initPanelID;
            aStatus = initStatus;
        }

        public string aMethod { get; set; }
        public string aName { get; set; }
        public string aHostname { get; set; }
        public int aReaderID { get; set; }
        public int aPanelID { get; set; }
        public long aStatus { get; set; }
    }

    public class GscAct_LenelGenericEvent : GscAction
    {
        public GscAct_LenelGenericEvent(GscLenelEventID? initID, string initPanel, string initDevice, int? initSecondaryDevice, long? initCardNumber, string initDescription, DateTimeOffset? initTimeStamp)
        {
            ActionCode = GscActionCode.LenelGenericEvent;
            aID = initID;
            aPanel = initPanel;
            aDevice = initDevice;
            aSecondaryDevice = initSecondaryDevice;
            aCardNumber = initCardNumber;
            aDescription = initDescription;
            aTimeStamp = initTimeStamp;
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
