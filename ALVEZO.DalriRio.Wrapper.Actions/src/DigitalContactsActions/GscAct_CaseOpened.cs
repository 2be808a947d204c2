using ALVEZO.DalriRio.Wrapper;

namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that an enclosure was opened
    /// </summary>
    public class GscAct_CaseOpened : GscAction
    {
        /// <summary>
        /// Initializes a new instance of the GscAct_CaseOpened class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        public GscAct_CaseOpened()
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.CaseOpened;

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
        /// The method that handles the native action and delivers the GscAct_CaseOpened
        /// object that represents that native action.
        /// This method is automatically called by the system software.
        /// Do not modify this method.
        /// </summary>
        /// <param name="nativeAction">
        /// Pointer to a GSC_ACTION_STRUCT in unmanaged memory
        /// </param>
        /// <returns>
        /// A GscAct_CaseOpened object that represents the GSC_ACTION_STRUCT
        /// </returns>
        public static unsafe GscAct_CaseOpened FromNativeAction(GscPLC.CGscAction* nativeAction)
        {
            if (Module1.GscAct_DecodeCaseOpened(nativeAction))
            {
                GscAct_CaseOpened action = new GscAct_CaseOpened();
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
