/*
 * Base of the tree nodes of servers and media channels: keeps the TreeView that hosts the node
 * (its ImageList gives the image indices the nodes use) and lets the owner dispose the node.
 */
using System;
using System.Windows.Forms;

namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls.Tree
{
    public abstract class GServerNodeBase : TreeNode, IDisposable
    {
        protected GServerNodeBase(TreeView treeView)
        {
            ParentView = treeView;
        }

        /// <summary>
        /// The TreeView the node is shown in; events from other threads are marshalled through it.
        /// </summary>
        public TreeView ParentView { get; }

        /// <summary>
        /// Brings text, image and child nodes up to date with the server.
        /// </summary>
        public abstract void UpdateNode();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
