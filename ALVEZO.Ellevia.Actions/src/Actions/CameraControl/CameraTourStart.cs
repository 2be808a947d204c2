/*
 * Builds a "CameraTourStart" command carrying a camera, a numeric tour ID and a tour name. Each
 * value sits in the inherited Parameters collection under its own string key, and each has a
 * matching presence check.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraTourStart : ElleviaAction
    {
        /// <summary>
        /// Each argument goes through its property setter, so all three keys are filled; the
        /// parameterless constructor fills none of them.
        /// </summary>
        public CameraTourStart(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera, int TourID, string TourName)
            : base("CameraTourStart") { this.Camera = Camera; this.TourID = TourID; this.TourName = TourName; }

        public CameraTourStart()
            : base("CameraTourStart") { }
        public CameraTourStart(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
        /// <summary>
        /// TourID is written and read with the 32-bit numeric accessors, and TourName with the
        /// string accessors; hasTourID and hasTourName show which of the two a command actually
        /// carries.
        /// </summary>
        public bool hasTourID { get { return Parameters["TourID"].Exists(); } }
        public int TourID
        {
            set { Parameters["TourID"].SetAsNumeric32Bit(value); }
            get { return Parameters["TourID"].AsNumeric32Bit(); }
        }
        public bool hasTourName { get { return Parameters["TourName"].Exists(); } }
        public string TourName
        {
            set { Parameters["TourName"].SetAsString(value); }
            get { return Parameters["TourName"].AsString(); }
        }
    }
}
