// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
namespace Flekosoft.Common.Logging
{
    /// <summary>Severity, ascending; names that the callers use for the same level share its value.</summary>
    public enum LogRecordLevel
    {
        All = 0,
        DebugInternal = 1,
        Trace = 2,
        TRACE_3 = Trace,
        Debug = 3,
        DEBUG = Debug,
        Verbose = 4,
        VERB = Verbose,
        Info = 5,
        Information = Info,
        Notice = 6,
        Alarms = Notice,
        Warning = 7,
        Warn = Warning,
        Error = 8,
        ERROR = Error,
        ErrorLevel = Error,
        Critical = 9,
        Fatal = Critical,
        Failure = Critical,
        None = 10,
        Off = None,
        Disabled = None
    }
}
