namespace ALVEZO.Ellevia.Actions.ATM
{
    using global::System;
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary> Zugangskontrolle (ACS): Zutritt verweigert</summary>
    public class ACSAccessDenied : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSAccessDenied() : base("ACSAccessDenied")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSAccessDenied(string ACSName) : base("ACSAccessDenied")
        {
            this.ACSName = ACSName;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSAccessDenied(IGCoreAction Iface) : base(Iface)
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

        /// <summary>type of reason for denial</summary>
        public bool hasReason
        {
            get { return Parameters["Reason"].Exists(); }
        }

        /// <summary>type of reason for denial</summary>
        public int Reason
        {
            get { return Parameters["Reason"].AsNumeric32Bit(); }
            set { Parameters["Reason"].SetAsNumeric32Bit(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
