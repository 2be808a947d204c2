/*
 * A menu entry for an event, with a type and a list of choices, and two ways to change each. Type,
 * AddChoice and RemoveChoice raise the internal change notification, while SetTypeLoud,
 * AddChoiceInternal and RemoveChoiceInternal raise the ordinary OnPropertyChanged.
 */
using System.Collections.Generic;

namespace Melbevik.Plugin.ExternalSystem.Brivenex.Client
{
    public class Event : Menu
    {
        private EventType _type = EventType.Simple;
        
        /// <summary>
        /// Changing this list directly raises no notification. Only the methods below announce
        /// changes, always under the name ChoiceList.
        /// </summary>
        public List<string> ChoiceList { get; } = new List<string>();

        internal Event(object parent, BrivenexOperatorSettings brivenexOperatorSettings, int id) : base(parent, brivenexOperatorSettings, id)
        {
            ImageSource = @"../Assets/message 16.png";
        }

        public EventType Type
        {
            get => _type;
            set
            {
                if(_type != value)
                {
                    _type = value;
                    OnPropertyChangedInternal(nameof(Type));
                }
            }
        }

        internal void SetTypeLoud(EventType type) 
        {
            // Unlike the Type setter, this assigns without comparing, so PropertyChanged fires
            // even when the type is unchanged.
            _type = type;
            base.OnPropertyChanged(nameof(Type));
        }

        public void AddChoice(string s)
        {
            // Duplicates are allowed, and the Remove methods delete only the first matching entry.
            ChoiceList.Add(s);
            OnPropertyChangedInternal(nameof(ChoiceList));
        }

        public void RemoveChoice(string s)
        {
            if(ChoiceList.Contains(s))
            {
                ChoiceList.Remove(s);
                OnPropertyChangedInternal(nameof(ChoiceList));
            }
        }

        public void AddChoiceInternal(string s)
        {
            ChoiceList.Add(s);
            OnPropertyChanged(nameof(ChoiceList));
        }

        public void RemoveChoiceInternal(string s)
        {
            if(ChoiceList.Contains(s))
            {
                ChoiceList.Remove(s);
                OnPropertyChanged(nameof(ChoiceList));
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
