// The managed half of the DalriRio DBI wrapper that is not in the tree (server connection, PLC,
// native-call forwarders). It calls the video-server stand-in (stubs/Vms) where the SDK's native
// library would be.
using System;
using System.Collections.Generic;
using ALVEZO.DalriRio.Wrapper.Actions;
using Vms.Servers;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ALVEZO.DalriRio.Wrapper.MediaPlayer")]

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public static class DBIHelperFunctions
    {
        public static string EncodePassword(string password)
        {
            return VmsHost.EncodePassword(password);
        }
    }

    /// <summary>A native callback holder of the SDK; the stand-in calls back managed code directly.</summary>
    internal struct PLCCallbackWrapper
    {
        public IntPtr StrongRef;
    }

    /// <summary>The SDK's destroy entry points that the wrapper calls: here they release stand-in handles.</summary>
    internal static unsafe class GscDBIImports
    {
        public static void Server_Destroy(DalriRio.TGscServer* server)
        {
            VmsHandles.Free((IntPtr)server);
        }

        public static void PLC_Destroy(DalriRio.TGscPLC* plc)
        {
            VmsPlc p = VmsHandles.Get<VmsPlc>((IntPtr)plc);
            if (p != null) p.Dispose();
            VmsHandles.Free((IntPtr)plc);
        }

        public static void GscDataSet_Destroy(DalriRio.TGscDataSet* dataSet)
        {
            VmsHandles.Free((IntPtr)dataSet);
        }

        public static void GscDataPacket_Destroy(DalriRio.TGscDataPacket* dataPacket)
        {
            VmsHandles.Free((IntPtr)dataPacket);
        }

        public static void DestroyStrongRef(IntPtr* strongRef)
        {
            *strongRef = IntPtr.Zero;
        }

        public static void DeleteCallbackWrapper(PLCCallbackWrapper* wrapper)
        {
        }
    }

    /// <summary>DalriRio actions travel to and from the stand-in servers as GscAction objects.</summary>
    internal sealed class GscActionCodec : IVmsActionCodec
    {
        internal static readonly GscActionCodec Instance = new GscActionCodec();

        public string ToText(object payload)
        {
            return ((GscAction)payload).Encode();
        }

        public object FromText(string text)
        {
            return GscAction.Decode(text);
        }

        public int CodeOf(object payload)
        {
            return (int)((GscAction)payload).ActionCode;
        }
    }

    public partial class GscServer
    {
        private GscServerConnectParams _connectParams;

        static GscServer()
        {
            VmsHost.RegisterCodec("DalriRio", GscActionCodec.Instance);
        }

        internal VmsServer ConnectedServer
        {
            get
            {
                VmsServer s = VmsHandles.Get<VmsServer>(GetNativeConnectionHandle());
                if (s == null) throw new InvalidOperationException("not connected");
                return s;
            }
        }

        public void SetConnectParams(GscServerConnectParams connectParams)
        {
            _connectParams = connectParams;
        }

        public unsafe GscServerConnectResult Connect()
        {
            if (_connectParams == null) return GscServerConnectResult.connectGenericError;
            OnConnectProgress(new GscServerConnectProgressEventArgs(0, 1));
            VmsServer server;
            int result = VmsHost.Connect("DalriRio", _connectParams.Address, _connectParams.Username, _connectParams.Password, out server);
            if (server != null)
            {
                Disconnect();
                m_NativeGscServerHandle = (DalriRio.TGscServer*)VmsHandles.Alloc(server);
            }
            OnConnectProgress(new GscServerConnectProgressEventArgs(1, 1));
            return (GscServerConnectResult)result;
        }

        public unsafe void Disconnect()
        {
            if (m_NativeGscServerHandle != null)
            {
                GscDBIImports.Server_Destroy(m_NativeGscServerHandle);
                m_NativeGscServerHandle = null;
            }
        }

        public void Disconnect(int timeout)
        {
            Disconnect();
        }

        internal unsafe bool Connected()
        {
            return m_NativeGscServerHandle != null;
        }

        /// <summary>The stand-in server keeps no database files: the operation is unknown to it.</summary>
        internal void DbeFileOperationInternal(out GscDbeFileOperationResult OperationResult, out List<GscServerVolumeInfo> VolumeInfoList, GscDbeFileOperation Operation, Guid DbSerNo, string VolumeRoot, Int64 FileSize, int reserved1, int reserved2)
        {
            ConnectedServer.ToString();
            OperationResult = new GscDbeFileOperationResult();
            VolumeInfoList = new List<GscServerVolumeInfo>();
        }
    }

    public partial class GscPlcNotification
    {
        private unsafe VmsNotification Notification
        {
            get { return VmsHandles.Get<VmsNotification>((IntPtr)m_NativeGscPlcNotificationHandle); }
        }

        public GscPlcNotificationType GetNotificationType()
        {
            return Notification.Kind == VmsNotificationKind.ConnectionLost ? GscPlcNotificationType.plcnPushCallbackLost : GscPlcNotificationType.plcnNewActionData;
        }

        /// <summary>A copy of the received action.</summary>
        public GscAction GetAction()
        {
            var action = Notification.Action as GscAction;
            return action == null ? null : GscAction.FromBytes(action.ToBytes());
        }
    }

    public partial class GscPLCWrapper
    {
        internal unsafe GscPLCWrapper(GscServer server)
        {
            VmsPlc plc = server.ConnectedServer.CreatePlc();
            plc.Callback = OnNotification;
            m_NativeGscPLCHandle = (DalriRio.TGscPLC*)VmsHandles.Alloc(plc);
        }

        private unsafe VmsPlc Plc
        {
            get
            {
                VmsPlc p = VmsHandles.Get<VmsPlc>((IntPtr)m_NativeGscPLCHandle);
                if (p == null) throw new ObjectDisposedException("GscPLCWrapper");
                return p;
            }
        }

        private unsafe void OnNotification(VmsNotification n)
        {
            var notification = new GscPlcNotification((DalriRio.TGscPlcNotification*)VmsHandles.Alloc(n));
            try
            {
                OnPLCCallback(new PLCCallbackEventArgs(notification));
            }
            finally
            {
                notification.Dispose();
            }
        }

        public void OpenPushCallback()
        {
            Plc.OpenPushCallback();
        }

        public unsafe void CloseCallback()
        {
            VmsPlc p = VmsHandles.Get<VmsPlc>((IntPtr)m_NativeGscPLCHandle);
            if (p != null) p.CloseCallback();
            DestroyCallbackWrapper();
        }

        public void SubscribeActions(GscActionCode[] actionCodes)
        {
            Plc.SubscribeActions(Array.ConvertAll(actionCodes, c => (int)c));
        }

        public void SubscribeActionsAll()
        {
            Plc.SubscribeAllActions();
        }

        public void UnsubscribeAll()
        {
            Plc.UnsubscribeAll();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool SendAction(GscAction action)
        {
            if (action == null) return false;
            Plc.SendAction(GscAction.FromBytes(action.ToBytes()));
            return true;
        }
    }
}
