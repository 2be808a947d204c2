namespace ALVEZO.Ellevia.Actions.Audio
{
    using global::System;
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary>Wiedergabe eines Sprachsignals</summary>
    public class ABCPlayFile : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ABCPlayFile() : base("ABCPlayFile")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ABCPlayFile(Int64 FileID, string FileName, bool AutoRepeat) : base("ABCPlayFile")
        {
            this.FileID = FileID;
            this.FileName = FileName;
            this.AutoRepeat = AutoRepeat;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ABCPlayFile(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

        #region Zugriff auf Parameter
        /// <summary>Optionale Datei-ID der abzuspielenden Datei</summary>
        public bool hasFileID
        {
            get { return Parameters["FileID"].Exists(); }
        }

        /// <summary>Optionale Datei-ID der abzuspielenden Datei</summary>
        public long FileID
        {
            get { return Parameters["FileID"].AsNumeric64Bit(); }
            set { Parameters["FileID"].SetAsNumeric64Bit(value); }
        }

        /// <summary>Optionale Pfadangabe der abzuspielenden Datei</summary>
        public bool hasFileName
        {
            get { return Parameters["FileName"].Exists(); }
        }

        /// <summary>Optionale Pfadangabe der abzuspielenden Datei</summary>
        public string FileName
        {
            get { return Parameters["FileName"].AsString(); }
            set { Parameters["FileName"].SetAsString(value); }
        }

        /// <summary>Parameter ist obsolet und wird ignoriert</summary>
        public bool hasAutoRepeat
        {
            get { return Parameters["AutoRepeat"].Exists(); }
        }

        /// <summary>Parameter ist obsolet und wird ignoriert</summary>
        public bool AutoRepeat
        {
            get { return Parameters["AutoRepeat"].AsBoolean(); }
            set { Parameters["AutoRepeat"].SetAsBoolean(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
