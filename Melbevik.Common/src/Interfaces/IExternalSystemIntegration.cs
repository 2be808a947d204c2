/*
 * A plugin-supplied entity that receives a CollectionsHolder through SetCollections.
 */
namespace Melbevik.Common.Interfaces
{
  public interface IExternalSystemIntegration : IEntityFromPlugin
  {
    void SetCollections(CollectionsHolder collectionsHolder);
  }
}
