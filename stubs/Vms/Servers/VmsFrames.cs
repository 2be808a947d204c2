// Stand-in for the cameras and renderer behind the video-server SDK: a live stream per media
// channel that produces a plain generated picture (RGB24, about ten frames a second), and an
// offscreen viewer that hands each frame to an accept and a done callback on one thread.
using System;
using System.Threading;

namespace Vms.Servers
{
    public sealed class VmsFrame
    {
        public long ChannelID;
        public long Number;
        public int Width;
        public int Height;
        public bool IFrame;
        public DateTimeOffset Time;
        /// <summary>RGB24, top row first, Width * 3 bytes a row.</summary>
        public byte[] Rgb;

        public static VmsFrame Generate(long channelId, long number, int width, int height)
        {
            var f = new VmsFrame { ChannelID = channelId, Number = number, Width = width, Height = height, IFrame = number % 10 == 0, Time = DateTimeOffset.Now };
            f.Rgb = new byte[width * height * 3];
            int bar = (int)(number * 4 % Math.Max(width, 1));
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int i = (y * width + x) * 3;
                    bool onBar = x >= bar && x < bar + 8;
                    f.Rgb[i] = onBar ? (byte)255 : (byte)(x * 255 / Math.Max(width - 1, 1));
                    f.Rgb[i + 1] = onBar ? (byte)255 : (byte)(y * 255 / Math.Max(height - 1, 1));
                    f.Rgb[i + 2] = onBar ? (byte)255 : (byte)(channelId * 40 % 256);
                }
            return f;
        }
    }

    public sealed class VmsLiveStream : IDisposable
    {
        readonly VmsServer _server;
        readonly object _sync = new object();
        Thread _thread;
        bool _running;
        VmsFrame _pending;
        long _number;

        public long ChannelID { get; private set; }
        /// <summary>Set whenever a new frame is waiting.</summary>
        public AutoResetEvent Signal { get; private set; }

        public VmsLiveStream(VmsServer server, long channelId)
        {
            _server = server;
            ChannelID = channelId;
            Signal = new AutoResetEvent(false);
        }

        public bool ChannelExists
        {
            get { return _server.Channels.Exists(c => c.ChannelID == ChannelID); }
        }

        public void Start()
        {
            lock (_sync)
            {
                if (_running) return;
                _running = true;
                _thread = new Thread(Produce) { IsBackground = true, Name = "VMS " + _server.Address + " channel " + ChannelID };
                _thread.Start();
            }
        }

        public void Stop()
        {
            Thread t;
            lock (_sync) { _running = false; t = _thread; _thread = null; Monitor.PulseAll(_sync); }
            if (t != null && t != Thread.CurrentThread) t.Join();
        }

        /// <summary>The newest frame not yet taken, or null.</summary>
        public VmsFrame Take()
        {
            lock (_sync) { VmsFrame f = _pending; _pending = null; return f; }
        }

        /// <summary>Waits up to the timeout for a frame.</summary>
        public VmsFrame Wait(int milliseconds)
        {
            VmsFrame f = Take();
            if (f == null && Signal.WaitOne(milliseconds)) f = Take();
            return f;
        }

        void Produce()
        {
            while (true)
            {
                VmsFrame f = VmsFrame.Generate(ChannelID, _number++, _server.FrameWidth, _server.FrameHeight);
                lock (_sync)
                {
                    if (!_running) return;
                    _pending = f;
                    Signal.Set();
                    Monitor.Wait(_sync, 100);
                    if (!_running) return;
                }
            }
        }

        public void Dispose()
        {
            Stop();
            Signal.Close();
        }
    }

    /// <summary>Renders a channel offscreen: per frame the accept callback (which may decline) and then the done callback.</summary>
    public sealed class VmsOffscreenViewer : IDisposable
    {
        readonly object _sync = new object();
        VmsLiveStream _stream;
        Thread _thread;
        bool _running;

        public Func<VmsFrame, bool> Accept;
        public Action<VmsFrame> Done;

        public bool Connect(VmsServer server, long channelId)
        {
            Disconnect();
            var stream = new VmsLiveStream(server, channelId);
            if (!stream.ChannelExists) { stream.Dispose(); return false; }
            lock (_sync)
            {
                _stream = stream;
                _running = true;
                _thread = new Thread(Run) { IsBackground = true, Name = "VMS offscreen viewer " + channelId };
            }
            stream.Start();
            _thread.Start();
            return true;
        }

        public void Disconnect()
        {
            Thread t;
            VmsLiveStream s;
            lock (_sync) { _running = false; t = _thread; s = _stream; _thread = null; _stream = null; }
            if (t != null && t != Thread.CurrentThread) t.Join();
            if (s != null) s.Dispose();
        }

        void Run()
        {
            VmsLiveStream s;
            lock (_sync) s = _stream;
            while (true)
            {
                lock (_sync) if (!_running) return;
                VmsFrame f = s.Wait(100);
                if (f == null) continue;
                Func<VmsFrame, bool> accept = Accept;
                if (accept != null && !accept(f)) continue;
                Action<VmsFrame> done = Done;
                if (done != null) done(f);
            }
        }

        public void Dispose()
        {
            Disconnect();
        }
    }
}
