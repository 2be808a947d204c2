/*
 * Poll reply reusing the Poll command code and carrying OS and client version strings from its
 * constructor.
 */
namespace Melbevik.ScannerGrabber.Interaction
{
    public class PollRespond : RespondBase
    {
        public PollRespond(string osVersion, string clientVersion)
        {
            Command = CommandCode.Poll;
            OsVersion = osVersion;
            ClientVersion = clientVersion;
        }
        public string OsVersion { get; set; }
        public string ClientVersion { get; set; }
    }
}
