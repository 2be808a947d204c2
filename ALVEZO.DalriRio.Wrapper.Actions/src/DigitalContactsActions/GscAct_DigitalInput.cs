namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information, that the specified contact has changed.
    /// </summary>
    public class GscAct_DigitalInput : GscAction
    {
        private GscDigitalContactID _Contact;
        private GscDigitalInputState _State;

        /// <summary>
        /// Initializes a new instance of the GscAct_DigitalInput class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initContact">
        /// Digital Contact
        /// </param>
        /// <param name="initState">
        /// State
        /// </param>
        public GscAct_DigitalInput(GscDigitalContactID initContact, GscDigitalInputState initState)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.DigitalInput;
                _Contact = initContact;
                _State = initState;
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
        /// Provides access to the data of the GscAct_DigitalInput.aContact
        /// property.
        /// </summary>
        public GscDigitalContactID aContact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_DigitalInput.aState
        /// property.
        /// </summary>
        public GscDigitalInputState aState
        {
            get { return _State; }
            set { _State = value; }
        }
    }
}
