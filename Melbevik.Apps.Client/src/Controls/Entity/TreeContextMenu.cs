/*
 * Context menu with two items, "Add" and "Remove" followed by the given entity name, in that
 * order. The owning list hooks their Click events and controls Remove's visibility.
 */
#region Usings



#endregion

using System.Windows.Controls;

namespace Melbevik.Apps.Client.Controls.Entity
{
    internal class TreeContextMenu : ContextMenu
    {
        #region Construction

        public TreeContextMenu(string entityName)
        {
            AddEntity = new MenuItem {Header = $"Add {entityName}"};

            RemoveEntity = new MenuItem {Header = $"Remove {entityName}"};

            Items.Add(AddEntity);
            Items.Add(RemoveEntity);
        }

        #endregion

        #region Properties

        public MenuItem AddEntity { get; }

        public MenuItem RemoveEntity { get; }


        #endregion
    }
}
