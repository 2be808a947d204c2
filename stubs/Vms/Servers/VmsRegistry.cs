// Stand-in for the setup registry of a video server behind the video-server SDK: a tree of nodes
// (media channels with their global numbers, events with their start actions and default tasks),
// built from the settings file. Not the product.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Vms.Servers
{
    public sealed class VmsRegValue
    {
        public string Name;
        public bool IsText;
        public string Text;
        public int Number;
    }

    public sealed class VmsRegNode
    {
        public Guid Id;
        public string Name;
        public List<VmsRegValue> Values = new List<VmsRegValue>();
        public List<VmsRegNode> Children = new List<VmsRegNode>();
        public Guid DefaultTask;
        public List<Guid> StartByActions = new List<Guid>();

        public VmsRegValue Value(string name)
        {
            return Values.FirstOrDefault(v => v.Name == name);
        }

        /// <summary>The node as XML: a NodeList of its values; a value naming a node ("${type|guid}") also carries that node's id.</summary>
        public string ToXml()
        {
            var doc = new XmlDocument();
            XmlElement list = doc.CreateElement("NodeList");
            list.SetAttribute("Name", Name);
            foreach (var v in Values)
            {
                XmlElement e = doc.CreateElement("Value");
                e.SetAttribute("Name", v.Name);
                e.SetAttribute("Value", v.IsText ? v.Text : v.Number.ToString());
                int bar = v.IsText ? v.Text.IndexOf('|') : -1;
                if (bar > 0 && v.Text.StartsWith("${", StringComparison.Ordinal) && v.Text.EndsWith("}", StringComparison.Ordinal))
                    e.SetAttribute("Node", v.Text.Substring(bar + 1, v.Text.Length - bar - 2));
                list.AppendChild(e);
            }
            doc.AppendChild(list);
            return doc.OuterXml;
        }
    }

    public sealed class VmsRegistry
    {
        readonly Dictionary<Guid, VmsRegNode> _nodes = new Dictionary<Guid, VmsRegNode>();
        readonly string _address;
        public VmsRegNode Root { get; private set; }
        public List<VmsRegNode> Events { get; private set; }

        internal VmsRegistry(VmsServer server)
        {
            _address = server.Address;
            Root = Node("/", null);
            VmsRegNode channels = Node("MediaChannels", Root);
            var byId = new Dictionary<long, VmsRegNode>();
            foreach (var c in server.Channels)
            {
                VmsRegNode n = Node(c.ChannelID.ToString(), channels);
                n.Values.Add(new VmsRegValue { Name = "Name", IsText = true, Text = c.Name });
                n.Values.Add(new VmsRegValue { Name = "GlobalNumber", Number = (int)c.GlobalNumber });
                byId[c.ChannelID] = n;
            }
            VmsRegNode events = Node("Events", Root), tasks = Node("Tasks", Root);
            Events = new List<VmsRegNode>();
            foreach (var r in server.EventRules)
            {
                VmsRegNode ev = Node(r.Action, events);
                VmsRegNode start = Node("StartByAction", Node("StartByActions", ev));
                start.Values.Add(new VmsRegValue { Name = "Value", IsText = true, Text = r.Action });
                ev.StartByActions.Add(start.Id);
                VmsRegNode task = Node(r.Action + " task", tasks);
                VmsRegNode fabric = Node("SelectFabric", Node("Action List", task));
                VmsRegNode channel;
                if (byId.TryGetValue(r.Channel, out channel) || (channel = channels.Children.FirstOrDefault()) != null)
                    fabric.Values.Add(new VmsRegValue { Name = "MediaChannel", IsText = true, Text = "${MediaChannel|" + channel.Id + "}" });
                ev.DefaultTask = task.Id;
                Events.Add(ev);
            }
        }

        VmsRegNode Node(string name, VmsRegNode parent)
        {
            string path = parent == null ? name : FullName(parent) + "/" + name;
            byte[] hash;
            using (var md5 = MD5.Create()) hash = md5.ComputeHash(Encoding.UTF8.GetBytes(_address + path));
            var n = new VmsRegNode { Id = new Guid(hash), Name = name };
            _nodes[n.Id] = n;
            if (parent != null) parent.Children.Add(n);
            return n;
        }

        string FullName(VmsRegNode n)
        {
            foreach (var p in _nodes.Values)
                if (p.Children.Contains(n)) return FullName(p) + "/" + n.Name;
            return n.Name;
        }

        public VmsRegNode Find(Guid id)
        {
            VmsRegNode n;
            return _nodes.TryGetValue(id, out n) ? n : null;
        }

        public VmsRegNode Find(string path)
        {
            VmsRegNode n = Root;
            foreach (string part in (path ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                if ((n = n.Children.FirstOrDefault(c => c.Name == part)) == null) return null;
            return n;
        }
    }
}
