namespace ALVEZO.Ellevia.Actions.Audio
{
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary>Aufbau einer Telefonverbindung</summary>
    public class ABCConnect : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ABCConnect() : base("ABCConnect")
        {

        }
 
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ABCConnect(string Address) : base("ABCConnect")
        {
            this.Address = Address;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ABCConnect(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

        #region Zugriff auf Parameter
        /// <summary>Adresse (Rufnummer) des Ziels</summary>
        public bool hasAddress
        {
            get { return Parameters["Address"].Exists(); }
        }

        /// <summary>Adresse (Rufnummer) des Ziels</summary>
        public string Address
        {
            get { return Parameters["Address"].AsString(); }
            set { Parameters["Address"].SetAsString(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
