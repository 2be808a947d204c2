/*
 * Wraps entities for display in lists, turning each one into a single line of text made of a name
 * plus selected property values. Each EntityListItemBrowsablePropertyName carries a Show flag; the
 * name collection joins the shown names into a header, and each EntityListItemDisplayTextSettings
 * joins the matching values, read from the entity by reflection, into a result string. A Show
 * toggle raises ResultHeader on the collection and ResultString on every settings object
 * subscribed to that name, and EntityListItem passes the latter on as a DisplayText change, as it
 * does for any property change on the entity itself.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using Flekosoft.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Helpers
{
    /// <summary>
    /// List item for areas; Area casts Entity back to IArea, which the constructor's parameter type
    /// guarantees.
    /// </summary>
    internal class AreaListItem : EntityListItem
    {
        public AreaListItem(IArea area, string entityName, ReadOnlyCollection<EntityListItemBrowsableProperty> propertyNamesToDisplay) : 
            base(area, entityName, propertyNamesToDisplay)
        {
        }

        public IArea Area => Entity as IArea;
    }

    /// <summary>
    /// Subscribes to both the entity and its settings, and both paths raise only DisplayText, the
    /// one property built from them.
    /// </summary>
    public class EntityListItem : PropertyChangedErrorNotifyDisposableBase
    {
        private readonly string _entityName;
    
        /// <summary>
        /// The entity must not be null, since its PropertyChanged event is subscribed straight
        /// away.
        /// </summary>
        public EntityListItem(IUniqueEntity entity, string entityName, ReadOnlyCollection<EntityListItemBrowsableProperty> propertyNamesToDisplay)
        {
            Entity = entity;
            Entity.PropertyChanged += Entity_PropertyChanged;

            _entityName = entityName;

            DisplayTextSettings = new EntityListItemDisplayTextSettings(entity, propertyNamesToDisplay);
            DisplayTextSettings.PropertyChanged += DisplayText_PropertyChanged;
        }

        private void DisplayText_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("DisplayText");
        }

        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("DisplayText");
        }

        /// <summary>
        /// The list views dispose each item they throw away, so the long-lived entity no longer
        /// holds it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Entity.PropertyChanged -= Entity_PropertyChanged;
                DisplayTextSettings.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Example: entity name Area with shown values 12 and North gives "Area 12 | North"; with
        /// nothing shown the result is "Area " with a trailing space.
        /// </summary>
        public string DisplayText => $"{_entityName} {DisplayTextSettings.ResultString}";
        public IUniqueEntity Entity { get; }
        public EntityListItemDisplayTextSettings DisplayTextSettings { get; }
    }

    public class EntityListItemBrowsableProperty
    {
        public EntityListItemBrowsableProperty(EntityListItemBrowsablePropertyName itemPropertyName, IUniqueEntity entity)
        {
            Entity = entity;
            ItemPropertyName = itemPropertyName;
        }

        /// <summary>
        /// Empty unless Show is set, the entity's type has a public property named
        /// DisplayPropertyName, and that property's value is non-null; otherwise it is the value's
        /// ToString.
        /// </summary>
        public string DisplayPropertyValue
        {
            get
            {
                if (ItemPropertyName.Show) // if they are shown
                {
                    // The lookup uses the runtime type on every read, so a property that exists
                    // only on a derived class is still found.
                    var property = Entity.GetType().GetProperty(ItemPropertyName.DisplayPropertyName);
                    if (property != null)
                    {
                        var value = property.GetValue(Entity);
                        if (value != null)
                        {
                            return value.ToString();
                        }
                    }
                }

                return string.Empty;
            }
        }

        public IUniqueEntity Entity { get; }
        public EntityListItemBrowsablePropertyName ItemPropertyName { get; }
    }

    /// <summary>
    /// Show starts false, so no property adds any text until something sets it.
    /// </summary>
    public class EntityListItemBrowsablePropertyName : PropertyChangedErrorNotifyDisposableBase
    {
        private bool _show;

        public EntityListItemBrowsablePropertyName(string sourcePropertyName, string displayPropertyName)
        {
            SourcePropertyName = sourcePropertyName;
            DisplayPropertyName = displayPropertyName;
        }

        public bool Show
        {
            get { return _show; }
            set
            {
                // PropertyChanged fires only on a real change, so setting the same value twice
                // does not refresh subscribers.
                if (_show != value)
                {
                    _show = value;
                    OnPropertyChanged();
                }
            }
        }

        public string SourcePropertyName { get; }
        public string DisplayPropertyName { get; }
    }

    public sealed class EntityListItemBrowsablePropertyNameCollection : ObservableCollection<EntityListItemBrowsablePropertyName>
    {
        public EntityListItemBrowsablePropertyNameCollection()
        {
            CollectionChanged += EntityListItemBrowsablePropertyNameCollection_CollectionChanged;
        }

        /// <summary>
        /// Handlers are attached on Add and detached on Remove; other actions leave the
        /// subscriptions as they are.
        /// </summary>
        private void EntityListItemBrowsablePropertyNameCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (EntityListItemBrowsablePropertyName item in e.NewItems)
                {
                    item.PropertyChanged += Item_PropertyChanged;
                }
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (EntityListItemBrowsablePropertyName item in e.OldItems)
                {
                    item.PropertyChanged -= Item_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// A change to any item raises ResultHeader; Show is the only property here that raises it.
        /// </summary>
        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(new PropertyChangedEventArgs("ResultHeader"));
        }

        /// <summary>
        /// Example: shown names Id and Name give "Id, Name" once the trailing ", " is removed; when
        /// nothing is shown the result is "None".
        /// </summary>
        public string ResultHeader
        {
            get
            {
                var result = string.Empty;
                foreach (var item in this)
                {
                    if (item.Show)
                    {
                        result += item.DisplayPropertyName + ", ";
                    }
                }

                if (string.IsNullOrEmpty(result))
                {
                    result = "None";
                }
                else
                {
                    result = result.Remove(result.Length - 2);
                }

                return result;
            }
        }
    }

    public class EntityListItemDisplayTextSettings : PropertyChangedErrorNotifyDisposableBase
    {
        /// <summary>
        /// Holds the same objects that were passed in, in the given order, and that order sets the
        /// order of the values in ResultString.
        /// </summary>
        private readonly System.Collections.Generic.List<EntityListItemBrowsableProperty> _displayProperties =
            new System.Collections.Generic.List<EntityListItemBrowsableProperty>();

        public EntityListItemDisplayTextSettings(IUniqueEntity entity, ReadOnlyCollection<EntityListItemBrowsableProperty> properties)
        {
            Entity = entity;

            foreach (var property in properties)
            {
                // A Show toggle on this name object refreshes ResultString here and on every other
                // settings object that holds the same name object.
                property.ItemPropertyName.PropertyChanged += Item_PropertyChanged;
                _displayProperties.Add(property);
            }
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("ResultString");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var property in _displayProperties)
                {
                    property.ItemPropertyName.PropertyChanged -= Item_PropertyChanged;
                }
            }
            base.Dispose(disposing);
        }
        
        public string ResultString
        {
            get
            {
                var result = string.Empty;

                foreach (var property in _displayProperties)
                {
                    var propertyResult = property.DisplayPropertyValue;

                     // Empty values are skipped, so a shown property whose value is null leaves no
                     // empty slot between separators.
                     if (!string.IsNullOrEmpty(propertyResult))
                    {
                        result += propertyResult + " | ";
                    }
                }               

                if (string.IsNullOrEmpty(result))
                {
                    result = string.Empty;
                }
                else
                {
                    // Strips the final " | " separator, three characters long: "12 | North | "
                    // becomes "12 | North".
                    result = result.Remove(result.Length - 3);
                }

                return result;
            }
        }

        public IUniqueEntity Entity { get; }
    }
}
