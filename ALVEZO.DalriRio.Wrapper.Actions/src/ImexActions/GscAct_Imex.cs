using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.ImexActions
{
    public class GscAct_ImexCapacityWarning : GscAction
    {
        public GscAct_ImexCapacityWarning(int initWarning, GscResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile)
        {
            ActionCode = GscActionCode.ImexCapacityWarning;
            aWarning = initWarning;
            aDestination = initDestination;
            aTotalCapacity = initTotalCapacity;
            aFreeCapacity = initFreeCapacity;
            aAllocatedByImageFile = initAllocatedByImageFile;
            aPercentFree = initPercentFree;
            aPercentAllocated = initPercentAllocated;
            aPercentAllocatedByImageFile = initPercentAllocatedByImageFile;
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

    public class GscAct_ImexCapacityOutOfDiskSpace : GscAction
    {
        public GscAct_ImexCapacityOutOfDiskSpace(int initWarning, GscResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile)
        {
            ActionCode = GscActionCode.ImexCapacityOutOfDiskSpace;
            aWarning = initWarning;
            aDestination = initDestination;
            aTotalCapacity = initTotalCapacity;
            aFreeCapacity = initFreeCapacity;
            aAllocatedByImageFile = initAllocatedByImageFile;
            aPercentFree = initPercentFree;
            aPercentAllocated = initPercentAllocated;
            aPercentAllocatedByImageFile = initPercentAllocatedByImageFile;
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

    public class GscAct_ImexCapacityFileAutoDeleted : GscAction
    {
        public GscAct_ImexCapacityFileAutoDeleted(int initWarning, GscResourceID initDestination, long initTotalCapacity, long initFreeCapacity, long initAllocatedByImageFile, int initPercentFree, int initPercentAllocated, int initPercentAllocatedByImageFile, long initTotalFileSize, int initNumberOfFiles)
        {
            ActionCode = GscActionCode.ImexCapacityFileAutoDeleted;
            aWarning = initWarning;
            aDestination = initDestination;
            aTotalCapacity = initTotalCapacity;
            aFreeCapacity = initFreeCapacity;
            aAllocatedByImageFile = initAllocatedByImageFile;
            aPercentFree = initPercentFree;
            aPercentAllocated = initPercentAllocated;
            aPercentAllocatedByImageFile = initPercentAllocatedByImageFile;
            aTotalFileSize = initTotalFileSize;
            aNumberOfFiles = initNumberOfFiles;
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

    public class GscAct_ImexExportImageFromDB : GscAction
    {
        public GscAct_ImexExportImageFromDB(GscMediaChannelID initChannel, GscResourceID initDestination, string initFilePath, DateTimeOffset? initPictureTime)
        {
            ActionCode = GscActionCode.ImexExportImageFromDB;
            aChannel = initChannel;
            aDestination = initDestination;
            aFilePath = initFilePath;
            aPictureTime = initPictureTime;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aDestination { get; set; }
        public string aFilePath { get; set; }
        public DateTimeOffset? aPictureTime { get; set; }
    }

    public class GscAct_ImexExportEventImage : GscAction
    {
        public GscAct_ImexExportEventImage(long initEventID, GscEventTypeID initTypeID, GscResourceID initDestination, string initFilePath)
        {
            ActionCode = GscActionCode.ImexExportEventImage;
            aEventID = initEventID;
            aTypeID = initTypeID;
            aDestination = initDestination;
            aFilePath = initFilePath;
        }

        public long aEventID { get; set; }
        public GscEventTypeID aTypeID { get; set; }
        public GscResourceID aDestination { get; set; }
        public string aFilePath { get; set; }
    }

    public class GscAct_ImexExportImageFromLiveStream : GscAction
    {
        public GscAct_ImexExportImageFromLiveStream(GscMediaChannelID initChannel, GscResourceID initDestination, string initFilePath)
        {
            ActionCode = GscActionCode.ImexExportImageFromLiveStream;
            aChannel = initChannel;
            aDestination = initDestination;
            aFilePath = initFilePath;
        }

        public GscMediaChannelID aChannel { get; set; }
        public GscResourceID aDestination { get; set; }
        public string aFilePath { get; set; }
    }
}
