using System.Collections;

namespace Melbevik.Apps.Client.Helpers
{
    /// <summary>
    /// A collection shown by the entity lists: its change events and its items.
    /// </summary>
    public interface IEntityCollectionWrapperStatic
    {
        Flekosoft.Common.Collection.CollectionBase GetCollection();
        IEnumerator GetEnumerator();
    }
}
