/*
 * Wraps the "CameraApplyProfile" action. It keeps a media-channel Camera and a string Profile in
 * the inherited Parameters collection under the keys "Camera" and "Profile". Each value has a
 * has-property that tests whether the key is present and a typed property that reads or writes the
 * entry.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraApplyProfile : ElleviaAction
    {
        /// <summary>
        /// Writes both values through their setters, so they go through the same SetAs calls as any
        /// later assignment.
        /// </summary>
        public CameraApplyProfile(TPlcMediaChannelID Camera, string Profile)
            : base("CameraApplyProfile")
        {
            this.Camera = Camera;
            this.Profile = Profile;
        }

        public CameraApplyProfile()
            : base("CameraApplyProfile")
        {
            // nothing to do
        }

        /// <summary>
        /// Hands the interface to the base in place of a name, and writes nothing here.
        /// </summary>
        public CameraApplyProfile(IGCoreAction Iface)
            : base(Iface)
        {
            // nothing to do
        }

        public bool hasCamera
        {
            get
            {
                return Parameters["Camera"].Exists();
            }
        }

        public TPlcMediaChannelID Camera
        {
            get
            {
                return Parameters["Camera"].AsMediaChannel();
            }
            set
            {
                Parameters["Camera"].SetAsMediaChannel(value);
            }
        }

        public bool hasProfile
        {
            get
            {
                return Parameters["Profile"].Exists();
            }
        }

        /// <summary>
        /// The value is read with AsString and written with SetAsString. Keep the two calls paired
        /// if the stored type changes.
        /// </summary>
        public string Profile
        {
            get
            {
                return Parameters["Profile"].AsString();
            }
            set
            {
                Parameters["Profile"].SetAsString(value);
            }
        }
    }
}
