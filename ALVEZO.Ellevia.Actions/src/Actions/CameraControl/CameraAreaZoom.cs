/*
 * Wraps the "CameraAreaZoom" action. Its eight values are kept by string key in the inherited
 * Parameters collection rather than in fields. Camera is a media channel, X and Y are
 * floating-point numbers, and ZoomDirection is an enumeration value handled as an int.
 * RectangleWidth, RectangleHeight, Width and Height are 32-bit integers. Each typed property is
 * paired with a has-property that tests whether its key is present.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.CameraControl
{
    public class CameraAreaZoom : ElleviaAction
    {
        /// <summary>
        /// Assigns all eight values through their setters. Each setter writes a separate key, so
        /// the constructor leaves every has-property for these values set.
        /// </summary>
        public CameraAreaZoom(TPlcMediaChannelID Camera, double X, double Y, int ZoomDirection, int RectangleWidth, int RectangleHeight, int Width, int Height)
            : base("CameraAreaZoom")
        {
            this.Camera = Camera;
            this.X = X;
            this.Y = Y;
            this.ZoomDirection = ZoomDirection;
            this.RectangleWidth = RectangleWidth;
            this.RectangleHeight = RectangleHeight;
            this.Width = Width;
            this.Height = Height;
        }

        /// <summary>
        /// Passes only the action name to the base; no values are written, so read the
        /// has-properties before trusting a typed read.
        /// </summary>
        public CameraAreaZoom()
            : base("CameraAreaZoom")
        {
            // nothing to do
        }

        /// <summary>
        /// Hands the interface to the base in place of a name, and writes nothing here.
        /// </summary>
        public CameraAreaZoom(IGCoreAction Iface)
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

        public bool hasX
        {
            get
            {
                return Parameters["X"].Exists();
            }
        }

        /// <summary>
        /// X is stored as a floating-point value, while the rectangle and frame sizes below are
        /// 32-bit integers. Keep each As and SetAs call paired, so that a read uses the same type
        /// as the write.
        /// </summary>
        public double X
        {
            get
            {
                return Parameters["X"].AsNumericFloat();
            }
            set
            {
                Parameters["X"].SetAsNumericFloat(value);
            }
        }

        public bool hasY
        {
            get
            {
                return Parameters["Y"].Exists();
            }
        }

        public double Y
        {
            get
            {
                return Parameters["Y"].AsNumericFloat();
            }
            set
            {
                Parameters["Y"].SetAsNumericFloat(value);
            }
        }

        public bool hasZoomDirection
        {
            get
            {
                return Parameters["ZoomDirection"].Exists();
            }
        }

        /// <summary>
        /// The getter returns the stored int through AsEnum. The setter also passes the constant
        /// 0x104c with the value, which is the only place that constant appears in this class.
        /// </summary>
        public int ZoomDirection
        {
            get
            {
                return Parameters["ZoomDirection"].AsEnum();
            }
            set
            {
                Parameters["ZoomDirection"].SetAsEnum(value, 0x104c);
            }
        }

        public bool hasRectangleWidth
        {
            get
            {
                return Parameters["RectangleWidth"].Exists();
            }
        }

        /// <summary>
        /// RectangleWidth and RectangleHeight sit under their own keys, apart from Width and
        /// Height. Nothing here relates the rectangle to the frame size, so callers supply values
        /// that fit together.
        /// </summary>
        public int RectangleWidth
        {
            get
            {
                return Parameters["RectangleWidth"].AsNumeric32Bit();
            }
            set
            {
                Parameters["RectangleWidth"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasRectangleHeight
        {
            get
            {
                return Parameters["RectangleHeight"].Exists();
            }
        }

        public int RectangleHeight
        {
            get
            {
                return Parameters["RectangleHeight"].AsNumeric32Bit();
            }
            set
            {
                Parameters["RectangleHeight"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasWidth
        {
            get
            {
                return Parameters["Width"].Exists();
            }
        }

        public int Width
        {
            get
            {
                return Parameters["Width"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Width"].SetAsNumeric32Bit(value);
            }
        }

        public bool hasHeight
        {
            get
            {
                return Parameters["Height"].Exists();
            }
        }

        public int Height
        {
            get
            {
                return Parameters["Height"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Height"].SetAsNumeric32Bit(value);
            }
        }
    }
}
