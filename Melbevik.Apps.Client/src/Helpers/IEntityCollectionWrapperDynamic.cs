using Flekosoft.Common;

namespace Melbevik.Apps.Client.Helpers
{
    /// <summary>
    /// A collection shown by the entity lists whose entities the user can add and remove.
    /// </summary>
    public interface IEntityCollectionWrapperDynamic : IEntityCollectionWrapperStatic
    {
        void Add();
        void Remove(IUniqueEntity entity);
    }
}
