/*
 * Wraps the "CameraAbsolutePosition" action. None of its values are fields of this class: each one
 * lives in the inherited Parameters collection under a string key. Each value has a pair of
 * members. A has-property asks the collection whether the key exists, and a typed property reads
 * or writes that same key. Camera is stored as a media channel and Updated as a boolean. Alpha,
 * Beta, Zoom and Focus are stored as floating-point numbers. An instance is built either from the
 * action name or around an existing IGCoreAction.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraAbsolutePosition : ElleviaAction
    {
        /// <summary>
        /// Writes Camera, Updated, Alpha and Beta through their property setters. Zoom and Focus
        /// are not arguments here, so assign them through their properties afterwards when they are
        /// needed.
        /// </summary>
        public CameraAbsolutePosition(TPlcMediaChannelID Camera, bool Updated, double Alpha, double Beta)
            : base("CameraAbsolutePosition")
        {
            this.Camera = Camera;
            this.Updated = Updated;
            this.Alpha = Alpha;
            this.Beta = Beta;
        }

        /// <summary>
        /// Passes only the action name to the base and writes no values itself.
        /// </summary>
        public CameraAbsolutePosition()
            : base("CameraAbsolutePosition")
        {
            // nothing to do
        }

        /// <summary>
        /// Hands the given interface to the base instead of a name, and writes nothing here.
        /// </summary>
        public CameraAbsolutePosition(IGCoreAction Iface)
            : base(Iface)
        {
            // nothing to do
        }

        /// <summary>
        /// This key string must match the one used by Camera below. Otherwise hasCamera tests a
        /// different entry from the one Camera reads and writes.
        /// </summary>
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

        public bool hasUpdated
        {
            get
            {
                return Parameters["Updated"].Exists();
            }
        }

        public bool Updated
        {
            get
            {
                return Parameters["Updated"].AsBoolean();
            }
            set
            {
                Parameters["Updated"].SetAsBoolean(value);
            }
        }

        public bool hasAlpha
        {
            get
            {
                return Parameters["Alpha"].Exists();
            }
        }

        public double Alpha
        {
            get
            {
                return Parameters["Alpha"].AsNumericFloat();
            }
            set
            {
                Parameters["Alpha"].SetAsNumericFloat(value);
            }
        }

        public bool hasBeta
        {
            get
            {
                return Parameters["Beta"].Exists();
            }
        }

        public double Beta
        {
            get
            {
                return Parameters["Beta"].AsNumericFloat();
            }
            set
            {
                Parameters["Beta"].SetAsNumericFloat(value);
            }
        }

        /// <summary>
        /// Zoom has no constructor argument, so hasZoom lets a caller check whether it was given
        /// before reading Zoom.
        /// </summary>
        public bool hasZoom
        {
            get
            {
                return Parameters["Zoom"].Exists();
            }
        }

        public double Zoom
        {
            get
            {
                return Parameters["Zoom"].AsNumericFloat();
            }
            set
            {
                Parameters["Zoom"].SetAsNumericFloat(value);
            }
        }

        public bool hasFocus
        {
            get
            {
                return Parameters["Focus"].Exists();
            }
        }

        public double Focus
        {
            get
            {
                return Parameters["Focus"].AsNumericFloat();
            }
            set
            {
                Parameters["Focus"].SetAsNumericFloat(value);
            }
        }
    }
}
