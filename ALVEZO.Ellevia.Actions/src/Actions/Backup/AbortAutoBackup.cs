namespace ALVEZO.Ellevia.Actions.Backup
{
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary>Datensicherung abbrechen, die durch einen Zeitplan angestoßen wurde</summary>
    public class AbortAutoBackup : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public AbortAutoBackup() : base("AbortAutoBackup")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public AbortAutoBackup(TPlcResourceID Schedule) : base("AbortAutoBackup")
        {
            this.Schedule = Schedule;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public AbortAutoBackup(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

        #region Zugriff auf Parameter
        /// <summary>Ressource-ID des Zeitplans, der die Sicherung gestartet hatte</summary>
        public bool hasSchedule
        {
            get { return Parameters["Schedule"].Exists(); }
        }

        /// <summary>Ressource-ID des Zeitplans, der die Sicherung gestartet hatte</summary>
        public TPlcResourceID Schedule
        {
            get { return Parameters["Schedule"].AsRessource(); }
            set { Parameters["Schedule"].SetAsRessource(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
