/*
 * Builds or reads the "IPCameraRawCommand" action. The action holds a URL plus optional User,
 * Password and POST strings, each kept as a string entry in the inherited Parameters collection
 * under the same name as its property. Only URL is written by the full constructor. The other
 * three stay absent until assigned, which hasUser, hasPassword and hasPOST reveal through
 * Exists().
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// 	Send raw command to IP camera
    /// </summary>
    public class IPCameraRawCommand : ElleviaAction
    {
        public IPCameraRawCommand(string URL)
            : base("IPCameraRawCommand")
        {
            this.URL = URL;
        }
	
	public IPCameraRawCommand()
	    : base("IPCameraRawCommand")
	{
	}	

        /// <summary>
        /// Wraps an existing action so its URL and the optional entries can be read. The
        /// has-properties should be checked first because any of the optional entries may be
        /// missing.
        /// </summary>
        public IPCameraRawCommand(IGCoreAction Iface)
            : base(Iface)
        {
        }

        public bool hasURL
        {
            get
            {
                return Parameters["URL"].Exists();
            }
        }
        public string URL
        {
            get
            {
                return Parameters["URL"].AsString();
            }
            set
            {
                Parameters["URL"].SetAsString(value);
            }
        }

        public bool hasUser
        {
            get
            {
                return Parameters["User"].Exists();
            }
        }
        public string User
        {
            get
            {
                return Parameters["User"].AsString();
            }
            set
            {
                Parameters["User"].SetAsString(value);
            }
        }

        public bool hasPassword
        {
            get
            {
                return Parameters["Password"].Exists();
            }
        }
        /// <summary>
        /// Kept as an ordinary string entry like the others; this property applies no masking or
        /// encoding of its own.
        /// </summary>
        public string Password
        {
            get
            {
                return Parameters["Password"].AsString();
            }
            set
            {
                Parameters["Password"].SetAsString(value);
            }
        }

        public bool hasPOST
        {
            get
            {
                return Parameters["POST"].Exists();
            }
        }
        /// <summary>
        /// Stored as a plain string through SetAsString; this class does no formatting or encoding
        /// of the body.
        /// </summary>
        public string POST
        {
            get
            {
                return Parameters["POST"].AsString();
            }
            set
            {
                Parameters["POST"].SetAsString(value);
            }
        }
    }
}
