/*
 * Wraps the "AutoBackupCapacityMonitoringFileAutoDeleted" action. Its data lives in the base
 * class's Parameters collection, keyed by string. Each value has two accessors: a has-check that
 * asks the parameter whether it Exists, and a property whose getter and setter convert through the
 * matching As/SetAs method for enum, resource, 64-bit, 32-bit or string data. The full constructor
 * writes all ten values, the parameterless one writes none, and the third builds on an existing
 * IGCoreAction. The class keeps no state of its own, so every read and write goes straight to the
 * stored parameter.
 */
using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions.Backup
{
    public class AutoBackupCapacityMonitoringFileAutoDeleted : ElleviaAction
    {
        /// <summary>
        /// Check this before reading Warning, because the Warning getter itself does no existence
        /// test.
        /// </summary>
        public bool hasWarning
        {
            get { return (Parameters["Warning"].Exists()); }
        }
        public int Warning
        {
            get { return Parameters["Warning"].AsEnum(); }
            // The setter passes the fixed argument 4115 to SetAsEnum along with the number, and
            // the OutOfDiskSpace action's Warning setter uses the same 4115.
            set { Parameters["Warning"].SetAsEnum(value, 4115); }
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

        public bool hasTotalCapacity
        {
            get { return (Parameters["TotalCapacity"].Exists()); }
        }
        /// <summary>
        /// Sizes use the 64-bit accessors: a capacity such as 5,000,000,000 exceeds Int32.MaxValue
        /// (2,147,483,647), so it would not fit the 32-bit accessors used for the percentages.
        /// </summary>
        public Int64 TotalCapacity
        {
            get { return Parameters["TotalCapacity"].AsNumeric64Bit(); }
            set { Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
        }

        public bool hasFreeCapacity
        {
            get { return (Parameters["FreeCapacity"].Exists()); }
        }
        public Int64 FreeCapacity
        {
            get { return Parameters["FreeCapacity"].AsNumeric64Bit(); }
            set { Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
        }

        public bool hasAllocatedByGbf
        {
            get { return (Parameters["AllocatedByGbf"].Exists()); }
        }
        public Int64 AllocatedByGbf
        {
            get { return Parameters["AllocatedByGbf"].AsNumeric64Bit(); }
            set { Parameters["AllocatedByGbf"].SetAsNumeric64Bit(value); }
        }

        public bool hasPercentFree
        {
            get { return (Parameters["PercentFree"].Exists()); }
        }
        /// <summary>
        /// Stored as given with no range check, so nothing here keeps it within 0 to 100 or ties it
        /// to FreeCapacity and TotalCapacity.
        /// </summary>
        public Int32 PercentFree
        {
            get { return Parameters["PercentFree"].AsNumeric32Bit(); }
            set { Parameters["PercentFree"].SetAsNumeric32Bit(value); }
        }

        public bool hasPercentAllocated
        {
            get { return (Parameters["PercentAllocated"].Exists()); }
        }
        public Int32 PercentAllocated
        {
            get { return Parameters["PercentAllocated"].AsNumeric32Bit(); }
            set { Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
        }

        public bool hasPercentAllocatedByGbf
        {
            get { return (Parameters["PercentAllocatedByGbf"].Exists()); }
        }
        public Int32 PercentAllocatedByGbf
        {
            get { return Parameters["PercentAllocatedByGbf"].AsNumeric32Bit(); }
            set { Parameters["PercentAllocatedByGbf"].SetAsNumeric32Bit(value); }
        }

        public bool hasFileSize
        {
            get { return (Parameters["FileSize"].Exists()); }
        }
        public Int64 FileSize
        {
            get { return Parameters["FileSize"].AsNumeric64Bit(); }
            set { Parameters["FileSize"].SetAsNumeric64Bit(value); }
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

        /// <summary>
        /// Routes each argument through its property setter, so the constructor applies the same
        /// conversions a later assignment would, including the enum argument for Warning.
        /// </summary>
        public AutoBackupCapacityMonitoringFileAutoDeleted(Int32 Warning, TPlcResourceID Destination, Int64 TotalCapacity, Int64 FreeCapacity, Int64 AllocatedByGbf, Int32 PercentFree, Int32 PercentAllocated, Int32 PercentAllocatedByGbf, Int64 FileSize, string FileName)
            : base("AutoBackupCapacityMonitoringFileAutoDeleted")
        {
            this.Warning = Warning;
            this.Destination = Destination;
            this.TotalCapacity = TotalCapacity;
            this.FreeCapacity = FreeCapacity;
            this.AllocatedByGbf = AllocatedByGbf;
            this.PercentFree = PercentFree;
            this.PercentAllocated = PercentAllocated;
            this.PercentAllocatedByGbf = PercentAllocatedByGbf;
            this.FileSize = FileSize;
            this.FileName = FileName;
        }
        /// <summary>
        /// Sets no parameters, so callers fill them through the properties and should use the has
        /// checks before reading any they did not set.
        /// </summary>
        public AutoBackupCapacityMonitoringFileAutoDeleted()
            : base("AutoBackupCapacityMonitoringFileAutoDeleted") { }
        /// <summary>
        /// Passes an existing IGCoreAction to the base instead of the action name and assigns
        /// nothing here.
        /// </summary>
        public AutoBackupCapacityMonitoringFileAutoDeleted(IGCoreAction Iface) : base(Iface) {}
    }
}
