namespace ALVEZO.Ellevia.Actions.ATM
{
    using global::System;
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary> Zugangskontrolle (ACS): Zutritt gewaehrt</summary>
    public class ACSAccessGranted : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSAccessGranted() : base("ACSAccessGranted")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSAccessGranted(string ACSName) : base("ACSAccessGranted")
        {
            this.ACSName = ACSName;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSAccessGranted(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

        #region Zugriff auf Parameter
        /// <summary>Name des Geraets</summary>
        public bool hasACSName
        {
            get { return Parameters["ACSName"].Exists(); }
        }

        /// <summary>Name des Geraets</summary>
        public string ACSName
        {
            get { return Parameters["ACSName"].AsString(); }
            set { Parameters["ACSName"].SetAsString(value); }
        }

        /// <summary>Laufende Nummer des Zugangskontrollsystems</summary>
        public bool hasACSNo
        {
            get { return Parameters["ACSNo"].Exists(); }
        }

        /// <summary>Laufende Nummer des Zugangskontrollsystems</summary>
        public int ACSNo
        {
            get { return Parameters["ACSNo"].AsNumeric32Bit(); }
            set { Parameters["ACSNo"].SetAsNumeric32Bit(value); }
        }

        /// <summary>Account to ERM payment reference</summary>
        public bool hasAccount
        {
            get { return Parameters["Account"].Exists(); }
        }

        /// <summary>Account to ERM payment reference</summary>
        public long Account
        {
            get { return Parameters["Account"].AsNumeric64Bit(); }
            set { Parameters["Account"].SetAsNumeric64Bit(value); }
        }

        /// <summary>Bank code to ERM payment reference</summary>
        public bool hasBancCode
        {
            get { return Parameters["BancCode"].Exists(); }
        }

        /// <summary>Bank code to ERM payment reference</summary>
        public long BancCode
        {
            get { return Parameters["BancCode"].AsNumeric64Bit(); }
            set { Parameters["BancCode"].SetAsNumeric64Bit(value); }
        }

        /// <summary> card number of accepted card</summary>
        public bool hasCardNo
        {
            get { return Parameters["CardNo"].Exists(); }
        }

        /// <summary> card number of accepted card</summary>
        public string CardNo
        {
            get { return Parameters["CardNo"].AsString(); }
            set { Parameters["CardNo"].SetAsString(value); }
        }

        /// <summary> Time stamp, which last account transaction was done</summary>
        public bool hasTimeStamp
        {
            get { return Parameters["TimeStamp"].Exists(); }
        }

        /// <summary> Time stamp, which last account transaction was done</summary>
        public DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
