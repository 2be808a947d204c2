/*
 * Keeps a set of AccountData objects keyed by their Guid and finds them by login or by the
 * DeviceId of the endpoint they are logged on through. Every read and write goes through a private
 * DictionaryCollection while one lock object is held, so Add, Remove and the lookups do not
 * interleave with each other. Changes in the inner collection are passed on: its CollectionChanged
 * events are re-raised with this collection as sender, and its PropertyChanged names are raised
 * again from this object. Dispose drops all CollectionChanged subscribers before disposing the
 * inner collection.
 */
using System;

namespace Melbevik.Integration.Brivenex
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    using Flekosoft.Common;
    using Flekosoft.Common.Collection;

    using JetBrains.Annotations;

    /// <summary>
    ///     The accounts collection.
    /// </summary>
    [PublicAPI]
    public class AccountsCollection : PropertyChangedErrorNotifyDisposableBase, INotifyCollectionChanged, IEnumerable<AccountData>
    {
        // ======================================================================

        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="AccountsCollection" /> class.
        /// </summary>
        public AccountsCollection()
        {
            // The inner dictionary is the only storage, and the Guid key lets Add and Remove test
            // membership without scanning.
            _internalCollection = new DictionaryCollection<Guid, AccountData>(string.Empty, true)
                                      {
                                          LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Verbose
                                      };
            this._lockObject = new object();

            // Both handlers are attached once here, so every change made through Add or Remove can
            // reach this object's subscribers.
            this._internalCollection.CollectionChanged += this._internalCollection_CollectionChanged;
            this._internalCollection.PropertyChanged += this._internalCollection_PropertyChanged;
        }

        #endregion

        #region Fields

        private readonly DictionaryCollection<Guid, AccountData> _internalCollection;

        /// <summary>
        /// Shared by every public member, so a lookup scan does not run while Add or Remove is
        /// changing the dictionary.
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

        #region Implemented Interfaces

        #region IEnumerable

        /// <summary>
        ///     The get enumerator.
        /// </summary>
        /// <returns>
        ///     The <see cref="IEnumerator" />.
        /// </returns>
        public IEnumerator<AccountData> GetEnumerator()
        {
            // The lock is held only while the enumerator is obtained; the caller walks it after
            // the lock has been released.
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
            // Property names are forwarded unchanged, so a listener sees the inner collection's
            // names as if this object had raised them.
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Linear scan that returns the first account whose Login equals the argument by ordinal,
        /// case-sensitive comparison, or null when none match. A null login matches an account
        /// whose Login is null.
        /// </summary>
        public AccountData GetAccount(string login)
        {
            lock (_lockObject)
            {
                foreach (var acc in _internalCollection.AsReadOnly())
                {
                    if (string.Equals(acc.Login, login))
                    {
                        return acc;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Only logged-on accounts, those with a non-null EndpointData, can match; the others are
        /// skipped rather than compared. Returns null when no logged-on account has this DeviceId.
        /// </summary>
        public AccountData GetAccountByDeviceId(string deviceId)
        {
            lock (_lockObject)
            {
                foreach (var acc in _internalCollection.AsReadOnly())
                {
                    if (acc.EndpointData != null && acc.EndpointData.DeviceId == deviceId)
                    {
                        return acc;
                    }
                }

                return null;
            }
        }

        /// <summary>
        ///     The add.
        /// </summary>
        /// <param name="accountData">
        ///     The account data.
        /// </param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        public bool Add(AccountData accountData)
        {
            lock (this._lockObject)
            {
                // An account whose Guid is already present is refused and false is returned,
                // leaving the stored instance as it was.
                if (this._internalCollection.ContainsKey(accountData.Guid) == false)
                {
                    this._internalCollection.Add(accountData.Guid, accountData);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        ///     The remove.
        /// </summary>
        /// <param name="accountData">
        ///     The account data.
        /// </param>
        /// <returns>
        ///     The <see cref="bool" />.
        /// </returns>
        public bool Remove(AccountData accountData)
        {
            lock (this._lockObject)
            {
                // Membership is decided by Guid alone, so a different AccountData instance with
                // the same Guid removes the stored one. A null argument throws when its Guid is
                // read.
                if (this._internalCollection.ContainsKey(accountData.Guid))
                {
                    this._internalCollection.Remove(accountData.Guid);
                    return true;
                }
            }

            return false;
        }

        public bool Remove(Guid accountGuid)
        {
            lock (this._lockObject)
            {
                // Returns false and changes nothing when no account has this Guid.
                if (this._internalCollection.ContainsKey(accountGuid))
                {
                    this._internalCollection.Remove(accountGuid);
                    return true;
                }
            }

            return false;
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
            // Re-raised with this collection as sender and the original event arguments, so
            // listeners never see the inner dictionary as sender.
            this.CollectionChanged?.Invoke(this, e);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Subscribers are dropped before the inner collection is disposed, so nothing it
                // raises while being disposed reaches them.
                CollectionChanged = null;
                this._internalCollection.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
