/*
 * Shows one media channel as a tree node under a server node and owns a viewer control bound to
 * that channel. The constructor creates the viewer and builds the label; UpdateNode hides the
 * node's checkbox and sets image index 3 for all three icon slots; Dispose releases the viewer.
 */
using System;

using LanviRio.Integration.Velrodex.Common;

using System.Windows.Forms;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls.Tree
{
    public class GMediaChannelNode : GServerNodeBase
    {
        private readonly GMediaChannel _mediaChannel;

        private GServerChannelViewerControl _viewer;

        public GMediaChannelNode(GMediaChannel mediaChannel, TreeView treeView)
            : base(treeView)
        {
            _mediaChannel = mediaChannel;
            // The viewer is created with the node and is kept until Dispose, so each channel node
            // holds one live viewer control.
            _viewer = new GServerChannelViewerControl();
            _viewer.SetChannel(_mediaChannel);

            // For example, ChannelId 4, GlobalNumber 12 and Name "Lobby" give the label "LN: 4 GN:
            // 12 Lobby".
            Text = "LN: " + _mediaChannel.ChannelId + " GN: " + _mediaChannel.GlobalNumber + " " + _mediaChannel.Name;

          
        }

        public GMediaChannel MediaChannel
        {
            get { return _mediaChannel; }
        }

        public GServerChannelViewerControl Viewer
        {
            get { return _viewer;}
        }

        public override void UpdateNode()
        {
            // Any failure is logged and swallowed, so a refresh of the parent server node goes on
            // to the next child.
            try
            {
                TreeViewHelper.HideCheckBox(TreeView, this);

                ImageIndex = 3;
                StateImageIndex = 3;
                SelectedImageIndex = 3;
            }
            catch (Exception ex)
            {
                Logger.AppendException(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_viewer != null)
                {
                    _viewer.Dispose();
                    // Clearing the field makes a second Dispose call skip the viewer.
                    _viewer = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}
