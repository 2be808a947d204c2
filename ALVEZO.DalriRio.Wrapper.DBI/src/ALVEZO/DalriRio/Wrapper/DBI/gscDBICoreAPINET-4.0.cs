/*
 * Declares the integer-valued enumerations and callback delegate types that the DBI wrapper uses
 * for modes, media kinds, result codes, connection outcomes and user rights. Every enum uses the
 * default int underlying type and gives each member an explicit value, so a member's number does
 * not depend on where it is written. Members are mostly listed from highest to lowest value, but
 * Enum.GetValues returns them sorted by value, not in this written order. Many enums also carry a
 * member at int.MaxValue (2147483647), the largest value an int-based enum can hold. The delegates
 * come in two pairs: one delegate takes only the event arguments, and the other follows the
 * sender-plus-arguments event pattern.
 */
namespace ALVEZO.DalriRio.Wrapper.DBI
{
    using System.Xml.Serialization;
    using Microsoft.VisualC;
    
    
    /// <summary>
    /// There is no int.MaxValue member here. dt_Unknown (5) sits between dt_I_Combo (4) and dt_S
    /// (6), so a range test such as value &lt;= dt_I_Combo covers dt_I, dt_P, dt_B, dt_GOP and
    /// dt_I_Combo only.
    /// </summary>
    public enum GscDifferentialType
    {
        
        dt_S = 6,
        
        dt_Unknown = 5,
        
        dt_I_Combo = 4,
        
        dt_GOP = 3,
        
        dt_B = 2,
        
        dt_P = 1,
        
        dt_I = 0,
    }
    
    public enum GscEventRecordingMode
    {
        
        ercmDummy = 2147483647,
        
        /// <summary>
        /// Beside start and stop, this is a third real state, so any mapping of this enum onto a
        /// boolean loses it.
        /// </summary>
        ercmDontChange = 2,
        
        ercmStopRecording = 1,
        
        ercmStartRecording = 0,
    }
    
    public enum GscEventRetriggerMode
    {
        
        ertmDummy = 2147483647,
        
        ertmOrderDependent = 3,
        
        ertmRetriggerInstance = 2,
        
        ertmIgnore = 1,
        
        ertmStartNewInstance = 0,
    }
    
    public enum GscFLTMShrinkMode
    {
        
        sm_Dummy = 2147483647,
        
        sm_JustEventPictures = 2,
        
        sm_EveryNthPicture = 1,
        
        sm_FPS = 0,
    }
    
    /// <summary>
    /// The values run from 0 to 4 without gaps and there is no int.MaxValue member, so
    /// default(GscFrameClass) is fcTop.
    /// </summary>
    public enum GscFrameClass
    {
        
        fcFrame = 4,
        
        fcBottomFirst = 3,
        
        fcTopFirst = 2,
        
        fcBottom = 1,
        
        fcTop = 0,
    }
    
    /// <summary>
    /// Every member except hitDummyValue is a distinct power of two from 1 to 512, so kinds combine
    /// with bitwise OR; for example, hitHardwareList | hitStreamList | hitMemState = 1 + 2 + 16 =
    /// 19. The enum has no [Flags] attribute, so ToString on such a combination prints the number.
    /// No member is 0, so default(GscHardwareInfoType) has no name.
    /// </summary>
    public enum GscHardwareInfoType
    {
        
        hitDummyValue = 2147483647,
        
        hitFileVersionInfo = 512,
        
        hitVolumeInfo = 256,
        
        hitNetworkinfo = 128,
        
        hitOsVersionInfo = 64,
        
        hitDeviceInfo = 32,
        
        hitMemState = 16,
        
        hitSytemSnapShot = 8,
        
        hitFunctionPackageList = 4,
        
        hitStreamList = 2,
        
        hitHardwareList = 1,
    }
    
    public enum GscIASSettingTypes
    {
        
        ptDummyValue = 2147483647,
        
        ptVMD = 1,
        
