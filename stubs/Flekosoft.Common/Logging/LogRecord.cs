// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Collections.Generic;

namespace Flekosoft.Common.Logging
{
    public class LogRecord
    {
        public LogRecord(DateTime recordDate, IList<string> messages, LogRecordLevel logRecorderLevel = LogRecordLevel.Info, ConsoleColor? color = null)
        {
            DateTime = recordDate;
            LogStrings = messages == null ? new List<string>() : new List<string>(messages);
            RecordType = logRecorderLevel;
            Color = color ?? ColorOf(logRecorderLevel);
        }

        public DateTime DateTime { get; }
        public LogRecordLevel RecordType { get; }
        public List<string> LogStrings { get; }
        public ConsoleColor Color { get; }

        private static ConsoleColor ColorOf(LogRecordLevel level)
        {
            if (level >= LogRecordLevel.Error) return ConsoleColor.Red;
            if (level >= LogRecordLevel.Warning) return ConsoleColor.Yellow;
            if (level >= LogRecordLevel.Info) return ConsoleColor.White;
            return ConsoleColor.Gray;
        }
    }
}
