/*
 * Carries the "AutoBackupFileProgress" action, whose values match the file-done action key for
 * key: schedule, start times, operation counters, source and destination, size and bandwidth
 * limits, and file index, name and size. All values live in the base class's Parameters under
 * string keys. Each value has a has-check on Exists and a typed property that reads or writes that
 * key on every access. The full constructor fills every value except StartTime, and the other two
 * constructors fill none.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
    using System = global::System;
    public class AutoBackupFileProgress : ElleviaAction
    {
        public bool hasSchedule
        {
            get { return (Parameters["Schedule"].Exists()); }
        }
        public TPlcResourceID Schedule
        {
            get { return Parameters["Schedule"].AsRessource(); }
            set { Parameters["Schedule"].SetAsRessource(value); }
        }

        public bool hasStartTime
        {
            get { return (Parameters["StartTime"].Exists()); }
        }
        /// <summary>
        /// StartTime is not among the full constructor's arguments, so it stays unassigned unless a
        /// caller sets it after construction.
        /// </summary>
        public System.DateTimeOffset StartTime
        {
            get { return Parameters["StartTime"].AsDateTime(); }
            set { Parameters["StartTime"].SetAsDateTime(value); }
        }

        public bool hasEffectiveStartTime
        {
            get { return (Parameters["EffectiveStartTime"].Exists()); }
        }
        /// <summary>
        /// EffectiveStartTime and OperationStartTime are separate DateTimeOffset keys, and nothing
        /// here orders them or derives one from the other.
        /// </summary>
        public System.DateTimeOffset EffectiveStartTime
        {
            get { return Parameters["EffectiveStartTime"].AsDateTime(); }
            set { Parameters["EffectiveStartTime"].SetAsDateTime(value); }
        }

        public bool hasOperationCount
        {
            get { return (Parameters["OperationCount"].Exists()); }
        }
        /// <summary>
        /// OperationCount and OperationIndex are plain Int32 values and the setters take any value,
        /// so an index of 3 with a count of 2 would be stored without complaint.
        /// </summary>
        public Int32 OperationCount
        {
            get { return Parameters["OperationCount"].AsNumeric32Bit(); }
            set { Parameters["OperationCount"].SetAsNumeric32Bit(value); }
        }

        public bool hasTimerStart
        {
            get { return (Parameters["TimerStart"].Exists()); }
        }
        /// <summary>
        /// Check hasTimerStart to learn whether the flag was stored at all, since this getter
        /// returns only a Boolean.
        /// </summary>
        public Boolean TimerStart
        {
            get { return Parameters["TimerStart"].AsBoolean(); }
            set { Parameters["TimerStart"].SetAsBoolean(value); }
        }

        public bool hasOperationIndex
        {
            get { return (Parameters["OperationIndex"].Exists()); }
        }
        public Int32 OperationIndex
        {
            get { return Parameters["OperationIndex"].AsNumeric32Bit(); }
            set { Parameters["OperationIndex"].SetAsNumeric32Bit(value); }
        }

        public bool hasOperationStartTime
        {
            get { return (Parameters["OperationStartTime"].Exists()); }
        }
        public System.DateTimeOffset OperationStartTime
        {
            get { return Parameters["OperationStartTime"].AsDateTime(); }
            set { Parameters["OperationStartTime"].SetAsDateTime(value); }
        }

        public bool hasSource
        {
            get { return (Parameters["Source"].Exists()); }
        }
        public TPlcResourceID Source
        {
            get { return Parameters["Source"].AsRessource(); }
            set { Parameters["Source"].SetAsRessource(value); }
        }

        public bool hasDestination
        {
            get { return (Parameters["Destination"].Exists()); }
        }
        public TPlcResourceID Destination
        {
            get { return Parameters["Destination"].AsRessource(); }
            set { Parameters["Destination"].SetAsRessource(value); }
        }

        public bool hasFileSizeLimit
        {
            get { return (Parameters["FileSizeLimit"].Exists()); }
        }
        public Int64 FileSizeLimit
        {
            get { return Parameters["FileSizeLimit"].AsNumeric64Bit(); }
            set { Parameters["FileSizeLimit"].SetAsNumeric64Bit(value); }
        }

        public bool hasBandWidthLimit
        {
            get { return (Parameters["BandWidthLimit"].Exists()); }
        }
        /// <summary>
        /// Stored as a 64-bit value with no unit conversion in this class, so the value is written
        /// exactly as the caller passes it.
        /// </summary>
        public Int64 BandWidthLimit
        {
            get { return Parameters["BandWidthLimit"].AsNumeric64Bit(); }
            set { Parameters["BandWidthLimit"].SetAsNumeric64Bit(value); }
        }

        public bool hasFileIndex
        {
            get { return (Parameters["FileIndex"].Exists()); }
        }
        public Int32 FileIndex
        {
            get { return Parameters["FileIndex"].AsNumeric32Bit(); }
            set { Parameters["FileIndex"].SetAsNumeric32Bit(value); }
        }

        public bool hasFileName
        {
            get { return (Parameters["FileName"].Exists()); }
        }
        public string FileName
        {
            get { return Parameters["FileName"].AsString(); }
            set { Parameters["FileName"].SetAsString(value); }
        }

        public bool hasFileSize
        {
            get { return (Parameters["FileSize"].Exists()); }
        }
        /// <summary>
        /// The setter overwrites the stored FileSize and adds nothing to a previous value, so any
        /// running total must be computed by the caller.
        /// </summary>
        public Int64 FileSize
        {
            get { return Parameters["FileSize"].AsNumeric64Bit(); }
            set { Parameters["FileSize"].SetAsNumeric64Bit(value); }
        }

        /// <summary>
        /// Its argument list matches the file-done constructor exactly: it assigns the same
        /// thirteen values through their setters, and only the name passed to the base differs.
        /// </summary>
        public AutoBackupFileProgress(TPlcResourceID Schedule, System.DateTimeOffset EffectiveStartTime, Int32 OperationCount, Boolean TimerStart, Int32 OperationIndex, System.DateTimeOffset OperationStartTime, TPlcResourceID Source, TPlcResourceID Destination, Int64 FileSizeLimit, Int64 BandWidthLimit, Int32 FileIndex, string FileName, Int64 FileSize)
            : base("AutoBackupFileProgress")
        {
            this.Schedule = Schedule;
            this.EffectiveStartTime = EffectiveStartTime;
            this.OperationCount = OperationCount;
            this.TimerStart = TimerStart;
            this.OperationIndex = OperationIndex;
            this.OperationStartTime = OperationStartTime;
            this.Source = Source;
            this.Destination = Destination;
            this.FileSizeLimit = FileSizeLimit;
            this.BandWidthLimit = BandWidthLimit;
            this.FileIndex = FileIndex;
            this.FileName = FileName;
            this.FileSize = FileSize;
        }
        /// <summary>
        /// Creates the action by name with no values set.
        /// </summary>
        public AutoBackupFileProgress()
            : base("AutoBackupFileProgress") { }
        /// <summary>
        /// Builds on an existing IGCoreAction rather than a name, and nothing is assigned here.
        /// </summary>
        public AutoBackupFileProgress(IGCoreAction Iface) : base(Iface) {}
    }
}
