using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;

namespace Melbevik.Tests.Service
{
    /// <summary>
    /// The built service (036) copied to a folder of its own and started as the README starts it (--console),
    /// on a free loopback port, so Data/, Logs/ and Plugins/ are its own.
    /// </summary>
    public sealed class ServiceProcess : IDisposable
    {
        public const string User = "Sysadmin";
        public const string Password = "PASSWORD_PLACEHOLDER";

        private Process _process;
        private readonly StringBuilder _output = new StringBuilder();

        public ServiceProcess(string folder = null)
        {
            Folder = folder ?? CopyService();
            Port = FreePort();
            File.WriteAllText(Path.Combine(Folder, "appsettings.json"),
                "{\"AllowedHosts\": \"localhost\", \"Host\": {\"Port\": " + Port + "}}");
            Start();
        }

        public string Folder { get; }
        public int Port { get; }
        public string Url => $"http://localhost:{Port}/MelbevikServer";

        public string Output
        {
            get { lock (_output) return _output.ToString(); }
        }

        public static string RepositoryRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppContext.BaseDirectory);
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "Melbevik.sln"))) dir = dir.Parent;
                return dir?.FullName ?? throw new InvalidOperationException("Melbevik.sln not found");
            }
        }

        private static string CopyService()
        {
            var configuration = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent?.Name ?? "Debug";
            var source = Path.Combine(RepositoryRoot, "Melbevik.Apps.Service", "bin", configuration, "net10.0");
            var target = Path.Combine(Path.GetTempPath(), "melbevik-service-" + Guid.NewGuid().ToString("N"));
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var relative = Path.GetRelativePath(source, file);
                if (relative.StartsWith("Data") || relative.StartsWith("Logs") || relative.StartsWith("Errors")) continue;
                var destination = Path.Combine(target, relative);
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                File.Copy(file, destination);
            }
            return target;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void Start()
        {
            var started = new ManualResetEventSlim();
            var info = new ProcessStartInfo(Path.Combine(Folder, "Melbevik.Apps.Service"), "--console")
            {
                WorkingDirectory = Folder,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false
            };
            info.Environment["ASPNETCORE_ENVIRONMENT"] = "Production";
            _process = new Process { StartInfo = info };
            DataReceivedEventHandler handler = (s, e) =>
            {
                if (e.Data == null) return;
                lock (_output) _output.AppendLine(e.Data);
                if (e.Data.Contains("Now listening on")) started.Set();
            };
            _process.OutputDataReceived += handler;
            _process.ErrorDataReceived += handler;
            _process.Start();
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            if (!started.Wait(TimeSpan.FromSeconds(60)))
                throw new InvalidOperationException("Service did not start:\n" + Output);
        }

        /// <summary>Stops the service and starts it again in the same folder (Data/ kept).</summary>
        public ServiceProcess Restart()
        {
            Stop();
            return new ServiceProcess(Folder);
        }

        public void Stop()
        {
            if (_process == null) return;
            try
            {
                if (!_process.HasExited)
                {
                    Process.Start("kill", $"-TERM {_process.Id}")?.WaitForExit();
                    if (!_process.WaitForExit(15000)) _process.Kill(true);
                }
            }
            catch (InvalidOperationException) { }
            _process.Dispose();
            _process = null;
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>A plain SignalR client that records every message the service sends.</summary>
        public async Task<HubClient> ConnectAsync(string user = User, string password = Password)
        {
            var client = new HubClient(Url, user, password);
            await client.Connection.StartAsync();
            return client;
        }
    }

    public sealed class HubClient : IAsyncDisposable
    {
        public static readonly string[] MessageNames =
        {
            "OperatorCollectionsChanges", "OperatorChanges", "AreaCollectionsChanges", "AreaChanges",
            "ScannerCollectionsChanges", "ScannerChanges", "CameraCollectionsChanges", "CameraChanges",
            "LicenseChanges", "GetPlugins", "PluginChanges"
        };

        public readonly ConcurrentQueue<(string Name, string Json)> Messages = new ConcurrentQueue<(string, string)>();
        public readonly ConcurrentQueue<List<string>> LogMessages = new ConcurrentQueue<List<string>>();

        public HubClient(string url, string user, string password)
        {
            var credentials = Convert.ToBase64String(Encoding.Latin1.GetBytes($"{user}:{password}"));
            Connection = new HubConnectionBuilder()
                .WithUrl(url, o => o.Headers.Add("Authorization", "Basic " + credentials))
                .Build();
            foreach (var name in MessageNames)
            {
                var n = name;
                Connection.On<string>(n, json => Messages.Enqueue((n, json)));
            }
            Connection.On<DateTime, int, List<string>, int>("ReceiveLogMessage", (d, l, lines, c) => LogMessages.Enqueue(lines));
        }

        public HubConnection Connection { get; }

        public Task SendAsync(string method, string json) => Connection.InvokeAsync(method, json);

        /// <summary>Waits until a message of that name whose JSON contains every given text has arrived.</summary>
        public async Task<string> WaitForAsync(string name, params string[] contains)
        {
            var until = DateTime.UtcNow.AddSeconds(20);
            while (DateTime.UtcNow < until)
            {
                foreach (var m in Messages)
                {
                    if (m.Name != name) continue;
                    var ok = true;
                    foreach (var c in contains) ok &= m.Json.Contains(c);
                    if (ok) return m.Json;
                }
                await Task.Delay(50);
            }
            throw new TimeoutException($"No {name} with {string.Join(", ", contains)}; got:\n" +
                                       string.Join("\n", Messages));
        }

        public ValueTask DisposeAsync() => Connection.DisposeAsync();
    }
}
