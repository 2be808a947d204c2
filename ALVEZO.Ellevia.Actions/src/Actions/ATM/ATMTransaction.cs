namespace ALVEZO.Ellevia.Actions.ATM
{
    using global::System;
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary> Geldautomatensystem (ATM): Geldtransaktion am Geldautomat durchgeführt</summary>
    public class ATMTransaction : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ATMTransaction() : base("ATMTransaction")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ATMTransaction(string ATMName, bool NewTransaction, int Photostep) : base("ATMTransaction")
        {
            this.ATMName = ATMName;
            this.NewTransaction = NewTransaction;
            this.Photostep = Photostep;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ATMTransaction(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

        #region Zugriff auf Parameter
        /// <summary>Name des Geraets</summary>
        public bool hasATMName
        {
            get { return Parameters["ATMName"].Exists(); }
        }

        /// <summary>Name des Geraets</summary>
        public string ATMName
        {
            get { return Parameters["ATMName"].AsString(); }
            set { Parameters["ATMName"].SetAsString(value); }
        }

        /// <summary>bei true wird eine Aufnahmesitzung beendet und eine neue gestartet</summary>
        public bool hasNewTransaction
        {
            get { return Parameters["NewTransaction"].Exists(); }
        }

        /// <summary>bei true wird eine Aufnahmesitzung beendet und eine neue gestartet</summary>
        public bool NewTransaction
        {
            get { return Parameters["NewTransaction"].AsBoolean(); }
            set { Parameters["NewTransaction"].SetAsBoolean(value); }
        }

        /// <summary> Anzahl der Aufnahmestufen (in Permille) - Aufnahmestufe wird als SourceID gespeichert</summary>
        public bool hasPhotostep
        {
            get { return Parameters["Photostep"].Exists(); }
        }

        /// <summary> Anzahl der Aufnahmestufen (in Permille) - Aufnahmestufe wird als SourceID gespeichert</summary>
        public int Photostep
        {
            get { return Parameters["Photostep"].AsNumeric32Bit(); }
            set { Parameters["Photostep"].SetAsNumeric32Bit(value); }
        }

        /// <summary> Laufende Nummer des Geldautomaten</summary>
        public bool hasATMNo
        {
            get { return Parameters["ATMNo"].Exists(); }
        }

        /// <summary> Laufende Nummer des Geldautomaten</summary>
        public int ATMNo
        {
            get { return Parameters["ATMNo"].AsNumeric32Bit(); }
            set { Parameters["ATMNo"].SetAsNumeric32Bit(value); }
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

        /// <summary> Transaction number of last account transaction</summary>
        public bool hasTAN1
        {
            get { return Parameters["TAN1"].Exists(); }
        }

        /// <summary> Transaction number of last account transaction</summary>
        public long TAN1
        {
            get { return Parameters["TAN1"].AsNumeric64Bit(); }
            set { Parameters["TAN1"].SetAsNumeric64Bit(value); }
        }

        /// <summary> Authorisation number of last account transaction</summary>
        public bool hasTAN2
        {
            get { return Parameters["TAN2"].Exists(); }
        }

        /// <summary> Authorisation number of last account transaction</summary>
        public long TAN2
        {
            get { return Parameters["TAN2"].AsNumeric64Bit(); }
            set { Parameters["TAN2"].SetAsNumeric64Bit(value); }
        }

        /// <summary> Time stamp, which last account transaction was done</summary>
        public bool hasTimeStamp1
        {
            get { return Parameters["TimeStamp1"].Exists(); }
        }

        /// <summary> Time stamp, which last account transaction was done</summary>
        public DateTimeOffset TimeStamp1
        {
            get { return Parameters["TimeStamp1"].AsDateTime(); }
            set { Parameters["TimeStamp1"].SetAsDateTime(value); }
        }

        /// <summary> Time stamp in clear text, which last account transaction was done</summary>
        public bool hasTimeStamp2
        {
            get { return Parameters["TimeStamp2"].Exists(); }
        }

        /// <summary> Time stamp in clear text, which last account transaction was done</summary>
        public DateTimeOffset TimeStamp2
        {
            get { return Parameters["TimeStamp2"].AsDateTime(); }
            set { Parameters["TimeStamp2"].SetAsDateTime(value); }
        }

        /// <summary> amount of money, based on this unit (Base 2)</summary>
        public bool hasAmount
        {
            get { return Parameters["Amount"].Exists(); }
        }

        /// <summary> amount of money, based on this unit (Base 2)</summary>
        public double Amount
        {
            get { return Parameters["Amount"].AsNumericFloat(); }
            set { Parameters["Amount"].SetAsNumericFloat(value); }
        }

        /// <summary> name of amount of money unit</summary>
        public bool hasCurrency
        {
            get { return Parameters["Currency"].Exists(); }
        }

        /// <summary> name of amount of money unit</summary>
        public string Currency
        {
            get { return Parameters["Currency"].AsString(); }
            set { Parameters["Currency"].SetAsString(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
