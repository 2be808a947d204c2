/*
 * Wraps a "DefaultPosSave" command for a single camera, with the camera held in the inherited
 * Parameters collection under "Camera" and reached only through it.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class DefaultPosSave : ElleviaAction
    {
        public DefaultPosSave(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("DefaultPosSave") { this.Camera = Camera; }

        public DefaultPosSave()
            : base("DefaultPosSave") { }
        public DefaultPosSave(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        /// <summary>
        /// Uses the media-channel accessors for both directions, so the value read back has the
        /// same type that was written.
        /// </summary>
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
