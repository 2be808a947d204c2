/*
 * Tree node of one operator in the buttons and menu editors: the operator's name, its buttons, and its
 * root menu as the only child node (none while the operator has no menu). The node follows the
 * settings' Menu through the dispatcher it is given.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Threading;
using Flekosoft.Common;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client.Controls
{
    public class OperatorItem : PropertyChangedErrorNotifyDisposableBase
    {
        private readonly ExternalSystemBrivenex _externalSystemBrivenex;
        private readonly Dispatcher _dispatcher;

        public OperatorItem(BrivenexOperatorSettings operatorSettings, ExternalSystemBrivenex externalSystemBrivenex, Dispatcher dispatcher)
        {
            OperatorSettings = operatorSettings;
            _externalSystemBrivenex = externalSystemBrivenex;
            _dispatcher = dispatcher;
            OperatorSettings.SetDispatcher(dispatcher);
            OperatorSettings.PropertyChanged += OperatorSettings_PropertyChanged;
            UpdateNodes();
        }

        public Guid Operator => OperatorSettings.Operator;

        public BrivenexOperatorSettings OperatorSettings { get; }

        public Buttons Buttons => OperatorSettings.Buttons;

        public string Name => _externalSystemBrivenex.CollectionsHolder.OperatorCollection.ContainsKey(Operator)
            ? _externalSystemBrivenex.CollectionsHolder.OperatorCollection[Operator].Name
            : Operator.ToString();

        public ObservableCollection<Menu> Nodes { get; } = new ObservableCollection<Menu>();

        private void OperatorSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(BrivenexOperatorSettings.Menu)) return;
            if (!_dispatcher.CheckAccess())
            {
                _dispatcher.InvokeAsync(UpdateNodes);
                return;
            }
            UpdateNodes();
        }

        private void UpdateNodes()
        {
            Nodes.Clear();
            if (OperatorSettings.Menu != null)
            {
                Nodes.Add(OperatorSettings.Menu);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                OperatorSettings.PropertyChanged -= OperatorSettings_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
