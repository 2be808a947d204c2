using System;
using ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
    public class GscAct_DigitalInputEventArgs : EventArgs
    {
        public GscAct_DigitalInputEventArgs(GscAct_DigitalInput initAction)
        {
            aContact = initAction.aContact;
            aState = initAction.aState;
        }

        public GscDigitalContactID aContact { get; set; }
        public GscDigitalInputState aState { get; set; }
    }

    public class GscAct_SetDigitalOutputEventArgs : EventArgs
    {
        public GscAct_SetDigitalOutputEventArgs(GscAct_SetDigitalOutput initAction)
        {
            aContact = initAction.aContact;
            aState = initAction.aState;
        }

        public GscMediaChannelID aContact { get; set; }
        public GscDigitalOutputState aState { get; set; }
    }

    public class GscAct_SetLEDEventArgs : EventArgs
    {
        public GscAct_SetLEDEventArgs(GscAct_SetLED initAction)
        {
            aLED = initAction.aLED;
            aState = initAction.aState;
        }

        public GscSystemLED aLED { get; set; }
        public GscDigitalOutputState aState { get; set; }
    }

    public class GscAct_SetLEDBlinkEventArgs : EventArgs
    {
        public GscAct_SetLEDBlinkEventArgs(GscAct_SetLEDBlink initAction)
        {
            aLED = initAction.aLED;
            aLedTimeOnMs = initAction.aLedTimeOnMs;
            aLedTimeOffMs = initAction.aLedTimeOffMs;
        }

        public GscSystemLED aLED { get; set; }
        public int aLedTimeOnMs { get; set; }
        public int aLedTimeOffMs { get; set; }
    }

    public class GscAct_KeyPressedEventArgs : EventArgs
    {
        public GscAct_KeyPressedEventArgs(GscAct_KeyPressed initAction)
        {
            aKey = initAction.aKey;
        }

        public GscSystemKey aKey { get; set; }
    }

    public class GscAct_KeyReleasedEventArgs : EventArgs
    {
        public GscAct_KeyReleasedEventArgs(GscAct_KeyReleased initAction)
        {
            aKey = initAction.aKey;
        }

        public GscSystemKey aKey { get; set; }
    }

    public class GscAct_IOI43WDActivateEventArgs : EventArgs
    {
        public GscAct_IOI43WDActivateEventArgs(GscAct_IOI43WDActivate initAction)
        {
        }
    }

    public class GscAct_IOI43WDDeactivateEventArgs : EventArgs
    {
        public GscAct_IOI43WDDeactivateEventArgs(GscAct_IOI43WDDeactivate initAction)
        {
        }
    }

    public class GscAct_IOI43WDTriggerEventArgs : EventArgs
    {
        public GscAct_IOI43WDTriggerEventArgs(GscAct_IOI43WDTrigger initAction)
        {
        }
    }

    public class GscAct_IOI43ResetMainboardEventArgs : EventArgs
    {
        public GscAct_IOI43ResetMainboardEventArgs(GscAct_IOI43ResetMainboard initAction)
        {
        }
    }

    public class GscAct_IOI43TemperatureEventArgs : EventArgs
    {
        public GscAct_IOI43TemperatureEventArgs(GscAct_IOI43Temperature initAction)
        {
            aID = initAction.aID;
            aTemperature = initAction.aTemperature;
        }

        public string aID { get; set; }
        public int aTemperature { get; set; }
    }

    public class GscAct_WatchdogActivateEventArgs : EventArgs
    {
        public GscAct_WatchdogActivateEventArgs(GscAct_WatchdogActivate initAction)
        {
        }
    }

    public class GscAct_WatchdogDeactivateEventArgs : EventArgs
    {
        public GscAct_WatchdogDeactivateEventArgs(GscAct_WatchdogDeactivate initAction)
        {
        }
    }

    public class GscAct_WatchdogTriggerEventArgs : EventArgs
    {
        public GscAct_WatchdogTriggerEventArgs(GscAct_WatchdogTrigger initAction)
        {
        }
    }

    public class GscAct_TemperatureEventArgs : EventArgs
    {
        public GscAct_TemperatureEventArgs(GscAct_Temperature initAction)
        {
            aSourceType = initAction.aSourceType;
            aID = initAction.aID;
            aTemperature = initAction.aTemperature;
        }

        public GscIODeviceType aSourceType { get; set; }
        public string aID { get; set; }
        public int aTemperature { get; set; }
    }

    public class GscAct_ResetMainboardEventArgs : EventArgs
    {
        public GscAct_ResetMainboardEventArgs(GscAct_ResetMainboard initAction)
        {
        }
    }

    public class GscAct_CaseOpenedEventArgs : EventArgs
    {
        public GscAct_CaseOpenedEventArgs(GscAct_CaseOpened initAction)
        {
        }
    }

    public class GscAct_CaseClosedEventArgs : EventArgs
    {
        public GscAct_CaseClosedEventArgs(GscAct_CaseClosed initAction)
        {
        }
    }
}
