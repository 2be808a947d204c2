namespace Melbevik.Integration.Brivenex
{
    using System.Net;

    using Flekosoft.Common;
    using Flekosoft.Common.Logging;

    using JetBrains.Annotations;

    /// <summary>
    ///     The protocol connection data.
    /// </summary>
    [PublicAPI]
    public abstract class ProtocolEndpointData : PropertyChangedErrorNotifyDisposableBase
    {
        #region Static Fields

        private IPEndPoint _remoteIpEndPoint;

        private IPEndPoint _localIpEndPoint;

        #endregion

        // ======================================================================

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ProtocolEndpointData" /> class.
        /// </summary>
        /// <param name="parent">
        ///     The parent.
        /// </param>
        protected ProtocolEndpointData(EndpointData parent)
        {
            this.Parent = parent;
        }

        #endregion

        // ======================================================================

        #region Public Properties

        /// <summary>
        ///     Gets the parent.
        /// </summary>
        internal EndpointData Parent { get; }

        /// <summary>
        ///     Gets or sets the remote ip end point.
        /// </summary>
        public IPEndPoint RemoteIpEndPoint
        {
            get => this._remoteIpEndPoint;

            internal set
            {
                if (!Equals(this._remoteIpEndPoint, value))
                {
                    this._remoteIpEndPoint = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the local ip end point.
        /// </summary>
        public IPEndPoint LocalIpEndPoint
        {
            get => this._localIpEndPoint;

            internal set
            {
                if (!Equals(this._localIpEndPoint, value))
                {
                    this._localIpEndPoint = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets a value indicating whether is connected.
        /// </summary>
        /// <value>
        ///     The is connected.
        /// </value>
        public bool IsConnected => this.LocalIpEndPoint != null && this.RemoteIpEndPoint != null;

        #endregion

        // ======================================================================

        #region Methods

        /// <summary>
        ///     The clear.
        /// </summary>
        internal virtual void Clear()
        {
            this.RemoteIpEndPoint = null;
            this.LocalIpEndPoint = null;
        }

        #endregion
    }
}
