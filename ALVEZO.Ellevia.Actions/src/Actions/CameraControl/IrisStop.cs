/*
 * Wraps an "IrisStop" command for one camera, held under the "Camera" key of the inherited
 * Parameters collection and carrying no other value.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class IrisStop : ElleviaAction
    {
        public IrisStop(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("IrisStop") { this.Camera = Camera; }

        /// <summary>
        /// Leaves the camera unset; hasCamera shows whether it was assigned later.
        /// </summary>
        public IrisStop()
            : base("IrisStop") { }
        public IrisStop(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
