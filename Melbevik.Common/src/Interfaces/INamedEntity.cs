/*
 * Adds a name and a separate PropertyChangedInternal event to a uniquely identified entity.
 */
using Flekosoft.Common;
using Flekosoft.Common.Serialization;
using System.ComponentModel;

namespace Melbevik.Common.Interfaces
{
  public interface INamedEntity : IUniqueEntity
  {
    string Name { get; set; }
    event PropertyChangedEventHandler PropertyChangedInternal;
  }
}
