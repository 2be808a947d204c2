/*
 * Declares a license manager that exposes a demo-mode flag, an expiry date, a computer identifier,
 * a read-only list of entity licenses and a way to add a license given as a string.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Melbevik.Common.Interfaces
{
  public interface ILicenseManager : INotifyPropertyChanged, IDisposable
  {
    bool IsDemoMode { get; }
    DateTime ValidUntil { get; }
    string ComputerId { get; }
    ReadOnlyCollection<IEntityLicense> EntityLicenses { get; }

    void AddLicense(string license);
  }
}
