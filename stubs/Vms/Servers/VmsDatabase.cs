// Stand-in for the event database of a video server behind the video-server SDK: the tables
// EventData and Events in memory, filled when a received action starts an event, and the small
// part of SQL that the clients send (select columns from a table where/with col = value and ...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Vms.Servers
{
    public sealed class VmsResult
    {
        public string[] Columns;
        public List<object[]> Rows = new List<object[]>();
    }

    public sealed class VmsDatabase
    {
        public static readonly string[] EventDataColumns =
        {
            "eventdataid", "eventid", "eventtype", "eventdatatime", "kind",
            "eventint32_a", "eventint32_b", "eventint32_c", "eventint32_d",
            "eventint64_a", "eventint64_b", "eventint64_c", "eventint64_d",
            "eventdouble_a", "eventdouble_b", "eventtime_a", "eventtime_b",
            "eventstring_a", "eventstring_b", "eventstring_c", "eventstring_d",
            "firstuser", "seconduser", "windowsuser", "windowshost", "eventdata"
        };

        public static readonly string[] EventsColumns =
        {
            "eventid", "eventtypeid", "starttime", "prehisttime", "stoptime", "stophintid", "foreignkey", "mediachannels"
        };

        static readonly Regex Select = new Regex(@"^\s*select\s+(?<cols>.+?)\s+from\s+(?<table>\w+)(\s+(where|with)\s+(?<cond>.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Condition = new Regex(@"(?<col>[\w.]+)\s*=\s*(?<val>""(?:[^""]|"""")*""|-?[\d.]+)", RegexOptions.IgnoreCase);

        readonly object _sync = new object();
        readonly List<object[]> _eventData = new List<object[]>();
        readonly List<object[]> _events = new List<object[]>();
        long _lastEventId;

        /// <summary>Starts an event for a received action: one Events row and one EventData row.</summary>
        public long StartEvent(VmsEventRule rule, Dictionary<string, string> action)
        {
            lock (_sync)
            {
                long eventId = ++_lastEventId;
                DateTimeOffset now = DateTimeOffset.Now;
                var row = new object[EventDataColumns.Length];
                row[0] = (int)eventId; row[1] = (int)eventId; row[2] = rule.EventType; row[3] = now; row[4] = 0;
                for (int i = 5; i <= 8; i++) row[i] = 0;
                for (int i = 9; i <= 12; i++) row[i] = 0L;
                row[13] = 0.0; row[14] = 0.0; row[15] = now; row[16] = now;
                for (int i = 17; i <= 24; i++) row[i] = "";
                row[25] = new byte[0];
                foreach (var c in rule.Columns)
                {
                    int i = Array.IndexOf(EventDataColumns, c.Key.ToLowerInvariant());
                    string v;
                    if (i < 0 || !action.TryGetValue(c.Value, out v)) continue;
                    row[i] = Convert.ChangeType(v, row[i].GetType(), CultureInfo.InvariantCulture);
                }
                _eventData.Add(row);
                long[] channels = rule.Channel != 0 ? new[] { rule.Channel } : new long[0];
                _events.Add(new object[] { (int)eventId, rule.EventType, now, now, now, 0, 0, channels });
                return eventId;
            }
        }

        /// <summary>Runs a query of the form the clients send; unknown tables give no rows.</summary>
        public VmsResult Query(string sql)
        {
            Match m = Select.Match(sql ?? "");
            if (!m.Success) throw new ArgumentException("SQL not understood: " + sql);
            string table = m.Groups["table"].Value;
            string[] columns = string.Equals(table, "EventData", StringComparison.OrdinalIgnoreCase) ? EventDataColumns
                : string.Equals(table, "Events", StringComparison.OrdinalIgnoreCase) ? EventsColumns : new string[0];
            List<object[]> rows;
            lock (_sync) rows = (columns == EventDataColumns ? _eventData : columns == EventsColumns ? _events : new List<object[]>()).ToList();

            foreach (Match c in Condition.Matches(m.Groups["cond"].Value))
            {
                int i = Array.IndexOf(columns, Unqualified(c.Groups["col"].Value));
                if (i < 0) throw new ArgumentException("unknown column " + c.Groups["col"].Value);
                string val = c.Groups["val"].Value;
                bool quoted = val.StartsWith("\"", StringComparison.Ordinal);
                if (quoted) val = val.Substring(1, val.Length - 2).Replace("\"\"", "\"");
                rows = rows.Where(r => quoted ? Convert.ToString(r[i], CultureInfo.InvariantCulture) == val
                    : Convert.ToDouble(r[i], CultureInfo.InvariantCulture) == double.Parse(val, CultureInfo.InvariantCulture)).ToList();
            }

            string cols = m.Groups["cols"].Value.Trim();
            int[] pick = cols == "*" ? Enumerable.Range(0, columns.Length).ToArray()
                : cols.Split(',').Select(c => Array.IndexOf(columns, Unqualified(c))).ToArray();
            if (pick.Contains(-1)) throw new ArgumentException("unknown column in " + cols);
            var result = new VmsResult { Columns = pick.Select(i => columns[i]).ToArray() };
            foreach (var r in rows) result.Rows.Add(pick.Select(i => r[i]).ToArray());
            return result;
        }

        static string Unqualified(string column)
        {
            column = column.Trim().ToLowerInvariant();
            int dot = column.LastIndexOf('.');
            return dot < 0 ? column : column.Substring(dot + 1);
        }
    }
}
