/*
 * Enforces license limits on the server's entities. A license string, read at startup from a file
 * beside the executable or pushed through the data transfer driver, is decrypted against the
 * computer id and turned into one EntityLicense per entry. Entities are enabled or disabled as
 * they take or free instance slots; each license's slots are tracked by entity Guid in a used list
 * whose count feeds InstancesUsed. A background thread wakes about once a minute to disable
 * entities whose validity has passed, and property changes are sent as JSON once
 * SetDataTransferDriver has been called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Flekosoft.Common.Collection;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Melbevik.Interaction;
using Melbevik.Interaction.DataTransferObjects;
using Newtonsoft.Json;

namespace Melbevik.Core.Server.Licensing
{
    internal sealed class LicenseManager : LicenseManagerBase
    {
        #region Fields

        /// <summary>
        /// Maps each license to the Guids of entities currently holding one of its slots;
        /// InstancesUsed is always reassigned from the matching list's Count.
        /// </summary>
        private readonly DictionaryCollection<IEntityLicense, List<Guid>> _usedList;
        private readonly Thread _validUntilCheckThread;
        private readonly CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Set when ValidUntilCheck leaves its loop after cancellation or thread abort; Dispose
        /// blocks on it.
        /// </summary>
        private readonly EventWaitHandle _threadFinishedWaitHandle;
        private readonly string _licFilePath;
        /// <summary>
        /// Null until SetDataTransferDriver runs, and SendCurrentState dereferences it.
        /// </summary>
        private IServerSideDataTransferDriver _dataTransferDriver;

        #endregion

        #region Methods

        /// <summary>
        /// Starts in demo mode, valid for six hours from now, until a stored license is loaded.
        /// </summary>
        internal LicenseManager()
        {
            _usedList = new DictionaryCollection<IEntityLicense, List<Guid>>("Used list", true);
            _cancellationTokenSource = new CancellationTokenSource();
            _threadFinishedWaitHandle = new ManualResetEvent(false);

            ValidUntil = DateTime.Now.AddHours(6);
            IsDemoMode = true;
            ComputerId = ComputerIdGenerator.GetCid();

            _usedList.LogLevel = LogRecordLevel.Debug;
            EntityLicensesEditable.LogLevel = LogRecordLevel.Debug;
            // The license file lives in a Data subfolder of the executable's directory, e.g.
            // "C:\App" becomes "C:\App\Data\License.vlic".
            _licFilePath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            // The comparison is lower-cased, so any directory path containing "Test" in any casing
            // sends the file to the temp directory instead.
            if (_licFilePath.ToLower().Contains("test"))
                _licFilePath = Path.GetTempPath();
            if (_licFilePath[_licFilePath.Length - 1] != Path.DirectorySeparatorChar)
                _licFilePath += Path.DirectorySeparatorChar;
            _licFilePath += @"Data" + Path.DirectorySeparatorChar + "License.vlic";
            // Subscribed before the license load so every entity added later gets its IsEnabled
            // handler attached.
            EntityManager.Instance.CollectionChanged += Instance_CollectionChanged;
            _validUntilCheckThread = new Thread(ValidUntilCheck);
            // The check thread starts before the stored license is read, but its first check only
            // comes after about a minute of sleeping.
            _validUntilCheckThread.Start(_cancellationTokenSource.Token);

            // A missing or unreadable file, or any other failure here, leaves the manager in demo
            // mode. AddLicense catches its own decryption errors and logs them. PropertyChanged is
            // not yet wired to SendCurrentState, so this load sends nothing.
            try
            {
                string license = File.ReadAllText(_licFilePath, Encoding.ASCII);
                if (!string.IsNullOrEmpty(license))
                    AddLicense(license);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Wires both directions: licenses pushed by a client are applied through AddLicense, and
        /// every PropertyChanged on this manager resends the full state.
        /// </summary>
        internal void SetDataTransferDriver(IServerSideDataTransferDriver dataTransferDriver)
        {
            _dataTransferDriver = dataTransferDriver;
            _dataTransferDriver.AddLicenseEvent += _dataTransferDriver_AddLicenseEvent;
            PropertyChanged += LicenseManager_PropertyChanged;
        }

        private void _dataTransferDriver_AddLicenseEvent(object sender, StateSyncEventArgs e)
        {
            // The pushed state string is JSON holding an AddLicenseDto whose License field is the
            // same encrypted text stored in the license file.
            var dto = JsonConvert.DeserializeObject<AddLicenseDto>(e.StateString);
            AddLicense(dto.License);
        }

        private void LicenseManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            SendCurrentState();
        }

        /// <summary>
        /// Builds a snapshot of the manager and all entity licenses, including current
        /// InstancesUsed, and sends it as indented JSON.
        /// </summary>
        internal void SendCurrentState()
        {
            var dto = new LicenseManagerDto();
            dto.ComputerId = this.ComputerId;
            dto.IsDemoMode = this.IsDemoMode;
            dto.ValidUntil = this.ValidUntil;
            dto.EntityLicenses = new List<EntityLicenseDto>();

            foreach (var entityLicense in EntityLicenses)
            {
                dto.EntityLicenses.Add(new EntityLicenseDto
                    { EntityType = entityLicense.EntityType
                    , InstancesUsed = entityLicense.InstancesUsed
                    , MaxInstancesAmount = entityLicense.MaxInstancesAmount
                    , Name = entityLicense.Name
                    , ValidUntil = entityLicense.ValidUntil});
            }

            var content = JsonConvert.SerializeObject(dto, Formatting.Indented);
            _dataTransferDriver.SendLicenseChanges(content);
        }

        /// <summary>
        /// Runs on the dedicated thread with the CancellationToken passed to Thread.Start as its
        /// argument.
        /// </summary>
        private void ValidUntilCheck(object o)
        {
            var cancellationToken = (CancellationToken)o;
            const int checkMillisecons = 600;
            while (true)
            {
                try
                {
                    // 600 sleeps of 100 ms give a check about every 60 seconds, while still
                    // noticing cancellation within about 100 ms.
                    for (var i = 0; i < checkMillisecons; i++)
                    {
                        Thread.Sleep(100);
                        cancellationToken.ThrowIfCancellationRequested();
                    }

                    // After disposal the loop keeps sleeping but does no checks until cancellation
                    // ends it.
                    if (IsDisposed)
                        continue;

                    // Whole-license expiry: entities with a license give up their slot, enabled
                    // entities without one are disabled, and one log record lists each of the
                    // latter.
                    if (ValidUntil != EntityLicense.ValidUntilInfinite && DateTime.Now > ValidUntil)
                    {
                        var rows = new List<string>();
                        foreach (Entity entity in Melbevik.Common.EntityManager.Instance)
                        {
                            if (GetLicense(entity.GetType()) is EntityLicense licenseState)
                            {
                                FreeEntityLicense(licenseState, entity);
                                OnPropertyChanged("EntityLicenses");
                            }
                            else
                            {
                                if (entity.IsEnabled)
                                {
                                    // Serializers are switched off while IsEnabled changes and
                                    // switched back on afterward, so the change happens with them
                                    // off.
                                    foreach (var serializer in entity.Serializers)
                                    {
                                        serializer.IsEnabled = false;
                                    }
                                    entity.IsEnabled = false;
                                    foreach (var serializer in entity.Serializers)
                                    {
                                        serializer.IsEnabled = true;
                                    }
                                    rows.Add(string.Format("\"{0}\" License expired: {1:d}", entity.InstanceName, ValidUntil));
                                }
                            }
                        }

                        AppendLogMessage(new LogRecord(DateTime.Now, rows, LogRecordLevel.Info));
                        OnPropertyChanged("ValidUntil");
                        // Returning here ends the thread for good without setting the wait handle.
                        // Dispose only waits while the thread is alive, so it does not block on
                        // it.
                        return;
                    }

                    // Per-type expiry: only entities whose own license has a finite ValidUntil
                    // that has passed lose their slot; others are untouched.
                    foreach (Entity entity in EntityManager.Instance)
                    {
                        if (GetLicense(entity.GetType()) is EntityLicense licenseState &&
                                licenseState.ValidUntil != EntityLicense.ValidUntilInfinite && DateTime.Now > licenseState.ValidUntil)
                        { 
                            FreeEntityLicense(licenseState, entity);
                            OnPropertyChanged("EntityLicenses");
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (Exception e)
                {
                    OnErrorEvent(e);
                }
            }

            _threadFinishedWaitHandle.Set();
        }

        /// <summary>
        /// Keeps IsEnabled handlers attached only to entities in the manager and frees the slots of
        /// removed ones.
        /// </summary>
        private void Instance_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDisposed)
                return;
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (Entity entity in e.NewItems)
                        entity.PropertyChanged += Entity_PropertyChanged;
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    // When OldItems is null, as it can be for Reset, no handlers are detached and
                    // no slots are freed.
                    if (e.OldItems != null)
                    {
                        foreach (Entity entity in e.OldItems)
                        {
                            entity.PropertyChanged -= Entity_PropertyChanged;
                            foreach (var licenseState in EntityLicenses)
                            {
                                // Every license is tried, but FreeEntityLicense only acts on the
                                // one whose EntityType matches the entity's full type name.
                                FreeEntityLicense(licenseState as EntityLicense, entity);
                            }
                        }
                    }
                    break;
                default:
                    // Any action other than Add, Remove or Reset, such as Move or Replace, throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Reacts to each change of an entity's IsEnabled. Take and Free set IsEnabled themselves,
        /// so this handler can run again for the same entity; the used-list check at the top of
        /// each prevents counting it twice.
        /// </summary>
        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (IsDisposed)
                return;
            if (e.PropertyName == "IsEnabled")
            {
                if (!(sender is Entity entity))
                    return;

                // Once the whole license has expired, switching an entity on is immediately undone
                // and logged.
                if (ValidUntil != EntityLicense.ValidUntilInfinite && DateTime.Now > ValidUntil && entity.IsEnabled == true)
                {
                    entity.IsEnabled = false;
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { string.Format("\"{0}\" License expired: {1:d}", entity.InstanceName, ValidUntil) }, LogRecordLevel.Info));
                }
                else
                {
                    foreach (var licenseState in EntityLicenses)
                    {
                        if (entity.IsEnabled)
                        {
                            // Enabling asks every license for a slot; only the type-matching
                            // license counts it, and a full one turns the entity back off.
                            TakeEntityLicense(licenseState as EntityLicense, entity);
                        }
                        else
                        {
                            FreeEntityLicense(licenseState as EntityLicense, entity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches by the string form of the type, so the first license whose EntityType text
        /// equals the type's name wins; null means the type is unlicensed.
        /// </summary>
        public IEntityLicense GetLicense(Type type)
        {
            foreach (var entityLicense in EntityLicenses)
            {
                if (entityLicense.EntityType.ToString() == type.ToString())
                    return entityLicense;
            }
            return null;
        }

        /// <summary>
        /// Replaces all license state: slots and licenses are cleared, rebuilt from the decrypted
        /// license with zero usage, then handed out again to existing entities.
        /// </summary>
        public override void AddLicense(string license)
        {
            try
            {
                // Decryption is bound to this machine's ComputerId. Any exception in this block is
                // caught below and logged as an invalid license, and the file is not written.
                var lic = License.Decrypt(license, ComputerId);
                ValidUntil = lic.ValidUntil;
                _usedList.Clear();
                EntityLicensesEditable.Clear();
                foreach (var state in lic.EntityLicenses)
                {
                    var entityLicense =
                        new Melbevik.Common.EntityLicense
                        {
                            ValidUntil = state.ValidUntil,
                            EntityType = state.EntityType,
                            Name = state.Name,
                            MaxInstancesAmount = state.MaxInstancesAmount,
                            InstancesUsed = 0
                        };
                    // Changes on any single license, such as InstancesUsed, are raised as an
                    // EntityLicenses change on the manager.
                    entityLicense.PropertyChanged += E_PropertyChanged;
                    EntityLicensesEditable.Add(state.EntityType.ToString(), entityLicense);
                    _usedList.Add(entityLicense, new List<Guid>());
                }
                if (ValidUntil != EntityLicense.ValidUntilInfinite && DateTime.Now > ValidUntil)
                {
                    var rows = new List<string>();
                    foreach (Entity entity in Melbevik.Common.EntityManager.Instance)
                    {
                        if (entity.IsEnabled)
                        {
                            entity.IsEnabled = false;
                            rows.Add(string.Format("\"{0}\" License expired: {1:d}", entity.InstanceName, ValidUntil));
                        }
                    }

                    AppendLogMessage(new LogRecord(DateTime.Now, rows, LogRecordLevel.Info));
                }
                
                // While valid, licensed entities compete for slots in EntityManager order, so with
                // a limit of 2 the third entity of that type stays disabled. Unlicensed entities
                // are enabled.
                if (ValidUntil == EntityLicense.ValidUntilInfinite || DateTime.Now <= ValidUntil)
                {
                    foreach (Entity entity in Melbevik.Common.EntityManager.Instance)
                    {
                        if (GetLicense(entity.GetType()) is EntityLicense licenseState)
                        {
                            TakeEntityLicense(licenseState, entity);
                        }
                        else
                        {
                            entity.IsEnabled = true;
                        }
                    }
                }

                OnPropertyChanged("EntityLicenses");
                // Leaving demo mode is set only after the entities have been processed.
                IsDemoMode = false;

                try
                {
                    // The accepted license is saved so the constructor can reload it on the next
                    // start. A write error is logged but does not undo the license.
                    File.WriteAllText(_licFilePath, license, Encoding.ASCII);
                }
                catch (Exception e)
                {
                    AppendExceptionLogMessage(e);
                }
            }
            catch (Exception)
            {
                AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { "Can't add license. Please check it's correction" }, LogRecordLevel.Info));
            }

            // Logged after both success and failure.
            AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { "License changed" }, LogRecordLevel.Info));
        }

        private void E_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("EntityLicenses");
        }

        /// <summary>
        /// Grants a slot in licenseState to entity if its full type name matches EntityType. An
        /// entity already in the used list is just re-enabled without being counted again.
        /// </summary>
        internal void TakeEntityLicense(EntityLicense licenseState, Entity entity)
        {
            if (_usedList[licenseState].Contains(entity.Guid))
            {
                entity.IsEnabled = true;
                return;
            }

            if (entity.GetType().FullName == licenseState.EntityType)
            {
                if (licenseState.ValidUntil != EntityLicense.ValidUntilInfinite && DateTime.Now > licenseState.ValidUntil)
                {
                    entity.IsEnabled = false;
                    // The message's date is the manager's ValidUntil, not the per-type one.
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { string.Format("{0}: \"{1}\" License expired: {2:d}", licenseState.Name, entity.Name, ValidUntil) }, LogRecordLevel.Info));
                    return;
                }
                // An unlimited license still records the entity, so InstancesUsed reflects how
                // many are enabled.
                if (licenseState.MaxInstancesAmount == EntityLicense.MaxInstancesUnlimited)
                {
                    _usedList[licenseState].Add(entity.Guid);
                    entity.IsEnabled = true;
                    licenseState.InstancesUsed = _usedList[licenseState].Count;
                    return;
                }
                // Refuses the slot when the limit is already met, e.g. MaxInstancesAmount 3 with
                // InstancesUsed 3 disables the entity and logs the limit.
                if (licenseState.MaxInstancesAmount <= licenseState.InstancesUsed)
                {
                    entity.IsEnabled = false;
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string> { string.Format("{0}: \"{1}\" Maximum amount if instances reached: {2}", licenseState.Name, entity.Name, licenseState.MaxInstancesAmount) }, LogRecordLevel.Info));
                }
                else
                {
                    _usedList[licenseState].Add(entity.Guid);
                    foreach (var serializer in entity.Serializers)
                    {
                        serializer.IsEnabled = false;
                    }
                    entity.IsEnabled = true;
                    foreach (var serializer in entity.Serializers)
                    {
                        serializer.IsEnabled = true;
                    }

                    licenseState.InstancesUsed = _usedList[licenseState].Count;
                }
            }
        }

        /// <summary>
        /// Releases the entity's slot and disables it. An entity of the matching type that holds no
        /// slot is simply disabled; an entity of another type is left alone.
        /// </summary>
        internal void FreeEntityLicense(EntityLicense licenseState, Entity entity)
        {
            if (entity.GetType().FullName == licenseState.EntityType)
            {
                if (!_usedList[licenseState].Contains(entity.Guid))
                {
                    entity.IsEnabled = false;
                    return;
                }

                _usedList[licenseState].Remove(entity.Guid);
                foreach (var serializer in entity.Serializers)
                {
                    serializer.IsEnabled = false;
                }
                entity.IsEnabled = false;
                foreach (var serializer in entity.Serializers)
                {
                    serializer.IsEnabled = true;
                }

                licenseState.InstancesUsed = _usedList[licenseState].Count;
            }
        }

        /// <summary>
        /// Returns to demo mode with a fresh six-hour window and drops every license and slot.
        /// </summary>
        public void Reset()
        {
            ValidUntil = DateTime.Now.AddHours(6);
            IsDemoMode = true;
            _usedList.Clear();
            EntityLicensesEditable.Clear();
            foreach (Entity entity in Melbevik.Common.EntityManager.Instance)
            {
                entity.PropertyChanged -= Entity_PropertyChanged;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Entity entity in Melbevik.Common.EntityManager.Instance)
                {
                    entity.PropertyChanged -= Entity_PropertyChanged;
                }

                // Cancels the check thread and waits until it signals it has left its loop, so no
                // check runs while fields are being disposed.
                if (_validUntilCheckThread != null && _validUntilCheckThread.IsAlive)
                {
                    _cancellationTokenSource.Cancel();
                    _threadFinishedWaitHandle.WaitOne();
                }

                _cancellationTokenSource.Dispose();
                _threadFinishedWaitHandle?.Dispose();
                Melbevik.Common.EntityManager.Instance.CollectionChanged -= Instance_CollectionChanged;
                _usedList.Clear();
                EntityLicensesEditable.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
