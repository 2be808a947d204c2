// The managed half of the Ellevia DBI wrapper that is not in the tree: data sets and packets over
// the server's event database, the registry, and live streams. It calls the video-server stand-in
// (stubs/Vms) where the SDK's native library would be.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Vms.Servers;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    internal sealed class ElleviaDataSetState
    {
        public VmsServer Server;
        public string Sql;
        public VmsResult Result;
    }

    public partial class ElleviaDataSet
    {
        internal unsafe ElleviaDataSet(ElleviaServerBase server)
        {
            m_NativeElleviaDataSetHandle = (global::Ellevia.TElleviaDataSet*)VmsHandles.Alloc(new ElleviaDataSetState { Server = server.ConnectedServer });
        }

        internal unsafe ElleviaDataSetState State
        {
            get { return VmsHandles.Get<ElleviaDataSetState>((IntPtr)m_NativeElleviaDataSetHandle); }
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

    public partial class ElleviaMediaDesc
    {
        private unsafe void FromNative(global::Ellevia.TElleviaMediaDesc* desc)
        {
            m_NativeMediaDesc = desc;
            _Data = desc->Data;
            _DataSize = desc->DataSize;
            _MediaHdr = desc->MediaHdr != IntPtr.Zero ? new ElleviaMediaHdr((global::Ellevia.TMediaHdr*)desc->MediaHdr) : new ElleviaMediaHdr();
            _SubHdr = desc->SubHdr != IntPtr.Zero && desc->MediaHdr != IntPtr.Zero ? new ElleviaMediaSubHdr(desc->SubHdr, desc->MediaHdr) : new ElleviaMediaSubHdr();
        }
    }

    public partial class ElleviaDataPacketState
    {
        internal void Set(ElleviaSQLFetchState fetchState, int recordCount, int fieldCount, bool backwards)
        {
            _FetchState = fetchState;
            _RecordCount = recordCount;
            _FieldCount = fieldCount;
            _StepWidth = 1;
            _FetchDirectionBackwards = backwards;
        }
    }

    public partial class ElleviaDBIBlobFieldPtr
    {
        internal ElleviaDBIBlobFieldPtr(IntPtr data, long size)
        {
            _Data = data;
            _Size = size;
        }
    }

    public class ElleviaDataPacket : IDisposable
    {
        private List<object[]> _rows = new List<object[]>();
        private int _fieldCount;
        private bool _backwards;
        private bool _more;
        private readonly List<IntPtr> _blobs = new List<IntPtr>();

        internal ElleviaDataPacket(ElleviaServerBase server)
        {
            server.ConnectedServer.ToString();
        }

        /// <summary>Takes up to MaxRecordCount rows of the open data set, from the first or, backwards, from the last.</summary>
        public void Fetch(ElleviaDataSet dataSet, ElleviaSQLFetchMode mode, ref ElleviaFetchExtension extension)
        {
            VmsResult result = dataSet.State.Result;
            if (result == null) throw new InvalidOperationException("data set not open");
            _backwards = mode == ElleviaSQLFetchMode.sfmFetchLast || mode == ElleviaSQLFetchMode.sfmFetchPrev;
            IEnumerable<object[]> rows = _backwards ? Enumerable.Reverse(result.Rows) : result.Rows;
            if (extension != null && extension.MaxRecordCount > 0) rows = rows.Take((int)extension.MaxRecordCount);
            _rows = rows.ToList();
            _more = _rows.Count < result.Rows.Count;
            _fieldCount = result.Columns.Length;
        }

        public void Fetch(ElleviaDataSet dataSet, ElleviaSQLFetchMode mode)
        {
            ElleviaFetchExtension extension = new ElleviaFetchExtension();
            Fetch(dataSet, mode, ref extension);
        }

        public void Accept(out ElleviaDataPacketState state)
        {
            state = new ElleviaDataPacketState();
            state.Set(_rows.Count == 0 ? ElleviaSQLFetchState.sfsNothingFound : _more ? ElleviaSQLFetchState.sfsWithin : _backwards ? ElleviaSQLFetchState.sfsBODdetected : ElleviaSQLFetchState.sfsEODdetected, _rows.Count, _fieldCount, _backwards);
        }

        private bool Field(int record, int field, out object value)
        {
            value = null;
            if (record < 0 || record >= _rows.Count || field < 0 || field >= _fieldCount) return false;
            value = _rows[record][field];
            return value != null;
        }

        public bool AsInt(out int value, int record, int field)
        {
            object v;
            value = 0;
            if (!Field(record, field, out v) || !(v is IConvertible) || v is string || v is DateTimeOffset) return false;
            value = Convert.ToInt32(v, CultureInfo.InvariantCulture);
            return true;
        }

        public bool AsInt64(out long value, int record, int field)
        {
            object v;
            value = 0;
            if (!Field(record, field, out v) || !(v is IConvertible) || v is string) return false;
            value = Convert.ToInt64(v, CultureInfo.InvariantCulture);
            return true;
        }

        public bool AsFloat(out double value, int record, int field)
        {
            object v;
            value = 0;
            if (!Field(record, field, out v) || !(v is IConvertible) || v is string) return false;
            value = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            return true;
        }

        public bool AsDateTime(out DateTimeOffset value, int record, int field)
        {
            object v;
            value = default(DateTimeOffset);
            if (!Field(record, field, out v) || !(v is DateTimeOffset)) return false;
            value = (DateTimeOffset)v;
            return true;
        }

        public bool AsAnsiString(out string value, int record, int field)
        {
            object v;
            value = null;
            if (!Field(record, field, out v) || v is byte[] || v is long[]) return false;
            value = Convert.ToString(v, CultureInfo.InvariantCulture);
            return true;
        }

        public bool AsBlob(out ElleviaDBIBlobFieldPtr value, int record, int field)
        {
            object v;
            value = null;
            byte[] bytes;
            if (!Field(record, field, out v) || (bytes = v as byte[]) == null) return false;
            IntPtr data = IntPtr.Zero;
            if (bytes.Length > 0)
            {
                data = Marshal.AllocHGlobal(bytes.Length);
                Marshal.Copy(bytes, 0, data, bytes.Length);
                _blobs.Add(data);
            }
            value = new ElleviaDBIBlobFieldPtr(data, bytes.Length);
            return true;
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

        public void Dispose()
        {
            foreach (IntPtr p in _blobs) Marshal.FreeHGlobal(p);
            _blobs.Clear();
            _rows.Clear();
        }
    }

    public class ElleviaRegistryReadRequest
    {
        public ElleviaRegistryReadRequest(string path, int depth)
        {
            Path = path;
            Depth = depth;
        }

        public string Path { get; private set; }
        public int Depth { get; private set; }
    }

    public class ElleviaEventSettings : IDisposable
    {
        internal ElleviaEventSettings(Guid defaultTask)
        {
            DefaultTask = defaultTask;
        }

        public Guid DefaultTask { get; private set; }

        public void Dispose()
        {
        }
    }

    public class ElleviaRegValue
    {
        public string WideStringValue { get; internal set; }
        public int Int32Value { get; internal set; }
    }

    public class ElleviaRegVariant : IDisposable
    {
        public ElleviaRegVariant()
        {
            ValueType = ElleviaNodeType.ntUnassigned;
            Value = new ElleviaRegValue();
        }

        public ElleviaNodeType ValueType { get; internal set; }
        public ElleviaRegValue Value { get; private set; }

        public void Dispose()
        {
        }
    }

    public class ElleviaRegNode : IDisposable
    {
        private readonly VmsRegNode _node;

        internal ElleviaRegNode(VmsRegNode node)
        {
            _node = node;
        }

        public string Name
        {
            get { return _node.Name; }
        }

        public ElleviaRegistryMacroResult GetValueInfoByName(string name, ref ElleviaRegVariant value)
        {
            VmsRegValue v = _node.Value(name);
            if (v == null) return ElleviaRegistryMacroResult.mrtFalse;
            if (value == null) value = new ElleviaRegVariant();
            value.ValueType = v.IsText ? ElleviaNodeType.ntWideString : ElleviaNodeType.ntInt32;
            value.Value.WideStringValue = v.Text;
            value.Value.Int32Value = v.Number;
            return ElleviaRegistryMacroResult.mrtOk;
        }

        public ElleviaRegNode SubNodeByIndex(int index)
        {
            return index >= 0 && index < _node.Children.Count ? new ElleviaRegNode(_node.Children[index]) : null;
        }

        public string AsGscXML()
        {
            return _node.ToXml();
        }

        public void Dispose()
        {
        }
    }

    public class ElleviaRegistry : IDisposable
    {
        private readonly VmsRegistry _registry;
        private bool _read;

        internal ElleviaRegistry(ElleviaServerBase server)
        {
            _registry = server.ConnectedServer.Registry;
        }

        /// <summary>Reads the requested subtrees; the macros below answer only after a read.</summary>
        public void ReadNodes(ElleviaRegistryReadRequest[] requests)
        {
            foreach (var r in requests)
                if (_registry.Find(r.Path) == null) throw new ArgumentException("no registry node " + r.Path);
            _read = requests.Length > 0;
        }

        public ElleviaRegNode FindNode(Guid id)
        {
            VmsRegNode n = _read ? _registry.Find(id) : null;
            return n == null ? null : new ElleviaRegNode(n);
        }

        public ElleviaRegistryMacroResult GetEvents(ref ArrayList events)
        {
            if (!_read) return ElleviaRegistryMacroResult.mrtEventNotFound;
            if (events == null) events = new ArrayList();
            foreach (VmsRegNode e in _registry.Events) events.Add(e.Id);
            return ElleviaRegistryMacroResult.mrtOk;
        }

        public ElleviaRegistryMacroResult GetEventSettings(Guid eventId, ref ElleviaEventSettings settings, ref string display1, ref string display2, ref string display3)
        {
            VmsRegNode e = _read ? _registry.Events.FirstOrDefault(x => x.Id == eventId) : null;
            if (e == null) return ElleviaRegistryMacroResult.mrtEventNotFound;
            settings = new ElleviaEventSettings(e.DefaultTask);
            display1 = e.Name;
            display2 = display3 = string.Empty;
            return ElleviaRegistryMacroResult.mrtOk;
        }

        public ElleviaRegistryMacroResult GetEventStartByActions(Guid eventId, ref List<Guid> actions)
        {
            VmsRegNode e = _read ? _registry.Events.FirstOrDefault(x => x.Id == eventId) : null;
            if (e == null) return ElleviaRegistryMacroResult.mrtEventNotFound;
            if (actions == null) actions = new List<Guid>();
            actions.AddRange(e.StartByActions);
            return ElleviaRegistryMacroResult.mrtOk;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A live stream of one media channel: frames with a media header and a video sub-header.</summary>
    public class ElleviaLiveStream : IDisposable
    {
        private readonly ElleviaServer _server;
        private VmsLiveStream _stream;
        private readonly Dictionary<ElleviaMediaDesc, IntPtr> _memory = new Dictionary<ElleviaMediaDesc, IntPtr>();
        private long _blockCounter;

        internal ElleviaLiveStream(ElleviaServer server)
        {
            _server = server;
        }

        public void Open(ref ElleviaLiveStreamDescriptor descriptor, ElleviaLiveStreamConnectionType connectionType, ref IntPtr eventHandle, ref ElleviaMediaTaskMode taskMode, ElleviaLiveStreamParameter parameter)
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
            taskMode = ElleviaMediaTaskMode.mtmTaskOnlyDefault;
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
        public unsafe bool GetData(ref ElleviaLiveStreamData data)
        {
            VmsFrame f = _stream == null ? null : _stream.Take();
            if (f == null) return false;
            int hdr = sizeof(global::Ellevia.TMediaHdr), sub = sizeof(global::Ellevia.TVideoHdr);
            IntPtr block = Marshal.AllocHGlobal(hdr + sub + f.Rgb.Length);
            var mediaHdr = (global::Ellevia.TMediaHdr*)block;
            *mediaHdr = default(global::Ellevia.TMediaHdr);
            mediaHdr->MediaClass = (byte)ElleviaMediaClass.mcVideo;
            mediaHdr->MediaType = (byte)ElleviaFormatType.INTERNET;
            mediaHdr->DataOfs = (ushort)(hdr + sub);
            mediaHdr->DataSize = f.Rgb.Length;
            var videoHdr = (global::Ellevia.TVideoHdr*)(block + hdr);
            *videoHdr = default(global::Ellevia.TVideoHdr);
            videoHdr->TimeStamp = f.Time.UtcTicks;
            videoHdr->HSize = (ushort)f.Width;
            videoHdr->VSize = (ushort)f.Height;
            videoHdr->DifferentialType = (byte)(f.IFrame ? ElleviaDifferentialType.dt_I : ElleviaDifferentialType.dt_P);
            IntPtr pixels = block + hdr + sub;
            Marshal.Copy(f.Rgb, 0, pixels, f.Rgb.Length);
            var desc = new ElleviaMediaDesc(pixels, f.Rgb.Length, block, block + hdr);
            lock (_memory) _memory[desc] = block;
            data = new ElleviaLiveStreamData(sizeof(global::Ellevia.TLiveStreamNotification), ElleviaMediaTaskMode.mtmTaskOnlyDefault,
                f.ChannelID, ++_blockCounter, new ElleviaLiveStreamNotification(), desc);
            return true;
        }

        public void DoneData(ElleviaLiveStreamData data, bool reuse, ElleviaLiveStreamStatisticsMode statisticsMode, long reserved)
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
