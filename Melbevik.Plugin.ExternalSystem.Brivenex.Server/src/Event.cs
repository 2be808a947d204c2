/*
 * Extends Menu with an event type, which starts as Simple, and a list of choice strings owned by
 * the Event. Any change to that list is re-raised as a ChoiceList property change, so listeners of
 * the Event need not watch the list itself.
 */
using System;
using System.Collections.Specialized;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Collection.DisposableContainer;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Server
{
    public class Event: Menu
    {
        private EventType _type;

        public Event(object parent, BrivenexOperatorSettings brivenexOperatorSettings) : base(parent, brivenexOperatorSettings)
        {
            _type = EventType.Simple;

            // ChoiceList is get-only, so this list is never replaced and the subscription below
            // stays attached for the object's lifetime.
            ChoiceList = new ListCollection<string>("Choice collection of Event");
            ChoiceList.LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Debug;
            ImageSource = "../Assets/message 16.png";

            ChoiceList.CollectionChanged += ChoiceList_CollectionChanged;
        }

        private void ChoiceList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Raised for every collection change, whatever its action.
            OnPropertyChanged(nameof(ChoiceList));
        }

        public EventType Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(nameof(Type));
                }
            }
        }

        public ListCollection<string> ChoiceList { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The list is disposed before base cleanup, and only on explicit disposal.
                ChoiceList.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
