/*
 * Wraps a "DefaultPosClear" command for a single camera, with the camera held in the inherited
 * Parameters collection under "Camera" and reached only through it.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class DefaultPosClear : ElleviaAction
    {
        public DefaultPosClear(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("DefaultPosClear") { this.Camera = Camera; }

        public DefaultPosClear()
            : base("DefaultPosClear") { }
        /// <summary>
        /// Adopts an existing action interface, so the camera comes from whatever that interface
        /// already carries.
        /// </summary>
        public DefaultPosClear(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
