/*
 * Leaf tree node for one view window, whose label follows the window's ToString through
 * PropertyChanged. Its UpdateTree is empty, so the scene node's recursive refresh stops at this
 * level.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls.Tree
{
    internal class GViewerWindowTreeNode : TreeNode
    {
        public GViewerWindowTreeNode(GViewWindow viewWindow)
        {
            ViewWindow = viewWindow;

            ViewWindow.PropertyChanged += ViewWindow_PropertyChanged;

            Text = ViewWindow.ToString();
        }

        void ViewWindow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Text = ViewWindow.ToString();
        }

        public GViewWindow ViewWindow { get; }

        internal void UpdateTree()
        {

        }
    }
}
