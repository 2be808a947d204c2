/*
 * Shows one viewer client as a tree node whose children mirror the client's scene collection. The
 * label follows the client's ToString on every property change. UpdateTree adds nodes for scenes
 * that have none, removes nodes whose scene has left the collection, and then calls UpdateTree on
 * each scene node to rebuild its view windows. Nothing changes while the collection is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls.Tree
{
    internal class GViewerClientTreeNode : TreeNode
    {
        public GViewerClientTreeNode(GViewerClient viewerClient)
        {
            ViewerClient = viewerClient;

            // Any property change, whatever its name, rebuilds the label, but it does not rebuild
            // the children.
            ViewerClient.PropertyChanged += ViewerClient_PropertyChanged;

            Text = ViewerClient.ToString();
        }

        void ViewerClient_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Text = ViewerClient.ToString();
        }

        public GViewerClient ViewerClient { get; }

        internal void UpdateTree()
        {
            // A null collection leaves the existing children as they are rather than clearing
            // them.
            if(ViewerClient.SceneCollection == null)
            {
                return;
            }

            foreach(GScene scene in ViewerClient.SceneCollection)
            {
                if(!ContainsNode(scene))
                {
                    // New scene nodes are added after the existing ones, so earlier nodes keep
                    // their positions.
                    Nodes.Add(new GViewerSceneTreeNode(scene) );
                }
            }

            List<TreeNode> removeList = new List<TreeNode>();

            foreach (TreeNode treeNode in Nodes)
            {
                GViewerSceneTreeNode node = treeNode as GViewerSceneTreeNode;

                if(node != null)
                {
                    if (!ViewerClient.SceneCollection.Contains(node.Scene))
                    {
                        removeList.Add(treeNode);
                    }
                }
            }

            foreach (TreeNode treeNode in removeList)
            {
                Nodes.Remove(treeNode);
            }

            // Scene nodes added in this pass are included, so the whole client, scene and window
            // tree is brought up to date in one call.
            foreach (TreeNode childNode in Nodes)
            {
                GViewerSceneTreeNode node = childNode as GViewerSceneTreeNode;
                node?.UpdateTree();
            }
        }

        private bool ContainsNode(GScene scene)
        {
            foreach (object item in Nodes)
            {
                GViewerSceneTreeNode node = item as GViewerSceneTreeNode;

                if (node != null)
                {
                    if (node.Scene == scene) return true;
                }
            }

            return false;
        }
    }
}
