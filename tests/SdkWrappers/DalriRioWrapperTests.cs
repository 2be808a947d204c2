using System;
using System.Collections;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.MediaPlayer;
using Vms.Servers;
using Xunit;

namespace Melbevik.Tests.SdkWrappers
{
    // The DalriRio wrappers (034, 035) as 003 calls them, against the video-server stand-in and the
    // settings file stubs/Vms/vms-servers.xml (copied beside the tests).
    public class DalriRioWrapperTests
    {
        const string Address = "127.0.0.2";

        static GscServer Connect(string user, string password, out GscServerConnectResult result)
        {
            var server = new GscServer();
            using (var p = new GscServerConnectParams(Address, user, DBIHelperFunctions.EncodePassword(password)))
            {
                server.SetConnectParams(p);
                result = server.Connect();
            }
            return server;
        }

        static GscServer Connect()
        {
            GscServerConnectResult result;
            GscServer server = Connect("sysadmin", "masterkey", out result);
            Assert.Equal(GscServerConnectResult.connectOk, result);
            return server;
        }

        /// <summary>Subscribes to the codes 003 uses and collects what its dispatcher raises.</summary>
        static GscPLCWrapper Subscribe(GscServer server, BlockingCollection<object> received)
        {
            var dispatcher = new GscActionDispatcher();
            dispatcher.OnLogBarcodeData += (s, e) => received.Add(e);
            dispatcher.OnEventStartedEx += (s, e) => received.Add(e);
            GscPLCWrapper plc = server.CreatePLC();
            plc.PLCCallback += (s, e) =>
            {
                if (e.PlcNotification.GetNotificationType() == GscPlcNotificationType.plcnNewActionData)
                    dispatcher.Dispatch(e.PlcNotification.GetAction());
            };
            plc.OpenPushCallback();
            plc.SubscribeActions(new[] { GscActionCode.CustomAction, GscActionCode.SetupChanged, GscActionCode.EventStartedEx, GscActionCode.LogBarcodeData });
            return plc;
        }

        static T Next<T>(BlockingCollection<object> received, Func<T, bool> match) where T : class
        {
            object a;
            while (received.TryTake(out a, 5000))
                if (a is T && match((T)a)) return (T)a;
            throw new TimeoutException("no " + typeof(T).Name);
        }

        static GscAction Barcode(string barcode, string order)
        {
            return GscAction.Decode("LogBarcodeData (Barcode: \"" + barcode + "\", Scanner: \"S1\", AreaID: 7, AreaName: \"Dock\", Shipment: \"x\", Order: \"" + order + "\")");
        }

