namespace Melbevik.ScannerGrabber.Interaction
{
    /// <summary>
    /// Protocal command structure for all command
    /// </summary>
    public class CommandBase
    {
        public string Command { get; set; }
    }
}
