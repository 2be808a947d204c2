/*
 * Builds a "MoveToAbsolutePosition" command: a camera plus floating-point target angles Alpha and
 * Beta, with optional Zoom, Focus and per-axis speeds. Every value sits in the inherited
 * Parameters collection keyed by its name, and each has a matching presence check so a reader can
 * tell supplied values from absent ones.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class MoveToAbsolutePosition : ElleviaAction
    {
        /// <summary>
        /// Only Camera, Alpha and Beta are set here; Zoom, Focus, SpeedAlpha and SpeedBeta stay
        /// unassigned until set through their properties, so readers should test hasZoom and the
        /// others before reading them.
        /// </summary>
        public MoveToAbsolutePosition(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, double Alpha, double Beta)
            : base("MoveToAbsolutePosition") { this.Camera = Camera; this.Alpha = Alpha; this.Beta = Beta; }

        public MoveToAbsolutePosition()
            : base("MoveToAbsolutePosition") { }
        public MoveToAbsolutePosition(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        public bool hasAlpha { get { return Parameters["Alpha"].Exists(); } }
        /// <summary>
        /// Alpha and Beta use the float accessors, so these properties take double values where the
        /// pan and tilt commands take int.
        /// </summary>
        public double Alpha
        {
            set { Parameters["Alpha"].SetAsNumericFloat(value); }
            get { return Parameters["Alpha"].AsNumericFloat(); }
        }
        public bool hasBeta { get { return Parameters["Beta"].Exists(); } }
        public double Beta
        {
            set { Parameters["Beta"].SetAsNumericFloat(value); }
            get { return Parameters["Beta"].AsNumericFloat(); }
        }
        /// <summary>
        /// Zoom and Focus are optional extras with no constructor argument; a command built from an
        /// interface may or may not carry them.
        /// </summary>
        public bool hasZoom { get { return Parameters["Zoom"].Exists(); } }
        public double Zoom
        {
            set { Parameters["Zoom"].SetAsNumericFloat(value); }
            get { return Parameters["Zoom"].AsNumericFloat(); }
        }
        public bool hasFocus { get { return Parameters["Focus"].Exists(); } }
        public double Focus
        {
            set { Parameters["Focus"].SetAsNumericFloat(value); }
            get { return Parameters["Focus"].AsNumericFloat(); }
        }
        /// <summary>
        /// Each key string must be identical in its has-check, setter and getter; a mismatch would
        /// let the check report one entry while the getter reads another.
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
