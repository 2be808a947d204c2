// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.ComponentModel;
using Flekosoft.Common.Serialization;

namespace Flekosoft.Common
{
    public interface IGuid
    {
        Guid Guid { get; }
    }

    public interface IComment
    {
        string Comment { get; }
    }

    public interface IUniqueEntity : IGuid, INotifyPropertyChanged, ISerializable, IDisposable
    {
    }
}
