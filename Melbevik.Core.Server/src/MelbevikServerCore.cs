/*
 * Builds the server core and routes scanned strings into changes of the areas, operators and
 * cameras that scanners point at. The constructor creates the plugin manager, the four entity
 * collections, their holder, the serialization manager and the license manager, then subscribes to
 * the dispatcher for two scanned-data action types. SetDataTransferDriver must then hand one
 * driver to every collection and manager. HandleAction passes each scan from a scanner to
 * ParseScannedData, which moves current entities by matching registration and unregistration
 * strings. Dispose unsubscribes nothing; it disposes the dispatcher first, then the collections,
 * managers and every entity.
 */
using System.Collections.Generic;
using Melbevik.Interaction;
using Action = Melbevik.Common.Actions.ActionType;
using Melbevik.Common;
using Melbevik.Common.Actions;
using Melbevik.Common.Interfaces;

namespace Melbevik.Core.Server
{
    /// <summary>
    /// Classe che rappresenta il core principale del sistema.
    /// </summary>
    public class MelbevikServerCore : MelbevikCoreBase, IActionHandler
    {
        //Driver
        private IServerSideDataTransferDriver _dataTransferDriver;


        public MelbevikServerCore() : base("Server Core")
        {
            PluginManager = new PluginManager();

            // The scanner collection takes the plugin manager, so the plugin manager must exist
            // first; the cast expects the concrete PluginManager created just above.
            ScannerCollection = new ScannerCollection((PluginManager) PluginManager);
            AreaCollection = new AreaCollection();
            OperatorCollection = new OperatorCollection();
            CameraCollection = new CameraCollection();
            // The holder gets the same instances that the core exposes, so changes made through
            // either are seen by both.
            CollectionsHolder = new CollectionsHolder(ScannerCollection, AreaCollection, CameraCollection, OperatorCollection);

            // The serialization manager works on the concrete collection types, so each property
            // is cast back to the class created above.
            SerializationManager = new SerializationManager((AreaCollection)AreaCollection, (ScannerCollection)ScannerCollection, (CameraCollection)CameraCollection, (OperatorCollection)OperatorCollection);

            LicenseManager = new Licensing.LicenseManager();


            //Sottoscrizione azioni
            ActionDispatcher.Instance.Subscribe(this, new List<Action> {Action.ActionScannedData, Action.ActionBrivenexScannerData}.AsReadOnly());

        }

        /// <summary>
        /// Imposto il driver.
        /// </summary>
        /// <param name="dataTransferDriver"></param>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            // The driver is stored before being passed on, and it must be set before entities are
            // added, because each collection hands it to new items and sends changes through it.
            _dataTransferDriver = dataTransferDriver;

            ((ScannerCollection)ScannerCollection).SetDataTransferDriver(_dataTransferDriver);
            ((AreaCollection)AreaCollection).SetDataTransferDriver(_dataTransferDriver);
            ((OperatorCollection)OperatorCollection).SetDataTransferDriver(_dataTransferDriver);
            ((CameraCollection)CameraCollection).SetDataTransferDriver(_dataTransferDriver);
            ((PluginManager)PluginManager).SetDataTransferDriver(_dataTransferDriver);
            ((Licensing.LicenseManager)LicenseManager).SetDataTransferDriver(_dataTransferDriver);
        }
        
        /// <summary>
        /// Restituisce l'istanza utilizzata del DataTransferDriver.
        /// </summary>
        internal IServerSideDataTransferDriver DataTransferDriver => _dataTransferDriver;

        /// <summary>
        /// Gestisce richieste da parte dei client.
        /// </summary>
        /// <param name="action"></param>
        public void HandleAction(IAction action)
        {
            // Two independent checks: both action types carry a String and are parsed the same
            // way, and an action whose sender is not an IScanner is ignored.
            if (action is ActionScannedData data && action.Sender is IScanner scanner)
            {
                ParseScannedData(scanner, data.String);
            }

            if (action is ActionBrivenexScannerData brivenexScanner && action.Sender is IScanner scanner2)
            {
                ParseScannedData(scanner2, brivenexScanner.String);
            }
        }

