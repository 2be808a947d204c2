/*
 * Sets up the scanner list screen. Once the core is available, it initializes the scanner editor
 * and wraps the core's scanner collection. It then fills the list of properties the list may show
 * and hands the wrapper and that list to the shared entity control. Last, it links the editor to
 * that control. The wrapper turns the control's add, remove and enumerate requests into calls on
 * the collection. Both the wrapper and the property list are disposed when the dispatcher starts
 * shutting down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Scanner
{
    /// <summary>
    ///     Interaktionslogik für ScannerCollectionControl.xaml
    /// </summary>
    internal partial class ScannerCollectionControl : EldenixUserControl
    {
        private ScannersTreeCollectionWrapper _wrapper;
        /// <summary>
        /// Captions and property names offered to the entity list, logging at Debug level; filled
        /// once in InitializeInternal and handed on read-only.
        /// </summary>
        private readonly ListCollection<EntityListItemBrowsablePropertyName> _props =
            new ListCollection<EntityListItemBrowsablePropertyName>(string.Empty, true) { LogLevel = LogRecordLevel.Debug };


        public ScannerCollectionControl()
        {
            InitializeComponent();
            // Disposal is tied to dispatcher shutdown, so the wrapper and property list are
            // released only when the application's UI dispatcher shuts down.
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
        }

        #region Events

        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            _props.Dispose();
            _wrapper?.Dispose();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Both the editor and the scanner collection come from EldenixCore, so this runs only
        /// once the core is set. The editor is linked to the entity control last, after the wrapper
        /// and property list are in place.
        /// </summary>
        protected override void InitializeInternal()
        {
            ((ScannerAdditionalControl) EntityControl.SpecificContent).Initialize(EldenixCore);

            _wrapper = new ScannersTreeCollectionWrapper(EldenixCore.ScannerCollection)
                { LogLevel = LogRecordLevel.Debug };
            // Each entry pairs a caption with an entity property name. Only Name has Show set, so
            // it is the one column on when the list first appears.
            _props.Add(new EntityListItemBrowsablePropertyName("Name", "Name") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Guid", "Guid"));
            _props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", "IsEnabled"));
            _props.Add(new EntityListItemBrowsablePropertyName("Comment", "Comment"));
            _props.Add(new EntityListItemBrowsablePropertyName("Area", "Area"));
            _props.Add(new EntityListItemBrowsablePropertyName("Operator", "Operator"));
            _props.Add(new EntityListItemBrowsablePropertyName("Hardware Provider", "HardwareProvider"));
            EntityControl.SetCollectionWrapper(_wrapper, _props.AsReadOnly(), "Scanner");
            ((ScannerAdditionalControl)EntityControl.SpecificContent).SetEntityControl(EntityControl);
        }

        #endregion Methods
    }

    /// <summary>
    /// Adapter between the shared entity control and the core's scanner collection. AddNew creates
    /// each new scanner, removal goes by the entity's Guid, and enumeration walks a read-only view
    /// of the collection.
    /// </summary>
    internal class ScannersTreeCollectionWrapper : DisposableBase, IEntityCollectionWrapperDynamic, IEntityCollectionWrapperStatic
    {
        #region Fields

        private readonly EntityCollection<IScanner> _scannerCollection;

        #endregion Fields

        #region Constructors

        public ScannersTreeCollectionWrapper(EntityCollection<IScanner> scannerCollection)
        {
            _scannerCollection = scannerCollection;
        }

        #endregion Constructors

        #region Methods

        public void Add()
        {
            _scannerCollection.AddNew();
        }

        public void Remove(IUniqueEntity entity)
        {
            // Only the entity's Guid is used, and a null entity throws before the collection is
            // touched.
            _scannerCollection.Remove(entity.Guid);
        }

        public Flekosoft.Common.Collection.CollectionBase GetCollection()
        {
            return _scannerCollection;
        }

        public IEnumerator GetEnumerator()
        {
            return _scannerCollection.AsReadOnly().GetEnumerator();
        }

        #endregion Methods
    }

    /// <summary>
    /// Holds a display name with a type and a Guid; ToString returns the name, so a list showing
    /// this item without a template shows just the name.
    /// </summary>
    internal class ProviderPair
    {
        public ProviderPair(string name, Type type, Guid guid)
        {
            Name = name;
            Type = type;
            Guid = guid;
        }

        public string Name { get; }
        public Type Type { get; }
        public Guid Guid { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
