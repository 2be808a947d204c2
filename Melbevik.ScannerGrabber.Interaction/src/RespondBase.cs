/*
 * Shared base for responses, adding nothing to the inherited Command property.
 */
namespace Melbevik.ScannerGrabber.Interaction
{
    public class RespondBase : CommandBase
    {
    }
}
