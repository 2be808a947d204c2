namespace Melbevik.ScannerGrabber.Interaction
{
    /// <summary>
    /// Event code for protocal command command code
    /// </summary>
    public static class EventCode
    {
        public const string NewBercodeEvent = "NewBercodeEvent";
    }
}
