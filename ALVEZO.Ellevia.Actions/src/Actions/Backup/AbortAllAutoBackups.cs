namespace ALVEZO.Ellevia.Actions.Backup
{
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary>Abbrechen aller automatisierten Datensicherungen</summary>
    public class AbortAllAutoBackups : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public AbortAllAutoBackups() : base("AbortAllAutoBackups")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public AbortAllAutoBackups(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

    }
}