        ptADPZ = 0,
    }
    
    /// <summary>
    /// The real values 0 to 3 reappear in GscNodeType, in the same order, as ntLinkGli* 14 to 17.
    /// Each link node type therefore equals the matching integrity value plus 14; for example,
    /// GliDeleteLink (2) pairs with ntLinkGliDeleteLink (16).
    /// </summary>
    public enum GscLinkIntegrity
    {
        
        GliDummy = 2147483647,
        
        GliDeleteNode = 3,
        
        GliDeleteLink = 2,
        
        GliSetLinkNull = 1,
        
        GliStrictIntegrity = 0,
    }
    
    public enum GscLiveStreamConnectionType
    {
        
        dummy_TLiveStreamConnectionType = 2147483647,
        
        ctUDPMulticast = 2,
        
        ctUDPUnicast = 1,
        
        ctTCPUnicast = 0,
    }
    
    /// <summary>
    /// lsnNoChanges is the zero value and so also the default. The other real kinds are numbered 1
    /// to 9 with no gaps.
    /// </summary>
    public enum GscLiveStreamNotificationKind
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
    
    public enum GscLiveStreamStatisticsMode
    {
        
        dummy_LiveStreamStatisticsMode = 2147483647,
        
        lsmReset = 3,
        
        lsmAsIs = 2,
        
        lsmUpdtated = 1,
        
        lsmAuto = 0,
    }
    
    public enum GscMediaClass
    {
        
        /// <summary>
        /// The other members take every value from 0 to 5, so this value equals their count and can
        /// act as an exclusive upper bound when looping over the media classes.
        /// </summary>
        mcLastAndInvalid = 6,
        
        mcOutOfBandVideo = 5,
        
        mcLiveAudio = 4,
        
        mcLiveVideo = 3,
        
        mcReport = 2,
        
        mcAudio = 1,
        
        mcVideo = 0,
    }
    
    public enum GscMediaEmulationLevel
    {
        
        dummy_GscMediaEmulationLevel = 2147483647,
        
        elDrv = 3,
        
        elDrvIntf = 2,
        
        elServer = 1,
        
        elNone = 0,
    }
    
    public enum GscMediaHdrFlags
    {
        
        dummy_TMediaHdrFlags = 2147483647,
        
        mhdrDelayedData = 2,
        
        mhdrConfigMode = 1,
        
        mhdrNoFlags = 0,
    }
    
    /// <summary>
    /// mmVideo, mmAudio and mmReport are the single bits 1, 2 and 4, and mmAudioVideo is 1 | 2 = 3.
    /// Like GscHardwareInfoType, this enum has no [Flags] attribute, so ToString on an unnamed
    /// combination such as 5 prints the number.
    /// </summary>
    public enum GscMediaMask
    {
        
        dummy_TMediaMask = 2147483647,
        
        mmAudioVideo = 3,
        
        /// <summary>
        /// 2147483647 has all 31 low bits set, so this value contains every bit above. It shares
        /// that value with dummy_TMediaMask, and when two names share a value, Enum.ToString and
        /// Enum.GetName may return either one.
        /// </summary>
        mmAll = 2147483647,
        
        mmReport = 4,
        
        mmAudio = 2,
        
        mmVideo = 1,
        
        mmNull = 0,
    }
    
    public enum GscMediaTaskMode
    {
        
        dummy_TMediaTaskMode = 2147483647,
        
        mtmTaskAutoMode = 3,
        
        mtmTaskUseBoth = 2,
        
        mtmTaskOnlyDefault = 1,
        
        mtmTaskDisabled = 0,
    }
    
    /// <summary>
    /// The values 0 to 19 are contiguous, and ntUnassigned is 0, so it is what default(GscNodeType)
    /// gives. The integer kinds ntInt8 to ntInt64 occupy 3 to 6 in order of size.
    /// </summary>
    public enum GscNodeType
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
    
