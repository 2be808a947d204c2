namespace Melbevik.Integration.Brivenex
{
    using System.Net;

    using Flekosoft.Common.Network;

    /// <summary>
    ///     The device connection event args.
    /// </summary>
    public class DeviceConnectionEventArgs : ConnectionEventArgs
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceConnectionEventArgs"/> class.
        /// </summary>
        /// <param name="deviceId">
        /// The device id.
        /// </param>
        /// <param name="localEndPoint">
        /// The local end point.
        /// </param>
        /// <param name="remoteEndPoint">
        /// The remote end point.
        /// </param>
        public DeviceConnectionEventArgs(string deviceId, EndPoint localEndPoint, EndPoint remoteEndPoint)
            : base(localEndPoint, remoteEndPoint)
        {
            this.DeviceId = deviceId;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the device id.
        /// </summary>
        /// <value>
        ///     The device id.
        /// </value>
        public string DeviceId { get; }

        #endregion
    }
}
