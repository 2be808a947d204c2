/*
 * Forwards every log record to all SignalR clients connected to the server hub as a
 * ReceiveLogMessage call, so remote clients can follow the service log as it is written.
 */
using Flekosoft.Common.Logging;
using Melbevik.Apps.Service.Hubs;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Logging;

namespace Melbevik.Apps.Service
{
	public class HubContextLoggerOutput : LoggerOutput
	{
		private readonly IHubContext<MelbevikServerHub> _hubContext;

		public HubContextLoggerOutput(IHubContext<MelbevikServerHub> hubContext) : base("HubContext logger output")
		{
		    _hubContext = hubContext;
            DateTimeFormat = DateTimeFormat.ReadableString;
            PrefixFormat = PrefixFormat.ReadableString;
		}

        protected override void AppendLogRecordInternal(LogRecord logRecord)
        {
            // The send task is not awaited, so this returns before delivery. Clients get four
            // arguments in this order: time, level, strings and colour.
            _hubContext.Clients.All.SendCoreAsync("ReceiveLogMessage", new object[]{logRecord.DateTime, logRecord.RecordType, logRecord.LogStrings, logRecord.Color});
        }
    }
}
