using System;
using ALVEZO.DalriRio.Wrapper.Actions.ImexActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_ImexCapacityWarningEventArgs : EventArgs
    {
        public GscAct_ImexCapacityWarningEventArgs(GscAct_ImexCapacityWarning initAction)
        {
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByImageFile = initAction.aAllocatedByImageFile;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
        }

        public int aWarning { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aTotalCapacity { get; set; }
        public long aFreeCapacity { get; set; }
        public long aAllocatedByImageFile { get; set; }
        public int aPercentFree { get; set; }
        public int aPercentAllocated { get; set; }
        public int aPercentAllocatedByImageFile { get; set; }
    }

    public class GscAct_ImexCapacityOutOfDiskSpaceEventArgs : EventArgs
    {
        public GscAct_ImexCapacityOutOfDiskSpaceEventArgs(GscAct_ImexCapacityOutOfDiskSpace initAction)
        {
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByImageFile = initAction.aAllocatedByImageFile;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
        }

        public int aWarning { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aTotalCapacity { get; set; }
        public long aFreeCapacity { get; set; }
        public long aAllocatedByImageFile { get; set; }
        public int aPercentFree { get; set; }
        public int aPercentAllocated { get; set; }
        public int aPercentAllocatedByImageFile { get; set; }
    }

    public class GscAct_ImexCapacityFileAutoDeletedEventArgs : EventArgs
    {
        public GscAct_ImexCapacityFileAutoDeletedEventArgs(GscAct_ImexCapacityFileAutoDeleted initAction)
        {
            aWarning = initAction.aWarning;
            aDestination = initAction.aDestination;
            aTotalCapacity = initAction.aTotalCapacity;
            aFreeCapacity = initAction.aFreeCapacity;
            aAllocatedByImageFile = initAction.aAllocatedByImageFile;
            aPercentFree = initAction.aPercentFree;
            aPercentAllocated = initAction.aPercentAllocated;
            aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
            aTotalFileSize = initAction.aTotalFileSize;
            aNumberOfFiles = initAction.aNumberOfFiles;
        }

        public int aWarning { get; set; }
        public GscResourceID aDestination { get; set; }
        public long aTotalCapacity { get; set; }
        public long aFreeCapacity { get; set; }
        public long aAllocatedByImageFile { get; set; }
        public int aPercentFree { get; set; }
        public int aPercentAllocated { get; set; }
        public int aPercentAllocatedByImageFile { get; set; }
        public long aTotalFileSize { get; set; }
        public int aNumberOfFiles { get; set; }
    }

    public class GscAct_ImexExportImageFromDBEventArgs : EventArgs
    {
        public GscAct_ImexExportImageFromDBEventArgs(GscAct_ImexExportImageFromDB initAction)
        {
            aChannel = initAction.aChannel;
            aDestination = initAction.aDestination;
            aFilePath = initAction.aFilePath;
            aPictureTime = initAction.aPictureTime;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aDestination { get; set; }
        public string aFilePath { get; set; }
        public DateTimeOffset? aPictureTime { get; set; }
    }

    public class GscAct_ImexExportEventImageEventArgs : EventArgs
    {
        public GscAct_ImexExportEventImageEventArgs(GscAct_ImexExportEventImage initAction)
        {
            aEventID = initAction.aEventID;
            aTypeID = initAction.aTypeID;
            aDestination = initAction.aDestination;
            aFilePath = initAction.aFilePath;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public GscResourceID aDestination { get; set; }
        public string aFilePath { get; set; }
    }

    public class GscAct_ImexExportImageFromLiveStreamEventArgs : EventArgs
    {
        public GscAct_ImexExportImageFromLiveStreamEventArgs(GscAct_ImexExportImageFromLiveStream initAction)
        {
            aChannel = initAction.aChannel;
            aDestination = initAction.aDestination;
            aFilePath = initAction.aFilePath;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aDestination { get; set; }
        public string aFilePath { get; set; }
    }
}
