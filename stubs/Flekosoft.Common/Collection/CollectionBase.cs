// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Flekosoft.Common.Logging;

namespace Flekosoft.Common.Collection
{
    /// <summary>
    /// Base of the observable collections. Between BeginUpdate and the last EndUpdate the Add and Remove events are
    /// held and then raised once per kind with all their items.
    /// </summary>
    public abstract class CollectionBase : PropertyChangedErrorNotifyDisposableBase, INotifyCollectionChanged
    {
        private readonly object _updateSync = new object();
        private int _updateCount;
        private readonly List<object> _heldAdded = new List<object>();
        private readonly List<object> _heldRemoved = new List<object>();

        protected CollectionBase(string collectionInstanceName, bool disposeItemsOnRemove) : base(collectionInstanceName)
        {
            DisposeItemsOnRemove = disposeItemsOnRemove;
        }

        protected bool DisposeItemsOnRemove { get; }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public void BeginUpdate()
        {
            lock (_updateSync) _updateCount++;
        }

        public void EndUpdate()
        {
            List<object> removed = null, added = null;
            lock (_updateSync)
            {
                if (_updateCount == 0 || --_updateCount != 0) return;
                if (_heldRemoved.Count != 0) removed = new List<object>(_heldRemoved);
                if (_heldAdded.Count != 0) added = new List<object>(_heldAdded);
                _heldRemoved.Clear();
                _heldAdded.Clear();
            }
            if (removed != null) RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed));
            if (added != null) RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, added));
        }

        protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (IsDisposed) return;
            lock (_updateSync)
            {
                if (_updateCount != 0)
                {
                    if (e.Action == NotifyCollectionChangedAction.Add)
                    {
                        _heldAdded.AddRange(Items(e.NewItems));
                        return;
                    }
                    if (e.Action == NotifyCollectionChangedAction.Remove)
                    {
                        _heldRemoved.AddRange(Items(e.OldItems));
                        return;
                    }
                    // a Reset supersedes what is held
                    _heldAdded.Clear();
                    _heldRemoved.Clear();
                }
            }
            RaiseCollectionChanged(e);
        }

        private void RaiseCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);
        }

        private static IEnumerable<object> Items(IList items)
        {
            if (items == null) yield break;
            foreach (var item in items) yield return item;
        }

        /// <summary>Disposes the item when the collection owns its items.</summary>
        protected void TryToDispose(object item)
        {
            if (DisposeItemsOnRemove && item is IDisposable disposable)
            {
                disposable.Dispose();
            }
        }

        protected void AppendChangeLogMessage(string change, object item)
        {
            if (LogRecordLevel.Debug < LogLevel) return;
            string text;
            try
            {
                text = $"{this}: {change} {item}";
            }
            catch (Exception)
            {
                text = $"{this}: {change} {item?.GetType().Name}";
            }
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { text }, LogRecordLevel.Debug));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CollectionChanged = null;
            base.Dispose(disposing);
        }
    }
}
