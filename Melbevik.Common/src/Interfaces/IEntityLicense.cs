/*
 * Describes a license entry for an entity type: its expiry date, name, instance limit and
 * instances used, with change notification.
 */
using System;
using System.ComponentModel;

namespace Melbevik.Common.Interfaces
{
  public interface IEntityLicense : INotifyPropertyChanged
  {
    DateTime ValidUntil { get; }
    string EntityType { get; }
    string Name { get; }
    int MaxInstancesAmount { get; }
    int InstancesUsed { get; }
  }
}
