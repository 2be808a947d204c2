/*
 * Represents the "MediaChannelSetupInfo" action with three values: a media channel, a time stamp
 * and a free-form Parameter string. Each value is stored in the inherited Parameters collection
 * through a typed As/SetAs pair keyed by the property name. The full constructor writes all three
 * through the setters. The parameterless constructor writes none, and the IGCoreAction constructor
 * adopts an existing action's entries for reading.
 */
using System;

using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Notifies G-Core of a change of the media channel's setup.
    /// </summary>
    public class MediaChannelSetupInfo : ElleviaAction
    {
        public MediaChannelSetupInfo(TPlcMediaChannelID Channel, DateTimeOffset TimeStamp, String Parameter)
            : base("MediaChannelSetupInfo")
        {
            this.Channel = Channel;
            this.TimeStamp = TimeStamp;
            this.Parameter = Parameter;
        }
	
	public MediaChannelSetupInfo()
	    : base("MediaChannelSetupInfo")
	{
	}	

        /// <summary>
        /// Reads an existing action through the typed getters instead of writing new entries.
        /// </summary>
        public MediaChannelSetupInfo(IGCoreAction Iface)
            : base(Iface)
        {
        }

        public bool hasChannel
        {
            get
            {
                return Parameters["Channel"].Exists();
            }
        }
        public TPlcMediaChannelID Channel
        {
            get
            {
                return Parameters["Channel"].AsMediaChannel();
            }
            set
            {
                Parameters["Channel"].SetAsMediaChannel(value);
            }
        }

        public bool hasTimeStamp
        {
            get
            {
                return Parameters["TimeStamp"].Exists();
            }
        }
        /// <summary>
        /// The value goes to SetAsDateTime and comes back from AsDateTime. This property does no
        /// conversion of its own, so any offset handling rests with those two calls.
        /// </summary>
        public DateTimeOffset TimeStamp
        {
            get
            {
                return Parameters["TimeStamp"].AsDateTime();
            }
            set
            {
                Parameters["TimeStamp"].SetAsDateTime(value);
            }
        }

        public bool hasParameter
        {
            get
            {
                return Parameters["Parameter"].Exists();
            }
        }
        /// <summary>
        /// The content is an unstructured string; this class neither parses nor validates it.
        /// </summary>
        public String Parameter
        {
            get
            {
                return Parameters["Parameter"].AsString();
            }
            set
            {
                Parameters["Parameter"].SetAsString(value);
            }
        }
    }
}
