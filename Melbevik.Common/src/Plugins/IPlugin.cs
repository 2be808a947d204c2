using System;
using System.Collections.ObjectModel;
using Flekosoft.Common;

namespace Melbevik.Common.Plugins
{
    public interface IPlugin : IUniqueEntity
    {
        Type Type { get; }
        string Name { get; }
        bool IsSingleInstance { get; }
        Version Version { get; }
        object GetInstance(ReadOnlyCollection<object> param);
    }
}
