/*
 * Shows a server as a tree node and keeps its child channel nodes matched to the server's media
 * channel list. The server's connect, disconnect and setup-change events are moved onto the tree
 * view's UI thread and then call UpdateNode. UpdateNode picks the connected or disconnected icon
 * and then reconciles the children: it removes nodes whose channel is gone, adds nodes for new
 * channels and refreshes every child. Dispose unsubscribes from the server events and disposes the
 * children.
 */
using LanviRio.Integration.Velrodex.Common;
using LanviRio.Integration.Velrodex.Common.Gsc;

using System.Collections.Generic;
using System.Windows.Forms;
using System;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls.Tree
{
    public class GServerNode : GServerNodeBase
    {
        private readonly GServer _gServer;

        public GServerNode(TreeView treeView, GServer gServer)
            : base(treeView)
        {
            _gServer = gServer;

            Text = gServer.Address;

            // These subscriptions keep this node reachable from the server until Dispose removes
            // them.
            GServer.ConnectedEvent += _gServer_ConnectionEvent;
            GServer.DisconnectedEvent += _gServer_ConnectionEvent;

            GServer.SetupChanged += _gServer_SetupChanged;
        }

        public GServer GServer
        {
            get { return _gServer; }
        }

        void _gServer_SetupChanged(object sender, EventArgs e)
        {
            // Called off the UI thread, the handler queues itself again on the parent view with
            // BeginInvoke and returns, so UpdateNode only runs on the thread that owns the
            // control.
            if (ParentView.InvokeRequired)
            {
                ParentView.BeginInvoke(new EventHandler(_gServer_SetupChanged), sender, e);
                return;
            }

            UpdateNode();
        }

        void _gServer_ConnectionEvent(object sender, EventArgs e)
        {
            if (ParentView.InvokeRequired)
            {
                // Connect and disconnect share this handler because both cases lead to the same
                // full refresh.
                ParentView.BeginInvoke(new EventHandler(_gServer_ConnectionEvent), sender, e);
                return;
            }

            UpdateNode();
        }

        public override void UpdateNode()
        {
            try
            {
                TreeViewHelper.HideCheckBox(ParentView, this);

                // Icon 0 means connected and icon 1 means disconnected.
                int imageIndex = 0;

                if (!GServer.Connected) imageIndex = 1;

                ImageIndex = imageIndex;
                StateImageIndex = imageIndex;
                SelectedImageIndex = imageIndex;

                UpdateChannelNodes();
            }
            catch (Exception ex)
            {
                Logger.AppendException(ex);
            }
        }

        /// <summary>
        /// Scans only the direct children and skips any child that is not a channel node.
        /// </summary>
        protected bool ContainsChannel(GMediaChannel channel)
        {
            foreach (object item in Nodes)
            {
                GMediaChannelNode node = item as GMediaChannelNode;

                if (node != null)
                {
                    if (node.MediaChannel == channel) return true;
                }
            }

            return false;
        }

        protected virtual void UpdateChannelNodes()
        {
            // Stale nodes are collected first, so Nodes is not changed while it is being
            // enumerated.
            List<GMediaChannelNode> removeList = new List<GMediaChannelNode>();
            foreach (object item in Nodes)
            {
                GMediaChannelNode node = item as GMediaChannelNode;

                if (node != null)
                {
                    if (!GServer.MediaChannels.Contains(node.MediaChannel))
                    {
                        removeList.Add(node);
                    }
                }
            }

            foreach (GMediaChannelNode node in removeList)
            {
                Nodes.Remove(node);

                // The removed node is disposed so that its viewer control is released.
                node.Dispose();
            }

            // Each channel triggers a full scan of the children, so n channels and n nodes cost
            // n×n comparisons.
            foreach (GMediaChannel mediaChannel in GServer.MediaChannels)
            {
                if(!ContainsChannel(mediaChannel))
                {
                     GMediaChannelNode channelNode = new GMediaChannelNode(mediaChannel,
                                                                           TreeView);
                    Nodes.Add(channelNode);
                }
            }

            // The refresh also reaches the nodes just added, which hides their checkboxes and sets
            // their icons.
            foreach (object item in Nodes)
            {
                GServerNodeBase node = item as GServerNodeBase;

                if (node != null)
                {
                    node.UpdateNode();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GServer.ConnectedEvent -= _gServer_ConnectionEvent;
                GServer.DisconnectedEvent -= _gServer_ConnectionEvent;
                GServer.SetupChanged -= _gServer_SetupChanged;

                // The children are disposed but stay in Nodes.
                foreach (object item in Nodes)
                {
                    IDisposable disposable = item as IDisposable;

                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }

            base.Dispose(disposing);
        }
    }
}
