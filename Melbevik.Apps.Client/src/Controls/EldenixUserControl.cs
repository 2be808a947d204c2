/*
 * Base for controls that need the core object: Initialize stores it in EldenixCore and then calls
 * InitializeInternal, so overrides can rely on it being set.
 */
using System.Windows.Controls;
using Melbevik.Common.Interfaces;

namespace Melbevik.Apps.Client.Controls
{
    internal abstract class EldenixUserControl : UserControl
    {
        protected IMelbevikCore EldenixCore;

        internal void Initialize(IMelbevikCore eldenixCore)
        {
            EldenixCore = eldenixCore;
            InitializeInternal();
        }

        protected abstract void InitializeInternal();
    }
}
