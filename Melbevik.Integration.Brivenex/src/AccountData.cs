namespace Melbevik.Integration.Brivenex
{
    using System;
    using Melbevik.Integration.Brivenex.Json;
    using JetBrains.Annotations;
    using Flekosoft.Common;

    /// <summary>
    /// The account data class.
    /// </summary>
    [PublicAPI]
    public class AccountData : PropertyChangedErrorNotifyDisposableBase
    {
        #region Fields

        private EndpointData _endpointData;

        private bool _isAdmin;

        private string _barcodeString;

        private string _password;

        private string _login;
        private bool _isEnabled;

        #endregion

        #region Properties

        public ButtonsState ButtonsState { get; } = new ButtonsState();

        #endregion

        // ======================================================================

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountData" /> class.
        /// </summary>
        /// <param name="guid">
        /// The guid.
        /// </param>
        /// <param name="login">
        /// The login.
        /// </param>
        /// <param name="password">
        /// The password.
        /// </param>
        /// <param name="isAdmin">
        /// The is admin.
        /// </param>
        /// <param name="isEnabled"></param>
        public AccountData(Guid guid, string login, string password, bool isAdmin, bool isEnabled)
        {
            Login = login;
            Password = password;
            IsAdmin = isAdmin;
            Guid = guid;
            IsEnabled = isEnabled;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the guid.
        /// </summary>
        /// <value>
        ///     The guid.
        /// </value>
        public Guid Guid { get; }

        /// <summary>
        ///     Gets or sets the login.
        /// </summary>
        /// <value>
        ///     The login.
        /// </value>
        public string Login
        {
            get => this._login;

            set
            {
                if (this._login != value)
                {
                    this._login = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the password.
        /// </summary>
        /// <value>
        ///     The password.
        /// </value>
        public string Password
        {
            get => this._password;

            set
            {
                if (this._password != value)
                {
                    this._password = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public string BarcodeString
        {
            get => this._barcodeString;

            set
            {
                if (this._barcodeString != value)
                {
                    _barcodeString = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the is admin.
        /// </summary>
        /// <value>
        ///     The is admin.
        /// </value>
        public bool IsAdmin
        {
            get => this._isAdmin;

            set
            {
                if (this._isAdmin != value)
                {
                    this._isAdmin = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public bool IsEnabled
        {
            get => _isEnabled;

            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    this.OnPropertyChanged();
                }
            }
        }

        public Menu Menu { get; set; }

        public bool IsLoggedOn => this.EndpointData != null;

        /// <summary>
        ///     Gets or sets the endpoint data.
        /// </summary>
        /// <value>
        ///     The endpoint data.
        /// </value>
        public EndpointData EndpointData
        {
            get => this._endpointData;

            set
            {
                if (ReferenceEquals(this._endpointData, value) == false)
                {
                    this._endpointData = value;
                    this.OnPropertyChanged();
                    this.OnPropertyChanged(nameof(this.IsLoggedOn));
                }
            }
        }

        #endregion
    }
}
