// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Text;

namespace Flekosoft.Common.Logging
{
    public enum DateTimeFormat
    {
        None,
        ReadableString
    }

    public enum PrefixFormat
    {
        None,
        ReadableString
    }

    /// <summary>A destination of log records; the inherited LogLevel is its threshold.</summary>
    public abstract class LoggerOutput : DisposableBase
    {
        /// <summary>Held while a record is written; derived outputs take it to close their resources.</summary>
        protected readonly object OutputLock = new object();

        protected LoggerOutput(string instanceName) : base(instanceName)
        {
        }

        public DateTimeFormat DateTimeFormat { get; set; } = DateTimeFormat.ReadableString;

        public PrefixFormat PrefixFormat { get; set; } = PrefixFormat.ReadableString;

        public void AppendLogRecord(LogRecord logRecord)
        {
            if (logRecord == null || logRecord.RecordType < LogLevel) return;
            lock (OutputLock)
            {
                if (IsDisposed) return;
                AppendLogRecordInternal(logRecord);
            }
        }

        protected abstract void AppendLogRecordInternal(LogRecord logRecord);

        /// <summary>One line of text for one string of the record, per DateTimeFormat and PrefixFormat.</summary>
        protected string FormatLine(LogRecord logRecord, string text)
        {
            var line = new StringBuilder();
            if (DateTimeFormat == DateTimeFormat.ReadableString)
            {
                line.Append(logRecord.DateTime.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(' ');
            }
            if (PrefixFormat == PrefixFormat.ReadableString)
            {
                line.Append('[').Append(PrefixOf(logRecord.RecordType)).Append("] ");
            }
            return line.Append(text).ToString();
        }

        private static string PrefixOf(LogRecordLevel level)
        {
            if (level >= LogRecordLevel.None) return "NONE";
            if (level >= LogRecordLevel.Critical) return "CRITICAL";
            if (level >= LogRecordLevel.Error) return "ERROR";
            if (level >= LogRecordLevel.Warning) return "WARNING";
            if (level >= LogRecordLevel.Notice) return "NOTICE";
            if (level >= LogRecordLevel.Info) return "INFO";
            if (level >= LogRecordLevel.Verbose) return "VERBOSE";
            if (level >= LogRecordLevel.Debug) return "DEBUG";
            if (level >= LogRecordLevel.Trace) return "TRACE";
            return "DEBUG_INTERNAL";
        }
    }
}
