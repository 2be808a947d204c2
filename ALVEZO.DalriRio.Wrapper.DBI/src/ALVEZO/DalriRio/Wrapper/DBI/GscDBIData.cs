// The managed half of the DalriRio DBI wrapper that is not in the tree: data sets and packets over
// the server's event database, the registry, media descriptions and live streams. It calls the
// video-server stand-in (stubs/Vms) where the SDK's native library would be.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Vms.Servers;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    internal sealed class GscDataSetState
    {
        public VmsServer Server;
        public string Sql;
        public VmsResult Result;
    }

    internal sealed class GscDataPacketRows
    {
        public List<object[]> Rows = new List<object[]>();
        public int FieldCount;
        public bool Backwards;
        public bool More;
    }

    internal static class GscServerHandle
    {
        public static VmsServer Of(GscServerBase server)
        {
            VmsServer s = VmsHandles.Get<VmsServer>(server.GetNativeConnectionHandle());
            if (s == null) throw new InvalidOperationException("not connected");
            return s;
        }
    }

    public partial class GscDataSet
    {
        internal unsafe GscDataSet(GscServerBase server)
        {
            m_NativeGscDataSetHandle = (DalriRio.TGscDataSet*)VmsHandles.Alloc(new GscDataSetState { Server = GscServerHandle.Of(server) });
        }

        internal unsafe GscDataSetState State
        {
            get { return VmsHandles.Get<GscDataSetState>((IntPtr)m_NativeGscDataSetHandle); }
        }

        public void SetSQLStatement(string sql)
        {
            State.Sql = sql;
        }

        public void Open()
        {
            State.Result = State.Server.Database.Query(State.Sql);
        }

        public void Close()
        {
            State.Result = null;
        }
    }

    public partial class GscDataPacketState
    {
        internal void Set(GscSQLFetchState fetchState, int recordCount, int fieldCount, bool backwards)
        {
            _FetchState = fetchState;
            _RecordCount = recordCount;
            _FieldCount = fieldCount;
            _StepWidth = 1;
            _FetchDirectionBackwards = backwards;
        }
    }

    public partial class GscDataPacket
    {
        internal unsafe GscDataPacket(GscServerBase server)
        {
            GscServerHandle.Of(server);
            m_NativeGscDataPacketHandle = (DalriRio.TGscDataPacket*)VmsHandles.Alloc(new GscDataPacketRows());
        }

        private unsafe GscDataPacketRows Packet
        {
            get { return VmsHandles.Get<GscDataPacketRows>((IntPtr)m_NativeGscDataPacketHandle); }
        }

        /// <summary>Takes up to MaxRecordCount rows of the open data set, from the first or, backwards, from the last.</summary>
        public void Fetch(GscDataSet gscDataSet, GscSQLFetchMode FetchMode, ref GscFetchExtension FetchExt, GscDBIBookmark Bookmark)
        {
            VmsResult result = gscDataSet.State.Result;
            if (result == null) throw new InvalidOperationException("data set not open");
            GscDataPacketRows p = Packet;
            p.Backwards = FetchMode == GscSQLFetchMode.sfmFetchLast || FetchMode == GscSQLFetchMode.sfmFetchPrev;
            IEnumerable<object[]> rows = p.Backwards ? Enumerable.Reverse(result.Rows) : result.Rows;
            if (FetchExt != null && FetchExt.MaxRecordCount > 0) rows = rows.Take((int)FetchExt.MaxRecordCount);
            p.Rows = rows.ToList();
            p.More = p.Rows.Count < result.Rows.Count;
            p.FieldCount = result.Columns.Length;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Accept(out GscDataPacketState PacketState, int Timeout)
        {
            GscDataPacketRows p = Packet;
            PacketState = new GscDataPacketState();
            PacketState.Set(p.Rows.Count == 0 ? GscSQLFetchState.sfsNothingFound : p.More ? GscSQLFetchState.sfsWithin : p.Backwards ? GscSQLFetchState.sfsBODdetected : GscSQLFetchState.sfsEODdetected,
                p.Rows.Count, p.FieldCount, p.Backwards);
            return true;
        }

        private bool Field(int record, int field, out object value)
        {
            GscDataPacketRows p = Packet;
            value = null;
            if (record < 0 || record >= p.Rows.Count || field < 0 || field >= p.FieldCount) return false;
            value = p.Rows[record][field];
            return value != null;
        }

        private bool Number(int record, int field, out object value)
        {
            return Field(record, field, out value) && value is IConvertible && !(value is string);
        }

        public bool AsInt(out int value, int record, int field)
        {
            object v;
            bool ok = Number(record, field, out v);
            value = ok ? Convert.ToInt32(v, CultureInfo.InvariantCulture) : 0;
            return ok;
        }

        public bool AsInt64(out long value, int record, int field)
        {
            object v;
            bool ok = Number(record, field, out v);
            value = ok ? Convert.ToInt64(v, CultureInfo.InvariantCulture) : 0;
            return ok;
        }

        public bool AsFloat(out double value, int record, int field)
        {
            object v;
            bool ok = Number(record, field, out v);
            value = ok ? Convert.ToDouble(v, CultureInfo.InvariantCulture) : 0;
            return ok;
        }

        public bool AsDateTime(out DateTimeOffset value, int record, int field)
        {
            object v;
            bool ok = Field(record, field, out v) && v is DateTimeOffset;
            value = ok ? (DateTimeOffset)v : default(DateTimeOffset);
            return ok;
        }

        public bool AsAnsiString(out string value, int record, int field)
        {
            object v;
            bool ok = Field(record, field, out v) && !(v is byte[]) && !(v is long[]);
            value = ok ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;
            return ok;
        }

        public bool AsInt64Vector(ref ArrayList values, int record, int field)
        {
            object v;
            long[] vector;
            if (!Field(record, field, out v) || (vector = v as long[]) == null) return false;
            if (values == null) values = new ArrayList();
            foreach (long l in vector) values.Add(l);
            return true;
        }
    }

    public class GscRegistryReadRequest
    {
        public GscRegistryReadRequest(string path, int depth)
        {
            Path = path;
            Depth = depth;
        }

        public string Path { get; private set; }
        public int Depth { get; private set; }
    }

    public partial class GscEventSettings
    {
        internal GscEventSettings(Guid defaultTask)
        {
            _DefaultTask = defaultTask;
        }
    }

    public class GscRegValue
    {
        public string WideStringValue { get; internal set; }
        public int Int32Value { get; internal set; }
    }

    public class GscRegVariant : IDisposable
    {
        public GscRegVariant()
        {
            ValueType = GscNodeType.ntUnassigned;
            Value = new GscRegValue();
        }

        public GscNodeType ValueType { get; internal set; }
        public GscRegValue Value { get; private set; }

        public void Dispose()
        {
        }
    }

    public class GscRegNode : IDisposable
    {
        private readonly VmsRegNode _node;

        internal GscRegNode(VmsRegNode node)
        {
            _node = node;
        }

        public string Name
        {
            get { return _node.Name; }
        }

        public GscRegistryMacroResult GetValueInfoByName(string name, ref GscRegVariant value)
        {
            VmsRegValue v = _node.Value(name);
            if (v == null) return GscRegistryMacroResult.mrtFalse;
            if (value == null) value = new GscRegVariant();
            value.ValueType = v.IsText ? GscNodeType.ntWideString : GscNodeType.ntInt32;
            value.Value.WideStringValue = v.Text;
            value.Value.Int32Value = v.Number;
            return GscRegistryMacroResult.mrtOk;
        }

        public GscRegNode SubNodeByIndex(int index)
        {
            return index >= 0 && index < _node.Children.Count ? new GscRegNode(_node.Children[index]) : null;
        }

        public string AsGscXML()
        {
            return _node.ToXml();
        }

        public void Dispose()
        {
        }
    }

    public class GscRegistry : IDisposable
    {
        private readonly VmsRegistry _registry;
        private bool _read;

        internal GscRegistry(GscServerBase server)
        {
            _registry = GscServerHandle.Of(server).Registry;
        }

        /// <summary>Reads the requested subtrees; the macros below answer only after a read.</summary>
        public void ReadNodes(GscRegistryReadRequest[] requests)
        {
            foreach (var r in requests)
                if (_registry.Find(r.Path) == null) throw new ArgumentException("no registry node " + r.Path);
            _read = requests.Length > 0;
        }

        public GscRegNode FindNode(Guid id)
        {
            VmsRegNode n = _read ? _registry.Find(id) : null;
            return n == null ? null : new GscRegNode(n);
        }

        public GscRegistryMacroResult GetEvents(out ArrayList events)
        {
            events = new ArrayList();
            if (!_read) return GscRegistryMacroResult.mrtEventNotFound;
            foreach (VmsRegNode e in _registry.Events) events.Add(e.Id);
            return GscRegistryMacroResult.mrtOk;
        }

        public GscRegistryMacroResult GetEventSettings(Guid eventId, out GscEventSettings settings, out string timeSpecName, out string stateMachine, out string state)
        {
            VmsRegNode e = _read ? _registry.Events.FirstOrDefault(x => x.Id == eventId) : null;
            settings = e == null ? null : new GscEventSettings(e.DefaultTask);
            timeSpecName = e == null ? null : e.Name;
            stateMachine = state = string.Empty;
            return e == null ? GscRegistryMacroResult.mrtEventNotFound : GscRegistryMacroResult.mrtOk;
        }

        public GscRegistryMacroResult GetEventStartByActions(Guid eventId, out List<Guid> actions)
        {
            VmsRegNode e = _read ? _registry.Events.FirstOrDefault(x => x.Id == eventId) : null;
            actions = e == null ? new List<Guid>() : new List<Guid>(e.StartByActions);
            return e == null ? GscRegistryMacroResult.mrtEventNotFound : GscRegistryMacroResult.mrtOk;
        }

        public void Dispose()
        {
        }
    }

    public partial class GscMediaSubHdr
    {
        /// <summary>A video frame's sub-header.</summary>
        internal unsafe GscMediaSubHdr(GscMediaImports.TVideoHdr* videoHdr)
        {
            _VideoHdr = new GscVideoHdr(videoHdr);
            _isVideoHdr = true;
        }
    }

    public partial class GscMediaDesc
    {
        private unsafe void FromNative(GscMediaImports.TGscMediaDesc* desc)
        {
            _Data = desc->Data;
            _DataSize = desc->DataSize;
            _MediaHdr = desc->MediaHdr != IntPtr.Zero ? new GscMediaHdr((GscMediaImports.TMediaHdr*)desc->MediaHdr) : new GscMediaHdr();
            bool video = desc->MediaHdr != IntPtr.Zero && desc->SubHdr != IntPtr.Zero && ((GscMediaImports.TMediaHdr*)desc->MediaHdr)->MediaClass == (byte)GscMediaClass.mcVideo;
            _SubHdr = video ? new GscMediaSubHdr((GscMediaImports.TVideoHdr*)desc->SubHdr) : new GscMediaSubHdr();
        }
    }

    /// <summary>A frame of the stand-in in native memory: media description, media header, video sub-header, pixels.</summary>
    internal static class GscMediaFrame
    {
        /// <summary>The block to free with FreeHGlobal once the frame is done.</summary>
        internal static unsafe IntPtr Allocate(VmsFrame f, out GscMediaDesc mediaDesc)
        {
            int hdr = sizeof(GscMediaImports.TMediaHdr), sub = sizeof(GscMediaImports.TVideoHdr), desc = sizeof(GscMediaImports.TGscMediaDesc);
            IntPtr block = Marshal.AllocHGlobal(desc + hdr + sub + f.Rgb.Length);
            var mediaHdr = (GscMediaImports.TMediaHdr*)(block + desc);
            *mediaHdr = default(GscMediaImports.TMediaHdr);
            mediaHdr->MediaClass = (byte)GscMediaClass.mcVideo;
            mediaHdr->DataOfs = (short)(hdr + sub);
            mediaHdr->DataSize = f.Rgb.Length;
            var videoHdr = (GscMediaImports.TVideoHdr*)(block + desc + hdr);
            *videoHdr = default(GscMediaImports.TVideoHdr);
            videoHdr->TimeStamp = f.Time.UtcTicks;
            videoHdr->HSize = (ushort)f.Width;
            videoHdr->VSize = (ushort)f.Height;
            videoHdr->DifferentialType = (byte)(f.IFrame ? GscDifferentialType.dt_I : GscDifferentialType.dt_P);
            IntPtr pixels = block + desc + hdr + sub;
            Marshal.Copy(f.Rgb, 0, pixels, f.Rgb.Length);
            var native = (GscMediaImports.TGscMediaDesc*)block;
            native->Data = pixels;
            native->DataSize = f.Rgb.Length;
            native->MediaHdr = (IntPtr)mediaHdr;
            native->SubHdr = (IntPtr)videoHdr;
            mediaDesc = new GscMediaDesc(block);
            return block;
        }
    }

    /// <summary>A live stream of one media channel: frames with a media header and a video sub-header.</summary>
    public class GscLiveStream : IDisposable
    {
        private readonly GscServer _server;
        private VmsLiveStream _stream;
        private readonly Dictionary<GscMediaDesc, IntPtr> _memory = new Dictionary<GscMediaDesc, IntPtr>();
        private long _blockCounter;

        internal GscLiveStream(GscServer server)
        {
            _server = server;
        }

        public void Open(ref GscLiveStreamDescriptor descriptor, GscLiveStreamConnectionType connectionType, out IntPtr eventHandle, out GscMediaTaskMode taskMode, GscLiveStreamParameter parameter)
        {
            var stream = new VmsLiveStream(_server.ConnectedServer, descriptor.MediaChannelID);
            if (!stream.ChannelExists)
            {
                stream.Dispose();
                throw new ArgumentException("no media channel " + descriptor.MediaChannelID);
            }
            Close();
            _stream = stream;
            eventHandle = stream.Signal.SafeWaitHandle.DangerousGetHandle();
            taskMode = GscMediaTaskMode.mtmTaskOnlyDefault;
        }

        public void Start()
        {
            _stream.Start();
        }

        public void Stop()
        {
            if (_stream != null) _stream.Stop();
        }

        /// <summary>The waiting frame (false when there is none); hand it back with DoneData.</summary>
        public unsafe bool GetData(ref GscLiveStreamData data)
        {
            VmsFrame f = _stream == null ? null : _stream.Take();
            if (f == null) return false;
            GscMediaDesc mediaDesc;
            IntPtr block = GscMediaFrame.Allocate(f, out mediaDesc);
            lock (_memory) _memory[mediaDesc] = block;
            data = new GscLiveStreamData(sizeof(GscMediaImports.TLiveStreamNotification), GscMediaTaskMode.mtmTaskOnlyDefault,
                f.ChannelID, ++_blockCounter, new GscLiveStreamNotification(), mediaDesc);
            return true;
        }

        public void DoneData(GscLiveStreamData data, bool reuse, GscLiveStreamStatisticsMode statisticsMode, long reserved)
        {
            IntPtr block;
            lock (_memory)
            {
                if (data == null || data.MediaDesc == null || !_memory.TryGetValue(data.MediaDesc, out block)) return;
                _memory.Remove(data.MediaDesc);
            }
            Marshal.FreeHGlobal(block);
        }

        public void Close()
        {
            if (_stream != null)
            {
                _stream.Dispose();
                _stream = null;
            }
        }

        public void Dispose()
        {
            Close();
            lock (_memory)
            {
                foreach (IntPtr p in _memory.Values) Marshal.FreeHGlobal(p);
                _memory.Clear();
            }
        }
    }
}
