/*
 * Holds the parameters of the "AutoBackupCapacityMonitoringCapacityWarning" action, which warns
 * that a backup destination has no space left. Every property reads or writes one named entry in
 * the inherited Parameters collection, so the action carries no state of its own. The
 * has-properties report whether an entry is present, and the typed properties convert its value.
 * The full constructor fills all eight entries through those same setters, while the Iface
 * constructor wraps an existing action and leaves its parameters as they are.
 */
namespace ALVEZO.Ellevia.Actions.Backup
{
    using global::System;
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary>Warnung: kein Speicherplatz an Sicherungsziel für Datensicherung verfügbar</summary>
    public class AutoBackupCapacityMonitoringCapacityWarning : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public AutoBackupCapacityMonitoringCapacityWarning() : base("AutoBackupCapacityMonitoringCapacityWarning")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public AutoBackupCapacityMonitoringCapacityWarning(int Warning, TPlcResourceID Destination, Int64 TotalCapacity, Int64 FreeCapacity, Int64 AllocatedByGbf, int PercentFree, int PercentAllocated, int PercentAllocatedByGbf) : base("AutoBackupCapacityMonitoringCapacityWarning")
        {
            // Each assignment goes through a property setter, so the parameter entries are created
            // here. Nothing checks that the values agree with each other: the percentages are not
            // derived from the byte counts. A caller passing TotalCapacity 1000 and FreeCapacity
            // 250 must itself pass PercentFree 25 for them to match.
            this.Warning = Warning;
            this.Destination = Destination;
            this.TotalCapacity = TotalCapacity;
            this.FreeCapacity = FreeCapacity;
            this.AllocatedByGbf = AllocatedByGbf;
            this.PercentFree = PercentFree;
            this.PercentAllocated = PercentAllocated;
            this.PercentAllocatedByGbf = PercentAllocatedByGbf;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public AutoBackupCapacityMonitoringCapacityWarning(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

        #region Zugriff auf Parameter
        /// <summary>Art der Warnung</summary>
        public bool hasWarning
        {
            // Only presence is tested, so this tells apart a Warning that was never set from one
            // set to 0, which the getter alone cannot do.
            get { return Parameters["Warning"].Exists(); }
        }

        /// <summary>Art der Warnung</summary>
        public int Warning
        {
            // The value is read back as a plain int; callers compare it against the enum values
            // themselves.
            get { return Parameters["Warning"].AsEnum(); }
            // The setter stores the value together with the fixed type code 0x1013, which the
            // getter does not need to pass back.
            set { Parameters["Warning"].SetAsEnum(value, 0x1013); }
        }

        /// <summary>Ressource-ID des Zielgeraetes für Sicherung</summary>
        public bool hasDestination
        {
            // This key string must match the one in the getter and setter below; a different
            // spelling would test a different parameter.
            get { return Parameters["Destination"].Exists(); }
        }

        /// <summary>Ressource-ID des Zielgeraetes für Sicherung</summary>
        public TPlcResourceID Destination
        {
            // The value is stored as a resource ID, not as a number, and uses the matching
            // AsRessource/SetAsRessource pair.
            get { return Parameters["Destination"].AsRessource(); }
            set { Parameters["Destination"].SetAsRessource(value); }
        }

        /// <summary> Gesamte Kapazitaet des Geraetes</summary>
        public bool hasTotalCapacity
        {
            get { return Parameters["TotalCapacity"].Exists(); }
        }

        /// <summary> Gesamte Kapazitaet des Geraetes</summary>
        public Int64 TotalCapacity
        {
            // Byte counts use 64-bit storage because disk capacities can exceed the range of
            // Int32.
            get { return Parameters["TotalCapacity"].AsNumeric64Bit(); }
            set { Parameters["TotalCapacity"].SetAsNumeric64Bit(value); }
        }

        /// <summary>Freier Speicherplatz des Geraetes im Byte</summary>
        public bool hasFreeCapacity
        {
            get { return Parameters["FreeCapacity"].Exists(); }
        }

        /// <summary>Freier Speicherplatz des Geraetes im Byte</summary>
        public Int64 FreeCapacity
        {
            // The value is stored as given in bytes; it is not recomputed from TotalCapacity.
            get { return Parameters["FreeCapacity"].AsNumeric64Bit(); }
            set { Parameters["FreeCapacity"].SetAsNumeric64Bit(value); }
        }

        /// <summary>Speicher fuer GBF allokiert</summary>
        public bool hasAllocatedByGbf
        {
            get { return Parameters["AllocatedByGbf"].Exists(); }
        }

        /// <summary>Speicher fuer GBF allokiert</summary>
        public Int64 AllocatedByGbf
        {
            get { return Parameters["AllocatedByGbf"].AsNumeric64Bit(); }
            set { Parameters["AllocatedByGbf"].SetAsNumeric64Bit(value); }
        }

        /// <summary>Prozentualer freier Speicherplatz</summary>
        public bool hasPercentFree
        {
            get { return Parameters["PercentFree"].Exists(); }
        }

        /// <summary>Prozentualer freier Speicherplatz</summary>
        public int PercentFree
        {
            // The percentages use 32-bit storage, unlike the byte counts; the range is not
            // checked.
            get { return Parameters["PercentFree"].AsNumeric32Bit(); }
            set { Parameters["PercentFree"].SetAsNumeric32Bit(value); }
        }

        /// <summary>Prozentual belegter Speicherplatz</summary>
        public bool hasPercentAllocated
        {
            get { return Parameters["PercentAllocated"].Exists(); }
        }

        /// <summary>Prozentual belegter Speicherplatz</summary>
        public int PercentAllocated
        {
            get { return Parameters["PercentAllocated"].AsNumeric32Bit(); }
            set { Parameters["PercentAllocated"].SetAsNumeric32Bit(value); }
        }

        /// <summary>Prozentual fuer GBF allokierter Speicherplatz</summary>
        public bool hasPercentAllocatedByGbf
        {
            get { return Parameters["PercentAllocatedByGbf"].Exists(); }
        }

        /// <summary>Prozentual fuer GBF allokierter Speicherplatz</summary>
        public int PercentAllocatedByGbf
        {
            // Like the other percentages, this is an independent value and not a ratio worked out
            // from AllocatedByGbf and TotalCapacity.
            get { return Parameters["PercentAllocatedByGbf"].AsNumeric32Bit(); }
            set { Parameters["PercentAllocatedByGbf"].SetAsNumeric32Bit(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