        /// <summary>
        /// Works in a fixed order: the current operator's camera, then the scanner's area, then the
        /// scanner's operator. The camera step uses the operator current before this scan, so a
        /// string that also registers a new operator changes the previous operator's camera.
        /// </summary>
        private void ParseScannedData(IScanner scanner, string data)
        {
            // An empty Guid means no operator is current, so the camera step is skipped.
            if (scanner.Operator.CurrentEntity != System.Guid.Empty && OperatorCollection.ContainsKey(scanner.Operator.CurrentEntity))
            {
                IOperator eOperator = OperatorCollection[scanner.Operator.CurrentEntity];
                if (eOperator != null)
                {
                    // cerco all'interno dell'elenco di telecamere presenti se c'è un match con la stringa di registrazione
                    if (!eOperator.Camera.IsStatic)
                    {
                        // The loop never breaks, so if several cameras accept the string, the last
                        // one enumerated becomes current.
                        foreach (Camera camera in CameraCollection.AsReadOnly())
                        {
                            if (camera.CheckRegistrationString(data))
                            {
                                eOperator.Camera.CurrentEntity = camera.Guid;
                            }
                        }
                        // Unregistration is tested after registration against the camera now
                        // current, so a string that both registers and unregisters a camera leaves
                        // the operator on its default camera.
                        if (CameraCollection.ContainsKey(eOperator.Camera.CurrentEntity))
                        {
                            if (CameraCollection[eOperator.Camera.CurrentEntity] is Camera camera && camera.CheckUnRegistrationString(data))
                            {
                                eOperator.Camera.CurrentEntity = eOperator.Camera.DefaultEntity;
                            }
                        }
                    }
                }
            }

            // A static area is never changed by scanned data; the same register-then-unregister
            // pattern as for cameras applies.
            if (!scanner.Area.IsStatic)
            {
                foreach (Area area in AreaCollection.AsReadOnly())
                {
                    if (area.CheckRegistrationStrings(data))
                    {
                        scanner.Area.CurrentEntity = area.Guid;
                    }
                }
                if (AreaCollection.ContainsKey(scanner.Area.CurrentEntity))
                {
                    if (AreaCollection[scanner.Area.CurrentEntity] is Area area && area.CheckUnRegistrationStrings(data))
                    {
                        scanner.Area.CurrentEntity = scanner.Area.DefaultEntity;
                    }
                }
            }

            
            // Checked last, so the area step above has already run with this same string, whatever
            // operator the string selects.
            if (!scanner.Operator.IsStatic)
            {
                foreach (Operator eOperator in OperatorCollection.AsReadOnly())
                {
                    if (eOperator.CheckRegistrationString(data))
                    {
                        scanner.Operator.CurrentEntity = eOperator.Guid;
                    }
                }
                if (OperatorCollection.ContainsKey(scanner.Operator.CurrentEntity))
                {
                    if (OperatorCollection[scanner.Operator.CurrentEntity] is Operator eOperator && eOperator.CheckUnRegistrationString(data))
                    {
                        scanner.Operator.CurrentEntity = scanner.Operator.DefaultEntity;
                    }
                }
            }
        }

        public SerializationManager SerializationManager { get; }

        /// <summary>
        /// Only assemblies with internal access can set this; the core itself never changes it.
        /// </summary>
        public bool IsStarted { get; internal set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The dispatcher goes first so that no further actions reach this core while its
                // collections are being disposed.
                ActionDispatcher.Instance.Dispose();

                ScannerCollection.Dispose();
                AreaCollection.Dispose();
                CameraCollection.Dispose();
                OperatorCollection.Dispose();
                PluginManager.Dispose();
                ((System.IDisposable)LicenseManager).Dispose();
                SerializationManager.Dispose();

                // Entities are disposed one by one after their collections, then the entity
                // manager itself.
                foreach (Entity entity in EntityManager.Instance.AsReadOnly())
                {
                    entity.Dispose();
                }
                EntityManager.Instance.Dispose();
            }

            // The base cleanup runs for both disposing and finalizer paths.
            base.Dispose(disposing);
        }
    }
}
