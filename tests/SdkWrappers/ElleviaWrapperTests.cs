using System;
using System.Collections;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using Vms.Servers;
using Xunit;

namespace Melbevik.Tests.SdkWrappers
{
    // The Ellevia wrappers (031, 032) as 002 calls them, against the video-server stand-in and the
    // settings file stubs/Vms/vms-servers.xml (copied beside the tests).
    public class ElleviaWrapperTests
    {
        const string Address = "127.0.0.1";

        static ElleviaServer Connect(string user, string password, out ElleviaServerConnectResult result)
        {
            var server = new ElleviaServer();
            using (var p = new ElleviaServerConnectParams(Address, user, DBIHelperFunctions.EncodePassword(password)))
            {
                server.SetConnectParams(p);
                result = server.Connect();
            }
            return server;
        }

        static ElleviaServer Connect()
        {
            ElleviaServerConnectResult result;
            ElleviaServer server = Connect("admin", "secret", out result);
            Assert.Equal(ElleviaServerConnectResult.connectOk, result);
            return server;
        }

        /// <summary>Subscribes to the codes 002 uses and collects the received actions through the dispatcher, as 002 does.</summary>
        static ElleviaPLCWrapper Subscribe(ElleviaServer server, BlockingCollection<ElleviaAction> received)
        {
            var dispatcher = new Dispatcher();
            dispatcher.LogBarcodeData += (s, e) => received.Add(e);
            dispatcher.EventStarted += (s, e) => received.Add(e);
            ElleviaPLCWrapper plc = server.CreatePLC();
            plc.PLCCallback += (s, e) =>
            {
                if (e.PlcNotification.GetNotificationType() == ElleviaPlcNotificationType.plcnNewActionData)
                    dispatcher.Dispatch(ElleviaAction.Create(e.PlcNotification.GetAction()));
            };
            plc.OpenPushCallback();
            plc.SubscribeActions(new[] { 1008, 1017, 1465, 1471, 1059 });
            return plc;
        }

        static T Next<T>(BlockingCollection<ElleviaAction> received, Func<T, bool> match) where T : ElleviaAction
        {
            ElleviaAction a;
            while (received.TryTake(out a, 5000))
                if (a is T && match((T)a)) return (T)a;
            throw new TimeoutException("no " + typeof(T).Name);
        }

        static byte[] Barcode(string barcode, string order)
        {
            using (ElleviaAction a = ElleviaAction.Create("LogBarcodeData (Barcode: \"" + barcode + "\", Scanner: \"S1\", AreaID: 7, AreaName: \"Dock\", Shipment: \"x\", Order: \"" + order + "\")"))
                return a;
        }

