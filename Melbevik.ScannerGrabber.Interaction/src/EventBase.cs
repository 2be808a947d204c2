namespace Melbevik.ScannerGrabber.Interaction
{
    /// <summary>
    /// Event command base structure
    /// </summary>
    public class EventBase: CommandBase
    {
        public string EventType { get; set; }
    }
}
