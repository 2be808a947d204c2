using ALVEZO.DalriRio.Wrapper;

namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that a watchdog timer was activated 
    /// </summary>
    public class GscAct_WatchdogActivate : GscAction
    {
        /// <summary>
        /// Initializes a new instance of the GscAct_WatchdogActivate class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        public GscAct_WatchdogActivate()
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.WatchdogActivate;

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
        /// The method that handles the native action and delivers the GscAct_WatchdogActivate
        /// object that represents that native action.
        /// This method is automatically called by the system software.
        /// Do not modify this method.
        /// </summary>
        /// <param name="nativeAction">
        /// Pointer to a GSC_ACTION_STRUCT in unmanaged memory
        /// </param>
        /// <returns>
        /// A GscAct_WatchdogActivate object that represents the GSC_ACTION_STRUCT
        /// </returns>
        public static unsafe GscAct_WatchdogActivate FromNativeAction(GscPLC.CGscAction* nativeAction)
        {
            if (Module1.GscAct_DecodeWatchdogActivate(nativeAction))
            {
                GscAct_WatchdogActivate action = new GscAct_WatchdogActivate();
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
