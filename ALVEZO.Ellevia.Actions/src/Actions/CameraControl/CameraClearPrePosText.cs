/*
 * Wraps the "CameraClearPrePosText" action. It stores a media-channel Camera and an int Position
 * in the inherited Parameters collection under keys of the same names, each with a has-property
 * that tests presence.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraClearPrePosText : ElleviaAction
    {
        /// <summary>
        /// Writes both values through their setters. The set-text action takes the same pair of
        /// arguments.
        /// </summary>
        public CameraClearPrePosText(TPlcMediaChannelID Camera, int Position)
            : base("CameraClearPrePosText")
        {
            this.Camera = Camera;
            this.Position = Position;
        }

        public CameraClearPrePosText()
            : base("CameraClearPrePosText")
        {
            // nothing to do
        }

        public CameraClearPrePosText(IGCoreAction Iface)
            : base(Iface)
        {
            // nothing to do
        }

        public bool hasCamera
        {
            get
            {
                return Parameters["Camera"].Exists();
            }
        }

        public TPlcMediaChannelID Camera
        {
            get
            {
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }

        public bool hasPosition
        {
            get
            {
                return Parameters["Position"].Exists();
            }
        }

        /// <summary>
        /// Position is a plain 32-bit integer. Nothing here checks its range, so any int given is
        /// written as it is.
        /// </summary>
        public int Position
        {
            get
            {
                return Parameters["Position"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Position"].SetAsNumeric32Bit(value);
            }
        }
    }
}
