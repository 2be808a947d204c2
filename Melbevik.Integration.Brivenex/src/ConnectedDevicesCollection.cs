/*
 * Tracks the EndpointData of connected devices keyed by DeviceId, and answers lookups by DeviceId
 * or by the remote IP endpoint of either of a device's two protocol connections. Add, Remove and
 * Clear are internal, so only this assembly changes the contents, while Count, the lookups and
 * enumeration are public. Every access to the private DictionaryCollection is made under one lock
 * object. Inner CollectionChanged and PropertyChanged events are re-raised from this object, and
 * Dispose clears CollectionChanged subscribers before disposing the inner collection.
 */
namespace Melbevik.Integration.Brivenex
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Net;

    using Flekosoft.Common;
    using Flekosoft.Common.Collection;

    using JetBrains.Annotations;

    /// <summary>
    ///     The connected devices collection.
    /// </summary>
    [PublicAPI]
    public class ConnectedDevicesCollection : PropertyChangedErrorNotifyDisposableBase, INotifyCollectionChanged, IEnumerable<EndpointData>
    {
        // ======================================================================

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="ConnectedDevicesCollection" /> class.
        /// </summary>
        public ConnectedDevicesCollection()
        {
            // Entries are keyed by the DeviceId string each EndpointData carries at the moment it
            // is added.
            _internalCollection = new DictionaryCollection<string, EndpointData>(string.Empty, true)
                                      {
                                          LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Verbose
                                      };
            this._lockObject = new object();

            // Handlers are attached once, so changes made by Add, Remove and Clear can surface as
            // events on this object.
            this._internalCollection.CollectionChanged += this._internalCollection_CollectionChanged;
            this._internalCollection.PropertyChanged += this._internalCollection_PropertyChanged;
        }

        #endregion

        #region Fields

        private readonly DictionaryCollection<string, EndpointData> _internalCollection;

        /// <summary>
        /// One lock guards every read and write of the dictionary, Count included.
        /// </summary>
        private readonly object _lockObject;

        #endregion

        // ======================================================================

        #region Public Events

        /// <summary>
        ///     The collection changed.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        #endregion

        // ======================================================================

        #region Public Properties

        public int Count
        {
            get
            {
                // Reading under the lock means the count is never taken in the middle of an Add,
                // Remove or Clear.
                lock (this._lockObject)
                {
                    return this._internalCollection.Count;
                }
            }
        }

        #endregion

        // ======================================================================

        #region Implemented Interfaces

        #region IEnumerable

        /// <summary>
        ///     The get enumerator.
        /// </summary>
        /// <returns>
        ///     The <see cref="IEnumerator" />.
        /// </returns>
        public IEnumerator<EndpointData> GetEnumerator()
        {
            // Only obtaining the enumerator is locked; the caller iterates after the lock has been
            // released.
            lock (this._lockObject)
            {
                return this._internalCollection.AsReadOnly().GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

        #endregion

        #endregion

        // ======================================================================

        #region Methods

        /// <summary>
        ///     The _internal collection_ property changed.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void _internalCollection_PropertyChanged(
            object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Property names pass through unchanged.
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The get connected device by device id.
        /// </summary>
        /// <param name="deviceId">
        /// The device id.
        /// </param>
        /// <returns>
        /// The <see cref="EndpointData" />.
        /// </returns>
        public EndpointData GetConnection(string deviceId)
        {
            // Returns the entry stored under exactly this DeviceId key, or null when there is
            // none.
            lock (this._lockObject)
            {
                if (this._internalCollection.ContainsKey(deviceId))
                {
                    return this._internalCollection[deviceId];
                }
            }

            return null;
        }

        /// <summary>
        /// The get connection by remote endpoint.
        /// </summary>
        /// <param name="remoteEndPoint">
        /// The remote end point.
        /// </param>
        /// <returns>
        /// The <see cref="EndpointData" />.
        /// </returns>
        public EndpointData GetConnectionByRemoteEndpoint(EndPoint remoteEndPoint)
        {
            lock (this._lockObject)
            {
                // Linear scan in enumeration order; for each device the control endpoint is
                // checked before the media endpoint, and the first match wins. Null endpoints are
                // skipped, so a device with only one side connected can still be found through the
                // other. IPEndPoint equality compares address and port, so the same address with a
                // different port does not match.
                foreach (EndpointData connectedDevice in this._internalCollection.AsReadOnly())
                {
                    if (connectedDevice.ControlProtocolEndpointData.RemoteIpEndPoint != null
                        && connectedDevice.ControlProtocolEndpointData.RemoteIpEndPoint.Equals(remoteEndPoint))
                    {
                        return connectedDevice;
                    }

                    if (connectedDevice.MediaProtocolEndpointData.RemoteIpEndPoint != null
                        && connectedDevice.MediaProtocolEndpointData.RemoteIpEndPoint.Equals(remoteEndPoint))
                    {
                        return connectedDevice;
                    }
                }
            }

            return null;
        }

        internal bool Add(EndpointData endpointData)
        {
            lock (this._lockObject)
            {
                // The key is the DeviceId read at the moment of adding; a device whose id is
                // already present is refused and false is returned, leaving the stored entry in
                // place.
                if (this._internalCollection.ContainsKey(endpointData.DeviceId) == false)
                {
                    this._internalCollection.Add(endpointData.DeviceId, endpointData);
                    return true;
                }
            }
            return false;
        }

        internal bool Remove(string deviceId)
        {
            lock (this._lockObject)
            {
                // Returns false and changes nothing when no entry is stored under this DeviceId.
                if (this._internalCollection.ContainsKey(deviceId))
                {
                    this._internalCollection.Remove(deviceId);
                    return true;
                }
            }

            return false;
        }

        internal void Clear()
        {
            lock (this._lockObject)
            {
                // Removes every entry under the lock; any change event arrives through the handler
                // attached in the constructor.
                this._internalCollection.Clear();
            }
        }

        /// <summary>
        ///     The _internal collection_ collection changed.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void _internalCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The sender is replaced with this collection; the event arguments pass through
            // unchanged.
            this.CollectionChanged?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Subscribers are dropped first, so events raised while the inner collection is
                // disposed reach nobody.
                this.CollectionChanged = null;
                this._internalCollection.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
