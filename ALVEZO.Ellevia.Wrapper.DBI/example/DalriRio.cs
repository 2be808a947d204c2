// The DalriRio half of the example (034/035 against the video-server stand-in).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Threading;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.MediaPlayer;

static partial class Program
{
    static GscServerConnectResult Connect(GscServer server, string address, string user, string password)
    {
        using (var p = new GscServerConnectParams(address, user, DBIHelperFunctions.EncodePassword(password)))
        {
            server.SetConnectParams(p);
            return server.Connect();
        }
    }

    static int DalriRio(string address)
    {
        Console.WriteLine("== DalriRio " + address);
        using (var refused = new GscServer())
            Console.WriteLine("wrong password: " + Connect(refused, address, "sysadmin", "wrong"));

        using (var server = new GscServer())
        {
            GscServerConnectResult result = Connect(server, address, "sysadmin", "masterkey");
            Console.WriteLine("connect: " + result);
            if (result != GscServerConnectResult.connectOk) return 1;

            ArrayList channels;
            MediaPlayerHelperFunctions.QueryMediaChannelList(server, out channels);
            foreach (GscMediaChannelData c in channels)
                Console.WriteLine("channel {0} global number {1} \"{2}\" ({3})", c.ChannelID, c.GlobalNumber, c.Name, c.Desc);

            var received = new BlockingCollection<object>();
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

            Console.WriteLine("send: " + plc.SendAction(GscAction.Decode("LogBarcodeData (Barcode: \"4006381333931\", Scanner: \"S1\", AreaID: 7, AreaName: \"Dock\", Order: \"3 42\")")));
            object a;
            while (received.TryTake(out a, 3000))
            {
                var barcode = a as GscAct_LogBarcodeDataEventArgs;
                if (barcode != null) Console.WriteLine("received: LogBarcodeData " + barcode.aBarcode + ", order " + barcode.aOrder);
                var started = a as GscAct_EventStartedExEventArgs;
                if (started == null) continue;
                Console.WriteLine("received: EventStartedEx " + started.aEventID);
                GscDataSet set = server.CreateDataSet();
                GscDataPacket packet = server.CreateDataPacket();
                set.SetSQLStatement(string.Format("select * from EventData where EventData.EventID = {0}", started.aEventID));
                set.Open();
                var ext = new GscFetchExtension { MaxRecordCount = 1 };
                packet.Fetch(set, GscSQLFetchMode.sfmFetchFirst, ref ext);
                GscDataPacketState state;
                packet.Accept(out state);
                string barcodeColumn, order;
                packet.AsAnsiString(out barcodeColumn, 0, 17);
                packet.AsAnsiString(out order, 0, 20);
                Console.WriteLine("event {0}: {1} row(s), eventstring_a \"{2}\", eventstring_d \"{3}\"", started.aEventID, state.RecordCount, barcodeColumn, order);
                set.Close();
                break;
            }
            plc.UnsubscribeAll();
            plc.Dispose();

            using (var buffer = new GscDecompBuffer())
            using (var viewer = new GscOffscreenViewer(buffer))
            using (var frame = new ManualResetEventSlim())
            {
                viewer.SetOffscreenViewerAcceptCallBack(e => e.DoDecompressImage = true);
                viewer.SetOffscreenViewerCallBack(e =>
                {
                    IntPtr pixels;
                    long width, height, pitch;
                    e.OffscreenBufferHandle.GetBufPointer(out pixels, out width, out height, out pitch);
                    if (!frame.IsSet) Console.WriteLine("offscreen frame of channel {0}: {1}x{2}, pitch {3}", e.ViewerStatus.MediaChID, width, height, pitch);
                    frame.Set();
                });
                viewer.ConnectDB(new GscViewerConnectData { DalriRioServer = server, MediaChID = ((GscMediaChannelData)channels[0]).ChannelID }, GscViewerPlayMode.GSC_PLAYMODE_DIRECT_LIVE);
                frame.Wait(5000);
                viewer.SetPlayMode(GscViewerPlayMode.GSC_PLAYMODE_IDLE);
            }
            server.Disconnect();
        }
        return 0;
    }
}
