/*
 * Hides one node's checkbox by sending TVM_SETITEM straight to the TreeView window, changing only
 * the node's state-image bits.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LanviRio.Integration.Velrodex.Common.Helpers
{
  /// <summary>
  /// Helper for advanced functions of tree
  /// </summary>
  public class TreeViewHelper
  {
    /// <summary>
    /// Managed mirror of the native TVITEM structure; field order and types must match it because
    /// SendMessage passes it by reference.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
    private struct TVITEM
    {
      public int mask;
      public IntPtr hItem;
      public int state;
      public int stateMask;

      [MarshalAs(UnmanagedType.LPTStr)]
      public String lpszText;

      public int cchTextMax;
      public int iImage;
      public int iSelectedImage;
      public int cChildren;
      public IntPtr lParam;
    }

    [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
    private extern static IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);

    private const int TV_FIRST = 0x1100;
    /// <summary>
    /// TV_FIRST + 63 is the Unicode TVM_SETITEM, matching the Unicode strings that CharSet.Auto
    /// marshals on NT-based Windows.
    /// </summary>
    private const int TVM_SETITEM = TV_FIRST + 63;
    private const int TVIF_STATE = 0x8;
    /// <summary>
    /// Bits 12–15 of an item's state hold its state-image index, which is the image the checkbox is
    /// drawn from.
    /// </summary>
    private const int TVIS_STATEIMAGEMASK = 0xF000;

    /// <summary>
    /// Hide a checkbox for the node in the specified TreeView control
    /// </summary>
    /// <param name="tvw">TreeView control</param>
    /// <param name="node">Treenode</param>
    public static void HideCheckBox(TreeView tvw, TreeNode node)
    {
      // Any exception is swallowed, so the caller never sees an error.
      try
      {
        // With only the state-image bits masked, state 0 sets the index to none, so no checkbox is
        // drawn.
        TVITEM tvi = new TVITEM       /* Hide */
        {
          hItem = node.Handle
          , mask = TVIF_STATE
          , stateMask = TVIS_STATEIMAGEMASK
          , state = 0
        };
        SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);

        tvi = new TVITEM
        {
          hItem = node.Handle,
          mask = TVIF_STATE,
          stateMask = TVIS_STATEIMAGEMASK,
          state = 0
        };
        SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
      }
      catch (System.Exception)
      {

      }
    }
  }
}
