/*
 * Holds a live-stream notification kind together with a recorded struct size. ToNative copies both
 * into a native struct supplied by the caller, and the equality methods compare the same two
 * fields.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public class GscLiveStreamNotification
    {
        private Int64 _StructSize;
        private GscLiveStreamNotificationKind _Notification;

        public GscLiveStreamNotification(
            Int64 StructSizeInit,
            GscLiveStreamNotificationKind NotificationInit)
            : base()
        {
            _StructSize = StructSizeInit;
            _Notification = NotificationInit;
        }

        public GscLiveStreamNotification() 
            : base()
        {
            // A default instance carries size 8 and lsnNoChanges. ToNative later sends this 8 as
            // is, because it copies the stored value.
            _StructSize = 8;
            _Notification = GscLiveStreamNotificationKind.lsnNoChanges;
        }

        public Int64 StructSize
        {
            get { return _StructSize; }
        }

        public GscLiveStreamNotificationKind Notification
        {
            get { return _Notification; }
        }

        //
        // NMKD internal types not to be used by applications
        //

        internal unsafe GscMediaImports.TLiveStreamNotification* ToNative(GscMediaImports.TLiveStreamNotification* aNative)
        {
            // Unlike the descriptor and parameter classes, StructSize here comes from the field
            // rather than from a constant. A value beyond int range keeps only its low 32 bits.
            aNative->Notification = (int)this._Notification;
            // because of struct size mismatch (alignment, C# vs C++)
            aNative->StructSize = (int)this.StructSize;

            return aNative;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(GscLiveStreamNotification orig)
        {
            return _StructSize == orig._StructSize
                && _Notification == orig._Notification;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(GscLiveStreamNotification orig)
        {
            // Repeats the equality test inline instead of calling op_Equality, so both methods
            // must be edited together when a field is added.
            return (_StructSize == orig._StructSize
                && _Notification == orig._Notification) == false;
        }

    }
} // namespace
