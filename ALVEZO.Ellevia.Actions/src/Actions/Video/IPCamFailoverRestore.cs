/*
 * Wraps the action named "IPCamFailoverRestore". It has the same five string and media-channel
 * entries as the failover notification, each stored in the inherited Parameters collection under a
 * key equal to its property name. The full constructor writes the two servers and two channels
 * through the setters. The parameterless constructor writes nothing, and the IGCoreAction
 * constructor wraps an existing action so its entries can be read back. The has-properties test
 * each key with Exists(), which lets callers avoid reading an entry that was never set.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// 	Notifies G-Core that an IP camera's primary server is available again and that data acquisition should be restored from the primary channel. <br/>Used by Gv SmartPaging
    /// </summary>
    public class IPCamFailoverRestore : ElleviaAction
    {
        /// <summary>
        /// Each assignment goes through a setter and so lands in Parameters. CameraParameters is
        /// not among the arguments and is left absent.
        /// </summary>
        public IPCamFailoverRestore(string PrimaryServer, string SecondaryServer, TPlcMediaChannelID PrimaryChannel, TPlcMediaChannelID SecondaryChannel)
            : base("IPCamFailoverRestore")
        {
            this.PrimaryServer = PrimaryServer;
            this.SecondaryServer = SecondaryServer;
            this.PrimaryChannel = PrimaryChannel;
            this.SecondaryChannel = SecondaryChannel;
        }
	
	/// <summary>
	/// Starts with no parameters written by this class; fill entries in through the setters before
	/// use.
	/// </summary>
	public IPCamFailoverRestore()
	    : base("IPCamFailoverRestore")
	{
	}	

        /// <summary>
        /// Lets the typed properties read an action obtained as IGCoreAction rather than building a
        /// new one.
        /// </summary>
        public IPCamFailoverRestore(IGCoreAction Iface)
            : base(Iface)
        {
        }

        public bool hasPrimaryServer
        {
            get
            {
                return Parameters["PrimaryServer"].Exists();
            }
        }
        public string PrimaryServer
        {
            get
            {
                return Parameters["PrimaryServer"].AsString();
            }
            set
            {
                Parameters["PrimaryServer"].SetAsString(value);
            }
        }

        public bool hasSecondaryServer
        {
            get
            {
                return Parameters["SecondaryServer"].Exists();
            }
        }
        public string SecondaryServer
        {
            get
            {
                return Parameters["SecondaryServer"].AsString();
            }
            set
            {
                Parameters["SecondaryServer"].SetAsString(value);
            }
        }

        public bool hasPrimaryChannel
        {
            get
            {
                return Parameters["PrimaryChannel"].Exists();
            }
        }
        public TPlcMediaChannelID PrimaryChannel
        {
            get
            {
                return Parameters["PrimaryChannel"].AsMediaChannel();
            }
            set
            {
                Parameters["PrimaryChannel"].SetAsMediaChannel(value);
            }
        }

        public bool hasSecondaryChannel
        {
            get
            {
                return Parameters["SecondaryChannel"].Exists();
            }
        }
        public TPlcMediaChannelID SecondaryChannel
        {
            get
            {
                return Parameters["SecondaryChannel"].AsMediaChannel();
            }
            set
            {
                Parameters["SecondaryChannel"].SetAsMediaChannel(value);
            }
        }
	
	/// <summary>
	/// No constructor here writes this entry, so on a wrapped or freshly built action it may be
	/// absent; check this before reading CameraParameters.
	/// </summary>
	public bool hasCameraParameters
        {
            get
            {
                return Parameters["CameraParameters"].Exists();
            }
        }
        public string CameraParameters
        {
            get
            {
                return Parameters["CameraParameters"].AsString();
            }
            set
            {
                Parameters["CameraParameters"].SetAsString(value);
            }
        }
    }
}
