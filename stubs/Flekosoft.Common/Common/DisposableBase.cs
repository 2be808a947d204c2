// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Threading;
using Flekosoft.Common.Logging;

namespace Flekosoft.Common
{
    /// <summary>Disposable base with an instance name and a log threshold for the object's own messages.</summary>
    public abstract class DisposableBase : IDisposable
    {
        private int _disposeStarted;

        protected DisposableBase()
        {
            InstanceName = GetType().Name;
        }

        protected DisposableBase(string instanceName)
        {
            InstanceName = instanceName ?? string.Empty;
        }

        public string InstanceName { get; }

        public LogRecordLevel LogLevel { get; set; } = LogRecordLevel.Info;

        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (Interlocked.Exchange(ref _disposeStarted, 1) == 1) return;
            IsDisposed = true;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        protected void AppendLogMessage(LogRecord record)
        {
            if (record == null || record.RecordType < LogLevel) return;
            Logger.Instance.AppendLog(record);
        }

        protected void AppendDebugLogMessage(string message)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { message }, LogRecordLevel.Debug));
        }

        protected void AppendExceptionLogMessage(Exception exception)
        {
            AppendLogMessage(new LogRecord(DateTime.Now, Logger.ExceptionLines(exception), LogRecordLevel.Error));
        }

        public override string ToString()
        {
            return InstanceName;
        }
    }
}
