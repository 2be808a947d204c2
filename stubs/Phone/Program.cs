// Stand-in for the phone app (a device) of the Brivenex integration; see PhoneClient.
// Usage: Phone <control port> <media port> <login> <password> [host]
// Standard input, one line each: text = a scan; "photo <text>" = a scan with a photo; "event <menu id> [choice index | comment]";
// "bind" = ask for the binding code; "state"; "error <text>"; "quit" (or end of input) = log out.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Phone
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("Usage: Phone <control port> <media port> <login> <password> [host]");
                return 2;
            }
            using var phone = new PhoneClient(args.Length > 4 ? args[4] : "127.0.0.1", int.Parse(args[0]), int.Parse(args[1]), args[2], args[3]);
            phone.Log += Console.WriteLine;
            var login = await phone.LoginAsync();
            if (login["error"] != null)
            {
                Console.WriteLine($"Login refused: {login["error"]}");
                return 1;
            }
            Console.WriteLine($"Logged in as {login["role"]}, device {phone.DeviceId}");
            Console.WriteLine($"Buttons: {login["buttons"]?.ToJsonString()}");
            Console.WriteLine($"Event menu: {login["events"]?.ToJsonString()}");
            if (!phone.MediaLogin())
            {
                Console.WriteLine("Media login refused");
                return 1;
            }
            Console.WriteLine("Media logged in");
            using var stop = new CancellationTokenSource();
            var video = phone.RunVideoAsync(stop.Token);
            Console.WriteLine($"gcore {await phone.SendStateAsync()}");

            string line;
            while ((line = Console.ReadLine()) != null && line != "quit")
            {
                var parts = line.Split(' ', 3);
                switch (parts[0])
                {
                    case "photo":
                        phone.SendScan(line.Length > 6 ? line.Substring(6) : string.Empty, true);
                        break;
                    case "event" when parts.Length > 1 && int.TryParse(parts[1], out var id):
                        phone.SendEvent(id, parts.Length > 2 ? parts[2] : string.Empty);
                        break;
                    case "bind":
                        Console.WriteLine($"Binding code: {await phone.GetBindCodeAsync()}");
                        break;
                    case "state":
                        Console.WriteLine($"gcore {await phone.SendStateAsync()}");
                        break;
                    case "error":
                        await phone.SendErrorAsync(line.Length > 6 ? line.Substring(6) : string.Empty);
                        break;
                    default:
                        if (line.Length > 0) phone.SendScan(line, false);
                        break;
                }
            }
            stop.Cancel();
            await video;
            await phone.LogoutAsync();
            await Task.Delay(200);
            Console.WriteLine("Logged out");
            return 0;
        }
    }
}
