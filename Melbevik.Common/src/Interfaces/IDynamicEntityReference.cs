/*
 * Declares a Guid-based entity reference with a current target, a default target, a static flag, a
 * reset timeout in milliseconds and a reset event.
 */
using System;
using System.ComponentModel;

namespace Melbevik.Common.Interfaces
{
  public interface IDynamicEntityReference : INotifyPropertyChanged, IDisposable
  {

    bool IsStatic { get; set; }

    Guid CurrentEntity { get; set; }
    Guid DefaultEntity { get; set; }

    int ResetTimeoutMs { get; set; }

    event EventHandler WasResetToDefaultEvent;
  }
}
