/*
 * Callback contract through which a client receives log records.
 */
using System.Threading.Tasks;
using Flekosoft.Common.Logging;

namespace Melbevik.Interaction {
    public interface IMelbevikClient {
        Task ReceiveLogMessage(LogRecord logRecord);
    }
}
