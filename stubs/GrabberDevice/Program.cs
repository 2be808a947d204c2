// Stand-in for the grabber device; see GrabberDeviceServer.
// Usage: GrabberDevice <port>   (listens on 127.0.0.1:<port>; each line of standard input is sent as a barcode;
// end of input stops it)
using System;

namespace GrabberDevice
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !ushort.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("Usage: GrabberDevice <port>");
                return 2;
            }
            using var device = new GrabberDeviceServer(port);
            device.Log += Console.WriteLine;
            Console.WriteLine($"Grabber device on 127.0.0.1:{device.Port}, OsVersion \"{device.OsVersion}\", ClientVersion \"{device.ClientVersion}\"");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                device.SendBarcode(line);
                Console.WriteLine($"Sent barcode: {line}");
            }
            return 0;
        }
    }
}
