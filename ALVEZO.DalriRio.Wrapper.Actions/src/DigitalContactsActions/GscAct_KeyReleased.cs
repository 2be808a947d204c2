namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that the user released a client or operator key
    /// </summary>
    public class GscAct_KeyReleased : GscAction
    {
        private GscSystemKey _Key;

        /// <summary>
        /// Initializes a new instance of the GscAct_KeyReleased class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initKey">
        /// Released Key
        /// </param>
        public GscAct_KeyReleased(GscSystemKey initKey)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.KeyReleased;
                _Key = initKey;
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
        /// Provides access to the data of the GscAct_KeyReleased.aKey
        /// property.
        /// </summary>
        public GscSystemKey aKey
        {
            get { return _Key; }
            set { _Key = value; }
        }
    }
}
