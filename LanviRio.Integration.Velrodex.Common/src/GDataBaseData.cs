/*
 * Rows read from a video server's database: GDataBaseEventData is one row of the EventData table,
 * GDataBaseEvents one row of the Events table.
 */
using System;
using System.Collections;

namespace LanviRio.Integration.Velrodex.Common
{
    public abstract class GDataBaseData
    {
        /// <summary>
        /// This row as an EventData row, or null when it is another kind.
        /// </summary>
        public GDataBaseEventData AsEventData()
        {
            return this as GDataBaseEventData;
        }
    }

    public class GDataBaseEventData : GDataBaseData
    {
        public GDataBaseEventData(int eventDataId, int eventId, int eventTypeId, DateTimeOffset eventDataTime,
            int eventDataKind, int eventInt32A, int eventInt32B, int eventInt32C, int eventInt32D,
            long eventInt64A, long eventInt64B, long eventInt64C, long eventInt64D,
            double eventDoubleA, double eventDoubleB, DateTimeOffset eventTimeA, DateTimeOffset eventTimeB,
            string eventStringA, string eventStringB, string eventStringC, string eventStringD,
            string firstUser, string secondUser, string windowsUser, string windowsHost)
        {
            Eventdataid = eventDataId;
            Eventid = eventId;
            Eventtypeid = eventTypeId;
            Eventdatatime = eventDataTime;
            Eventdatakind = eventDataKind;
            Eventint32_a = eventInt32A;
            Eventint32_b = eventInt32B;
            Eventint32_c = eventInt32C;
            Eventint32_d = eventInt32D;
            Eventint64_a = eventInt64A;
            Eventint64_b = eventInt64B;
            Eventint64_c = eventInt64C;
            Eventint64_d = eventInt64D;
            Eventdouble_a = eventDoubleA;
            Eventdouble_b = eventDoubleB;
            Eventtime_a = eventTimeA;
            Eventtime_b = eventTimeB;
            Eventstring_a = eventStringA;
            Eventstring_b = eventStringB;
            Eventstring_c = eventStringC;
            Eventstring_d = eventStringD;
            Firstuser = firstUser;
            Seconduser = secondUser;
            Windowsuser = windowsUser;
            Windowshost = windowsHost;
        }

        public int Eventdataid { get; }
        public int Eventid { get; }
        public int Eventtypeid { get; }
        public DateTimeOffset Eventdatatime { get; }
        public int Eventdatakind { get; }
        public int Eventint32_a { get; }
        public int Eventint32_b { get; }
        public int Eventint32_c { get; }
        public int Eventint32_d { get; }
        public long Eventint64_a { get; }
        public long Eventint64_b { get; }
        public long Eventint64_c { get; }
        public long Eventint64_d { get; }
        public double Eventdouble_a { get; }
        public double Eventdouble_b { get; }
        public DateTimeOffset Eventtime_a { get; }
        public DateTimeOffset Eventtime_b { get; }
        public string Eventstring_a { get; }
        public string Eventstring_b { get; }
        public string Eventstring_c { get; }
        public string Eventstring_d { get; }
        public string Firstuser { get; }
        public string Seconduser { get; }
        public string Windowsuser { get; }
        public string Windowshost { get; }
    }

    public class GDataBaseEvents : GDataBaseData
    {
        public GDataBaseEvents(int eventId, int eventTypeId, DateTimeOffset startTime, DateTimeOffset preHistTime,
            DateTimeOffset stopTime, int stopHintId, int foreignKey, ArrayList mediaChannels)
        {
            Eventid = eventId;
            Eventtypeid = eventTypeId;
            Starttime = startTime;
            Prehisttime = preHistTime;
            Stoptime = stopTime;
            Stophintid = stopHintId;
            Foreignkey = foreignKey;
            Mediachannels = mediaChannels;
        }

        public int Eventid { get; }
        public int Eventtypeid { get; }
        public DateTimeOffset Starttime { get; }
        public DateTimeOffset Prehisttime { get; }
        public DateTimeOffset Stoptime { get; }
        public int Stophintid { get; }
        public int Foreignkey { get; }
        public ArrayList Mediachannels { get; }
    }
}
