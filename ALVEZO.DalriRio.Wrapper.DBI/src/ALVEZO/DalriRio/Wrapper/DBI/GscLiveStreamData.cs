/*
 * Holds one live-stream record: a struct size, a task mode, a channel id and a block counter. It
 * also holds a nested notification object and a nested media description object. Values come only
 * from the constructors and are exposed read-only. op_Equality compares every field, and
 * op_Inequality negates it.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public class GscLiveStreamData
    {
        private Int64 _StructSize;
        private GscMediaTaskMode _TaskMode;
        private Int64 _MediaChannelID;
        private Int64 _BlockCounter;
        private GscLiveStreamNotification _Notification;
        private GscMediaDesc _MediaDesc;

        public GscLiveStreamData(
            Int64 StructSizeInit,
            GscMediaTaskMode TaskModeInit,
            Int64 MediaChannelIDInit,
            Int64 BlockCounterInit,
            GscLiveStreamNotification NotificationInit,
            GscMediaDesc MediaDescInit)
            : base()
        {
            _StructSize = StructSizeInit;
            _TaskMode = TaskModeInit;
            _MediaChannelID = MediaChannelIDInit;
            _BlockCounter = BlockCounterInit;
            _Notification = NotificationInit;
            _MediaDesc = MediaDescInit;
        }

        /// <summary>
        /// The numeric fields and the task mode stay at their zero defaults, but both nested
        /// objects are created, so a default instance never has null children. Its notification
        /// then reports StructSize 8 and lsnNoChanges.
        /// </summary>
        public GscLiveStreamData() 
            : base()
        {
            _MediaDesc = new GscMediaDesc();
            _Notification = new GscLiveStreamNotification();
        }

        public Int64 StructSize
        {
            get { return _StructSize; }
        }

        public GscMediaTaskMode TaskMode
        {
            get { return _TaskMode; }
        }

        public Int64 MediaChannelID
        {
            get { return _MediaChannelID; }
        }

        public Int64 BlockCounter
        {
            get { return _BlockCounter; }
        }

        public GscLiveStreamNotification Notification
        {
            get { return _Notification; }
        }

        public GscMediaDesc MediaDesc
        {
            get { return _MediaDesc; }
        }

        /// <summary>
        /// orig itself must be non-null, or the first field access throws. The nested objects are
        /// compared null-safely: two nulls match, a single null fails, and otherwise the nested
        /// op_Equality decides. Scalars are compared first, so a mismatch there skips the nested
        /// calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(GscLiveStreamData orig)
        {
            return _StructSize == orig._StructSize
                && _TaskMode == orig._TaskMode
                && _MediaChannelID == orig._MediaChannelID
                && _BlockCounter == orig._BlockCounter
                && (_Notification == null ? orig._Notification == null : (orig._Notification != null && _Notification.op_Equality(orig._Notification)))
                && (_MediaDesc == null ? orig._MediaDesc == null : (orig._MediaDesc != null && _MediaDesc.op_Equality(orig._MediaDesc)));
        }

        /// <summary>
        /// Unlike the other op_Inequality methods, this one takes orig by ref, so callers must pass
        /// an assignable variable. The reference is only read, never reassigned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(ref GscLiveStreamData orig)
        {
            return op_Equality(orig) == false;
        }

    }
} // namespace
