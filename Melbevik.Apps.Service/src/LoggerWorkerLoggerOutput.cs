/*
 * Feeds the process-wide logger's records into the host's Microsoft.Extensions.Logging pipeline by
 * mapping each record's level to the matching ILogger method.
 */
using Flekosoft.Common.Logging;
using Microsoft.Extensions.Logging;

namespace Melbevik.Apps.Service
{
	public class LoggerWorkerLoggerOutput<T> : LoggerOutput
	{
        private readonly ILogger<T> _logger;

        public LoggerWorkerLoggerOutput(ILogger<T> logger):base("Worker logger output")
        {
            _logger = logger;
        }

        protected override void AppendLogRecordInternal(LogRecord logRecord)
        {
            // Each string in a record becomes its own log entry. A RecordType with no case here is
            // dropped without any output.
            switch (logRecord.RecordType)
            {
                // Both debug levels collapse into LogDebug, so the host output cannot tell them
                // apart.
                case LogRecordLevel.DebugInternal:
                case LogRecordLevel.Debug:
                    foreach (var logString in logRecord.LogStrings)
                    {
                        _logger.LogDebug(logString);
                    }
                    break;
                case LogRecordLevel.Info:
                    foreach (var logString in logRecord.LogStrings)
                    {
                        _logger.LogInformation(logString);
                    }
                    break;
                case LogRecordLevel.Error:
                    foreach (var logString in logRecord.LogStrings)
                    {
                        _logger.LogError(logString);
                    }
                    break;
                // Failure is the highest level handled here and maps to LogCritical.
                case LogRecordLevel.Failure:
                    foreach (var logString in logRecord.LogStrings)
                    {
                        _logger.LogCritical(logString);
                    }
                    break;
            }
        }
	}
}
