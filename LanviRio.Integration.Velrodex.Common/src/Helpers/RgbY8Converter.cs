/*
 * Converts packed 3-byte RGB pixels to one gray byte each by adding per-channel thirds from a
 * shared lookup table that is filled once under a lock.
 */
using System;

namespace LanviRio.Integration.Velrodex.Common.Helpers
{
  /// <summary>
  /// Rgb <--> Y8 (Y8 => sum(R, G, B) / 3), converting helper
  /// </summary>
  public class RgbY8Converter
  {
    #region Lookup table

    private static readonly Object Sync = new object();
    private static readonly byte[] Table = new byte[256];
    private static bool _inited = false;

    /// <summary>
    /// Lookup table initializer
    /// </summary>
    public static void InitTable()
    {
      if (!_inited)
      {
        lock (Sync)
        {
          if (!_inited)
          {
            for (var ind = 0; ind < 256; ++ind)
            {
              // Each channel adds its third rounded down, so the sum never exceeds 255; R=200,
              // G=100, B=50 gives 66+33+16=115.
              Table[ind] = (byte)(ind / 3);
            }
          }
          _inited = true;
        }
      }
    }
    #endregion

    /// <summary>
    /// Reads 3·height·weight source bytes into height·weight destination bytes; returns null on
    /// success, or the exception message, e.g. when a buffer is too short.
    /// </summary>
    public static string ConvertRgbToY8(ref byte[] src, int height, int weight, ref byte[] dst)
    {
      try
      {
        InitTable();
        var srcIndex = 0;
        for (var dstPixel = 0; dstPixel < height * weight; ++dstPixel)
        {
          dst[dstPixel] = (byte)(Table[src[srcIndex++]] + Table[src[srcIndex++]] + Table[src[srcIndex++]]);
        }
        return null;
      }
      catch (Exception ex)
      {
        return ex.Message;
      }
    }
  }
}
