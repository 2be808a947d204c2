using System.Windows.Controls;

namespace Melbevik.Common.Plugins.Windows
{
    /// <summary>
    /// A plug-in of the desktop client that hands out the WPF control which edits one of its instances.
    /// </summary>
    public interface IWpfControlPlugin : IPlugin
    {
        ContentControl GetControl(object instance);
    }
}
