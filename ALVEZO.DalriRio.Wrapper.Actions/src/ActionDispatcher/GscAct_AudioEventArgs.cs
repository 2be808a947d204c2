using System;
using ALVEZO.DalriRio.Wrapper.Actions.AudioActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_SensorAudioAlarmEventArgs : EventArgs
    {
        public GscAct_SensorAudioAlarmEventArgs(GscAct_SensorAudioAlarm initAction)
        {
            aChannel = initAction.aChannel;
        }

        public GscMediaChannelID aChannel { get; set; }
    }

    public class GscAct_ABCConnectEventArgs : EventArgs
    {
        public GscAct_ABCConnectEventArgs(GscAct_ABCConnect initAction)
        {
            aAddress = initAction.aAddress;
        }

        public string aAddress { get; set; }
    }

    public class GscAct_ABCDisconnectEventArgs : EventArgs
    {
        public GscAct_ABCDisconnectEventArgs(GscAct_ABCDisconnect initAction)
        {
        }
    }

    public class GscAct_ABCPlayFileEventArgs : EventArgs
    {
        public GscAct_ABCPlayFileEventArgs(GscAct_ABCPlayFile initAction)
        {
            aFileID = initAction.aFileID;
            aFileName = initAction.aFileName;
            aAutoRepeat = initAction.aAutoRepeat;
        }

        public long aFileID { get; set; }
        public string aFileName { get; set; }
        public bool aAutoRepeat { get; set; }
    }
}
