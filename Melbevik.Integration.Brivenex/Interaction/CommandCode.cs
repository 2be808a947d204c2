namespace Melbevik.Integration.Brivenex.Interaction
{
    public enum CommandCode : byte
    {
        Poll,
        StartFrameStream,
        StopFrameStream,
        GetIsFrameStreamStarted,
        GetIsCameraConnected,
        CameraConnected,
        CameraDisconnected,
        CameraFrame
    }
}