    /// <summary>
    /// As with ercmDontChange, eortDontChange is a third real state beside override and disable.
    /// </summary>
    public enum GscOverrideEventRunTime
    {
        
        eortDummy = 2147483647,
        
        eortDontChange = 2,
        
        eortDisableRunTime = 1,
        
        eortOverrideRunTime = 0,
    }
    
    public enum GscPlcEventNotificationType
    {
        
        plcenUnknown = 2147483647,
        
        plcenEventAdditionalData = 3,
        
        plcenEventStopped = 2,
        
        plcenEventRetriggered = 1,
        
        plcenEventStarted = 0,
    }
    
    public enum GscPlcNotificationType
    {
        
        /// <summary>
        /// In this enum the int.MaxValue slot is an ordinary named case, not a dummy. The same
        /// holds for plcenUnknown above, sfsAborted and connectNotConnected.
        /// </summary>
        plcnPushCallbackLost = 2147483647,
        
        plcnNewBlockingFilterData = 3,
        
        plcnNewEventData = 2,
        
        plcnNewActionData = 1,
        
        plcnNothing = 0,
    }
    
    public enum GscPrivacyZonesMode
    {
        
        dummy_TPrivacyZonesMode = 2147483647,
        
        pzmEnabled = 1,
        
        pzmDisabled = 0,
    }
    
    /// <summary>
    /// rtfAllDisabled (0) means no bit is set, and rtfRegionsOfNonInterestEnabledBit is bit value
    /// 1. Testing for that flag with a bitwise AND against 1 gives the same answer as an equality
    /// test only while no other bit is ever used.
    /// </summary>
    public enum GscRecordingTaskFlags
    {
        
        dummy_TGscRecordingTaskFlags = 2147483647,
        
        rtfRegionsOfNonInterestEnabledBit = 1,
        
        rtfAllDisabled = 0,
    }
    
    /// <summary>
    /// Only mrtOk is 0. mrtFalse (1) and mrtTrue (2) are nonzero like the rights and not-found
    /// codes from 3 to 38, so a check for zero alone does not tell a false answer apart from those
    /// errors.
    /// </summary>
    public enum GscRegistryMacroResult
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
    
    /// <summary>
    /// Every value lies between 0 and 255, so each fits in a byte. The alarm-end codes 31 to 34
    /// equal the codes 20 to 23 plus 11 in the same order; for example, rscVMD (22) pairs with
    /// rscVMDAlarmEnd (33).
    /// </summary>
    public enum GscReportSubClass
    {
        
        rscDSPInquiry = 255,
        
        rscIPCameraNetwork = 203,
        
        rscIPCameraPosition = 202,
        
        rscIPCameraInfo = 201,
        
        rscIPCameraEvent = 200,
        
        rscADInfo_AdditionalPictureData = 131,
        
        rscAD_VMDAdditionalPictureData = 130,
        
        rscJpegVMDAdditionalPictureData = 129,
        
        rscJpegADAdditionalPictureData = 128,
        
        rscDSPException1 = 51,
        
        rscDeviceReinitialized = 50,
        
        rscDalriRioActionReport = 40,
        
        rscVMDAccu = 35,
        
        rscVMDInhibitAlarmEnd = 34,
        
        rscVMDAlarmEnd = 33,
        
        rscADInhibitAlarmEnd = 32,
        
        rscADAlarmEnd = 31,
        
        rscVMDInhibit = 23,
        
        rscVMD = 22,
        
        rscADInhibit = 21,
        
        rscAD = 20,
        
        rscTranscoderOverload = 15,
        
        rscReporterKeyState = 14,
        
        rscWatchdogFailed = 13,
        
        rscWatchdogTriggered = 12,
        
        rscDSPException = 11,
        
        rscAudioAD = 10,
        
        rscKeyState = 9,
        
        rscMediaDLLConfigState = 6,
        
        rscContrast = 3,
        
        rscVideoSignal = 2,
        
        rscDigitalInput = 1,
        
        rscAlarmInput = 0,
    }
    
