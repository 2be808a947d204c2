using System;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>A media channel as an action parameter: its id, its global number and its name.</summary>
    public struct TPlcMediaChannelID
    {
        public Int64 ChannelID;
        public Int64 GlobalNo;
        public String ChannelName;

        public TPlcMediaChannelID(Int64 ChannelID, Int64 GlobalNo, String ChannelName)
        {
            this.ChannelID = ChannelID;
            this.GlobalNo = GlobalNo;
            this.ChannelName = ChannelName;
        }
    }

    /// <summary>An event type as an action parameter: its id and its name.</summary>
    public struct TPlcEventTypeID
    {
        public Int64 EventTypeID;
        public String EventName;

        public TPlcEventTypeID(Int64 EventTypeID, String EventName)
        {
            this.EventTypeID = EventTypeID;
            this.EventName = EventName;
        }
    }

    /// <summary>A resource (time range, destination ...) as an action parameter: its id and its name.</summary>
    public struct TPlcResourceID
    {
        public Guid ResourceID;
        public String ResourceName;

        public TPlcResourceID(Guid ResourceID, String ResourceName)
        {
            this.ResourceID = ResourceID;
            this.ResourceName = ResourceName;
        }
    }

    /// <summary>Enumeration types named as the flag of an enum parameter (TParameter.SetAsEnum).</summary>
    public enum TEnum
    {
        ASC_ERRORS,
        SensorTypes,
        Sources,
        alArea3D,
        vmdTracked,
        vmxTypes
    }
}

namespace ALVEZO.Ellevia.CLR
{
    /// <summary>Holds the namespace that the ATM, Audio and Backup actions import; no type of it is used.</summary>
    internal static class NamespaceAnchor { }
}
