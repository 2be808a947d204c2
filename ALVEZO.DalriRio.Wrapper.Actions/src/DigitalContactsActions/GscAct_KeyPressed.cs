namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that the user pressed a client or operator key
    /// </summary>
    public class GscAct_KeyPressed : GscAction
    {
        private GscSystemKey _Key;

        /// <summary>
        /// Initializes a new instance of the GscAct_KeyPressed class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initKey">
        /// Pressed Key
        /// </param>
        public GscAct_KeyPressed(GscSystemKey initKey)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.KeyPressed;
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
        /// Provides access to the data of the GscAct_KeyPressed.aKey
        /// property.
        /// </summary>
        public GscSystemKey aKey
        {
            get { return _Key; }
            set { _Key = value; }
        }
    }
}
