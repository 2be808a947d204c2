/*
 * A viewer client with its scenes and their view windows, as the viewer tree nodes show them.
 * Each raises PropertyChanged when its name changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using LanviRio.Integration.Localization.Strings;

namespace LanviRio.Integration.Velrodex.Common
{
    public abstract class GViewerItem : INotifyPropertyChanged
    {
        private string _name;

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected abstract string Kind { get; }

        public override string ToString()
        {
            return Kind + " " + Name;
        }
    }

    public class GViewerClient : GViewerItem
    {
        public List<GScene> SceneCollection { get; } = new List<GScene>();

        protected override string Kind => CommonString.GViewClient;
    }

    public class GScene : GViewerItem
    {
        public List<GViewWindow> ViewWindowCollection { get; } = new List<GViewWindow>();

        protected override string Kind => CommonString.GScene;
    }

    public class GViewWindow : GViewerItem
    {
        protected override string Kind => CommonString.GViewWindow;
    }
}