    public enum GscRingBufferMode
    {
        
        rbm_Dummy = 2147483647,
        
        rbm_FLTM = 1,
        
        rbm_Classic = 0,
    }
    
    /// <summary>
    /// TSQLDataType further down has the same member names with the same values, so casting an int
    /// or either enum to the other keeps the name.
    /// </summary>
    public enum GscSQLDataType
    {
        
        dt_Dummy = 2147483647,
        
        dt_Int64Vector = 13,
        
        dt_Blob = 12,
        
        dt_DateTime = 11,
        
        dt_String = 10,
        
        dt_Double = 9,
        
        dt_Float = 8,
        
        dt_Int64 = 7,
        
        dt_Int32 = 6,
        
        dt_Int16 = 5,
        
        dt_UInt32 = 4,
        
        dt_UInt16 = 3,
        
        dt_UInt8 = 2,
        
        dt_Bool = 1,
        
        dt_Null = 0,
    }
    
    /// <summary>
    /// sfmFetchNext is the zero value and so is what an uninitialised field of this type holds.
    /// </summary>
    public enum GscSQLFetchMode
    {
        
        sfmDummy = 2147483647,
        
        sfmFetchNewest = 4,
        
        sfmFetchLast = 3,
        
        sfmFetchFirst = 2,
        
        sfmFetchPrev = 1,
        
        sfmFetchNext = 0,
    }
    
    /// <summary>
    /// sfsWithin (0) is the default value. The three other real states are 1 to 3, and sfsAborted
    /// sits apart at int.MaxValue.
    /// </summary>
    public enum GscSQLFetchState
    {
        
        sfsAborted = 2147483647,
        
        sfsNothingFound = 3,
        
        sfsEODdetected = 2,
        
        sfsBODdetected = 1,
        
        sfsWithin = 0,
    }
    
    /// <summary>
    /// This delegate and the handler below both carry GscServerConnectProgressEventArgs. Their
    /// parameter lists differ, so a method written for one cannot be assigned to the other without
    /// a wrapper.
    /// </summary>
    public delegate void GscServerConnectProgressDelegate(GscServerConnectProgressEventArgs e);
    
    public delegate void GscServerConnectProgressEventHandler(object sender, GscServerConnectProgressEventArgs e);
    
    /// <summary>
    /// The values fall into groups: 0 is success, 50 and 51 are login states, 1 and 99 are
    /// warnings, 100 to 103 are general failures, and the connectFile, connectTape and
    /// connectRemote codes occupy 200 to 204, 250 to 256 and 300 to 308. connectInProgress is
    /// int.MaxValue minus 1 and connectNotConnected is int.MaxValue. Because the login codes lie
    /// between the two warning values, a range test from 1 to 99 takes them in too.
    /// </summary>
    public enum GscServerConnectResult
    {
        
        connectNotConnected = 2147483647,
        
        connectInProgress = 2147483646,
        
        connectRemoteLoginNoUserRights = 308,
        
        connectRemoteConnectionLimitExceeded = 307,
        
        connectRemoteSecondUserRequired = 306,
        
        connectRemoteServerInterfaceTooOld = 305,
        
        connectRemoteClientInterfaceTooOld = 304,
        
        connectRemoteLicenceLimitExceeded = 303,
        
        connectRemoteUnknownUser = 302,
        
        connectRemoteTcpError = 301,
        
        connectRemoteUnknownError = 300,
        
        connectTapeCleaningRequired = 256,
        
        connectTapeCouldNotOpen = 255,
        
        connectTapeInvalidVersion = 254,
        
        connectTapeEmpty = 253,
        
        connectTapeInvalid = 252,
        
        connectTapeNotReady = 251,
        
        connectTapeNotCompatible = 250,
        
        connectFileCouldNotOpen = 204,
        
        connectFileInvalidVersion = 203,
        
        connectFileInvalid = 202,
        
        connectFileAccessError = 201,
        
        connectFileEmpty = 200,
        
