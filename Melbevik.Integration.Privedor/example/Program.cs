// Example host of the Privedor HTTP intake: starts PrivedorIntegrationServer and prints every message it takes in.
// Usage: PrivedorExample [address] [port]   (defaults 127.0.0.1 9234); POST the Privedor JSON to http://address:port/
using System;
using System.Threading;

namespace Melbevik.Integration.Privedor.Example
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (var server = new PrivedorIntegrationServer())
            {
                if (args.Length > 0) server.Address = args[0];
                if (args.Length > 1) server.Port = args[1];
                server.ErrorEvent += (s, e) => Console.WriteLine($"Error: {e.GetException().Message}");
                server.NewMessageEvent += (s, e) => Console.WriteLine(
                    $"NewMessageEvent: OrderNumber={e.OrderNumber} TimeStamp={e.TimeStamp} AreaName={e.AreaName} AreaNumber={e.AreaNumber} " +
                    $"ItemNumber={e.ItemNumber} Barcode={e.Barcode} ShipmentNumber={e.ShipmentNumber} ScannerName={e.ScannerName}");

                server.Start();
                if (!server.IsStarted) return;
                Console.WriteLine($"Listening on http://{server.Address}:{server.Port}/ (Ctrl+C stops)");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
                server.Stop();
            }
        }
    }
}
