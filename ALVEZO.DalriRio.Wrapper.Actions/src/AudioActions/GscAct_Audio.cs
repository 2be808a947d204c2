using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.AudioActions
{
    public class GscAct_SensorAudioAlarm : GscAction
    {
        public GscAct_SensorAudioAlarm(GscMediaChannelID initChannel)
        {
            ActionCode = GscActionCode.SensorAudioAlarm;
            aChannel = initChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_ABCConnect : GscAction
    {
        public GscAct_ABCConnect(string initAddress)
        {
            ActionCode = GscActionCode.ABCConnect;
            aAddress = initAddress;
        }

        public string aAddress { get; set; }
    }

    public class GscAct_ABCDisconnect : GscAction
    {
        public GscAct_ABCDisconnect()
        {
            ActionCode = GscActionCode.ABCDisconnect;
        }
    }

    public class GscAct_ABCPlayFile : GscAction
    {
        public GscAct_ABCPlayFile(long initFileID, string initFileName, bool initAutoRepeat)
        {
            ActionCode = GscActionCode.ABCPlayFile;
            aFileID = initFileID;
            aFileName = initFileName;
            aAutoRepeat = initAutoRepeat;
        }

        public long aFileID { get; set; }
        public string aFileName { get; set; }
        public bool aAutoRepeat { get; set; }
    }
}
