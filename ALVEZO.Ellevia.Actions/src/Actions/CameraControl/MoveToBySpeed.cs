/*
 * Builds a "MoveToBySpeed" command: a camera plus floating-point speeds for the Alpha and Beta
 * axes, with no target position. All three values live in the inherited Parameters collection
 * under their names.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class MoveToBySpeed : ElleviaAction
    {
        /// <summary>
        /// All three arguments go through their setters, so a command built here always carries
        /// "Camera", "SpeedAlpha" and "SpeedBeta".
        /// </summary>
        public MoveToBySpeed(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, double SpeedAlpha, double SpeedBeta)
            : base("MoveToBySpeed") { this.Camera = Camera; this.SpeedAlpha = SpeedAlpha; this.SpeedBeta = SpeedBeta; }

        public MoveToBySpeed()
            : base("MoveToBySpeed") { }
        public MoveToBySpeed(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Both speeds use the float accessors and take double values, unlike the int Speed of
        /// PanLeft, PanRight and TiltDown; the getters read without checking presence.
        /// </summary>
        public bool hasSpeedAlpha { get { return Parameters["SpeedAlpha"].Exists(); } }
        public double SpeedAlpha
        {
            set { Parameters["SpeedAlpha"].SetAsNumericFloat(value); }
            get { return Parameters["SpeedAlpha"].AsNumericFloat(); }
        }
        public bool hasSpeedBeta { get { return Parameters["SpeedBeta"].Exists(); } }
        public double SpeedBeta
        {
            set { Parameters["SpeedBeta"].SetAsNumericFloat(value); }
            get { return Parameters["SpeedBeta"].AsNumericFloat(); }
        }
    }
}
