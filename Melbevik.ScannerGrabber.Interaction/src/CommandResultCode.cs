/*
 * Command outcomes: success, failure, not connected, or timed out.
 */
namespace Melbevik.ScannerGrabber.Interaction
{
    public enum CommandResultCode
    {
        Success,
        Fail,
        NotConnected,
        Timeout
    }
}
