namespace Melbevik.ScannerGrabber.Interaction
{
    /// <summary>
    /// command code for protocal command command code
    /// </summary>
    public static class CommandCode
    {
        public const string Poll = "Poll";
        public const string Event = "Event";
    }
}