        [Fact]
        public void ConnectsAndListsTheChannelsOfTheSettingsFile()
        {
            using (GscServer server = Connect())
            {
                ArrayList list;
                MediaPlayerHelperFunctions.QueryMediaChannelList(server, out list);
                var channels = list.Cast<GscMediaChannelData>().ToList();
                Assert.Equal(new[] { "Entrance", "Yard", "Store" }, channels.Select(c => c.Name));
                Assert.Equal(new long[] { 11, 12, 13 }, channels.Select(c => c.GlobalNumber));
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            GscServerConnectResult result;
            using (GscServer server = Connect("sysadmin", "wrong", out result))
            {
                Assert.Equal(GscServerConnectResult.connectRemoteUnknownUser, result);
                Assert.False(server.IsConnected);
            }
        }

        [Fact]
        public void SentBarcodeComesBackThroughTheCallbackAndIsLogged()
        {
            string barcode = "B" + Guid.NewGuid().ToString("N");
            var received = new BlockingCollection<object>();
            using (GscServer server = Connect())
            using (GscPLCWrapper plc = Subscribe(server, received))
            {
                Assert.True(plc.SendAction(Barcode(barcode, "3 42")));
                GscAct_LogBarcodeDataEventArgs back = Next<GscAct_LogBarcodeDataEventArgs>(received, a => a.aBarcode == barcode);
                Assert.Equal("3 42", back.aOrder);
                Assert.Contains(File.ReadAllLines(VmsHost.ActionLogPath), l => l.Contains(Address) && l.Contains(barcode));
                plc.UnsubscribeAll();
                plc.CloseCallback();
            }
        }

        [Fact]
        public void StartedEventRowIsReadBackFromTheDatabase()
        {
            string barcode = "E" + Guid.NewGuid().ToString("N");
            var received = new BlockingCollection<object>();
            using (GscServer server = Connect())
            using (GscPLCWrapper plc = Subscribe(server, received))
            {
                plc.SendAction(Barcode(barcode, "5 17"));
                while (true)
                {
                    GscAct_EventStartedExEventArgs started = Next<GscAct_EventStartedExEventArgs>(received, a => true);
                    GscDataSet set = server.CreateDataSet();
                    GscDataPacket packet = server.CreateDataPacket();
                    set.SetSQLStatement(string.Format("select * from EventData where EventData.EventID = {0}", started.aEventID));
                    set.Open();
                    var ext = new GscFetchExtension { MaxRecordCount = 1 };
                    packet.Fetch(set, GscSQLFetchMode.sfmFetchFirst, ref ext);
                    GscDataPacketState state;
                    packet.Accept(out state);
                    Assert.Equal(1, state.RecordCount);
                    string stringA, stringD;
                    Assert.True(packet.AsAnsiString(out stringA, 0, 17));
                    Assert.True(packet.AsAnsiString(out stringD, 0, 20));
                    set.Close();
                    if (stringA != barcode) continue;
                    Assert.Equal("5 17", stringD);
                    return;
                }
            }
        }

        [Fact]
        public void OffscreenViewerHandsOverALiveFrame()
        {
            using (GscServer server = Connect())
            using (var buffer = new GscDecompBuffer())
            using (var viewer = new GscOffscreenViewer(buffer))
            using (var frame = new ManualResetEventSlim())
            {
                long width = 0, height = 0;
                viewer.SetOffscreenViewerAcceptCallBack(e => e.DoDecompressImage = e.PicData.GscMediaDesc != null);
                viewer.SetOffscreenViewerCallBack(e =>
                {
                    IntPtr pixels;
                    long pitch;
                    e.OffscreenBufferHandle.GetBufPointer(out pixels, out width, out height, out pitch);
                    frame.Set();
                });
                viewer.ConnectDB(new GscViewerConnectData { DalriRioServer = server, MediaChID = 202 }, GscViewerPlayMode.GSC_PLAYMODE_DIRECT_LIVE);
                Assert.True(frame.Wait(5000));
                viewer.SetPlayMode(GscViewerPlayMode.GSC_PLAYMODE_IDLE);
                Assert.Equal(320, width);
                Assert.Equal(240, height);
            }
        }

        [Fact]
        public void MediaHeaderInNativeMemory_ReadsItsSubClass()
        {
            // A media description (data, size, header, sub-header) followed by the 20-byte media header.
            IntPtr block = Marshal.AllocHGlobal(64);
            try
            {
                Marshal.Copy(new byte[64], 0, block, 64);
                Marshal.WriteIntPtr(block, 16, block + 32);
                Marshal.WriteByte(block, 32 + 8, (byte)GscMediaClass.mcVideo);
                Marshal.WriteByte(block, 32 + 9, (byte)GscVideoSubClass.vscH264_Standard);
                var desc = new GscMediaDesc(block);
                Assert.Equal((short)GscVideoSubClass.vscH264_Standard, desc.MediaHdr.SubClass);
            }
            finally
            {
                Marshal.FreeHGlobal(block);
            }
        }

        [Fact]
        public void ObjectsMadeWithoutNativeMemory_ReadAsEmpty()
        {
            Assert.Equal(0, new GscMediaDesc().MediaHdr.DataSize);
            Assert.Equal(0, new GscAudioLevel().Left);
            Assert.Equal(0, new GscCombinedAudioLevel().LevelCombined);
            Assert.Equal(0, new GscVideoHdrMpeg().timeOfsToNextRefPic);
            Assert.True(new GscLiveStreamData().op_Equality(new GscLiveStreamData()));
        }
    }
}
