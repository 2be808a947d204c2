// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;

namespace Flekosoft.Common.Logging
{
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(LogRecord logRecord)
        {
            LogRecord = logRecord;
        }

        public LogRecord LogRecord { get; }
    }
}
