/*
 * Gives each user right its own bit, so rights combine with bitwise OR and are tested with AND.
 */
using System;



namespace ALVEZO.Ellevia.Wrapper.DBI
{
  /// <summary>
  /// Constants for the UserRights Bitmask.
  /// These constants must never change because they are also used in configuration data.
  /// </summary>
  public enum ElleviaUserRights
  {
    gurNoRights = 0,
    gurAdmin = 1 << 0,
    gurLoginAlone = 1 << 1,
    gurReadSetup = 1 << 2,
    gurModifySetup = 1 << 3,
    gurGscWeb = 1 << 4,
    gurCWAT = 1 << 5,
    /// <summary>
    /// Sets bits 0 through 30, so it overlaps every right above.
    /// </summary>
    gurDummyValue = Int32.MaxValue
  }
}
