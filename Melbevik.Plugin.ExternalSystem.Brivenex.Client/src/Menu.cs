/*
 * A menu tree node whose child menus sit in Nodes, with two change channels: the base
 * PropertyChanged event and PropertyChangedInternal. Adding or removing a child raises a public
 * "Nodes" change. Each child's internal changes are re-raised as an internal "Nodes" change on its
 * parent, so an edit bubbles up level by level to the root. Setting Name is reported only
 * internally, while SetNameLoud reports publicly. Dispose disposes the children recursively and
 * drops internal subscribers.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class Menu : Flekosoft.Common.PropertyChangedErrorNotifyDisposableBase
    {
        public ObservableCollection<Menu> Nodes { get; } = new ObservableCollection<Menu>();

        #region Public Properties
        public string ImageSource { get; protected set; } = "../Assets/list 16.png";

        private string _name;

        #endregion Public Properties

        #region Constructor
        internal Menu(object parent, BrivenexOperatorSettings brivenexOperatorSettings, int id)
        {
            LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Debug;
            Parent = parent;
            OperatorSettings = brivenexOperatorSettings;
            Nodes.CollectionChanged += Nodes_CollectionChanged;
            Id = id;
        }

        /// <summary>
        /// Subscribes added children and unsubscribes removed ones, so only children currently in
        /// Nodes forward changes.
        /// </summary>
        private void Nodes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Menu item in e.NewItems)
                {
                    item.PropertyChangedInternal += Item_PropertyChangedInternal;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Menu item in e.OldItems)
                {
                    item.PropertyChangedInternal -= Item_PropertyChangedInternal;
                }
            }
            OnPropertyChanged("Nodes");
        }

        /// <summary>
        /// The sender and its property name are discarded. A child's Name edit therefore reaches
        /// the parent as "Nodes", and the parent forwards it the same way to its own parent.
        /// </summary>
        private void Item_PropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChangedInternal("Nodes");
        }

        public string Name
        {
            get
            {
                return _name;
            }
            // Assigning an equal value raises nothing; a real change goes only to
            // PropertyChangedInternal listeners.
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChangedInternal("Name");
                }
            }
        }

        /// <summary>
        /// Skips the equality check and raises the base PropertyChanged event even when the name is
        /// unchanged.
        /// </summary>
        internal void SetNameLoud(string name)
        {
            _name = name;
            OnPropertyChanged("Name");
        }

        #endregion Constructor

        public int Id { get; }
        public object Parent { get; }

        internal BrivenexOperatorSettings OperatorSettings { get; }

        #region PropertyChangedInternal

        public event PropertyChangedEventHandler PropertyChangedInternal;

        protected void OnPropertyChangedInternal(string propertyName)
        {
            PropertyChangedInternal?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Menu item in Nodes)
                {
                    item.Dispose();
                }
                // Nulling the event drops every remaining internal subscriber, including a
                // parent's handler.
                PropertyChangedInternal = null;
            }
            base.Dispose(disposing);
        }
    }
}
