/*
 * Shows one server as a grid row of five cells (state image, start/stop button, type, address,
 * state text) and keeps those cells in step with the server. The constructor subscribes to the
 * grid's CellClick and to the server's connect, disconnect and reconnect events, fills the fixed
 * address and type cells, and runs UpdaeRow to set the three state cells. It then adds the cells
 * in the grid's column order. A click on the row's own button cell flips the server's Started flag
 * and redraws, and server events redraw too. Dispose removes those four handlers; until it runs,
 * the grid and the server keep calling into the row.
 */
namespace LanviRio.Integration.Velrodex.Common.Helpers.Controls
{
    using System;
    using System.Windows.Forms;
    using Localization.Strings;

    /// <summary>
    /// Табличная стока, с данными об GSC сервере.
    /// </summary>
    internal class GServerDataGridRow : DataGridViewRow, IDisposable
    {
        #region Кнопки изменения состояния подключения к серверу.

        /// <summary>
        /// Поле изображения состояния.
        /// </summary>
        private readonly DataGridViewImageCell _img = new DataGridViewImageCell();

        /// <summary>
        /// Кнопка запуска/останова подключения.
        /// </summary>
        private readonly DataGridViewButtonCell _btn = new DataGridViewButtonCell();

        #endregion Кнопки изменения состояния подключения к серверу.

        /// <summary>
        /// Поле IP адреса сервера.
        /// </summary>
        private readonly DataGridViewTextBoxCell _host = new DataGridViewTextBoxCell();

        /// <summary>
        /// Поле состояния подключения к серверу.
        /// </summary>
        private readonly DataGridViewTextBoxCell _state = new DataGridViewTextBoxCell();

        /// <summary>
        /// Тип сервера.
        /// </summary>
        private readonly DataGridViewTextBoxCell _type = new DataGridViewTextBoxCell();

        /// <summary>
        /// Server this row shows; its Started, Connected, Address and GType drive every cell.
        /// </summary>
        private readonly GServer _gServer;

        /// <summary>
        /// Grid whose CellClick is shared by all rows; kept so Dispose can unsubscribe.
        /// </summary>
        private readonly DataGridView _dataGrid;

        public GServerDataGridRow(GServer gServer, DataGridView dataGrid)
        {
            _gServer = gServer;
            _dataGrid = dataGrid;

            // Every row listens to the same grid-wide CellClick, so the handler has to filter for
            // its own button cell.
            _dataGrid.CellClick += _dataGrid_CellClick;
            _gServer.ConnectedEvent += _gServer_ConnectedEvent;
            _gServer.DisconnectedEvent += _gServer_DisconnectedEvent;
            _gServer.ReconnectingEvent += _gServer_ReconnectingEvent;

            _host.Value = _gServer.Address;
            _type.Value = _gServer.GType;

            // Sets button text, state text and image from the server's current Started and
            // Connected flags.
            UpdaeRow();

            // Order must match the grid's columns: image, button, type, host, state.
            Cells.AddRange(_img, _btn, _type, _host, _state);
        }

        /// <summary>
        /// Gets Host.
        /// </summary>
        public string Host
        {
            get { return _gServer.Address; }
        }

        /// <summary>
        /// Gets GType.
        /// </summary>
        public GType Type
        {
            get { return _gServer.GType; }
        }

        /// <summary>
        /// Состояние кнопки.
        /// </summary>
        private void _dataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on any other cell or row return here; e.g. a click at row 3, column 1 is
            // handled only by the row whose button sits at (3, 1).
            if (e.RowIndex != _btn.RowIndex || e.ColumnIndex != _btn.ColumnIndex)
            {
                return;
            }

            // Flips the server's Started flag, then redraws at once without waiting for a server
            // event.
            _gServer.Started = !_gServer.Started;

            UpdaeRow();
        }

        /// <summary>
        /// Изменение состояния подключения.
        /// </summary>
        private void UpdaeRow()
        {
            // Three outcomes: started and connected, started but not connected, or stopped; when
            // stopped, Connected is not read and the button offers Enable.
            if (_gServer.Started)
            {
                _btn.Value = CommonString.Disable;

                if (_gServer.Connected)
                {
                    _state.Value = CommonString.Connected;
                    _img.Value = Images.Connected;
                }
                else
                {
                    _state.Value = CommonString.Disconnected;
                    _img.Value = Images.Disconnected;
                }
            }
            else
            {
                _btn.Value = CommonString.Enable;
                _state.Value = CommonString.Disabled;
                _img.Value = Images.Disabled;
            }
        }

        /// <summary>
        /// Переподключение.
        /// </summary>
        private void _gServer_ReconnectingEvent(object sender, EventArgs e)
        {
            // Reconnecting keeps the disconnected image but shows its own state text and leaves
            // the button unchanged; the next connect or disconnect event overwrites both through
            // UpdaeRow.
            _state.Value = CommonString.Reconnecting;
            _img.Value = Images.Disconnected;
        }

        /// <summary>
        /// Подключение прервано.
        /// </summary>
        private void _gServer_DisconnectedEvent(object sender, EventArgs e)
        {
            UpdaeRow();
        }

        /// <summary>
        /// Соединение установлено.
        /// </summary>
        private void _gServer_ConnectedEvent(object sender, EventArgs e)
        {
            UpdaeRow();
        }

        /// <summary>
        /// Guards the unsubscribe so repeated Dispose calls detach the handlers only once.
        /// </summary>
        private bool _disposed;

        public void Dispose()
        {
            Dispose(true);
            base.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // Detaching from the shared grid and the server stops them from calling into
                    // this row after it leaves the table.
                    _dataGrid.CellClick -= _dataGrid_CellClick;
                    _gServer.ConnectedEvent -= _gServer_ConnectedEvent;
                    _gServer.DisconnectedEvent -= _gServer_DisconnectedEvent;
                    _gServer.ReconnectingEvent -= _gServer_ReconnectingEvent;
                }

                _disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
