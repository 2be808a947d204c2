/*
 * The list of video servers. It is kept in GServers.xml in the working folder (family, address,
 * credentials and the Started flag of each server), written again on every Add, Remove and change
 * of a server's Started flag; LoadCollection re-creates the stored servers through Add, so
 * CollectionChanged is raised for each of them. Property changes of the servers are passed on as
 * ItemPropertyChanged with the server as sender.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Xml;
using LanviRio.Integration.Velrodex.Common.Ellevia;
using LanviRio.Integration.Velrodex.Common.Gsc;

namespace LanviRio.Integration.Velrodex.Common
{
    public class GServerCollection : IEnumerable<GServer>, INotifyCollectionChanged, IDisposable
    {
        private const string FileName = "GServers.xml";

        /// <summary>
        /// Application handle handed to the servers created by LoadCollection.
        /// </summary>
        private readonly IntPtr _hInstance;
        private readonly string _workingFolder;
        private readonly List<GServer> _servers;
        private bool _loading;

        public GServerCollection(IntPtr hInstance, int capacity, string workingFolder)
        {
            _hInstance = hInstance;
            _workingFolder = workingFolder;
            _servers = new List<GServer>(capacity);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// A property of one of the servers changed; the sender is that server.
        /// </summary>
        public event PropertyChangedEventHandler ItemPropertyChanged;

        public void LoadCollection()
        {
            var path = Path.Combine(_workingFolder, FileName);
            if (!File.Exists(path)) return;

            var document = new XmlDocument();
            document.Load(path);

            _loading = true;
            try
            {
                foreach (XmlElement element in document.GetElementsByTagName("GServer"))
                {
                    var type = (GType)Enum.Parse(typeof(GType), element.GetAttribute("Type"));
                    var address = element.GetAttribute("Address");
                    var userName = element.GetAttribute("UserName");
                    var password = element.GetAttribute("Password");

                    GServer server;
                    switch (type)
                    {
                        case GType.Gsc:
                            server = new GscDalriRioServer(_hInstance, address, userName, password);
                            break;
                        case GType.Ellevia:
                            server = new ElleviaGCoreServer(_hInstance, address, userName, password);
                            break;
                        default:
                            continue;
                    }

                    server.Started = XmlConvert.ToBoolean(element.GetAttribute("Started"));
                    Add(server);
                }
            }
            finally
            {
                _loading = false;
            }
        }

        private void SaveCollection()
        {
            if (_loading) return;

            var document = new XmlDocument();
            var root = document.AppendChild(document.CreateElement("GServers"));
            lock (_servers)
            {
                foreach (var server in _servers)
                {
                    var element = (XmlElement)root.AppendChild(document.CreateElement("GServer"));
                    element.SetAttribute("Type", server.GType.ToString());
                    element.SetAttribute("Address", server.Address);
                    element.SetAttribute("UserName", server.UserName);
                    element.SetAttribute("Password", server.Password);
                    element.SetAttribute("Started", XmlConvert.ToString(server.Started));
                }

                Directory.CreateDirectory(_workingFolder);
                document.Save(Path.Combine(_workingFolder, FileName));
            }
        }

        public void Add(GServer server)
        {
            int index;
            lock (_servers)
            {
                index = _servers.Count;
                _servers.Add(server);
            }
            server.PropertyChanged += Server_PropertyChanged;

            SaveCollection();
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, server, index));
        }

        public void Remove(GServer server)
        {
            int index;
            lock (_servers)
            {
                index = _servers.IndexOf(server);
                if (index < 0) return;
                _servers.RemoveAt(index);
            }
            server.PropertyChanged -= Server_PropertyChanged;

            SaveCollection();
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, server, index));
        }

        /// <summary>
        /// The server with this address, or null.
        /// </summary>
        public GServer Find(string address)
        {
            lock (_servers) return _servers.Find(s => s.Address == address);
        }

        public bool Contains(string address)
        {
            return Find(address) != null;
        }

        public GServer[] AsArray()
        {
            lock (_servers) return _servers.ToArray();
        }

        /// <summary>
        /// Sends the action, in the servers' text form, to every server.
        /// </summary>
        public void SendActionToAll(string action)
        {
            foreach (var server in AsArray())
            {
                server.SendAction(action);
            }
        }

        private void Server_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Started") SaveCollection();
            ItemPropertyChanged?.Invoke(sender, e);
        }

        public IEnumerator<GServer> GetEnumerator()
        {
            return ((IEnumerable<GServer>)AsArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            foreach (var server in AsArray())
            {
                server.PropertyChanged -= Server_PropertyChanged;
                server.Dispose();
            }
            lock (_servers) _servers.Clear();
        }
    }
}
