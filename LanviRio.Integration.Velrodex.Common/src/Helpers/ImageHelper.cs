/*
 * Copies a raw frame buffer into a new Bitmap row by row in reverse row order, so a bottom-up
 * buffer comes out upright. The bitmap is locked write-only, each row is copied with native
 * memcpy, and finally releases the lock. On any exception, the exception and the call arguments
 * are logged and a blank 100×100 bitmap is returned, so callers always get a bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace LanviRio.Integration.Velrodex.Common.Helpers
{
  /// <summary>
  /// Various helper methods for image transposition
  /// </summary>
  public static class ImageHelper
  {
    #region Win32 API memory routines

    /// <summary>
    /// NT version < memcpy > (unsafe)
    /// Use this method instead of the RtlMoveMemory method. This way
    /// you don't need to create multiple api declarations.
    /// </summary>
    /// <param name="dest">The destinaqtion address.</param>
    /// <param name="src">The source address.</param>
    /// <param name="count">Number of bytes to copy.</param>
    /// <returns>The address of the destination buffer</returns>
    [DllImport("msvcrt.dll", EntryPoint = "memcpy", CallingConvention = CallingConvention.Cdecl)]
    static unsafe extern IntPtr memcpy
           (byte* dest, byte* src, int count);
    #endregion

    /// <summary>
    /// Converts buffer ptr to image, and fixes axes of y
    /// </summary>
    /// <param name="bufPointer">Buffer pointer point to start of image data</param>
    /// <param name="bufWidth">Image width</param>
    /// <param name="bufHeight">Image height</param>
    /// <param name="bufPitch">Image row length</param>
    /// <param name="format">Pixel format for result image</param>
    /// <returns>Result image with swapped axes of y</returns>
    public static unsafe Bitmap CreateAndFlip(IntPtr bufPointer, int bufWidth, int bufHeight, int bufPitch, PixelFormat format)
    {
      Bitmap bitmap = null;
      BitmapData bitmapData = null;

      try
      {
        var buffPtr = (byte*)bufPointer.ToPointer();
        bitmap = new Bitmap(bufWidth, bufHeight, format);

        bitmapData = bitmap.LockBits(
            new Rectangle(0, 0, bufWidth, bufHeight),
            ImageLockMode.WriteOnly,
            format);

        byte* image = (byte*)bitmapData.Scan0.ToPointer();

        // Byte offset of the last destination row, where source row 0 is written.
        int lastRowOffset = (bufHeight - 1) * bitmapData.Stride;

        for (int row = 0; row < bufHeight; ++row)
        {
          int n = row * bitmapData.Stride;

          byte* imgpixel = buffPtr + row * bufPitch;
          // Source row n goes to destination row height-1-n: with height 3 and Stride 12, lastRowOffset
          // is 24, so row 0 lands at offset 24 and row 2 at offset 0.
          byte* dstpixel = image + lastRowOffset - n;

          // Copies the shorter of the source pitch and the Stride, so neither row is overrun; the
          // source is read with its own row spacing.
          memcpy(dstpixel, imgpixel, Math.Min(bufPitch, bitmapData.Stride));
        }
        return bitmap;
      }
      catch (Exception exception)
      {
        Logger.AppendException(exception);
        Logger.AppendException(new Exception(string.Format("CreateAndFlip bufPointer {0} bufWidth {1} bufHeight {2} bufPitch {3} PixelFormat {4}", bufPointer, bufWidth, bufHeight, bufPitch, format)));
        return new Bitmap(100, 100);
      }
      finally
      {
        // Runs after the return value is chosen, so the returned bitmap is already unlocked; it is
        // skipped when LockBits never succeeded.
        if (bitmapData != null) bitmap.UnlockBits(bitmapData);
      }
    }
  }
}
