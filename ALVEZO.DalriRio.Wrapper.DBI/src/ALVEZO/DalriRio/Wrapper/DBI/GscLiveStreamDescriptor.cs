/*
 * Describes which live stream to request: an emulation level, a media mask and a channel id. These
 * are set at construction, compared by op_Equality and op_Inequality, and copied by ToNative into
 * a native TLiveStreamDescriptor.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public class GscLiveStreamDescriptor
    {
        private GscMediaEmulationLevel _EmulationLevel;
        private GscMediaMask _MediaMask;
        private Int64 _MediaChannelID;

        /// <summary>
        /// The arguments are taken by ref but only read, so callers must pass variables rather than
        /// literals.
        /// </summary>
        public GscLiveStreamDescriptor(
            ref GscMediaEmulationLevel EmulationLevelInit,
            ref GscMediaMask MediaMaskInit,
            ref Int64 ReservedInit,
            ref Int64 MediaChannelIDInit)
            : base()
        {
            _EmulationLevel = EmulationLevelInit;
            _MediaMask = MediaMaskInit;
            _MediaChannelID = MediaChannelIDInit;
        }

        public GscLiveStreamDescriptor() 
            : base()
        {
            // The defaults are the elNone level, the mmNull mask and channel 0.
            _EmulationLevel = GscMediaEmulationLevel.elNone;
            _MediaMask = GscMediaMask.mmNull;
            _MediaChannelID = 0;
        }

        public GscMediaEmulationLevel EmulationLevel
        {
            get
            { 
                return _EmulationLevel;
            }
        }

        public GscMediaMask MediaMask
        {
            get {
                return _MediaMask; 
            }
        }

        public Int64 MediaChannelID
        {
            get {
                return _MediaChannelID;
            }
        }

        //
        // NMKD internal types not to be used by applications
        //

        internal unsafe GscMediaImports.TLiveStreamDescriptor* ToNative(GscMediaImports.TLiveStreamDescriptor* aNative)
        {
            // Writes into memory owned by the caller and returns the same pointer, so the call can
            // sit inside an argument list. The reserved slot is zeroed so no leftover bytes reach
            // native code.
            aNative->Undefined_Dont_Use_0 = 0;

            // A fixed 24, the sum of the widths listed in the comment. It is not measured from
            // this managed object, so the number must be updated by hand if the native layout
            // gains a field.
            aNative->StructSize = 24; // 4 + 4 + 4 + 4 + 8

            // Enums are written as their underlying integer values.
            aNative->EmulationLevel = (int)this._EmulationLevel;
            aNative->MediaMask = (int)this._MediaMask;
            aNative->MediaChannelID = this._MediaChannelID;

            return aNative;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(GscLiveStreamDescriptor orig)
        {
            return _EmulationLevel == orig._EmulationLevel
                && _MediaMask == orig._MediaMask
                && _MediaChannelID == orig._MediaChannelID;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(GscLiveStreamDescriptor orig)
        {
            return op_Equality(orig) == false;
        }

    }
} // namespace
