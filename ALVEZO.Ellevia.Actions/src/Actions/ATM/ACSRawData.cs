namespace ALVEZO.Ellevia.Actions.ATM
{
    using global::System;
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary> Zugangskontrolle (ACS): Rohdaten vom Leser/Terminal an das ACS-System</summary>
    public class ACSRawData : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSRawData() : base("ACSRawData")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSRawData(string ACSName, DateTimeOffset TimeStamp, string ACSData) : base("ACSRawData")
        {
            this.ACSName = ACSName;
            this.TimeStamp = TimeStamp;
            this.ACSData = ACSData;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ACSRawData(IGCoreAction Iface) : base(Iface)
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

        /// <summary> Zeitstempel der empfangenen Zeichenkette</summary>
        public bool hasTimeStamp
        {
            get { return Parameters["TimeStamp"].Exists(); }
        }

        /// <summary> Zeitstempel der empfangenen Zeichenkette</summary>
        public DateTimeOffset TimeStamp
        {
            get { return Parameters["TimeStamp"].AsDateTime(); }
            set { Parameters["TimeStamp"].SetAsDateTime(value); }
        }

        /// <summary> übertragene Rohdaten</summary>
        public bool hasACSData
        {
            get { return Parameters["ACSData"].Exists(); }
        }

        /// <summary> übertragene Rohdaten</summary>
        public string ACSData
        {
            get { return Parameters["ACSData"].AsString(); }
            set { Parameters["ACSData"].SetAsString(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
