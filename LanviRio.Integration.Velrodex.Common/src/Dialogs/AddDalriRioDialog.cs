/*
 * Dialog that collects a host, user name, password and server type. The constructor fills the
 * controls from its arguments and falls back to defaults when they are empty. The text and
 * selection handlers copy each edit into a private field and raise DialogPropertyChanged, tagged
 * with a PropertyType. The OK button, or Return in the host, user name or password box, calls Add,
 * which takes the final values, sets DialogResult.OK and closes the form; Cancel sets
 * DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using LanviRio.Integration.Localization;

namespace LanviRio.Integration.Velrodex.Common.Dialogs
{
    public partial class AddDalriRioDialog : Form
    {
        private string _userName;
        private string _password;
        private string _host;
        private GType _type;
        /// <summary>
        /// Backing delegate for DialogPropertyChanged; Dispose sets it to null so the form drops
        /// its subscribers.
        /// </summary>
        private EventHandler<LogOnDialogPropertyChangedEventArgs> _dialogPropertyChanged;

        #region Visual designer controls
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private MaskedTextBox PasswordMTB;
        private Button OkBtn;
        private Button CancelBtn;
        private TextBox HostTb;
        private Label label4;
        private ComboBox ServerTypeCb;
        private Label label3;
        #endregion

        public AddDalriRioDialog(string server, string userName, string password, string defaultUserName,
            string defaultPassword, GType type)
        {
            InitializeComponent();
            ServerTypeCb.Items.Clear();
            ServerTypeCb.Items.Add(GType.Ellevia);
            ServerTypeCb.Items.Add(GType.Gsc);
            // Setting the controls' Text below raises their TextChanged handlers, which can
            // overwrite these empty values. Events raised while the constructor runs reach no
            // listener, because nothing can subscribe before construction ends.
            _userName = string.Empty;
            _password = string.Empty;
            HostTb.Text = server;
            textBox1.Text = userName;
            PasswordMTB.Text = password;

            if (string.IsNullOrEmpty(HostTb.Text))
                HostTb.Text = @"localhost";

            if (string.IsNullOrEmpty(textBox1.Text))
                textBox1.Text = defaultUserName;

            if (string.IsNullOrEmpty(PasswordMTB.Text))
                PasswordMTB.Text = defaultPassword;
            // The combo box holds only Ellevia and Gsc, so None is mapped to Ellevia to keep a
            // selection in place.
            if (type != GType.None)
                ServerTypeCb.SelectedItem = type;
            else
                ServerTypeCb.SelectedItem = GType.Ellevia;

            Name = Localization.Strings.CommonString.DialogNameAddDalriRio;
        }
        /// <summary>
        /// Filled by HostTbTextChanged as the user types and again by Add.
        /// </summary>
        public string Host
        {
            get { return _host; }
        }
        public string Password
        {
            get { return _password; }
        }
        public string UserName
        {
            get { return _userName; }
        }
        public GType GType
        {
            get { return _type; }
        }

        private void CancelBtnClickHandler(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void Add()
        {
            _host = HostTb.Text;
            _userName = textBox1.Text;
            _password = PasswordMTB.Text;
            // The cast needs a selected item. The constructor selects one of the two boxed GType
            // values, and the DropDownList style keeps any other text out.
            _type = (GType)ServerTypeCb.SelectedItem;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void LogInBtnClickHandler(object sender, EventArgs e)
        {
            Add();
        }

        private void PasswordMtbKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void TextBox1KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        /// <summary>
        /// Runs each time the form is shown, so Return goes to the OK button and confirms the
        /// dialog.
        /// </summary>
        private void LogInDialogVisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                OkBtn.Focus();
            }
        }

        private void HostTbKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void HostTbTextChanged(object sender, EventArgs e)
        {
            _host = HostTb.Text;
            OnDialogPropertyChanged(new LogOnDialogPropertyChangedEventArgs(HostTb.Text, PropertyType.Server));
        }

        private void TextBox1TextChanged(object sender, EventArgs e)
        {
            _userName = textBox1.Text;
            OnDialogPropertyChanged(new LogOnDialogPropertyChangedEventArgs(textBox1.Text, PropertyType.Username));
        }

        private void ServerTypeCb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected; the type check turns that into
            // GType.None instead of failing on a cast.
            _type = ServerTypeCb.SelectedItem is GType ? (GType)ServerTypeCb.SelectedItem : GType.None;
            OnDialogPropertyChanged(new LogOnDialogPropertyChangedEventArgs(_type.ToString(), PropertyType.Type));
        }

        #region Optional listeners
        private void PasswordMtbMaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }
        private void PasswordMtbTextChanged(object sender, EventArgs e)
        {
            _password = PasswordMTB.Text;
            OnDialogPropertyChanged(new LogOnDialogPropertyChangedEventArgs(PasswordMTB.Text, PropertyType.Password));
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Explicit accessors store handlers in _dialogPropertyChanged, which Dispose can clear.
        /// </summary>
        public event EventHandler<LogOnDialogPropertyChangedEventArgs> DialogPropertyChanged
        {
            add { _dialogPropertyChanged += value; }
            remove { _dialogPropertyChanged -= value; }
        }

        private void OnDialogPropertyChanged(LogOnDialogPropertyChangedEventArgs e)
        {
            // The null check skips raising the event while no handler is subscribed, including
            // during construction.
            if (_dialogPropertyChanged != null)
            {
                _dialogPropertyChanged(this, e);
            }
        }

        #endregion
    }
}
