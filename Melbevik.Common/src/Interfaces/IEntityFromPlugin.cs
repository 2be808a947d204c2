/*
 * An entity that exposes its parent plugin and a parameterless SendState call.
 */
using Flekosoft.Common.Serialization;
using Melbevik.Common.Plugins;

namespace Melbevik.Common.Interfaces
{
  public interface IEntityFromPlugin : IEntity
  {
    IPlugin ParentPlugin { get; }

    void SendState();
  }
}
