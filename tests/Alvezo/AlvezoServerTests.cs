using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LanviRio.Integration.Velrodex.Common;
using LanviRio.Integration.Velrodex.Common.Ellevia;
using LanviRio.Integration.Velrodex.Common.Gsc;
using Xunit;

namespace Melbevik.Tests.Alvezo
{
    /// <summary>
    /// The server connections of both families (002, 003 on 001's GServer) against the VMS stand-in,
    /// whose servers are those of stubs/Vms/vms-servers.xml (copied beside the tests).
    /// </summary>
    public class AlvezoServerTests
    {
        internal static void WaitUntil(Func<bool> condition, string what, int seconds = 20)
        {
            for (var i = 0; i < seconds * 20; i++)
            {
                if (condition()) return;
                Thread.Sleep(50);
            }
            throw new TimeoutException(what);
        }

        [Fact]
        public void Servers_of_both_families_connect_and_list_their_channels()
        {
            using var ellevia = new ElleviaGCoreServer(IntPtr.Zero, "127.0.0.1", "admin", "secret");
            using var dalriRio = new GscDalriRioServer(IntPtr.Zero, "127.0.0.2", "sysadmin", "masterkey");

            WaitUntil(() => ellevia.Connected && dalriRio.Connected, "both servers connect");

            Assert.Equal(new[] { "1 Gate", "2 Dock", "3 Hall" }, ellevia.MediaChannels.Select(c => c.GlobalNumber + " " + c.Name));
            Assert.Equal(new[] { "11 Entrance", "12 Yard", "13 Store" }, dalriRio.MediaChannels.Select(c => c.GlobalNumber + " " + c.Name));
            Assert.All(dalriRio.MediaChannels, c => Assert.Same(dalriRio, c.Server));
            Assert.Equal(GConnectResult.Ok, ellevia.ConnectionResult);

            ellevia.Started = false;
            WaitUntil(() => !ellevia.Connected && ellevia.MediaChannels.Count == 0, "a stopped server disconnects");
        }

        [Fact]
        public void A_wrong_password_is_reported_as_connect_failure_and_retried()
        {
            using var server = new GscDalriRioServer(IntPtr.Zero, "127.0.0.2", "sysadmin", "wrong");
            var failures = 0;
            var reconnects = 0;
            server.ConnectionFailEvent += (s, e) => { if (e.Result == GConnectResult.RemoteUnknownUser) Interlocked.Increment(ref failures); };
            server.ReconnectingEvent += (s, e) => Interlocked.Increment(ref reconnects);

            WaitUntil(() => failures >= 2 && reconnects >= 1, "failure reported, then a retry");

            Assert.False(server.Connected);
            Assert.Equal(GConnectResult.RemoteUnknownUser, server.ConnectionResult);
        }

        [Fact]
        public void A_vms_event_started_by_a_barcode_action_comes_back_with_its_event_row()
        {
            using var server = new ElleviaGCoreServer(IntPtr.Zero, "127.0.0.1", "admin", "secret");
            GDataBaseEventData row = null;
            server.EventStartedEvent += (s, e) => row = e.Data.Single().AsEventData();
            WaitUntil(() => server.Connected, "server connects");

            Assert.True(server.SendAction("LogBarcodeData (Barcode: \"4711\", Scanner: \"S1\", AreaID: 5, AreaName: \"Hall\", Channel: {0, 2, \"virtual\"}, TimeStamp: \"2026/12/18 12:00:00,000 GMT+00:00\", Shipment: \"S1\", Order: \"phone-1 42\")"));

            // the stand-in's rule copies Order into eventstring_d: 015 turns "phone-1 42" into ActionEventStart("phone-1", 42)
            WaitUntil(() => row != null, "event started");
            Assert.Equal("phone-1 42", row.Eventstring_d);
            Assert.Equal("4711", row.Eventstring_a);
        }

        [Fact]
        public void A_live_stream_whose_channel_is_gone_ends_and_a_stop_waiting_for_it_returns()
        {
            using var ellevia = new ElleviaGCoreServer(IntPtr.Zero, "127.0.0.1", "admin", "secret");
            using var dalriRio = new GscDalriRioServer(IntPtr.Zero, "127.0.0.2", "sysadmin", "masterkey");
            WaitUntil(() => ellevia.Connected && dalriRio.Connected, "both servers connect");

            foreach (var (server, stream) in new (GServer, GLiveStream)[] { (ellevia, new ElleviaLiveStream()), (dalriRio, new GscLiveStream()) })
            {
                Task stop = null;
                // raised on the stream's worker while it is still busy: a caller stopping it now waits for its end
                stream.ErrorEvent += (s, e) =>
                {
                    stop = Task.Run(stream.StopStream);
                    Thread.Sleep(300);
                };
                try
                {
                    stream.StartStream(new GMediaChannel(server.GType, server, 999, 99, "Gone", "", stream), server);
                    WaitUntil(() => stop != null, "the stream reports that its channel is gone");
                    Assert.True(stop.Wait(5000), server.GetType().Name + ": the stop returns");
                }
                finally
                {
                    stream.Dispose();
                }
            }
        }

        [Fact]
        public void Offscreen_viewer_averages_the_time_between_frames_from_the_second_frame_on()
        {
            using var server = new GscDalriRioServer(IntPtr.Zero, "127.0.0.2", "sysadmin", "masterkey");
            WaitUntil(() => server.Connected, "server connects");
            using var viewer = new GscOffScreenViewer();
            var frames = 0;
            viewer.DecompressedFrame += (s, e) => Interlocked.Increment(ref frames);

            viewer.Start(server.MediaChannels.First());
            WaitUntil(() => frames >= 3, "three frames");
            viewer.Stop();

            // the stand-in sends about ten frames a second
            Assert.InRange(viewer.AverageTimeBetweenFramesMs, 1, 5000);
        }
    }
}
