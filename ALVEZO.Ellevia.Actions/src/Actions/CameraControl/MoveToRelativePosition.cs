/*
 * Builds a "MoveToRelativePosition" command: a camera plus floating-point offsets Alpha and Beta,
 * with optional Zoom, Focus and per-axis speeds. Values are stored in the inherited Parameters
 * collection under their names, and the same key set as MoveToAbsolutePosition is used, so only
 * the action name separates the two commands.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class MoveToRelativePosition : ElleviaAction
    {
        /// <summary>
        /// Fills Camera, Alpha and Beta only; the remaining four values stay unassigned until their
        /// setters are called, so hasZoom, hasFocus and the speed checks decide whether they may be
        /// read.
        /// </summary>
        public MoveToRelativePosition(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, double Alpha, double Beta)
            : base("MoveToRelativePosition") { this.Camera = Camera; this.Alpha = Alpha; this.Beta = Beta; }

        public MoveToRelativePosition()
            : base("MoveToRelativePosition") { }
        public MoveToRelativePosition(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// Alpha and Beta go through the float accessors, so they take double values.
        /// </summary>
        public bool hasAlpha { get { return Parameters["Alpha"].Exists(); } }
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
        /// Zoom and Focus have no constructor argument and are set only through these properties or
        /// an adopted interface.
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
        /// The has-check, setter and getter of each speed share one key string; keep them identical
        /// when editing.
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
