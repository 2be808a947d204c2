/*
 * Input record for VCA data: the constructor sets the kind, time and channel and zeroes or nulls
 * every other field, leaving Rect and XMLData absent.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public struct VCADataIn
    {
        public VCADataIn ( uint ADataKind, DateTimeOffset ADataTime, long AChannelID )
        {
            this.DataKind   = ADataKind;
            this.TTLMinutes = 0;
            this.DurationMS = 0;
            this.DataTime   = ADataTime;
            this.ChannelID  = AChannelID;
            this.DataID     = 0;
            this.Rect       = null;
            this.XMLData    = null;
        }

        public uint              DataKind;
        public uint              TTLMinutes;
        public uint              DurationMS;
        public DateTimeOffset    DataTime;
        public Int64             ChannelID;
        public Int64             DataID;
        public VCARectFloat?     Rect;
        public String            XMLData;
        /// <summary>
        /// Static, so one value is shared by all instances rather than held per record; it starts
        /// at 0.
        /// </summary>
        public static Int64      UnassignedInt64 = 0;
    }
}
