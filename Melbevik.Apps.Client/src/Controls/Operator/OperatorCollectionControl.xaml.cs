/*
 * Sets up the operator list screen. Once the core is available, it initializes the operator editor
 * and wraps the core's operator collection. It then registers the operator properties the list may
 * show and passes the wrapper and that list to the shared entity control. Last, it links the
 * editor to that control so the editor follows selection. The wrapper forwards add, remove and
 * enumerate requests to the collection. The property list and the wrapper are disposed when the
 * dispatcher begins shutting down.
 */
using System;
using System.Collections;
using System.Windows.Controls;
using Flekosoft.Common;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Apps.Client.Helpers;
using Melbevik.Common;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls.Operator
{
    /// <summary>
    ///     Interaktionslogik für OperatorCollectionControl.xaml
    /// </summary>
    internal partial class OperatorCollectionControl : EldenixUserControl
    {
        private OperatorTreeCollectionWrapper _wrapper;

        /// <summary>
        /// Captions and property names offered to the entity list, filled once in
        /// InitializeInternal and handed on read-only.
        /// </summary>
        private readonly ListCollection<EntityListItemBrowsablePropertyName> _props =
            new ListCollection<EntityListItemBrowsablePropertyName>(string.Empty, true) { LogLevel = LogRecordLevel.Debug };

        public OperatorCollectionControl()
        {
            InitializeComponent();
            // Disposal is tied to dispatcher shutdown, not to the control unloading.
            Dispatcher.ShutdownStarted += Dispatcher_ShutdownStarted;
        }

        private void Dispatcher_ShutdownStarted(object sender, EventArgs e)
        {
            _props.Dispose();
            _wrapper?.Dispose();
        }
        /// <summary>
        /// Both the editor and the operator collection come from EldenixCore. The editor is
        /// linked to the entity control last, after the wrapper and property list are set.
        /// </summary>
        protected override void InitializeInternal()
        {
            ((OperatorAdditionalControl)EntityControl.SpecificContent).Initialize(EldenixCore);
            _wrapper = new OperatorTreeCollectionWrapper(EldenixCore.OperatorCollection) { LogLevel = LogRecordLevel.Debug };
            // Only Name has Show set, so it is the one column on when the list first appears; the
            // rest can be chosen later.
            _props.Add(new EntityListItemBrowsablePropertyName("Name", "Name") { Show = true });
            _props.Add(new EntityListItemBrowsablePropertyName("Guid", "Guid"));
            _props.Add(new EntityListItemBrowsablePropertyName("Is Enabled", "IsEnabled"));
            _props.Add(new EntityListItemBrowsablePropertyName("Comment", "Comment"));
            _props.Add(new EntityListItemBrowsablePropertyName("Registeration string", "RegistrationString"));
            _props.Add(new EntityListItemBrowsablePropertyName("Unregisteration string", "UnRegistrationString"));
            _props.Add(new EntityListItemBrowsablePropertyName("Camera", "Camera"));
            EntityControl.SetCollectionWrapper(_wrapper, _props.AsReadOnly(), "Operator");
            ((OperatorAdditionalControl)EntityControl.SpecificContent).SetEntityControl(EntityControl);
        }
    }

    /// <summary>
    /// Adapter between the shared entity control and the core's operator collection. New operators
    /// come from AddNew, removal goes by Guid, and enumeration walks a read-only view.
    /// </summary>
    internal class OperatorTreeCollectionWrapper : DisposableBase, IEntityCollectionWrapperDynamic, IEntityCollectionWrapperStatic
    {
        #region Fields

        private readonly EntityCollection<IOperator> _operatorCollection;

        #endregion Fields

        #region Constructors

        public OperatorTreeCollectionWrapper(EntityCollection<IOperator> operatorCollection)
        {
            _operatorCollection = operatorCollection;
        }

        #endregion Constructors

        #region Methods

        public void Add()
        {
            _operatorCollection.AddNew();
        }

        public void Remove(IUniqueEntity entity)
        {
            // Only the entity's Guid is used, and a null entity throws before the collection is
            // touched.
            _operatorCollection.Remove(entity.Guid);
        }

        public Flekosoft.Common.Collection.CollectionBase GetCollection()
        {
            return _operatorCollection;
        }

        public IEnumerator GetEnumerator()
        {
            return _operatorCollection.AsReadOnly().GetEnumerator();
        }

        #endregion Methods
    }
}
