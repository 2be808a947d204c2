/*
 * Wraps a "CameraWashOff" command that targets one camera, whose identifier is kept under the
 * "Camera" key of the inherited Parameters collection.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraWashOff : ElleviaAction
    {
        public CameraWashOff(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("CameraWashOff") { this.Camera = Camera; }

        public CameraWashOff()
            : base("CameraWashOff") { }
        public CameraWashOff(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        /// <summary>
        /// Presence is checked on the same key the accessors use; the getter itself does not check,
        /// so consult this first.
        /// </summary>
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
