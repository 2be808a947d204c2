/*
 * Mirrors a BrivenexCollection into an ObservableCollection that WPF bindings can read across
 * threads. The constructor copies the current items under a lock registered with
 * EnableCollectionSynchronization. It then subscribes to the source's CollectionChanged, so later
 * additions, removals and resets are replayed under the same lock. Notifications are delivered per
 * subscriber: a handler owned by a DispatcherObject on another thread is posted to that
 * dispatcher, and all other handlers run at once.
 */
using Flekosoft.Common.Collection;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Data;
using System.Windows.Threading;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    internal class CollectionWrapper<T> : ObservableCollection<T>
    {
        private readonly object _lockObject;

        public CollectionWrapper(BrivenexCollection<T> collection)
        {
            _lockObject = new object();
            // WPF takes this same lock when it reads the collection, so every mutation of the
            // wrapper is done inside lock(_lockObject).
            BindingOperations.EnableCollectionSynchronization(this, _lockObject);

            lock(_lockObject)
            {
                Clear();
                foreach(T item in collection.AsReadOnly())
                {
                    Add(item);
                }
            }

            collection.CollectionChanged += Collection_CollectionChanged;
        }

        private void Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            lock(_lockObject)
            {
                switch(e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        foreach(object item in e.NewItems)
                        {
                            // Items not of type T are skipped. Replace and Move actions match no
                            // case and leave the wrapper unchanged.
                            if(item is T va)
                            {
                                Add(va);
                            }
                        }
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        foreach(object item in e.OldItems)
                        {
                            if(item is T va)
                            {
                                Remove(va);
                            }
                        }
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        {
                            // The loop iterates over a copy because removing from this collection
                            // while enumerating it would throw. Each removal raises its own Remove
                            // notification rather than a single Reset.
                            List<T> lista = new List<T>(this);
                            foreach(T item in lista)
                            {
                                Remove(item);
                            }
                        }
                        break;
                }
            }
        }

        public override event NotifyCollectionChangedEventHandler CollectionChanged;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            NotifyCollectionChangedEventHandler collectionChanged = CollectionChanged;
            if(collectionChanged != null)
            {
                foreach(Delegate item in collectionChanged.GetInvocationList())
                {
                    NotifyCollectionChangedEventHandler handler = (NotifyCollectionChangedEventHandler)item;

                    // A handler whose target is, for example, a WPF control is posted with
                    // BeginInvoke when raised off that control's thread, so the raising thread
                    // does not wait for it.
                    if(handler.Target is DispatcherObject dispatcherObject)
                    {
                        Dispatcher dispatcher = dispatcherObject.Dispatcher;

                        if(dispatcher != null && !dispatcher.CheckAccess())
                        {
                            dispatcher.BeginInvoke((Action)(() => handler.Invoke(this, e)));
                            continue;
                        }
                    }
                    handler.Invoke(this, e);
                }
            }
        }
    }
}
