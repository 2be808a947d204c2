using System;
using System.Windows.Controls;

namespace Melbevik.Common.Plugins.Windows
{
    public abstract class WpfControlPlugin : Plugin, IWpfControlPlugin
    {
        protected WpfControlPlugin(Guid guid, Type type, string name, string description, bool isSingleInstance, Version version)
            : base(guid, type, name, description, isSingleInstance, version)
        {
        }

        public ContentControl GetControl(object instance)
        {
            return InternalGetControl(instance);
        }

        protected abstract ContentControl InternalGetControl(object instance);
    }
}