        connectContentEncrypted = 103,
        
        connectNegotiationFailed = 102,
        
        connectGenericError = 101,
        
        connectAborted = 100,
        
        connectWarningMax = 99,
        
        connectWarningInvalidHeaders = 1,
        
        connectAlreadyLoggedIn = 51,
        
        connectLoginRequired = 50,
        
        connectOk = 0,
    }
    
    /// <summary>
    /// The rights other than gurNoRights (0) and the dummy are single bits from 1 to 32 and combine
    /// with OR; for example, gurReadSetup | gurModifySetup = 4 + 8 = 12, a value that has no name
    /// of its own.
    /// </summary>
    public enum GscUserRights
    {
        
        gurDummyValue = 2147483647,
        
        gurCWAT = 32,
        
        gurGscWeb = 16,
        
        gurModifySetup = 8,
        
        gurReadSetup = 4,
        
        gurLoginAlone = 2,
        
        gurAdmin = 1,
        
        gurNoRights = 0,
    }
    
    /// <summary>
    /// As in GscMediaHdrFlags, the two flags are bits 1 and 2. Setting both gives 3, which matches
    /// no named member.
    /// </summary>
    public enum GscVideoHdrFlags
    {
        
        dummy_TVideoHdrFlags = 2147483647,
        
        vhdrDoNotDropMedia = 2,
        
        vhdrActivityPicture = 1,
        
        vhdrNoFlags = 0,
    }
    
    /// <summary>
    /// The real codes are 0 to 9 plus vscUndefined at 255, so every value fits in a byte, and 10 to
    /// 254 have no name.
    /// </summary>
    public enum GscVideoSubClass
    {
        
        vscUndefined = 255,
        
        vscH264_CCTV = 9,
        
        vscH264_Standard = 8,
        
        vscMPEG4_Standard = 7,
        
        vscJPEG_Standard = 6,
        
        vscWAVELET_Gsc = 5,
        
        vscMPEG4_CCTV = 4,
        
        vscJPEG_Gsc = 3,
        
        vscJPEG_Msc2 = 2,
        
        vscJPEG_Msc1 = 1,
        
        vscUYVY = 0,
    }
    
    /// <summary>
    /// No member is 0, so default(GscWebProfileSettingsLocation) is not one of the named values,
    /// and a field of this type left unset holds an unnamed value.
    /// </summary>
    public enum GscWebProfileSettingsLocation
    {
        
        wpsDummyValue = 2147483647,
        
        wpsBindToClientMachine = 2,
        
        wpsBindToUser = 1,
    }
    
    /// <summary>
    /// The only real member is 1, so default(InitObjectWithDefaultValuesEnum), which is 0, is
    /// unnamed and differs from InitObjectWithDefaultValues.
    /// </summary>
    public enum InitObjectWithDefaultValuesEnum
    {
        
        dummy_InitObjectWithDefaultValuesEnum = 2147483647,
        
        InitObjectWithDefaultValues = 1,
    }
    
    /// <summary>
    /// Like the connect-progress pair, these two delegates share PLCCallbackEventArgs but not a
    /// signature: one takes only the arguments, and the other also takes the sender.
    /// </summary>
    public delegate void PLCCallbackDelegate(PLCCallbackEventArgs e);
    
    public delegate void PLCCallbackEventHandler(object sender, PLCCallbackEventArgs e);
    
    public enum TSQLDataType
    {
        
        dt_Dummy = 2147483647,
        
        dt_Int64Vector = 13,
        
        dt_Blob = 12,
        
        dt_DateTime = 11,
        
        dt_String = 10,
        
        dt_Double = 9,
        
        dt_Float = 8,
        
        dt_Int64 = 7,
        
        dt_Int32 = 6,
        
        dt_Int16 = 5,
        
        dt_UInt32 = 4,
        
        dt_UInt16 = 3,
        
        dt_UInt8 = 2,
        
        dt_Bool = 1,
        
        dt_Null = 0,
    }
}
