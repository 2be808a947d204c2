// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.Collections.Generic;

namespace Flekosoft.Common.Serialization
{
    /// <summary>An object that keeps the serializers that save and load it.</summary>
    public interface ISerializable
    {
        IList<ISerializer> Serializers { get; }
    }
}
