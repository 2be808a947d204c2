/*
 * Abstract plugin base that stores fixed metadata, set once by the constructor, and hands instance
 * creation to subclasses through a public method that forwards to an abstract hook.
 */
using System;
using System.Collections.ObjectModel;
using Flekosoft.Common;

namespace Melbevik.Common.Plugins
{
    public abstract class Plugin : PropertyChangedErrorNotifyDisposableBase, IPlugin
    {
        /// <summary>
        /// The base constructor receives a label built from the name, so a plugin named "Csv"
        /// passes "Plugin Csv".
        /// </summary>
        protected Plugin(Guid guid, Type type, string name, string description, bool isSingleInstance, Version version)
            : base($"Plugin {name}")
        {
            Guid = guid;
            Type = type;
            Name = name;
            Description = description;
            IsSingleInstance = isSingleInstance;
            Version = version;
        }

        public Guid Guid { get; }
        public Type Type { get; }
        public string Name { get; }
        public string Description { get; }
        public bool IsSingleInstance { get; }
        public Version Version { get; }

        /// <summary>
        /// Forwards the parameter list unchanged; each subclass decides how to read it and what
        /// object to return.
        /// </summary>
        public object GetInstance(ReadOnlyCollection<object> param)
        {
            return InternalGetInstance(param);
        }

        protected abstract object InternalGetInstance(ReadOnlyCollection<object> param);

        /// <summary>
        /// Returns Name as given, without a null check.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
