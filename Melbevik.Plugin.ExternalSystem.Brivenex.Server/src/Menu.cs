using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Flekosoft.Common;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    public class Menu : PropertyChangedErrorNotifyDisposableBase
    {
        private string _name;
        private int _id;

        public ObservableCollection<Menu> Nodes { get; } = new ObservableCollection<Menu>();

        public string ImageSource { get; protected set; } = "../Assets/list 16.png";

        public Menu(object parent, BrivenexOperatorSettings brivenexOperatorSettings)
        {
            Parent = parent;
            OperatorSettings = brivenexOperatorSettings;
            Nodes.CollectionChanged += Nodes_CollectionChanged;
        }

        private void Nodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Menu item in e.NewItems)
                {
                    item.PropertyChanged += Item_PropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Menu item in e.OldItems)
                {
                    item.PropertyChanged -= Item_PropertyChanged;
                }
            }

            OnPropertyChanged(nameof(Nodes));
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Nodes));
        }


        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        public object Parent { get; }

        public BrivenexOperatorSettings OperatorSettings { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Menu item in Nodes)
                {
                    item.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
