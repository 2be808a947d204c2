// Stand-in for one video server behind the video-server SDK: users, media channels, the actions it
// receives (handed to subscribed PLC clients and logged), events started by those actions with
// their database rows, a registry tree, and generated frames. Not the product.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Vms.Servers
{
    public sealed class VmsChannel
    {
        public long ChannelID;
        public long GlobalNumber;
        public string Name;
        public string Desc;
        public bool IsActive;
    }

    /// <summary>A received action that starts an event: which action fields fill which EventData columns.</summary>
    public sealed class VmsEventRule
    {
        public string Action;
        public int EventType;
        public long Channel;
        public Dictionary<string, string> Columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    public sealed class VmsServer
    {
        readonly object _sync = new object();
        readonly List<VmsPlc> _plcs = new List<VmsPlc>();
        readonly List<string> _received = new List<string>();

        public string Address { get; private set; }
        public string Family { get; private set; }
        public int FrameWidth { get; private set; }
        public int FrameHeight { get; private set; }
        public string EventStartedTemplate { get; private set; }
        public Dictionary<string, string> Users { get; private set; }
        public List<VmsChannel> Channels { get; private set; }
        public List<VmsEventRule> EventRules { get; private set; }
        public VmsDatabase Database { get; private set; }
        public VmsRegistry Registry { get; private set; }

        internal VmsServer(XmlElement e)
        {
            Address = e.GetAttribute("address");
            Family = e.GetAttribute("family");
            FrameWidth = Int(e, "frameWidth", 320);
            FrameHeight = Int(e, "frameHeight", 240);
            EventStartedTemplate = e.GetAttribute("eventStarted");
            Users = new Dictionary<string, string>();
            foreach (XmlElement u in e.SelectNodes("User")) Users[u.GetAttribute("name")] = u.GetAttribute("password");
            Channels = new List<VmsChannel>();
            foreach (XmlElement c in e.SelectNodes("Channel"))
                Channels.Add(new VmsChannel
                {
                    ChannelID = long.Parse(c.GetAttribute("id"), CultureInfo.InvariantCulture),
                    GlobalNumber = long.Parse(c.GetAttribute("globalNumber"), CultureInfo.InvariantCulture),
                    Name = c.GetAttribute("name"),
                    Desc = c.GetAttribute("desc"),
                    IsActive = c.GetAttribute("active") != "false"
                });
            EventRules = new List<VmsEventRule>();
            foreach (XmlElement r in e.SelectNodes("Event"))
            {
                var rule = new VmsEventRule { Action = r.GetAttribute("action"), EventType = Int(r, "eventType", 1), Channel = Int(r, "channel", 0) };
                foreach (XmlAttribute a in r.Attributes)
                    if (a.Name.StartsWith("event", StringComparison.Ordinal) && a.Name != "eventType") rule.Columns[a.Name] = a.Value;
                EventRules.Add(rule);
            }
            Database = new VmsDatabase();
            Registry = new VmsRegistry(this);
        }

        static int Int(XmlElement e, string name, int def)
        {
            int v;
            return int.TryParse(e.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : def;
        }

        /// <summary>The actions this server received, in text form, oldest first.</summary>
        public string[] ReceivedActions
        {
            get { lock (_sync) return _received.ToArray(); }
        }

        public VmsPlc CreatePlc()
        {
            var plc = new VmsPlc(this);
            lock (_sync) _plcs.Add(plc);
            return plc;
        }

        internal void Remove(VmsPlc plc)
        {
            lock (_sync) _plcs.Remove(plc);
        }

        /// <summary>The connection to every client drops: their push callbacks are told so.</summary>
        public void DropConnections()
        {
            VmsPlc[] plcs;
            lock (_sync) plcs = _plcs.ToArray();
            foreach (var p in plcs) p.ConnectionLost();
        }

        /// <summary>An action sent by a client: logged, handed to the subscribers, and an event started where a rule says so.</summary>
        internal void Receive(object payload)
        {
            IVmsActionCodec codec = VmsHost.Codec(Family);
            int code = codec != null ? codec.CodeOf(payload) : 0;
            string text = codec != null ? codec.ToText(payload) : Convert.ToString(payload, CultureInfo.InvariantCulture);
            lock (_sync) _received.Add(text);
            try
            {
                File.AppendAllText(VmsHost.ActionLogPath, string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}{3}", DateTime.Now, Address, text, Environment.NewLine));
            }
            catch (IOException) { }
            Deliver(code, payload);

            string name;
            Dictionary<string, string> parameters = VmsActionText.Parse(text, out name);
            VmsEventRule rule = EventRules.FirstOrDefault(r => string.Equals(r.Action, name, StringComparison.OrdinalIgnoreCase));
            if (rule == null || codec == null || string.IsNullOrEmpty(EventStartedTemplate)) return;
            long eventId = Database.StartEvent(rule, parameters);
            object started = codec.FromText(string.Format(CultureInfo.InvariantCulture, EventStartedTemplate, eventId));
            if (started != null) Deliver(codec.CodeOf(started), started);
        }

        void Deliver(int code, object payload)
        {
            VmsPlc[] plcs;
            lock (_sync) plcs = _plcs.ToArray();
            foreach (var p in plcs) p.Offer(code, payload);
        }
    }
}
