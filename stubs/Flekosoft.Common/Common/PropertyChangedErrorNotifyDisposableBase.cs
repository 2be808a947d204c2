// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Flekosoft.Common.Serialization;

namespace Flekosoft.Common
{
    /// <summary>Adds property change notification (switchable) and the object's list of serializers.</summary>
    public abstract class PropertyChangedErrorNotifyDisposableBase : ErrorNotifyDisposableBase, INotifyPropertyChanged, ISerializable
    {
        protected PropertyChangedErrorNotifyDisposableBase()
        {
        }

        protected PropertyChangedErrorNotifyDisposableBase(string instanceName) : base(instanceName)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsNotifyPropertyChangedEnabled { get; set; } = true;

        public IList<ISerializer> Serializers { get; } = new List<ISerializer>();

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (!IsNotifyPropertyChangedEnabled) return;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var serializer in new List<ISerializer>(Serializers))
                {
                    serializer.Dispose();
                }
                PropertyChanged = null;
            }
            base.Dispose(disposing);
        }
    }
}
