using ALVEZO.DalriRio.Wrapper;

namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that the watchdog of an IOI43 device was activated
    /// </summary>
    public class GscAct_IOI43WDActivate : GscAction
    {
        /// <summary>
        /// Initializes a new instance of the GscAct_IOI43WDActivate class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        public GscAct_IOI43WDActivate()
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.IOI43WDActivate;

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
        /// The method that handles the native action and delivers the GscAct_IOI43WDActivate
        /// object that represents that native action.
        /// This method is automatically called by the system software.
        /// Do not modify this method.
        /// </summary>
        /// <param name="nativeAction">
        /// Pointer to a GSC_ACTION_STRUCT in unmanaged memory
        /// </param>
        /// <returns>
        /// A GscAct_IOI43WDActivate object that represents the GSC_ACTION_STRUCT
        /// </returns>
        public static unsafe GscAct_IOI43WDActivate FromNativeAction(GscPLC.CGscAction* nativeAction)
        {
            if (Module1.GscAct_DecodeIOI43WDActivate(nativeAction))
            {
                GscAct_IOI43WDActivate action = new GscAct_IOI43WDActivate();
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
