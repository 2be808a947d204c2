/*
 * Extends a named entity with a free-text comment and an enabled flag.
 */
using Flekosoft.Common;
using Flekosoft.Common.Serialization;

namespace Melbevik.Common.Interfaces
{
  public interface IEntity : INamedEntity
  {
    string Comment { get; set; }
    bool IsEnabled { get; set; }
  }
}
