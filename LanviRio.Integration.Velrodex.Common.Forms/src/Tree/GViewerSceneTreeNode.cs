/*
 * Shows one scene as a tree node whose children mirror the scene's view-window collection. It
 * reconciles the same way the client node does: add the missing window nodes, remove the stale
 * ones, then call UpdateTree on each window node. Unlike the client node, any property change on
 * the scene refreshes both the label and the window children at once.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls.Tree
{
    internal class GViewerSceneTreeNode : TreeNode
    {
        public GViewerSceneTreeNode(GScene scene)
        {
            Scene = scene;
            Scene.PropertyChanged += Scene_PropertyChanged;

            Text = Scene.ToString();
        }

        void Scene_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Text = Scene.ToString();

            // Rebuilding here makes window-list changes appear without waiting for the parent
            // client node's UpdateTree.
            UpdateTree();
        }

        public GScene Scene { get; }

        /// <summary>
        /// Scans only the direct children and skips any child that is not a window node.
        /// </summary>
        private bool ContainsNode(GViewWindow viewWindow)
        {
            foreach (object item in Nodes)
            {
                GViewerWindowTreeNode node = item as GViewerWindowTreeNode;

                if (node != null)
                {
                    if (node.ViewWindow == viewWindow) return true;
                }
            }

            return false;
        }

        internal void UpdateTree()
        {
            // A null collection leaves the current window nodes in place.
            if (Scene.ViewWindowCollection == null)
            {
                return;
            }

            foreach (GViewWindow viewWindow in Scene.ViewWindowCollection)
            {
                if (!ContainsNode(viewWindow))
                {
                    Nodes.Add(new GViewerWindowTreeNode(viewWindow) );
                }
            }

            // Removal is deferred so that Nodes is not changed while it is being enumerated.
            List<TreeNode> removeList = new List<TreeNode>();

            foreach (TreeNode treeNode in Nodes)
            {
                GViewerWindowTreeNode node = treeNode as GViewerWindowTreeNode;

                if (node != null)
                {
                    if (!Scene.ViewWindowCollection.Contains(node.ViewWindow))
                    {
                        removeList.Add(treeNode);
                    }
                }
            }

            foreach (TreeNode treeNode in removeList)
            {
                Nodes.Remove(treeNode);
            }

            foreach (TreeNode childNode in Nodes)
            {
                GViewerWindowTreeNode node = childNode as GViewerWindowTreeNode;
                // For window nodes UpdateTree does nothing, so this recursion ends the refresh.
                node?.UpdateTree();
            }
        }
    }
}
