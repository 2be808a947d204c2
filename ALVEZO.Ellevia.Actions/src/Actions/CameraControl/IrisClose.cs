/*
 * Wraps an "IrisClose" command for one camera, held under the "Camera" key of the inherited
 * Parameters collection and carrying no other value.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class IrisClose : ElleviaAction
    {
        public IrisClose(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("IrisClose") { this.Camera = Camera; }

        public IrisClose()
            : base("IrisClose") { }
        public IrisClose(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        /// <summary>
        /// The getter reads the entry regardless, so check this before reading Camera on a command
        /// that came from an interface.
        /// </summary>
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
