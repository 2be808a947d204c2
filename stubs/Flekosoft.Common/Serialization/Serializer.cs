// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.ComponentModel;
using Flekosoft.Common.Logging;

namespace Flekosoft.Common.Serialization
{
    /// <summary>
    /// Saves and loads one object; saves again on each change of the object while enabled, never while loading.
    /// Derived storages implement SaveData/LoadData/ClearData; derived serializers the Internal* parts.
    /// </summary>
    public abstract class Serializer<T> : DisposableBase, ISerializer where T : class
    {
        private readonly object _sync = new object();
        private bool _isDeserializing;

        protected Serializer(T serializableObject) : this(serializableObject, true)
        {
        }

        internal Serializer(T serializableObject, bool saveOnPropertyChanged) : base($"{typeof(T).Name} serializer")
        {
            SerializableObject = serializableObject;
            if (saveOnPropertyChanged && serializableObject is INotifyPropertyChanged notifier)
            {
                notifier.PropertyChanged += SerializableObject_Changed;
            }
        }

        public T SerializableObject { get; }

        public bool IsEnabled { get; set; } = true;

        public abstract void InternalSerialize();

        public abstract void InternalDeserialize();

        public void Serialize()
        {
            lock (_sync)
            {
                try
                {
                    SaveData();
                }
                catch (Exception e)
                {
                    AppendExceptionLogMessage(e);
                }
            }
        }

        public void Deserialize()
        {
            lock (_sync)
            {
                var notifier = SerializableObject as PropertyChangedErrorNotifyDisposableBase;
                var notifyEnabled = notifier?.IsNotifyPropertyChangedEnabled ?? true;
                _isDeserializing = true;
                try
                {
                    if (notifier != null) notifier.IsNotifyPropertyChangedEnabled = false;
                    LoadData();
                }
                catch (Exception e)
                {
                    AppendExceptionLogMessage(e);
                    Logger.Instance.AppendLog(new LogRecord(DateTime.Now, new[] { $"{this}: can't read the saved data: {e.Message}" }, LogRecordLevel.Error));
                }
                finally
                {
                    if (notifier != null) notifier.IsNotifyPropertyChangedEnabled = notifyEnabled;
                    _isDeserializing = false;
                }
            }
        }

        public void ClearSerializedData()
        {
            lock (_sync)
            {
                try
                {
                    ClearData();
                }
                catch (Exception e)
                {
                    AppendExceptionLogMessage(e);
                }
            }
        }

        /// <summary>Writes the object to the storage through InternalSerialize.</summary>
        protected abstract void SaveData();

        /// <summary>Reads the storage, when there is one, through InternalDeserialize.</summary>
        protected abstract void LoadData();

        /// <summary>Deletes the stored data.</summary>
        protected abstract void ClearData();

        /// <summary>Saves after a change of the object, unless disabled, loading, or the object is going away.</summary>
        internal void SerializableObject_Changed(object sender, EventArgs e)
        {
            if (!IsEnabled || _isDeserializing || IsDisposed) return;
            if (SerializableObject is DisposableBase disposable && disposable.IsDisposed) return;
            Serialize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && SerializableObject is INotifyPropertyChanged notifier)
            {
                notifier.PropertyChanged -= SerializableObject_Changed;
            }
            base.Dispose(disposing);
        }
    }
}
