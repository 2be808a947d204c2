using System;
using ALVEZO.DalriRio.Wrapper.Actions.BackupActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs : EventArgs
    {
        public GscAct_AutoBackupCapacityMonitoringOutOfDiskSpaceEventArgs(GscAct_AutoBackupCapacityMonitoringOutOfDiskSpace initAction)
        {
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByGbf = initAction.aAllocatedByGbf;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            aPercentAllocatedByGbf = initAction.aPercentAllocatedByGbf;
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

    public class GscAct_AutoBackupCapacityMonitoringCapacityWarningEventArgs : EventArgs
    {
        public GscAct_AutoBackupCapacityMonitoringCapacityWarningEventArgs(GscAct_AutoBackupCapacityMonitoringCapacityWarning initAction)
        {
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByGbf = initAction.aAllocatedByGbf;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            aPercentAllocatedByGbf = initAction.aPercentAllocatedByGbf;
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

    public class GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs : EventArgs
    {
        public GscAct_AutoBackupCapacityMonitoringFileAutoDeletedEventArgs(GscAct_AutoBackupCapacityMonitoringFileAutoDeleted initAction)
        {
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByGbf = initAction.aAllocatedByGbf;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            aPercentAllocatedByGbf = initAction.aPercentAllocatedByGbf;
            aFileSize = initAction.aFileSize;
            aFileName = initAction.aFileName;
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

    public class GscAct_StartAutoBackupEventArgs : EventArgs
    {
        public GscAct_StartAutoBackupEventArgs(GscAct_StartAutoBackup initAction)
        {
            aSchedule = initAction.aSchedule;
        }

        public GscResourceID aSchedule { get; set; }
    }

    public class GscAct_BackupEventEventArgs : EventArgs
    {
        public GscAct_BackupEventEventArgs(GscAct_BackupEvent initAction)
        {
            aEventID = initAction.aEventID;
            aTypeID = initAction.aTypeID;
            aDestination = initAction.aDestination;
            aStartHintID = initAction.aStartHintID;
            aStopHintID = initAction.aStopHintID;
            aSubfolder = initAction.aSubfolder;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public GscResourceID aDestination { get; set; }
        public long? aStartHintID { get; set; }
        public long? aStopHintID { get; set; }
        public string aSubfolder { get; set; }
    }

    public class GscAct_AutoBackupScheduleStartedEventArgs : EventArgs
    {
        public GscAct_AutoBackupScheduleStartedEventArgs(GscAct_AutoBackupScheduleStarted initAction)
        {
            aSchedule = initAction.aSchedule;
            aStartTime = initAction.aStartTime;
            aEffectiveStartTime = initAction.aEffectiveStartTime;
            aOperationCount = initAction.aOperationCount;
            aTimerStart = initAction.aTimerStart;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
    }

    public class GscAct_AutoBackupScheduleDoneEventArgs : EventArgs
    {
        public GscAct_AutoBackupScheduleDoneEventArgs(GscAct_AutoBackupScheduleDone initAction)
        {
            aSchedule = initAction.aSchedule;
            aStartTime = initAction.aStartTime;
            aEffectiveStartTime = initAction.aEffectiveStartTime;
            aStopTime = initAction.aStopTime;
            aOperationCount = initAction.aOperationCount;
            aTimerStart = initAction.aTimerStart;
        }

        public GscResourceID aSchedule { get; set; }
        public DateTimeOffset? aStartTime { get; set; }
        public DateTimeOffset aEffectiveStartTime { get; set; }
        public DateTimeOffset aStopTime { get; set; }
        public int aOperationCount { get; set; }
        public bool aTimerStart { get; set; }
    }

    public class GscAct_AutoBackupOperationStartedEventArgs : EventArgs
    {
        public GscAct_AutoBackupOperationStartedEventArgs(GscAct_AutoBackupOperationStarted initAction)
        {
            aSchedule = initAction.aSchedule;
            aStartTime = initAction.aStartTime;
            aEffectiveStartTime = initAction.aEffectiveStartTime;
            aOperationCount = initAction.aOperationCount;
            aTimerStart = initAction.aTimerStart;
            aOperationIndex = initAction.aOperationIndex;
            aOperationStartTime = initAction.aOperationStartTime;
            aSource = initAction.aSource;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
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

    public class GscAct_AutoBackupOperationDoneEventArgs : EventArgs
    {
        public GscAct_AutoBackupOperationDoneEventArgs(GscAct_AutoBackupOperationDone initAction)
        {
            aSchedule = initAction.aSchedule;
            aStartTime = initAction.aStartTime;
            aEffectiveStartTime = initAction.aEffectiveStartTime;
            aOperationCount = initAction.aOperationCount;
            aTimerStart = initAction.aTimerStart;
            aOperationIndex = initAction.aOperationIndex;
            aOperationStartTime = initAction.aOperationStartTime;
            aOperationStopTime = initAction.aOperationStopTime;
            aSource = initAction.aSource;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aOperationErrorCode = initAction.aOperationErrorCode;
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

    public class GscAct_AutoBackupFileStartedEventArgs : EventArgs
    {
        public GscAct_AutoBackupFileStartedEventArgs(GscAct_AutoBackupFileStarted initAction)
        {
            aSchedule = initAction.aSchedule;
            aStartTime = initAction.aStartTime;
            aEffectiveStartTime = initAction.aEffectiveStartTime;
            aOperationCount = initAction.aOperationCount;
            aTimerStart = initAction.aTimerStart;
            aOperationIndex = initAction.aOperationIndex;
            aOperationStartTime = initAction.aOperationStartTime;
            aSource = initAction.aSource;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aFileIndex = initAction.aFileIndex;
            aFileName = initAction.aFileName;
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

    public class GscAct_AutoBackupFileProgressEventArgs : EventArgs
    {
        public GscAct_AutoBackupFileProgressEventArgs(GscAct_AutoBackupFileProgress initAction)
        {
            aSchedule = initAction.aSchedule;
            aStartTime = initAction.aStartTime;
            aEffectiveStartTime = initAction.aEffectiveStartTime;
            aOperationCount = initAction.aOperationCount;
            aTimerStart = initAction.aTimerStart;
            aOperationIndex = initAction.aOperationIndex;
            aOperationStartTime = initAction.aOperationStartTime;
            aSource = initAction.aSource;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aFileIndex = initAction.aFileIndex;
            aFileName = initAction.aFileName;
            aFileSize = initAction.aFileSize;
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

    public class GscAct_AutoBackupFileDoneEventArgs : EventArgs
    {
        public GscAct_AutoBackupFileDoneEventArgs(GscAct_AutoBackupFileDone initAction)
        {
            aSchedule = initAction.aSchedule;
            aStartTime = initAction.aStartTime;
            aEffectiveStartTime = initAction.aEffectiveStartTime;
            aOperationCount = initAction.aOperationCount;
            aTimerStart = initAction.aTimerStart;
            aOperationIndex = initAction.aOperationIndex;
            aOperationStartTime = initAction.aOperationStartTime;
            aSource = initAction.aSource;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aFileIndex = initAction.aFileIndex;
            aFileName = initAction.aFileName;
            aFileSize = initAction.aFileSize;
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

    public class GscAct_AbortAutoBackupEventArgs : EventArgs
    {
        public GscAct_AbortAutoBackupEventArgs(GscAct_AbortAutoBackup initAction)
        {
            aSchedule = initAction.aSchedule;
        }

        public GscResourceID aSchedule { get; set; }
    }

    public class GscAct_AbortAllAutoBackupsEventArgs : EventArgs
    {
        public GscAct_AbortAllAutoBackupsEventArgs(GscAct_AbortAllAutoBackups initAction)
        {
        }
    }

    public class GscAct_EventBackupStartedEventArgs : EventArgs
    {
        public GscAct_EventBackupStartedEventArgs(GscAct_EventBackupStarted initAction)
        {
            aJobID = initAction.aJobID;
            aEventTypeID = initAction.aEventTypeID;
            aEventID = initAction.aEventID;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aStartTime = initAction.aStartTime;
        }

        public Guid aJobID { get; set; }
        public GscEventTypeID aEventTypeID { get; set; }
        public long aEventID { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aFileSizeLimit { get; set; }
        public long aBandWidthLimit { get; set; }
        public DateTimeOffset aStartTime { get; set; }
    }

    public class GscAct_EventBackupDoneEventArgs : EventArgs
    {
        public GscAct_EventBackupDoneEventArgs(GscAct_EventBackupDone initAction)
        {
            aJobID = initAction.aJobID;
            aEventTypeID = initAction.aEventTypeID;
            aEventID = initAction.aEventID;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aStartTime = initAction.aStartTime;
            aStopTime = initAction.aStopTime;
            aOperationErrorCode = initAction.aOperationErrorCode;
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

    public class GscAct_EventBackupFileStartedEventArgs : EventArgs
    {
        public GscAct_EventBackupFileStartedEventArgs(GscAct_EventBackupFileStarted initAction)
        {
            aJobID = initAction.aJobID;
            aEventTypeID = initAction.aEventTypeID;
            aEventID = initAction.aEventID;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aStartTime = initAction.aStartTime;
            aFileIndex = initAction.aFileIndex;
            aFileName = initAction.aFileName;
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

    public class GscAct_EventBackupFileProgressEventArgs : EventArgs
    {
        public GscAct_EventBackupFileProgressEventArgs(GscAct_EventBackupFileProgress initAction)
        {
            aJobID = initAction.aJobID;
            aEventTypeID = initAction.aEventTypeID;
            aEventID = initAction.aEventID;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aStartTime = initAction.aStartTime;
            aFileIndex = initAction.aFileIndex;
            aFileName = initAction.aFileName;
            aFileSize = initAction.aFileSize;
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

    public class GscAct_EventBackupFileDoneEventArgs : EventArgs
    {
        public GscAct_EventBackupFileDoneEventArgs(GscAct_EventBackupFileDone initAction)
        {
            aJobID = initAction.aJobID;
            aEventTypeID = initAction.aEventTypeID;
            aEventID = initAction.aEventID;
            aDestination = initAction.aDestination;
            aFileSizeLimit = initAction.aFileSizeLimit;
            aBandWidthLimit = initAction.aBandWidthLimit;
            aStartTime = initAction.aStartTime;
            aFileIndex = initAction.aFileIndex;
            aFileName = initAction.aFileName;
            aFileSize = initAction.aFileSize;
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
