namespace ALVEZO.Ellevia.Actions.Audio
{
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary>Beenden einer Telefonverbindung</summary>
    public class ABCDisconnect : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ABCDisconnect() : base("ABCDisconnect")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ABCDisconnect(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

    }
}
