// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Flekosoft.Common.Logging
{
    /// <summary>The process-wide logger: hands each record to every registered output. Never throws.</summary>
    public class Logger : DisposableBase
    {
        public static Logger Instance { get; } = new Logger();

        private readonly OutputCollection _outputs = new OutputCollection();

        private Logger() : base("Logger")
        {
        }

        public ICollection<LoggerOutput> LoggerOutputs => _outputs;

        public void AppendLog(LogRecord record)
        {
            if (record == null || IsDisposed) return;
            foreach (var output in _outputs.Snapshot())
            {
                try
                {
                    output.AppendLogRecord(record);
                }
                catch (Exception e)
                {
                    System.Diagnostics.Debug.WriteLine($"{output}: {e.Message}");
                }
            }
        }

        public void AppendException(Exception exception)
        {
            AppendLog(new LogRecord(DateTime.Now, ExceptionLines(exception), LogRecordLevel.Error));
        }

        internal static List<string> ExceptionLines(Exception exception)
        {
            var lines = new List<string>();
            for (var e = exception; e != null; e = e.InnerException)
            {
                lines.Add(e == exception ? $"{e.GetType().FullName}: {e.Message}" : $"Inner {e.GetType().FullName}: {e.Message}");
                if (e.StackTrace != null) lines.Add(e.StackTrace);
            }
            return lines;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var output in _outputs.Snapshot())
                {
                    output.Dispose();
                }
                _outputs.Clear();
            }
            base.Dispose(disposing);
        }

        private sealed class OutputCollection : Collection<LoggerOutput>
        {
            private readonly object _sync = new object();

            public LoggerOutput[] Snapshot()
            {
                lock (_sync)
                {
                    var result = new LoggerOutput[Count];
                    CopyTo(result, 0);
                    return result;
                }
            }

            protected override void InsertItem(int index, LoggerOutput item)
            {
                lock (_sync) base.InsertItem(index, item);
            }

            protected override void SetItem(int index, LoggerOutput item)
            {
                lock (_sync) base.SetItem(index, item);
            }

            protected override void RemoveItem(int index)
            {
                lock (_sync) base.RemoveItem(index);
            }

            protected override void ClearItems()
            {
                lock (_sync) base.ClearItems();
            }
        }
    }
}
