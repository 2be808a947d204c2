/*
 * Lets the user view, add and remove the servers of a GServerCollection passed in through
 * SetCollection. It must be called before the table is filled or the add and remove buttons are
 * used, since both read the collection. Each change to the collection is followed by
 * UpdateGServersTable, which disposes and clears all rows and then builds one GServerDataGridRow
 * per server, so the grid is rebuilt rather than edited. ReadOnly disables both toolbar buttons.
 * Otherwise Remove is enabled only while exactly one row is selected, and this is rechecked on
 * each row state change. Servers are matched by host address, both to reject duplicates and to
 * find the one to remove.
 */
namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Dialogs;
    using Gsc;
    using Ellevia;
    using Localization.Strings;

    /// <summary>
    /// "Connections" to all servers controller.
    /// </summary>
    public partial class GServersConnection : UserControl
    {
        #region Private variables

        /// <summary>
        /// Set only through SetCollection; null until then.
        /// </summary>
        private GServerCollection _gServersCollection;

        private bool _readOnly;

        #endregion Private variables

        #region Public properties

        /// <summary>
        /// Servers collection.
        /// </summary>
        public GServerCollection GServers
        {
            get { return _gServersCollection; }
        }

        /// <summary>
        /// Configuration is only readable.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;

                // Both buttons are switched directly; in the writable case UpdateButtonsEnabling
                // then narrows Remove to a single selection.
                AddDalriRioTsb.Enabled = !_readOnly;
                RemoveDalriRioTsb.Enabled = !_readOnly;

                UpdateButtonsEnabling();
            }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// Initialize server collection.
        /// </summary>
        /// <param name="gServers">Server collection.</param>
        public void SetCollection(GServerCollection gServers)
        {
            _gServersCollection = gServers;
            UpdateButtonsEnabling();
            UpdateGServersTable();
        }

        #endregion Public methods

        public GServersConnection()
        {
            InitializeComponent();
            ReadOnly = false;
            AddDalriRioTsb.Image = Images.Add;
            RemoveDalriRioTsb.Image = Images.Delete;
        }

        private void UpdateButtonsEnabling()
        {
            // When ReadOnly is true nothing changes here, so the disabled state set by the setter
            // stands.
            if (!ReadOnly)
            {
                // Zero or several selected rows disable Remove; MultiSelect is off, so in practice
                // this means no selection.
                if (GServersTable.SelectedRows.Count != 1)
                {
                    RemoveDalriRioTsb.Enabled = false;
                    return;
                }

                RemoveDalriRioTsb.Enabled = true;
            }
        }

        private void UpdateGServersTable()
        {
            // Disposing each old row first detaches its grid and server handlers; the foreach
            // casts every grid row to GServerDataGridRow.
            foreach (GServerDataGridRow row in GServersTable.Rows)
            {
                row.Dispose();
            }

            GServersTable.Rows.Clear();

            // Rows follow the collection's enumeration order.
            foreach ( var item in _gServersCollection)
            {
                GServersTable.Rows.Add(new GServerDataGridRow(item, GServersTable));
            }
        }

        private void AddDalriRioTsb_Click(object sender, EventArgs e)
        {
            // One dialog instance is reused for every pass of the loop below.
            using (var dlg = new AddDalriRioDialog(string.Empty, string.Empty, string.Empty, "sysadmin", "masterkey", GType.Ellevia))
            {
                bool process = true;

                // The loop ends on Cancel (process set false), on a successful add (break), or by
                // returning for a type other than Gsc or Ellevia; a duplicate host shows an error
                // and reopens the dialog.
                while (process)
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        process = false;
                        continue;
                    }

                    // Hosts must be unique; e.g. entering an address already in the collection
                    // shows AllreadyExist and loops back to the dialog.
                    if (_gServersCollection.Contains(dlg.Host))
                    {
                        MessageBox.Show(this,
                                        string.Format(CommonString.AllreadyExist, dlg.Host),
                                        CommonString.Error,
                                        MessageBoxButtons.OK);
                        continue;
                    }

                    GServer server;

                    switch (dlg.GType)
                    {
                        case GType.Gsc:
                            // The control's window Handle is passed to each new server along with
                            // the dialog's host and credentials.
                            server = new GscDalriRioServer(Handle, dlg.Host, dlg.UserName, dlg.Password);
                            break;
                        case GType.Ellevia:
                            server = new ElleviaGCoreServer(Handle, dlg.Host, dlg.UserName, dlg.Password);
                            break;
                        default:
                            return;
                    }

                    _gServersCollection.Add(server);

                    // Rebuilt from the collection so the new server gets a row with its events
                    // wired.
                    UpdateGServersTable();

                    break;
                }
            }
        }

        private void GServersTable_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            UpdateButtonsEnabling();
        }

        private void RemoveDalriRioTsb_Click(object sender, EventArgs e)
        {
            if (GServersTable.SelectedRows.Count != 1)
            {
                return;
            }

            // Only a GServerDataGridRow carries a Host; any other row is ignored.
            var grow = GServersTable.SelectedRows[0] as GServerDataGridRow;

            if (grow == null)
            {
                return;
            }

            var res = MessageBox.Show(this,
                                      
                                      string.Format(CommonString.RemoveDalriRio, grow.Host),
                                      CommonString.Remove,
                                      MessageBoxButtons.YesNo);

            if (res != DialogResult.Yes)
            {
                return;
            }

            // The server is looked up again by the row's host, disposed, then removed; the rebuild
            // that follows disposes its row and drops it from the grid.
            var server = _gServersCollection.Find(grow.Host);
            server.Dispose();
            _gServersCollection.Remove(server);

            UpdateGServersTable();
        }

        private void TestBtn_Click(object sender, EventArgs e)
        {
            _gServersCollection.SendActionToAll("CustomAction ( 0, \"Hallo\" )");
        }
    }
}
