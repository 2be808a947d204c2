namespace ALVEZO.Ellevia.Actions.Audio
{
    using ALVEZO.Ellevia.CLR;
    using ALVEZO.Ellevia.PLC;

    /// <summary>Audioalarm tritt auf</summary>
    public class SensorAudioAlarm : ElleviaAction
    {
        #region ctor
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public SensorAudioAlarm() : base("SensorAudioAlarm")
        {

        }
 
        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public SensorAudioAlarm(TPlcMediaChannelID Channel) : base("SensorAudioAlarm")
        {
            this.Channel = Channel;

        }

        /// <summary>Erstellt eine neue ElleviaAktion</summary>
        public SensorAudioAlarm(IGCoreAction Iface) : base(Iface)
        {

        }

        #endregion  // CTOR

        #region Zugriff auf Parameter
        /// <summary>Kanal, der das Audio-Eingangssignal liefert</summary>
        public bool hasChannel
        {
            get { return Parameters["Channel"].Exists(); }
        }

        /// <summary>Kanal, der das Audio-Eingangssignal liefert</summary>
        public TPlcMediaChannelID Channel
        {
            get { return Parameters["Channel"].AsMediaChannel(); }
            set { Parameters["Channel"].SetAsMediaChannel(value); }
        }

        #endregion  // Zugriff auf Parameter 
    }
}
