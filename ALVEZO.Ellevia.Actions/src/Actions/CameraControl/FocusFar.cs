/*
 * Builds a "FocusFar" command for one camera with a speed value; both are stored in the inherited
 * Parameters collection and read back through the same string keys.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class FocusFar : ElleviaAction
    {
        /// <summary>
        /// Both arguments pass through their setters, so "Camera" and "Speed" are filled in that
        /// order.
        /// </summary>
        public FocusFar(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Speed)
            : base("FocusFar") { this.Camera = Camera; this.Speed = Speed; }

        public FocusFar()
            : base("FocusFar") { }
        public FocusFar(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Speed is written and read as a 32-bit number; its getter does not consult hasSpeed, so
        /// check presence first on commands built from an interface.
        /// </summary>
        public bool hasSpeed { get { return Parameters["Speed"].Exists(); } }
        public int Speed
        {
            set { Parameters["Speed"].SetAsNumeric32Bit(value); }
            get { return Parameters["Speed"].AsNumeric32Bit(); }
        }
    }
}
