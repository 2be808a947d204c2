/*
 * Shows a modal message box with localized restart text and caption, an OK button and an
 * information icon, and blocks until the user closes it.
 */
using System.Windows.Forms;
using LanviRio.Integration.Localization.Strings;

namespace LanviRio.Integration.Velrodex.Common.Dialogs
{
  /// <summary>
  /// Need to restart dialog
  /// </summary>
  public static class NeedToRestartDialog
  {
    public static void NeededToRestart(IWin32Window owner)
    {
      MessageBox.Show(owner, CommonString.NeedToRestartDialogText, CommonString.NeedToRestartDialogCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
    }
  }
}
