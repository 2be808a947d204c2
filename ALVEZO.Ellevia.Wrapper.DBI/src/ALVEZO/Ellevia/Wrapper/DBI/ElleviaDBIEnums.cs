// Enums of the Ellevia DBI that its files name and no file declares; members and numbers as
// their DalriRio twins in 034 (gscDBICoreAPINET-4.0.cs).
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaDifferentialType
    {
        dt_S = 6,
        dt_Unknown = 5,
        dt_I_Combo = 4,
        dt_GOP = 3,
        dt_B = 2,
        dt_P = 1,
        dt_I = 0,
    }
    public enum ElleviaFrameClass
    {
        fcFrame = 4,
        fcBottomFirst = 3,
        fcTopFirst = 2,
        fcBottom = 1,
        fcTop = 0,
    }
    public enum ElleviaLiveStreamConnectionType
    {
        dummy_TLiveStreamConnectionType = 2147483647,
        ctUDPMulticast = 2,
        ctUDPUnicast = 1,
        ctTCPUnicast = 0,
    }
    public enum ElleviaLiveStreamNotificationKind
    {
        dummy_LiveStreamNotificationKind = 2147483647,
        lsnNetDeviceReturned = 9,
        lsnMediaChannelDefect = 8,
        lsnSynchLost = 7,
        lsnStreamTaskError = 6,
        lsnNewFramedistance = 5,
        lsnMediaChannelRemoved = 4,
        lsnMediaChannelDeactivated = 3,
        lsnStreamTaskDisabled = 2,
        lsnStreamTaskEnabled = 1,
        lsnNoChanges = 0,
    }
    public enum ElleviaLiveStreamStatisticsMode
    {
        dummy_LiveStreamStatisticsMode = 2147483647,
        lsmReset = 3,
        lsmAsIs = 2,
        lsmUpdtated = 1,
        lsmAuto = 0,
    }
    public enum ElleviaMediaClass
    {
        mcLastAndInvalid = 6,
        mcOutOfBandVideo = 5,
        mcLiveAudio = 4,
        mcLiveVideo = 3,
        mcReport = 2,
        mcAudio = 1,
        mcVideo = 0,
    }
    public enum ElleviaMediaEmulationLevel
    {
        dummy_ElleviaMediaEmulationLevel = 2147483647,
        elDrv = 3,
        elDrvIntf = 2,
        elServer = 1,
        elNone = 0,
    }
    public enum ElleviaMediaHdrFlags
    {
        dummy_TMediaHdrFlags = 2147483647,
        mhdrDelayedData = 2,
        mhdrConfigMode = 1,
        mhdrNoFlags = 0,
    }
    public enum ElleviaMediaMask
    {
        dummy_TMediaMask = 2147483647,
        mmAudioVideo = 3,
        mmAll = 2147483647,
        mmReport = 4,
        mmAudio = 2,
        mmVideo = 1,
        mmNull = 0,
    }
    public enum ElleviaMediaTaskMode
    {
        dummy_TMediaTaskMode = 2147483647,
        mtmTaskAutoMode = 3,
        mtmTaskUseBoth = 2,
        mtmTaskOnlyDefault = 1,
        mtmTaskDisabled = 0,
    }
    public enum ElleviaNodeType
    {
        ntDummy = 2147483647,
        ntWords = 19,
        ntWideString = 18,
        ntLinkGliDeleteNode = 17,
        ntLinkGliDeleteLink = 16,
        ntLinkGliSetLinkNull = 15,
        ntLinkGliStrictIntegrity = 14,
        ntBytes = 13,
        ntString = 12,
        ntDouble = 11,
        ntFloat = 10,
        ntDateTime = 9,
        ntFileTime = 8,
        ntGenerator = 7,
        ntInt64 = 6,
        ntInt32 = 5,
        ntInt16 = 4,
        ntInt8 = 3,
        ntBool = 2,
        ntNode = 1,
        ntUnassigned = 0,
    }
    public enum ElleviaPlcEventNotificationType
    {
        plcenUnknown = 2147483647,
        plcenEventAdditionalData = 3,
        plcenEventStopped = 2,
        plcenEventRetriggered = 1,
        plcenEventStarted = 0,
    }
    public enum ElleviaPlcNotificationType
    {
        plcnPushCallbackLost = 2147483647,
        plcnNewBlockingFilterData = 3,
        plcnNewEventData = 2,
        plcnNewActionData = 1,
        plcnNothing = 0,
    }
    public enum ElleviaRegistryMacroResult
    {
        mrtDummyValue = 2147483647,
        mrtBlockingFilterActionNotFound = 38,
        mrtBlockingFilterNotFound = 37,
        mrtAlarmMediaChannelNotFound = 36,
        mrtAlarmNotFound = 35,
        mrtOnStopActionNotFound = 34,
        mrtOnStartActionNotFound = 33,
        mrtStopByActionNotFound = 32,
        mrtStartByActionNotFound = 31,
        mrtRecordingChannelNotFound = 30,
        mrtRecordingTaskNotFound = 29,
        mrtDefaultTaskNotFound = 28,
        mrtEventNotFound = 27,
        mrtRingBufferNotFound = 26,
        mrtLiveStreamNotFound = 25,
        mrtPermanentRecordingNotFound = 24,
        mrtUnknownQualityProfileType = 23,
        mrtQualityProfileNotFound = 22,
        mrtBehaviouralRuleTriggerNotFound = 21,
        mrtBehaviouralRuleReactionNotFound = 20,
        mrtBehaviouralRuleNotFound = 19,
        mrtTimeRangeNotFound = 18,
        mrtUnknownIASSettingType = 17,
        mrtIASSettingNotFound = 16,
        mrtMediaChannelGroupNotFound = 15,
        mrtMediaChannelNotFound = 14,
        mrtHardwareChannelFirmwareNotFound = 13,
        mrtHardwareChannelNotFound = 12,
        mrtHardwareModuleNotFound = 11,
        mrtUserHasNoWriteRights = 10,
        mrtUserHasNoReadRights = 9,
        mrtCannotChangeUserRights = 8,
        mrtSecondUserIsMainUser = 7,
        mrtDuplicateUser = 6,
        mrtUnknownUser = 5,
        mrtInvalidSyntax = 4,
        mrtNotAllowed = 3,
        mrtTrue = 2,
        mrtFalse = 1,
        mrtOk = 0,
    }
    public enum ElleviaActivityFlags
    {
        acfNone = 0,
        acfIgnoreFrameRateOnFirstDefaultModePic = 1,
    }
    public enum ElleviaDbeDatabaseState
    {
        DbeStateDummy = 2147483647,
    }
    public enum ElleviaDbeFileOperation
    {
        dfoNone = 0,
    }
    public enum ElleviaDbeFileOperationResultCode
    {
        dforUnknownCommand = 0,
    }
    public enum ElleviaBlockedDatabaseMode
    {
        bdmAll = 0,
        bdmBefore = 1,
        bdmOlderThan = 2,
        bdmDummyValue = 2147483647,
    }
    public enum ElleviaCodecCompressorType
    {
        cctNone = 0,
    }
    public enum ElleviaAudioHdrFlags
    {
        ahfNone = 0,
    }
    public enum ElleviaColorCoding
    {
        ccNone = 0,
    }
    public enum ElleviaPlcCycleNotificationType
    {
        pcnNothing = 0,
    }
    public enum ElleviaPlcTourNotificationType
    {
        ptnNothing = 0,
    }
    public enum ElleviaDbeRingBufferStatisticsMode
    {
        rbsmNone = 0,
    }
    public enum ElleviaFormatType
    {
        INTERNET = 1,
        PCX = 2,
        FMJ = 3,
        MP3 = 4,
        GNGFAV = 5,
    }
    public enum ElleviaVideoStreamType
    {
        GNGVHSAC_GOP = 1,
        GNGVHSAC_GOP2 = 2,
        GNGVHSAC_EGOP = 3,
        GNGVHSAC_EHSAC = 4,
    }
}
