/*
 * Builds a "PanAuto" command for one camera with an integer Modus value, both stored in the
 * inherited Parameters collection under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class PanAuto : ElleviaAction
    {
        /// <summary>
        /// Each argument goes through its setter, so both "Camera" and "Modus" are filled.
        /// </summary>
        public PanAuto(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int Modus)
            : base("PanAuto") { this.Camera = Camera; this.Modus = Modus; }

        public PanAuto()
            : base("PanAuto") { }
        public PanAuto(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Modus is written and read as a 32-bit number; the getter reads without checking, so test
        /// hasModus first on commands built from an interface.
        /// </summary>
        public bool hasModus { get { return Parameters["Modus"].Exists(); } }
        public int Modus
        {
            set { Parameters["Modus"].SetAsNumeric32Bit(value); }
            get { return Parameters["Modus"].AsNumeric32Bit(); }
        }
    }
}
