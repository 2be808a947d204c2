// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Flekosoft.Common.Network.Tcp;

namespace Flekosoft.Common.Network.Http
{
    /// <summary>
    /// HTTP/1.1 server on the TCP server: reads a request's headers and its Content-Length body (UTF-8), raises
    /// RequestEvent, writes the Respond the handler set and closes the connection.
    /// </summary>
    public class HttpServer : TcpServerBase
    {
        private readonly ConcurrentDictionary<(IPEndPoint, IPEndPoint), List<byte>> _buffers = new ConcurrentDictionary<(IPEndPoint, IPEndPoint), List<byte>>();

        public event EventHandler<HttpRequestArgs> RequestEvent;

        public string CreateOkRespond()
        {
            return CreateRespond("200 OK");
        }

        public string CreateInternalServerErrorRespond()
        {
            return CreateRespond("500 Internal Server Error");
        }

        private static string CreateRespond(string status)
        {
            return $"HTTP/1.1 {status}\r\nContent-Length: 0\r\nConnection: close\r\n\r\n";
        }

        protected override void OnDisconnectedEvent(ConnectionEventArgs e)
        {
            _buffers.TryRemove(((IPEndPoint)e.LocalEndPoint, (IPEndPoint)e.RemoteEndPoint), out _);
            base.OnDisconnectedEvent(e);
        }

        protected override void ProcessDataInternal(NetworkDataEventArgs e)
        {
            var buffer = _buffers.GetOrAdd((e.LocalEndPoint, e.RemoteEndPoint), _ => new List<byte>());
            buffer.AddRange(e.Data);
            var bytes = buffer.ToArray();
            var headerEnd = IndexOf(bytes, Encoding.ASCII.GetBytes("\r\n\r\n"));
            if (headerEnd < 0) return;
            var contentLength = 0;
            var expectContinue = false;
            foreach (var line in Encoding.ASCII.GetString(bytes, 0, headerEnd).Split("\r\n"))
            {
                var colon = line.IndexOf(':');
                if (colon <= 0) continue;
                var name = line.Substring(0, colon).Trim();
                var value = line.Substring(colon + 1).Trim();
                if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) int.TryParse(value, out contentLength);
                if (name.Equals("Expect", StringComparison.OrdinalIgnoreCase)) expectContinue = value.Equals("100-continue", StringComparison.OrdinalIgnoreCase);
            }
            var requestLength = headerEnd + 4 + contentLength;
            if (bytes.Length < requestLength)
            {
                if (expectContinue && bytes.Length == headerEnd + 4)
                    Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), e.LocalEndPoint, e.RemoteEndPoint);
                return;
            }

            var args = new HttpRequestArgs(Encoding.UTF8.GetString(bytes, 0, requestLength).Split('\r'), e.LocalEndPoint, e.RemoteEndPoint);
            try
            {
                RequestEvent?.Invoke(this, args);
            }
            catch (Exception exception)
            {
                args.Respond = null;
                OnErrorEvent(exception);
            }
            Write(Encoding.UTF8.GetBytes(args.Respond ?? CreateInternalServerErrorRespond()), e.LocalEndPoint, e.RemoteEndPoint);
            DisconnectClient(e.LocalEndPoint, e.RemoteEndPoint);
        }

        private static int IndexOf(byte[] data, byte[] pattern)
        {
            for (var i = 0; i + pattern.Length <= data.Length; i++)
            {
                var j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) j++;
                if (j == pattern.Length) return i;
            }
            return -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) RequestEvent = null;
            base.Dispose(disposing);
        }
    }
}
