using System;

namespace ALVEZO.DalriRio.Wrapper.Actions
{
    /// <summary>
    /// Identifies a media channel (camera, viewer, contact) in an action parameter.
    /// </summary>
    public class GscMediaChannelID : IDisposable
    {
        public GscMediaChannelID()
        {
        }

        public GscMediaChannelID(long initChannelID)
        {
            ChannelID = initChannelID;
        }

        public GscMediaChannelID(long initChannelID, long initGlobalNo, string initName)
        {
            ChannelID = initChannelID;
            GlobalNo = initGlobalNo;
            Name = initName;
        }

        public long ChannelID { get; set; }
        public long GlobalNo { get; set; }
        public string Name { get; set; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Identifies a digital contact; carried like a media channel.
    /// </summary>
    public class GscDigitalContactID : GscMediaChannelID
    {
        public GscDigitalContactID()
        {
        }

        public GscDigitalContactID(long initChannelID, long initGlobalNo, string initName)
            : base(initChannelID, initGlobalNo, initName)
        {
        }
    }

    /// <summary>
    /// A rectangle in an action parameter (alarm areas, zoom areas).
    /// </summary>
    public class GscRect : IDisposable
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Identifies an event type in an action parameter.
    /// </summary>
    public class GscEventTypeID
    {
        public GscEventTypeID()
        {
        }

        public GscEventTypeID(long initEventTypeID, string initName)
        {
            EventTypeID = initEventTypeID;
            Name = initName;
        }

        public long EventTypeID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Identifies a resource (parameter set, profile) in an action parameter.
    /// </summary>
    public class GscResourceID
    {
        public GscResourceID()
        {
        }

        public GscResourceID(Guid initResourceID, string initName)
        {
            ResourceID = initResourceID;
            Name = initName;
        }

        public Guid ResourceID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The result records of a GscAct_VideoResult; sent empty by its callers.
    /// </summary>
    public class GscVideoResultDataSet
    {
    }

    public enum GscADArea
    {
        adgUnknown = int.MaxValue,
        adgArea4 = 3,
        adgArea3 = 2,
        adgArea2 = 1,
        adgArea1 = 0,
    }

    public enum GscDigitalInputState
    {
        disUnknown = int.MaxValue,
        disHigh = 2,
        disMiddle = 1,
        disLow = 0,
    }

    public enum GscDigitalOutputState
    {
        dosUnknown = int.MaxValue,
        dosToggle = 2,
        dosClose = 1,
        dosOpen = 0,
    }

    public enum GscIODeviceType
    {
        dioUnknown = int.MaxValue,
        dioDeviceTypeIOI43 = 1,
        dioDeviceTypeMIO = 0,
    }

    public enum GscGTectSceneAlarmReason
    {
        garUnknown = int.MaxValue,
        garVirtualFence = 1,
        garSterileZone = 0,
    }

    public enum GscGTectClientVCAType
    {
        gvtUnknown = int.MaxValue,
        gvtMotionPrivacy = 1,
        gvtClientPrivacyMasking = 0,
    }
}
