// Stand-in for the video servers behind the video-server SDK (and the SDK's login): the servers are
// in memory, in this process, read from a small settings file (vms-servers.xml). Not the product.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Vms.Servers
{
    /// <summary>Connect results, numbered as the SDK's connect-result enums.</summary>
    public static class VmsConnectResult
    {
        public const int Ok = 0;
        public const int GenericError = 101;
        public const int RemoteTcpError = 301;
        public const int RemoteUnknownUser = 302;
        public const int NotConnected = 0x7fffffff;
    }

    /// <summary>Turns action payloads of one server family into the text form and back.</summary>
    public interface IVmsActionCodec
    {
        string ToText(object payload);
        object FromText(string text);
        int CodeOf(object payload);
    }

    /// <summary>The servers of the settings file, one per address.</summary>
    public static class VmsHost
    {
        static readonly object Sync = new object();
        static Dictionary<string, VmsServer> _servers;
        static string _settingsPath;
        static readonly Dictionary<string, IVmsActionCodec> Codecs = new Dictionary<string, IVmsActionCodec>();

        /// <summary>Settings file: VMS_SETTINGS, else vms-servers.xml beside the program.</summary>
        public static string SettingsPath
        {
            get
            {
                lock (Sync)
                {
                    if (_settingsPath != null) return _settingsPath;
                    string env = Environment.GetEnvironmentVariable("VMS_SETTINGS");
                    return string.IsNullOrEmpty(env) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vms-servers.xml") : env;
                }
            }
            set { lock (Sync) { _settingsPath = value; _servers = null; } }
        }

        /// <summary>Log of the actions the servers received, one line each.</summary>
        public static string ActionLogPath
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("VMS_ACTION_LOG");
                return string.IsNullOrEmpty(env) ? Path.Combine(Path.GetDirectoryName(Path.GetFullPath(SettingsPath)), "vms-actions.log") : env;
            }
        }

        public static void RegisterCodec(string family, IVmsActionCodec codec)
        {
            lock (Codecs) Codecs[family] = codec;
        }

        internal static IVmsActionCodec Codec(string family)
        {
            lock (Codecs) { IVmsActionCodec c; return Codecs.TryGetValue(family, out c) ? c : null; }
        }

        public static VmsServer Find(string address)
        {
            lock (Sync)
            {
                if (_servers == null) _servers = Load(SettingsPath);
                VmsServer s;
                return address != null && _servers.TryGetValue(address, out s) ? s : null;
            }
        }

        /// <summary>The form a client sends its password in; the server checks it the same way.</summary>
        public static string EncodePassword(string password)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes("vms:" + (password ?? ""))));
        }

        /// <summary>Logs a user on to the server of that family at the address.</summary>
        public static int Connect(string family, string address, string user, string encodedPassword, out VmsServer server)
        {
            server = Find(address);
            if (server == null || server.Family != family) { server = null; return VmsConnectResult.RemoteTcpError; }
            string pw;
            if (user == null || !server.Users.TryGetValue(user, out pw) || EncodePassword(pw) != encodedPassword)
            {
                server = null;
                return VmsConnectResult.RemoteUnknownUser;
            }
            return VmsConnectResult.Ok;
        }

        static Dictionary<string, VmsServer> Load(string path)
        {
            var result = new Dictionary<string, VmsServer>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(path)) return result;
            var doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Server"))
            {
                var s = new VmsServer(e);
                result[s.Address] = s;
            }
            return result;
        }
    }
}
