/*
 * Poll request; the constructor presets Command to Poll and it carries nothing else.
 */
namespace Melbevik.ScannerGrabber.Interaction
{
    /// <summary>
    /// Poll command
    /// </summary>
    public class PollCommand : CommandBase
    {
        public PollCommand() : base()
        {
            Command = CommandCode.Poll;
        }
    }
}
