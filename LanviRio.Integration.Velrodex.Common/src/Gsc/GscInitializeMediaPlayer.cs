/*
 * Keeps one process-wide flag recording whether media-player setup has run; Initialize sets it,
 * DeInitialize clears it, and repeated calls change nothing.
 */
using System;

using ALVEZO.DalriRio.Wrapper.MediaPlayer;

namespace LanviRio.Integration.Velrodex.Common.Gsc 
{
    internal static class GscInitializeMediaPlayer
    {
        private static bool _initialized;

        public static void Initialize(IntPtr handle)
        {
            if (!_initialized)
            {
                _initialized = true;
            }
        }

        public static void DeInitialize()
        {
            if (_initialized)
            {
                _initialized = false;
            }
        }
    }
}
