// The managed half of the Ellevia DBI wrapper that is not in the tree (server connection, PLC,
// data sets and packets, registry, live streams). It calls the video-server stand-in (stubs/Vms)
// where the SDK's native library would be.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Vms.Servers;

namespace ALVEZO.Ellevia.Wrapper.Common
{
    internal static class ElleviaMemoryHelper
    {
        public static unsafe void InitMem<T>(T* p) where T : unmanaged
        {
            *p = default(T);
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public static class DBIHelperFunctions
    {
        public static string EncodePassword(string password)
        {
            return VmsHost.EncodePassword(password);
        }
    }

    internal static class ModuleWrapper
    {
        public static unsafe void ElleviaPLC_Notification_Destroy(global::Ellevia.TElleviaPlcNotification* notification)
        {
            VmsHandles.Free((IntPtr)notification);
        }

        public static unsafe void ElleviaDataSet_Destroy(global::Ellevia.TElleviaDataSet* dataSet)
        {
            VmsHandles.Free((IntPtr)dataSet);
        }
    }

    public class ElleviaServerConnectParams : IDisposable
    {
        public ElleviaServerConnectParams(string address, string userName, string encodedPassword)
        {
            Address = address;
            UserName = userName;
            EncodedPassword = encodedPassword;
        }

        public string Address { get; private set; }
        public string UserName { get; private set; }
        public string EncodedPassword { get; private set; }

        public void Dispose()
        {
        }
    }

    public class ElleviaPlcEventHeader : IDisposable
    {
        private ElleviaPlcEventHeader() { }

        public Int64 StructSize { get; private set; }
        public string EventName { get; private set; }
        public Int64 EventID { get; private set; }
        public Int64 EventTypeID { get; private set; }
        public DateTimeOffset StartTime { get; private set; }
        public ValueType RetriggerTime { get; private set; }
        public ValueType StopTime { get; private set; }
        public ValueType StopHintID { get; private set; }
        public ValueType ForeignKey { get; private set; }

        public void Dispose()
        {
        }
    }

    public partial class IPCFilterList
    {
        private readonly ElleviaServer _server;
        private readonly char _macSeparator;

        internal IPCFilterList(ElleviaServer server, char macSeparator)
        {
            _server = server;
            _macSeparator = macSeparator;
        }

        private unsafe void ekd()
        {
            m_NativeIPCFilterList = null;
        }
    }

    public class ElleviaServerBase : IDisposable
    {
        internal VmsServer Vms;
        private IntPtr _handle;
        protected bool disposed;

        /// <summary>The handle of the connection, which the media player takes.</summary>
        public IntPtr GetNativeConnectionHandle()
        {
            if (_handle == IntPtr.Zero && Vms != null) _handle = VmsHandles.Alloc(Vms);
            return _handle;
        }

        public ElleviaRegistry CreateRegistry()
        {
            return new ElleviaRegistry(this);
        }

        public ElleviaDataSet CreateDataSet()
        {
            return new ElleviaDataSet(this);
        }

        public ElleviaDataPacket CreateDataPacket()
        {
            return new ElleviaDataPacket(this);
        }

        public event ElleviaServerConnectProgressEventHandler ConnectProgress;

        protected virtual void OnConnectProgress(ElleviaServerConnectProgressEventArgs e)
        {
            if (ConnectProgress != null)
                ConnectProgress(this, e);
        }

        internal VmsServer ConnectedServer
        {
            get
            {
                if (Vms == null) throw new InvalidOperationException("not connected");
                return Vms;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            Vms = null;
            VmsHandles.Free(_handle);
            _handle = IntPtr.Zero;
            disposed = true;
        }

        ~ElleviaServerBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class ElleviaServer
    {
        private ElleviaServerConnectParams _connectParams;

        public void SetConnectParams(ElleviaServerConnectParams connectParams)
        {
            _connectParams = connectParams;
        }

        public ElleviaServerConnectResult Connect()
        {
            if (_connectParams == null) return ElleviaServerConnectResult.connectGenericError;
            OnConnectProgress(new ElleviaServerConnectProgressEventArgs(0, 1));
            int result = VmsHost.Connect("Ellevia", _connectParams.Address, _connectParams.UserName, _connectParams.EncodedPassword, out Vms);
            OnConnectProgress(new ElleviaServerConnectProgressEventArgs(1, 1));
            return (ElleviaServerConnectResult)result;
        }

        public void Disconnect(int timeout)
        {
            Vms = null;
        }

        public bool Connected()
        {
            return Vms != null;
        }

        public bool IsConnected
        {
            get { return Connected(); }
        }

        /// <summary>The stand-in server keeps no ring buffer: no pages.</summary>
        public void GetRingBufferStatistics(out Int64 PageSize, out Int64 TotalPages, out Int64 FreePages, out DateTimeOffset CurrentTime, out List<ElleviaDbeRingBufferStatistics> RingBufferStatistics, ElleviaDbeRingBufferStatisticsMode StatisticsMode, uint MaxCount, ulong MaxSize)
        {
            ConnectedServer.ToString();
            PageSize = TotalPages = FreePages = 0;
            CurrentTime = DateTimeOffset.Now;
            RingBufferStatistics = new List<ElleviaDbeRingBufferStatistics>();
        }

        /// <summary>The stand-in server keeps no database files: the operation is unknown to it.</summary>
        internal void DbeFileOperationInternal(out ElleviaDbeFileOperationResult OperationResult, out List<ElleviaServerVolumeInfo> VolumeInfoList, ElleviaDbeFileOperation Operation, Guid DbSerNo, string VolumeRoot, Int64 FileSize, int reserved1, int reserved2)
        {
            ConnectedServer.ToString();
            OperationResult = new ElleviaDbeFileOperationResult();
            OperationResult._Result = ElleviaDbeFileOperationResultCode.dforUnknownCommand;
            VolumeInfoList = new List<ElleviaServerVolumeInfo>();
        }
    }

    public partial class ElleviaPlcNotification
    {
        private unsafe VmsNotification Notification
        {
            get { return VmsHandles.Get<VmsNotification>((IntPtr)m_NativeElleviaPlcNotificationHandle); }
        }

        public ElleviaPlcNotificationType GetNotificationType()
        {
            return Notification.Kind == VmsNotificationKind.ConnectionLost
                ? ElleviaPlcNotificationType.plcnPushCallbackLost : ElleviaPlcNotificationType.plcnNewActionData;
        }

        /// <summary>The received action in the binary form of an Ellevia action.</summary>
        public byte[] GetAction()
        {
            return Notification.Action as byte[];
        }
    }

    public class ElleviaPLCWrapper : IDisposable
    {
        private VmsPlc _plc;

        internal ElleviaPLCWrapper(ElleviaServer server)
        {
            _plc = server.ConnectedServer.CreatePlc();
            _plc.Callback = OnNotification;
        }

        public event PLCCallbackEventHandler PLCCallback;

        private unsafe void OnNotification(VmsNotification n)
        {
            var notification = new ElleviaPlcNotification((global::Ellevia.TElleviaPlcNotification*)VmsHandles.Alloc(n));
            try
            {
                if (PLCCallback != null)
                    PLCCallback(this, new PLCCallbackEventArgs(notification));
            }
            finally
            {
                notification.Dispose();
            }
        }

        public void OpenPushCallback()
        {
            _plc.OpenPushCallback();
        }

        public void CloseCallback()
        {
            _plc.CloseCallback();
        }

        public void SubscribeActions(int[] actionCodes)
        {
            _plc.SubscribeActions(actionCodes);
        }

        public void SubscribeActionsAll()
        {
            _plc.SubscribeAllActions();
        }

        public void UnsubscribeAll()
        {
            _plc.UnsubscribeAll();
        }

        /// <summary>Sends an action given in the binary form of an Ellevia action.</summary>
        public bool SendAction(byte[] action)
        {
            if (action == null) return false;
            _plc.SendAction(action);
            return true;
        }

        public void Dispose()
        {
            if (_plc != null)
            {
                _plc.Dispose();
                _plc = null;
            }
            GC.SuppressFinalize(this);
        }
    }
}

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>Remembers a position of a data set (twin of the DalriRio GscDBIBookmark).</summary>
    public class ElleviaDBIBookmark : IDisposable
    {
        public ElleviaDBIBookmark(int size)
        {
            Bookmark = new byte[size];
        }

        public ElleviaDBIBookmark()
        {
            Bookmark = new byte[0];
        }

        public byte[] Bookmark { get; set; }

        public void Dispose()
        {
        }
    }
}
