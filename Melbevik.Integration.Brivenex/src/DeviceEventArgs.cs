namespace Melbevik.Integration.Brivenex
{
    using System;

    /// <summary>
    ///     The device event args.
    /// </summary>
    public class DeviceEventArgs : EventArgs
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceEventArgs"/> class.
        /// </summary>
        /// <param name="deviceId">
        /// The device id.
        /// </param>
        public DeviceEventArgs(string deviceId)
        {
            this.DeviceId = deviceId;
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the device id.
        /// </summary>
        public string DeviceId { get; }

        #endregion
    }
}
