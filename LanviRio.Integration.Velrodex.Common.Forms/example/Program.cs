// Example of the WinForms kit: the server-connection grid with the two video servers of the VMS
// stand-in (stubs/Vms/vms-servers.xml: 127.0.0.1 Ellevia, 127.0.0.2 DalriRio), the tree of servers
// and their channels, and the viewer of the channel selected in the tree (the first DalriRio
// channel at start). "Add" in the grid opens the add-server dialog.
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LanviRio.Integration.Velrodex.Common;
using LanviRio.Integration.Velrodex.Common.Ellevia;
using LanviRio.Integration.Velrodex.Common.Gsc;
using LanviRio.Integration.Velrodex.Common.Helpers.Controls;
using LanviRio.Integration.Velrodex.Common.Helpers.Controls.Tree;

namespace LanviRio.Integration.Velrodex.Common.Forms.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }

    internal class MainForm : Form
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly GServersConnection _grid = new GServersConnection { Dock = DockStyle.Fill };
        private readonly Panel _viewerPanel = new Panel { Dock = DockStyle.Fill };
        private readonly Timer _selectTimer = new Timer { Interval = 500 };
        private readonly GServerCollection _servers;

        public MainForm()
        {
            Text = "LanviRio WinForms kit example";
            ClientSize = new Size(1100, 680);

            var channelImage = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(channelImage)) g.FillRectangle(Brushes.SteelBlue, 2, 4, 12, 9);
            _tree.ImageList = new ImageList();
            _tree.ImageList.Images.AddRange(new Image[] { Images.Connected, Images.Disconnected, Images.Disabled, channelImage });

            var right = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            right.Panel1.Controls.Add(_grid);
            right.Panel2.Controls.Add(_viewerPanel);
            var main = new SplitContainer { Dock = DockStyle.Fill };
            main.Panel1.Controls.Add(_tree);
            main.Panel2.Controls.Add(right);
            Controls.Add(main);
            main.SplitterDistance = 280;
            right.SplitterDistance = 220;

            _servers = new GServerCollection(IntPtr.Zero, 32, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
            _servers.CollectionChanged += Servers_CollectionChanged;
            _servers.LoadCollection();
            if (!_servers.Contains("127.0.0.1")) _servers.Add(new ElleviaGCoreServer(Handle, "127.0.0.1", "admin", "secret"));
            if (!_servers.Contains("127.0.0.2")) _servers.Add(new GscDalriRioServer(Handle, "127.0.0.2", "sysadmin", "masterkey"));
            _grid.SetCollection(_servers);

            _tree.AfterSelect += (sender, e) => ShowViewer(e.Node as GMediaChannelNode);
            _selectTimer.Tick += SelectTimer_Tick;
            _selectTimer.Start();
            FormClosed += (sender, e) => _servers.Dispose();
        }

        private void Servers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new NotifyCollectionChangedEventHandler(Servers_CollectionChanged), sender, e);
                return;
            }

            foreach (GServer server in e.NewItems ?? new GServer[0])
            {
                var node = new GServerNode(_tree, server);
                _tree.Nodes.Add(node);
                node.UpdateNode();
            }

            foreach (GServer server in e.OldItems ?? new GServer[0])
            {
                foreach (GServerNode node in _tree.Nodes)
                {
                    if (node.GServer != server) continue;
                    _tree.Nodes.Remove(node);
                    node.Dispose();
                    break;
                }
            }
        }

        private void ShowViewer(GMediaChannelNode node)
        {
            if (node == null) return;
            _viewerPanel.Controls.Clear();
            node.Viewer.Dock = DockStyle.Fill;
            _viewerPanel.Controls.Add(node.Viewer);
        }

        /// <summary>
        /// Selects the first DalriRio channel once its server is connected, so that frames show at start.
        /// </summary>
        private void SelectTimer_Tick(object sender, EventArgs e)
        {
            foreach (GServerNode serverNode in _tree.Nodes)
            {
                if (serverNode.GServer.GType != GType.Gsc || serverNode.Nodes.Count == 0) continue;
                _tree.ExpandAll();
                _tree.SelectedNode = serverNode.Nodes[0];
                _selectTimer.Stop();
            }
        }
    }
}
