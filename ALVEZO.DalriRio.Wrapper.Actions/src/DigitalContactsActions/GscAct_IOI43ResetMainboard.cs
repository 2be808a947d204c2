using ALVEZO.DalriRio.Wrapper;

namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that the mainboard was resetted by software
    /// </summary>
    public class GscAct_IOI43ResetMainboard : GscAction
    {
        /// <summary>
        /// Initializes a new instance of the GscAct_IOI43ResetMainboard class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        public GscAct_IOI43ResetMainboard()
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.IOI43ResetMainboard;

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
        /// The method that handles the native action and delivers the GscAct_IOI43ResetMainboard
        /// object that represents that native action.
        /// This method is automatically called by the system software.
        /// Do not modify this method.
        /// </summary>
        /// <param name="nativeAction">
        /// Pointer to a GSC_ACTION_STRUCT in unmanaged memory
        /// </param>
        /// <returns>
        /// A GscAct_IOI43ResetMainboard object that represents the GSC_ACTION_STRUCT
        /// </returns>
        public static unsafe GscAct_IOI43ResetMainboard FromNativeAction(GscPLC.CGscAction* nativeAction)
        {
            if (Module1.GscAct_DecodeIOI43ResetMainboard(nativeAction))
            {
                GscAct_IOI43ResetMainboard action = new GscAct_IOI43ResetMainboard();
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
