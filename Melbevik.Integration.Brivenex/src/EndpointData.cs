namespace Melbevik.Integration.Brivenex
{
    using System;
    using System.Net;

    using Flekosoft.Common;
    using Flekosoft.Common.Extensions;
    using Flekosoft.Common.Logging;

    using JetBrains.Annotations;

    /// <summary>
    ///     The brivenex endpoint connection data class.
    /// </summary>
    [PublicAPI]
    public class EndpointData : PropertyChangedErrorNotifyDisposableBase
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="EndpointData" /> class.
        /// </summary>
        public EndpointData()
        {
            this.MediaProtocolEndpointData = new BrivenexMediaProtocolEndpointData(this);
            this.ControlProtocolEndpointData = new BrivenexControlProtocolEndpointData(this);
            this.MediaProtocolEndpointData.PropertyChanged += MediaProtocolEndpointData_PropertyChanged;
            this.ControlProtocolEndpointData.PropertyChanged += ControlProtocolEndpointData_PropertyChanged;
        }

        private void ControlProtocolEndpointData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged($"{nameof(this.ControlProtocolEndpointData)}.{e.PropertyName}");
        }

        private void MediaProtocolEndpointData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged($"{nameof(this.MediaProtocolEndpointData)}.{e.PropertyName}");
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets or sets the username.
        /// </summary>
        /// <value>
        ///     The username.
        /// </value>
        public string Username
        {
            get => this._username;

            internal set
            {
                if (this._username != value)
                {
                    this._username = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the device id.
        /// </summary>
        public string DeviceId
        {
            get => this._deviceId;

            internal set
            {
                if (this._deviceId != value)
                {
                    this._deviceId = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the gmt offset ms.
        /// </summary>
        /// <value>
        ///     The gmt offset ms.
        /// </value>
        public long GmtOffsetMs
        {
            get => this._gmtOffsetMs;

            internal set
            {
                if (this._gmtOffsetMs != value)
                {
                    this._gmtOffsetMs = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets the gmt offset.
        /// </summary>
        /// <value>
        ///     The gmt offset.
        /// </value>
        public TimeSpan GmtOffset => TimeSpan.FromMilliseconds(this.GmtOffsetMs);

        /// <summary>
        ///     Gets the ip address.
        /// </summary>
        public IPAddress IpAddress
        {
            get
            {
                if (this.ControlProtocolEndpointData.IsConnected)
                {
                    return this.ControlProtocolEndpointData.RemoteIpEndPoint.Address;
                }

                return this.MediaProtocolEndpointData.IsConnected
                           ? this.MediaProtocolEndpointData.RemoteIpEndPoint.Address
                           : null;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether is connected.
        /// </summary>
        /// <value>
        ///     The is connected.
        /// </value>
        public bool IsConnected => this.MediaProtocolEndpointData.IsConnected || this.ControlProtocolEndpointData.IsConnected;

        /// <summary>
        ///     Gets the media protocol endpoint data.
        /// </summary>
        /// <value>
        ///     The media protocol endpoint data.
        /// </value>
        public BrivenexMediaProtocolEndpointData MediaProtocolEndpointData { get; }

        /// <summary>
        ///     Gets the control protocol endpoint data.
        /// </summary>
        /// <value>
        ///     The control protocol endpoint data.
        /// </value>
        public BrivenexControlProtocolEndpointData ControlProtocolEndpointData { get; }

        private long _gmtOffsetMs = 0;
        private string _username = string.Empty;
        private string _deviceId = string.Empty;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.MediaProtocolEndpointData.Dispose();
                this.ControlProtocolEndpointData.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
