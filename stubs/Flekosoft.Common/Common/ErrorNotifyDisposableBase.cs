// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.IO;

namespace Flekosoft.Common
{
    /// <summary>Adds an error event that owners subscribe to.</summary>
    public abstract class ErrorNotifyDisposableBase : DisposableBase
    {
        protected ErrorNotifyDisposableBase()
        {
        }

        protected ErrorNotifyDisposableBase(string instanceName) : base(instanceName)
        {
        }

        public event EventHandler<ErrorEventArgs> ErrorEvent;

        protected virtual void OnErrorEvent(Exception exception)
        {
            ErrorEvent?.Invoke(this, new ErrorEventArgs(exception));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ErrorEvent = null;
            base.Dispose(disposing);
        }
    }
}
