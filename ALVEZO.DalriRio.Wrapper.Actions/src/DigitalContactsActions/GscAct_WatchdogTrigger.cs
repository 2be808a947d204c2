using ALVEZO.DalriRio.Wrapper;

namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that a watchdog timer has reached its timeout
    /// </summary>
    public class GscAct_WatchdogTrigger : GscAction
    {
        /// <summary>
        /// Initializes a new instance of the GscAct_WatchdogTrigger class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        public GscAct_WatchdogTrigger()
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.WatchdogTrigger;

                normalExit = true;
            }
            finally
            {
                if (normalExit == false)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// The method that handles the native action and delivers the GscAct_WatchdogTrigger
        /// object that represents that native action.
        /// This method is automatically called by the system software.
        /// Do not modify this method.
        /// </summary>
        /// <param name="nativeAction">
        /// Pointer to a GSC_ACTION_STRUCT in unmanaged memory
        /// </param>
        /// <returns>
        /// A GscAct_WatchdogTrigger object that represents the GSC_ACTION_STRUCT
        /// </returns>
        public static unsafe GscAct_WatchdogTrigger FromNativeAction(GscPLC.CGscAction* nativeAction)
        {
            if (Module1.GscAct_DecodeWatchdogTrigger(nativeAction))
            {
                GscAct_WatchdogTrigger action = new GscAct_WatchdogTrigger();
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            else
            {
                return null;
            }
        }
    }

}
