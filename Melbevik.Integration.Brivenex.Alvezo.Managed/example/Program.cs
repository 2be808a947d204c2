// Example host of the video client: what the video-management plug-in does with BrivenexPluginClient (010), whose
// BrivenexVideoClient (011) connects to the video server (012) and keeps the stream of one device started.
// Usage: BrivenexVideoExample <device id> [address] [port]   (defaults 127.0.0.1 8082); Enter stops it.
using System;
using Melbevik.Integration.Brivenex.Interaction.Frames;

namespace Melbevik.Integration.Brivenex.Alvezo.Managed.Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: BrivenexVideoExample <device id> [address] [port]");
                return;
            }
            using (var plugin = new BrivenexPluginClient { DeviceId = args[0] })
            {
                var client = plugin.BrivenexVideoClient;
                if (args.Length > 1) client.RemoteTcpAddress = args[1];
                if (args.Length > 2) client.RemoteTcpPort = int.Parse(args[2]);
                client.ConnectedEvent += (s, e) => Console.WriteLine($"Connected to the video server {e.RemoteEndPoint}");
                client.CameraConnectedEvent += (s, e) => Console.WriteLine($"Camera connected: {e.DeviceId}");
                client.CameraDisconnectedEvent += (s, e) => Console.WriteLine($"Camera disconnected: {e.DeviceId}");
                client.NewDataPacketEvent += (s, e) => Console.WriteLine(
                    $"Frame {e.Frame.Id} {e.Frame.FrameType}{(e.Frame is H264Frame h && h.IsKeyFrame ? " key" : "")} {e.Frame.PayloadData.Count} bytes, {e.Frame.GetLocalTime():HH:mm:ss.fff}" +
                    (e.Frame is EventFrame ev ? $" event \"{ev.EventName}\" = \"{ev.EventValue}\" by {ev.OperatorName}" : ""));
                client.Start();
                plugin.StartStream();
                Console.ReadLine();
                plugin.StopStream();
            }
        }
    }
}