        [Fact]
        public void ConnectsAndListsTheChannelsOfTheSettingsFile()
        {
            using (ElleviaServer server = Connect())
            {
                var list = new ArrayList();
                MediaPlayerHelperFunctions.QueryMediaChannelList(server, ref list);
                var channels = list.Cast<ElleviaMediaChannelData>().ToList();
                Assert.Equal(new[] { "Gate", "Dock", "Hall" }, channels.Select(c => c.Name));
                Assert.Equal(new long[] { 1, 2, 3 }, channels.Select(c => c.GlobalNumber));
                Assert.True(channels.All(c => c.IsActive));
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            ElleviaServerConnectResult result;
            using (ElleviaServer server = Connect("admin", "wrong", out result))
            {
                Assert.Equal(ElleviaServerConnectResult.connectRemoteUnknownUser, result);
                Assert.False(server.Connected());
            }
        }

        [Fact]
        public void SentBarcodeComesBackThroughTheCallbackAndIsLogged()
        {
            string barcode = "B" + Guid.NewGuid().ToString("N");
            var received = new BlockingCollection<ElleviaAction>();
            using (ElleviaServer server = Connect())
            using (ElleviaPLCWrapper plc = Subscribe(server, received))
            {
                Assert.True(plc.SendAction(Barcode(barcode, "3 42")));
                LogBarcodeData back = Next<LogBarcodeData>(received, a => a.Barcode == barcode);
                Assert.Equal("3 42", back.Order);
                Assert.Contains(File.ReadAllLines(VmsHost.ActionLogPath), l => l.Contains(Address) && l.Contains(barcode));
                plc.UnsubscribeAll();
                plc.CloseCallback();
            }
        }

        [Fact]
        public void StartedEventRowIsReadBackFromTheDatabase()
        {
            string barcode = "E" + Guid.NewGuid().ToString("N");
            var received = new BlockingCollection<ElleviaAction>();
            using (ElleviaServer server = Connect())
            using (ElleviaPLCWrapper plc = Subscribe(server, received))
            {
                plc.SendAction(Barcode(barcode, "5 17"));
                while (true)
                {
                    EventStarted started = Next<EventStarted>(received, a => true);
                    ElleviaDataSet set = server.CreateDataSet();
                    ElleviaDataPacket packet = server.CreateDataPacket();
                    set.SetSQLStatement(string.Format("select * from EventData where EventData.EventID = {0}", started.EventID));
                    set.Open();
                    var ext = new ElleviaFetchExtension { MaxRecordCount = 1 };
                    packet.Fetch(set, ElleviaSQLFetchMode.sfmFetchFirst, ref ext);
                    ElleviaDataPacketState state;
                    packet.Accept(out state);
                    Assert.Equal(1, state.RecordCount);
                    string stringA, stringD;
                    int eventId;
                    Assert.True(packet.AsAnsiString(out stringA, 0, 17));
                    Assert.True(packet.AsAnsiString(out stringD, 0, 20));
                    Assert.True(packet.AsInt(out eventId, 0, 1));
                    set.Close();
                    if (stringA != barcode) continue;
                    Assert.Equal("5 17", stringD);
                    Assert.Equal(started.EventID, eventId);
                    return;
                }
            }
        }

        [Fact]
        public void LiveStreamGivesADecompressedFrame()
        {
            using (ElleviaServer server = Connect())
            using (var decompressor = new ElleviaDecompressor())
            using (var buffer = new ElleviaDecompBuffer())
            {
                ALVEZO.Ellevia.Wrapper.DBI.ElleviaLiveStream stream = server.CreateLiveStream();
                ElleviaMediaEmulationLevel level = ElleviaMediaEmulationLevel.elNone;
                ElleviaMediaMask mask = ElleviaMediaMask.mmVideo;
                long request = 0, channel = 102;
                var descriptor = new ElleviaLiveStreamDescriptor(ref level, ref mask, ref request, ref channel);
                IntPtr signal = IntPtr.Zero;
                ElleviaMediaTaskMode mode = default(ElleviaMediaTaskMode);
                stream.Open(ref descriptor, ElleviaLiveStreamConnectionType.ctTCPUnicast, ref signal, ref mode, new ElleviaLiveStreamParameter(10, 10, 0, false, false, 0));
                stream.Start();
                var data = new ElleviaLiveStreamData();
                DateTime until = DateTime.Now.AddSeconds(5);
                while (!stream.GetData(ref data) && DateTime.Now < until) System.Threading.Thread.Sleep(20);
                Assert.Equal(102, data.MediaChannelID);
                Assert.Equal(ElleviaMediaClass.mcVideo, data.MediaDesc.MediaHdr.MediaClass);
                Assert.True(decompressor.DecompressImage(buffer, data.MediaDesc, ElleviaDecompBufferFormat.RGB24));
                IntPtr pixels;
                long width, height, pitch;
                buffer.GetBufPointer(out pixels, out width, out height, out pitch);
                Assert.Equal(320, width);
                Assert.Equal(240, height);
                var row = new byte[pitch];
                Marshal.Copy(pixels, row, 0, row.Length);
                Assert.Contains(row, b => b != 0);
                stream.DoneData(data, true, ElleviaLiveStreamStatisticsMode.lsmAuto, 0);
                stream.Dispose();
            }
        }

        [Fact]
        public void ObjectsMadeWithoutNativeMemory_ReadAsEmpty()
        {
            Assert.Equal(0, new ElleviaMediaDesc().MediaHdr.DataSize);
            Assert.Equal(0, new ElleviaAudioLevel().Left);
            Assert.Equal(0, new ElleviaCombinedAudioLevel().LevelCombined);
            Assert.Equal(0, new ElleviaVideoHdrMpeg().timeOfsToNextRefPic);
            Assert.True(new ElleviaLiveStreamData().op_Equality(new ElleviaLiveStreamData()));
        }
    }
}
