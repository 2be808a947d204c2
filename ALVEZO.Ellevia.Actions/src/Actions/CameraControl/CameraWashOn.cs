/*
 * Wraps a "CameraWashOn" command that targets one camera, whose identifier is kept under the
 * "Camera" key of the inherited Parameters collection.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraWashOn : ElleviaAction
    {
        /// <summary>
        /// Assigning through the property stores the camera with the media-channel setter instead
        /// of in a field.
        /// </summary>
        public CameraWashOn(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("CameraWashOn") { this.Camera = Camera; }

        public CameraWashOn()
            : base("CameraWashOn") { }
        public CameraWashOn(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
