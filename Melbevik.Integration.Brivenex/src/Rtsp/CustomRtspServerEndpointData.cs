/*
 * Per-connection state holder with no fields; CustomRtspServer creates one instance per remote
 * endpoint.
 */
namespace Melbevik.Integration.Brivenex.Rtsp
{
    internal class CustomRtspServerEndpointData
    {
        public CustomRtspServerEndpointData()
        {
        }
    }
}
