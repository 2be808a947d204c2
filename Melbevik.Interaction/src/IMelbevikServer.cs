/*
 * Calls made on the server, one per kind of change. Each passes a state string and returns a task
 * to await. The methods mirror the driver's send methods, with AddLicense added.
 */
using System.Threading.Tasks;
using Flekosoft.Common.Logging;

namespace Melbevik.Interaction {
    public interface IMelbevikServer {
        Task AddLicense(string stateJson);
        Task OperatorCollectionChanged(string stateJson);
        Task OperatorChanged(string stateJson);
        Task AreaCollectionChanged(string stateJson);
        Task AreaChanged(string stateJson);
        Task ScannerCollectionChanged(string stateJson);
        Task ScannerChanged(string stateJson);
        Task CameraCollectionChanged(string stateJson);
        Task CameraChanged(string stateJson);
        Task PluginChanged(string stateJson);
    }
}
