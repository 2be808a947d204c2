using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.BackupActions
{
    public class GscAct_AutoBackupCapacityMonitoringOutOfDiskSpace : GscAction
    {
        public GscAct_AutoBackupCapacityMonitoringOutOfDiskSpace(int initWarning, GscResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByGbf, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByGbf)
        {
            ActionCode = GscActionCode.AutoBackupCapacityMonitoringOutOfDiskSpace;
            aWarning = initWarning;
            aDestination = initDestination;
            aTotalCapacity = initTotalCapacity;
            aFreeCapacity = initFreeCapacity;
            aAllocatedByGbf = initAllocatedByGbf;
            aPercentFree = initPercentFree;
            aPercentAllocated = initPercentAllocated;
            aPercentAllocatedByGbf = initPercentAllocatedByGbf;
        }

        public int aWarning { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aTotalCapacity { get; set; }
        public long aFreeCapacity { get; set; }
        public long aAllocatedByGbf { get; set; }
        public int aPercentFree { get; set; }
        public int aPercentAllocated { get; set; }
        public int aPercentAllocatedByGbf { get; set; }
    }

    public class GscAct_AutoBackupCapacityMonitoringCapacityWarning : GscAction
    {
        public GscAct_AutoBackupCapacityMonitoringCapacityWarning(int initWarning, GscResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByGbf, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByGbf)
        {
            ActionCode = GscActionCode.AutoBackupCapacityMonitoringCapacityWarning;
            aWarning = initWarning;
            aDestination = initDestination;
            aTotalCapacity = initTotalCapacity;
            aFreeCapacity = initFreeCapacity;
            aAllocatedByGbf = initAllocatedByGbf;
            aPercentFree = initPercentFree;
            aPercentAllocated = initPercentAllocated;
            aPercentAllocatedByGbf = initPercentAllocatedByGbf;
        }

        public int aWarning { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aTotalCapacity { get; set; }
        public long aFreeCapacity { get; set; }
        public long aAllocatedByGbf { get; set; }
        public int aPercentFree { get; set; }
        public int aPercentAllocated { get; set; }
        public int aPercentAllocatedByGbf { get; set; }
    }

    public class GscAct_AutoBackupCapacityMonitoringFileAutoDeleted : GscAction
    {
        public GscAct_AutoBackupCapacityMonitoringFileAutoDeleted(int initWarning, GscResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByGbf, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByGbf, long initFileSize, string initFileName)
        {
            ActionCode = GscActionCode.AutoBackupCapacityMonitoringFileAutoDeleted;
            aWarning = initWarning;
            aDestination = initDestination;
            aTotalCapacity = initTotalCapacity;
            aFreeCapacity = initFreeCapacity;
            aAllocatedByGbf = initAllocatedByGbf;
            aPercentFree = initPercentFree;
            aPercentAllocated = initPercentAllocated;
            aPercentAllocatedByGbf = initPercentAllocatedByGbf;
            aFileSize = initFileSize;
            aFileName = initFileName;
        }

        public int aWarning { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aTotalCapacity { get; set; }
        public long aFreeCapacity { get; set; }
        public long aAllocatedByGbf { get; set; }
        public int aPercentFree { get; set; }
        public int aPercentAllocated { get; set; }
        public int aPercentAllocatedByGbf { get; set; }
        public long aFileSize { get; set; }
        public string aFileName { get; set; }
    }

    public class GscAct_StartAutoBackup : GscAction
    {
        public GscAct_StartAutoBackup(GscResourceID initSchedule)
        {
            ActionCode = GscActionCode.StartAutoBackup;
            aSchedule = initSchedule;
        }

        public GscResourceID aSchedule { get; set; }
    }

    public class GscAct_BackupEvent : GscAction
    {
        public GscAct_BackupEvent(long initEventID, GscEventTypeID initTypeID, GscResourceID initDestination, long? initStartHintID, long? initStopHintID, string initSubfolder)
        {
            ActionCode = GscActionCode.BackupEvent;
            aEventID = initEventID;
            aTypeID = initTypeID;
            aDestination = initDestination;
            aStartHintID = initStartHintID;
            aStopHintID = initStopHintID;
            aSubfolder = initSubfolder;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public GscResourceID aDestination { get; set; }
        public long? aStartHintID { get; set; }
        public long? aStopHintID { get; set; }
        public string aSubfolder { get; set; }
    }

    public class GscAct_AutoBackupScheduleStarted : GscAction
    {
        public GscAct_AutoBackupScheduleStarted(GscResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, bool initTimerStart)
        {
            ActionCode = GscActionCode.AutoBackupScheduleStarted;
            aSchedule = initSchedule;
            aStartTime = initStartTime;
            aEffectiveStartTime = initEffectiveStartTime;
            aOperationCount = initOperationCount;
            aTimerStart = initTimerStart;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
    }

    public class GscAct_AutoBackupScheduleDone : GscAction
    {
        public GscAct_AutoBackupScheduleDone(GscResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, DateTimeOffset initStopTime, int initOperationCount, bool initTimerStart)
        {
            ActionCode = GscActionCode.AutoBackupScheduleDone;
            aSchedule = initSchedule;
            aStartTime = initStartTime;
            aEffectiveStartTime = initEffectiveStartTime;
            aStopTime = initStopTime;
            aOperationCount = initOperationCount;
            aTimerStart = initTimerStart;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public DateTimeOffset aStopTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
    }

    public class GscAct_AutoBackupOperationStarted : GscAction
    {
        public GscAct_AutoBackupOperationStarted(GscResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, GscResourceID initSource, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit)
        {
            ActionCode = GscActionCode.AutoBackupOperationStarted;
            aSchedule = initSchedule;
            aStartTime = initStartTime;
            aEffectiveStartTime = initEffectiveStartTime;
            aOperationCount = initOperationCount;
            aTimerStart = initTimerStart;
            aOperationIndex = initOperationIndex;
            aOperationStartTime = initOperationStartTime;
            aSource = initSource;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
        public int aOperationIndex { get; set; }
        public DateTimeOffset aOperationStartTime { get; set; }
        public GscResourceID aSource { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
    }

    public class GscAct_AutoBackupOperationDone : GscAction
    {
        public GscAct_AutoBackupOperationDone(GscResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, DateTimeOffset initOperationStopTime, GscResourceID initSource, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, int? initOperationErrorCode)
        {
            ActionCode = GscActionCode.AutoBackupOperationDone;
            aSchedule = initSchedule;
            aStartTime = initStartTime;
            aEffectiveStartTime = initEffectiveStartTime;
            aOperationCount = initOperationCount;
            aTimerStart = initTimerStart;
            aOperationIndex = initOperationIndex;
            aOperationStartTime = initOperationStartTime;
            aOperationStopTime = initOperationStopTime;
            aSource = initSource;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aOperationErrorCode = initOperationErrorCode;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
        public int aOperationIndex { get; set; }
        public DateTimeOffset aOperationStartTime { get; set; }
        public DateTimeOffset aOperationStopTime { get; set; }
        public GscResourceID aSource { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public int? aOperationErrorCode { get; set; }
    }

    public class GscAct_AutoBackupFileStarted : GscAction
    {
        public GscAct_AutoBackupFileStarted(GscResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, GscResourceID initSource, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, int initFileIndex, string initFileName)
        {
            ActionCode = GscActionCode.AutoBackupFileStarted;
            aSchedule = initSchedule;
            aStartTime = initStartTime;
            aEffectiveStartTime = initEffectiveStartTime;
            aOperationCount = initOperationCount;
            aTimerStart = initTimerStart;
            aOperationIndex = initOperationIndex;
            aOperationStartTime = initOperationStartTime;
            aSource = initSource;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aFileIndex = initFileIndex;
            aFileName = initFileName;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
        public int aOperationIndex { get; set; }
        public DateTimeOffset aOperationStartTime { get; set; }
        public GscResourceID aSource { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public int aFileIndex { get; set; }
        public string aFileName { get; set; }
    }

    public class GscAct_AutoBackupFileProgress : GscAction
    {
        public GscAct_AutoBackupFileProgress(GscResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, GscResourceID initSource, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, int initFileIndex, string initFileName, long initFileSize)
        {
            ActionCode = GscActionCode.AutoBackupFileProgress;
            aSchedule = initSchedule;
            aStartTime = initStartTime;
            aEffectiveStartTime = initEffectiveStartTime;
            aOperationCount = initOperationCount;
            aTimerStart = initTimerStart;
            aOperationIndex = initOperationIndex;
            aOperationStartTime = initOperationStartTime;
            aSource = initSource;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aFileIndex = initFileIndex;
            aFileName = initFileName;
            aFileSize = initFileSize;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
        public int aOperationIndex { get; set; }
        public DateTimeOffset aOperationStartTime { get; set; }
        public GscResourceID aSource { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public int aFileIndex { get; set; }
        public string aFileName { get; set; }
        public long aFileSize { get; set; }
    }

    public class GscAct_AutoBackupFileDone : GscAction
    {
        public GscAct_AutoBackupFileDone(GscResourceID initSchedule, DateTimeOffset? initStartTime, DateTimeOffset initEffectiveStartTime, int initOperationCount, bool initTimerStart, int initOperationIndex, DateTimeOffset initOperationStartTime, GscResourceID initSource, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, int initFileIndex, string initFileName, long initFileSize)
        {
            ActionCode = GscActionCode.AutoBackupFileDone;
            aSchedule = initSchedule;
            aStartTime = initStartTime;
            aEffectiveStartTime = initEffectiveStartTime;
            aOperationCount = initOperationCount;
            aTimerStart = initTimerStart;
            aOperationIndex = initOperationIndex;
            aOperationStartTime = initOperationStartTime;
            aSource = initSource;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aFileIndex = initFileIndex;
            aFileName = initFileName;
            aFileSize = initFileSize;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
        public int aOperationIndex { get; set; }
        public DateTimeOffset aOperationStartTime { get; set; }
        public GscResourceID aSource { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public int aFileIndex { get; set; }
        public string aFileName { get; set; }
        public long aFileSize { get; set; }
    }

    public class GscAct_AbortAutoBackup : GscAction
    {
        public GscAct_AbortAutoBackup(GscResourceID initSchedule)
        {
            ActionCode = GscActionCode.AbortAutoBackup;
            aSchedule = initSchedule;
        }

        public GscResourceID aSchedule { get; set; }
    }

    public class GscAct_AbortAllAutoBackups : GscAction
    {
        public GscAct_AbortAllAutoBackups()
        {
            ActionCode = GscActionCode.AbortAllAutoBackups;
        }
    }

    public class GscAct_EventBackupStarted : GscAction
    {
        public GscAct_EventBackupStarted(Guid initJobID, GscEventTypeID initEventTypeID, long initEventID, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, DateTimeOffset initStartTime)
        {
            ActionCode = GscActionCode.EventBackupStarted;
            aJobID = initJobID;
            aEventTypeID = initEventTypeID;
            aEventID = initEventID;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aStartTime = initStartTime;
        }

        public Guid aJobID { get; set; }
        public GscEventTypeID aEventTypeID { get; set; }
        public long aEventID { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public DateTimeOffset aStartTime { get; set; }
    }

    public class GscAct_EventBackupDone : GscAction
    {
        public GscAct_EventBackupDone(Guid initJobID, GscEventTypeID initEventTypeID, long initEventID, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, DateTimeOffset initStartTime, DateTimeOffset initStopTime, int? initOperationErrorCode)
        {
            ActionCode = GscActionCode.EventBackupDone;
            aJobID = initJobID;
            aEventTypeID = initEventTypeID;
            aEventID = initEventID;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aStartTime = initStartTime;
            aStopTime = initStopTime;
            aOperationErrorCode = initOperationErrorCode;
        }

        public Guid aJobID { get; set; }
        public GscEventTypeID aEventTypeID { get; set; }
        public long aEventID { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public DateTimeOffset aStopTime { get; set; }
        public int? aOperationErrorCode { get; set; }
    }

    public class GscAct_EventBackupFileStarted : GscAction
    {
        public GscAct_EventBackupFileStarted(Guid initJobID, GscEventTypeID initEventTypeID, long initEventID, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, DateTimeOffset initStartTime, int initFileIndex, string initFileName)
        {
            ActionCode = GscActionCode.EventBackupFileStarted;
            aJobID = initJobID;
            aEventTypeID = initEventTypeID;
            aEventID = initEventID;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aStartTime = initStartTime;
            aFileIndex = initFileIndex;
            aFileName = initFileName;
        }

        public Guid aJobID { get; set; }
        public GscEventTypeID aEventTypeID { get; set; }
        public long aEventID { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public int aFileIndex { get; set; }
        public string aFileName { get; set; }
    }

    public class GscAct_EventBackupFileProgress : GscAction
    {
        public GscAct_EventBackupFileProgress(Guid initJobID, GscEventTypeID initEventTypeID, long initEventID, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, DateTimeOffset initStartTime, int initFileIndex, string initFileName, long initFileSize)
        {
            ActionCode = GscActionCode.EventBackupFileProgress;
            aJobID = initJobID;
            aEventTypeID = initEventTypeID;
            aEventID = initEventID;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aStartTime = initStartTime;
            aFileIndex = initFileIndex;
            aFileName = initFileName;
            aFileSize = initFileSize;
        }

        public Guid aJobID { get; set; }
        public GscEventTypeID aEventTypeID { get; set; }
        public long aEventID { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public int aFileIndex { get; set; }
        public string aFileName { get; set; }
        public long aFileSize { get; set; }
    }

    public class GscAct_EventBackupFileDone : GscAction
    {
        public GscAct_EventBackupFileDone(Guid initJobID, GscEventTypeID initEventTypeID, long initEventID, GscResourceID initDestination, long initFileSizeLimit, long initBandWidthLimit, DateTimeOffset initStartTime, int initFileIndex, string initFileName, long initFileSize)
        {
            ActionCode = GscActionCode.EventBackupFileDone;
            aJobID = initJobID;
            aEventTypeID = initEventTypeID;
            aEventID = initEventID;
            aDestination = initDestination;
            aFileSizeLimit = initFileSizeLimit;
            aBandWidthLimit = initBandWidthLimit;
            aStartTime = initStartTime;
            aFileIndex = initFileIndex;
            aFileName = initFileName;
            aFileSize = initFileSize;
        }

        public Guid aJobID { get; set; }
        public GscEventTypeID aEventTypeID { get; set; }
        public long aEventID { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public DateTimeOffset aStartTime { get; set; }
        public int aFileIndex { get; set; }
        public string aFileName { get; set; }
        public long aFileSize { get; set; }
    }
}
