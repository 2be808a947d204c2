/*
 * Adds the received frame to the device identifier for frames raised from the delivery thread.
 */
using Melbevik.Integration.Brivenex.Interaction.Frames;

namespace Melbevik.Integration.Brivenex.VideoClient
{
    public class FrameEventArgs : CameraEventArgs
    {
        public FrameEventArgs(Frame frame, string deviceId)
            : base(deviceId)
        {
            Frame = frame;
        }

        public Frame Frame { get; }
    }
}
