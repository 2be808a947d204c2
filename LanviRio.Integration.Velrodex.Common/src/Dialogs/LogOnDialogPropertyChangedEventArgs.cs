/*
 * Carries a login-dialog field change: the new text and which field it belongs to, both fixed at
 * construction.
 */
using System;

namespace LanviRio.Integration.Velrodex.Common.Dialogs
{
  /// <summary>
  /// Property type
  /// </summary>
  public enum PropertyType
  {
    Server,
    Username,
    Password,
    Type
  }

  /// <summary>
  /// LogOnDialogPropertyChangedEventArgs
  /// </summary>
  public class LogOnDialogPropertyChangedEventArgs : EventArgs
  {
    public LogOnDialogPropertyChangedEventArgs(string text, PropertyType property)
    {
      Text = text;
      Property = property;
    }

    public string Text { get; }

    public PropertyType Property { get; }
  }
}
