/*
 * Wraps an "IrisOpen" command for one camera, held under the "Camera" key of the inherited
 * Parameters collection and carrying no other value.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class IrisOpen : ElleviaAction
    {
        /// <summary>
        /// Stores the camera through the property setter, so the value lives in Parameters.
        /// </summary>
        public IrisOpen(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("IrisOpen") { this.Camera = Camera; }

        public IrisOpen()
            : base("IrisOpen") { }
        public IrisOpen(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
