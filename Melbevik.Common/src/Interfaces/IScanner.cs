/*
 * Declares a scanner entity that takes scanned data and holds dynamic references to an area and an
 * operator, each with its own reset event.
 */
using Flekosoft.Common;
using Flekosoft.Common.Serialization;
using System;

namespace Melbevik.Common.Interfaces
{
  public interface IScanner : IEntity, IScannedDataProvider
  {
    EntityCollection<IScanner> ParentCollection { get; }
    IDynamicEntityReference Area { get; }
    IDynamicEntityReference Operator { get; }

    event EventHandler AreaWasResetToDefaultEvent;
    event EventHandler OperatorWasResetToDefaultEvent;
  }
}
