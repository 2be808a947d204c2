/*
 * Wraps a "DefaultPosCallUp" command for a single camera, with the camera held in the inherited
 * Parameters collection under "Camera" and reached only through it.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class DefaultPosCallUp : ElleviaAction
    {
        public DefaultPosCallUp(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("DefaultPosCallUp") { this.Camera = Camera; }

        /// <summary>
        /// Leaves the camera unassigned, so hasCamera is the way to tell whether it was set later.
        /// </summary>
        public DefaultPosCallUp()
            : base("DefaultPosCallUp") { }
        public DefaultPosCallUp(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
