namespace ALVEZO.Ellevia.Actions.ATM
{
    using global::System;
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary> Geldautomatensystem (ATM): Rohdaten vom ATM-Automaten an das ATM-System</summary>
    public class ATMRawData : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ATMRawData() : base("ATMRawData")
        {

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ATMRawData(string ATMName, DateTimeOffset TimeStamp, string ATMData) : base("ATMRawData")
        {
            this.ATMName = ATMName;
            this.TimeStamp = TimeStamp;
            this.ATMData = ATMData;
        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public ATMRawData(IGCoreAction Iface) : base(Iface)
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
        public bool hasATMData
        {
            get { return Parameters["ATMData"].Exists(); }
        }

        /// <summary> übertragene Rohdaten</summary>
        public string ATMData
        {
            get { return Parameters["ATMData"].AsString(); }
            set { Parameters["ATMData"].SetAsString(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
