// Example: the SDK wrappers against the video-server stand-in (stubs/Vms, settings vms-servers.xml):
// for the Ellevia server (031/032) and the DalriRio server (034/035): a wrong password refused, then
// connect, list the channels, subscribe to the actions, send a barcode action and see it come back,
// read the started event's row from the database, take one live frame.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Threading;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using Vms.Servers;

static partial class Program
{
    static ElleviaServerConnectResult Connect(ElleviaServer server, string address, string user, string password)
    {
        using (var p = new ElleviaServerConnectParams(address, user, DBIHelperFunctions.EncodePassword(password)))
        {
            server.SetConnectParams(p);
            return server.Connect();
        }
    }

    static int Main(string[] args)
    {
        Console.WriteLine("settings: " + VmsHost.SettingsPath);
        return Ellevia(args.Length > 0 ? args[0] : "127.0.0.1") + DalriRio(args.Length > 1 ? args[1] : "127.0.0.2");
    }

    static int Ellevia(string address)
    {
        Console.WriteLine("== Ellevia " + address);
        using (var refused = new ElleviaServer())
            Console.WriteLine("wrong password: " + Connect(refused, address, "admin", "wrong"));

        using (var server = new ElleviaServer())
        {
            ElleviaServerConnectResult result = Connect(server, address, "admin", "secret");
            Console.WriteLine("connect: " + result);
            if (result != ElleviaServerConnectResult.connectOk) return 1;

            var channels = new ArrayList();
            MediaPlayerHelperFunctions.QueryMediaChannelList(server, ref channels);
            foreach (ElleviaMediaChannelData c in channels)
                Console.WriteLine("channel {0} global number {1} \"{2}\" ({3})", c.ChannelID, c.GlobalNumber, c.Name, c.Desc);

            var received = new BlockingCollection<ElleviaAction>();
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

            using (ElleviaAction barcode = ElleviaAction.Create("LogBarcodeData (Barcode: \"4006381333931\", Scanner: \"S1\", AreaID: 7, AreaName: \"Dock\", Order: \"3 42\")"))
                Console.WriteLine("send: " + plc.SendAction(barcode));
            ElleviaAction a;
            while (received.TryTake(out a, 3000))
            {
                Console.WriteLine("received: " + a.ActionText);
                var started = a as EventStarted;
                if (started == null) continue;
                ElleviaDataSet set = server.CreateDataSet();
                ElleviaDataPacket packet = server.CreateDataPacket();
                set.SetSQLStatement(string.Format("select * from EventData where EventData.EventID = {0}", started.EventID));
                set.Open();
                var ext = new ElleviaFetchExtension { MaxRecordCount = 1 };
                packet.Fetch(set, ElleviaSQLFetchMode.sfmFetchFirst, ref ext);
                ElleviaDataPacketState state;
                packet.Accept(out state);
                string barcodeColumn, order;
                packet.AsAnsiString(out barcodeColumn, 0, 17);
                packet.AsAnsiString(out order, 0, 20);
                Console.WriteLine("event {0}: {1} row(s), eventstring_a \"{2}\", eventstring_d \"{3}\"", started.EventID, state.RecordCount, barcodeColumn, order);
                set.Close();
                break;
            }
            plc.UnsubscribeAll();
            plc.CloseCallback();
            plc.Dispose();
            Console.WriteLine("action log: " + VmsHost.ActionLogPath);

            ALVEZO.Ellevia.Wrapper.DBI.ElleviaLiveStream stream = server.CreateLiveStream();
            ElleviaMediaEmulationLevel level = ElleviaMediaEmulationLevel.elNone;
            ElleviaMediaMask mask = ElleviaMediaMask.mmVideo;
            long request = 0, channel = ((ElleviaMediaChannelData)channels[0]).ChannelID;
            var descriptor = new ElleviaLiveStreamDescriptor(ref level, ref mask, ref request, ref channel);
            IntPtr signal = IntPtr.Zero;
            ElleviaMediaTaskMode mode = default(ElleviaMediaTaskMode);
            stream.Open(ref descriptor, ElleviaLiveStreamConnectionType.ctTCPUnicast, ref signal, ref mode, new ElleviaLiveStreamParameter(10, 10, 0, false, false, 0));
            stream.Start();
            var data = new ElleviaLiveStreamData();
            while (!stream.GetData(ref data)) Thread.Sleep(20);
            using (var decompressor = new ElleviaDecompressor())
            using (var buffer = new ElleviaDecompBuffer())
            {
                decompressor.DecompressImage(buffer, data.MediaDesc, ElleviaDecompBufferFormat.RGB24);
                IntPtr pixels;
                long width, height, pitch;
                buffer.GetBufPointer(out pixels, out width, out height, out pitch);
                Console.WriteLine("live frame of channel {0}: {1}x{2}, pitch {3}", data.MediaChannelID, width, height, pitch);
            }
            stream.DoneData(data, true, ElleviaLiveStreamStatisticsMode.lsmAuto, 0);
            stream.Dispose();
            server.Disconnect(-1);
        }
        return 0;
    }
}
