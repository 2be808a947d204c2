// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;

namespace Flekosoft.Common.Serialization
{
    public interface ISerializer : IDisposable
    {
        /// <summary>While false, changes of the object are not saved.</summary>
        bool IsEnabled { get; set; }
        void Serialize();
        void Deserialize();
        void ClearSerializedData();
    }
}
