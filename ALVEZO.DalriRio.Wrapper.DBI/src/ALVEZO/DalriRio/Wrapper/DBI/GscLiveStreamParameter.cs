/*
 * Holds the requested live-stream video width, height and quality, an audio-off switch and three
 * reserved values, all fixed at construction. ToNative narrows each value into a native
 * TLiveStreamParameter with a constant StructSize. Equality compares all seven fields, including
 * the reserved ones.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public class GscLiveStreamParameter
    {
        private Int64 _VideoWidth;
        private Int64 _VideoHeight;
        private Int64 _VideoQuality;
        private bool _AudioOff;
        private Int16 _Reserved1;
        private Int32 _Reserved2;
        private Int64 _Reserved3;

        public GscLiveStreamParameter(
            Int64 VideoWidthInit,
            Int64 VideoHeightInit,
            Int64 VideoQualityInit,
            [MarshalAs(UnmanagedType.U1)] bool AudioOffInit,
            Int16 Reserved1Init,
            Int32 Reserved2Init,
            Int64 Reserved3Init)
            : base()
        {
            _VideoWidth = VideoWidthInit;
            _VideoHeight = VideoHeightInit;
            _VideoQuality = VideoQualityInit;
            _AudioOff = AudioOffInit;
            _Reserved1 = Reserved1Init;
            _Reserved2 = Reserved2Init;
            _Reserved3 = Reserved3Init;
        }

        public GscLiveStreamParameter() 
            : base()
        {
            // The defaults are all zero with AudioOff false, so audio is not switched off.
            _VideoWidth = 0;
            _VideoHeight = 0;
            _VideoQuality = 0;
            _AudioOff = false;
            _Reserved1 = 0;
            _Reserved2 = 0;
            _Reserved3 = 0;
        }

        public Int64 VideoWidth
        {
            get {
                return _VideoWidth;
            }
        }

        public Int64 VideoHeight
        {
            get {
                return _VideoHeight;
            }
        }

        public Int64 VideoQuality
        {
            get {
                return _VideoQuality;
            }
        }

        public bool AudioOff
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                return _AudioOff;
            }
        }

        public Int16 Reserved1
        {
            get {
                return _Reserved1;
            }
        }

        public Int32 Reserved2
        {
            get {
                return _Reserved2;
            }
        }

        public Int64 Reserved3
        {
            get {
                return _Reserved3;
            }
        }

        //
        // NMKD internal types not to be used by applications
        //

        internal unsafe GscMediaImports.TLiveStreamParameter* ToNative(GscMediaImports.TLiveStreamParameter* aNative)
        {
            // The listed widths add up to 24: four 4-byte ints (StructSize, width, height,
            // quality), one byte for AudioOff, one sbyte, one short and one int.
            aNative->StructSize = 24; // 4 + 4 + 4 + 4 + 1 + 1 + 2 + 4

            // Each Int64 is narrowed to int by an unchecked cast, which keeps only the low 32
            // bits.
            aNative->VideoWidth = (int)this._VideoWidth;
            aNative->VideoHeight = (int)this._VideoHeight;
            aNative->VideoQuality = (int)this._VideoQuality;
            aNative->AudioOff = this._AudioOff;
            // Each reserved value drops one size step: Int16 to sbyte, Int32 to short and Int64 to
            // int. Only the low bits survive, so for example 300 in Reserved1 arrives as 44.
            aNative->Reserved1 = (sbyte)this._Reserved1;
            aNative->Reserved2 = (short)this._Reserved2;
            aNative->Reserved3 = (int)this._Reserved3;

            return aNative;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(GscLiveStreamParameter orig)
        {
            // The reserved fields are compared too, so two instances that differ only in a
            // reserved value are unequal.
            return _VideoWidth == orig._VideoWidth
                && _VideoHeight == orig._VideoHeight
                && _VideoQuality == orig._VideoQuality
                && _AudioOff == orig._AudioOff
                && _Reserved1 == orig._Reserved1
                && _Reserved2 == orig._Reserved2
                && _Reserved3 == orig._Reserved3;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(GscLiveStreamParameter orig)
        {
            return op_Equality(orig) == false;
        }

    }
} // namespace
