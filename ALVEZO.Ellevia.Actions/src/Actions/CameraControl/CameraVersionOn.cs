/*
 * Wraps a "CameraVersionOn" command for one camera; the camera value is stored and fetched only
 * through the "Camera" entry of the inherited Parameters collection.
 */
namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraVersionOn : ElleviaAction
    {
        public CameraVersionOn(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera)
            : base("CameraVersionOn") { this.Camera = Camera; }

        public CameraVersionOn()
            : base("CameraVersionOn") { }
        /// <summary>
        /// Hands an existing action interface to the base class, so whatever parameters it already
        /// holds become this command's values.
        /// </summary>
        public CameraVersionOn(ALVEZO.Ellevia.PLC.IGCoreAction Iface)
            : base(Iface) { }
        public bool hasCamera { get { return Parameters["Camera"].Exists(); } }
        public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Camera
        {
            set { Parameters["Camera"].SetAsMediaChannel(value); }
            get { return Parameters["Camera"].AsMediaChannel(); }
        }
    }
}
