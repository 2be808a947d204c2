/*
 * Wraps the "CameraRAWOutput" action. It keeps a media-channel Camera and a string Output in the
 * inherited Parameters collection, each with a has-property that tests whether its key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraRAWOutput : ElleviaAction
    {
        /// <summary>
        /// Writes both values through their setters, so Output goes through SetAsString like any
        /// later assignment.
        /// </summary>
        public CameraRAWOutput(TPlcMediaChannelID Camera, string Output)
            : base("CameraRAWOutput")
        {
            this.Camera = Camera;
            this.Output = Output;
        }

        public CameraRAWOutput()
            : base("CameraRAWOutput")
        {
            // nothing to do
        }

        public CameraRAWOutput(IGCoreAction Iface)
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

        public bool hasOutput
        {
            get
            {
                return Parameters["Output"].Exists();
            }
        }

        /// <summary>
        /// Output is read and written as a string. Nothing here checks or reshapes its content, so
        /// it is stored exactly as given.
        /// </summary>
        public string Output
        {
            get
            {
                return Parameters["Output"].AsString();
            }
            set
            {
                Parameters["Output"].SetAsString(value);
            }
        }
    }
}
