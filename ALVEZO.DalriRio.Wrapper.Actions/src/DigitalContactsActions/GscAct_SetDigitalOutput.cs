namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that a digital output contact should be set for an camera
    /// </summary>
    public class GscAct_SetDigitalOutput : GscAction
    {
        private GscMediaChannelID _Contact;
        private GscDigitalOutputState _State;

        /// <summary>
        /// Initializes a new instance of the GscAct_SetDigitalOutput class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initContact">
        /// Contact ID
        /// </param>
        /// <param name="initState">
        /// The state the contact should be set to
        /// </param>
        public GscAct_SetDigitalOutput(GscMediaChannelID initContact, GscDigitalOutputState initState)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.SetDigitalOutput;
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
        /// Provides access to the data of the GscAct_SetDigitalOutput.aContact
        /// property.
        /// </summary>
        public GscMediaChannelID aContact
        {
            get { return _Contact; }
            set { _Contact = value; }
        }
       
        /// <summary>
        /// Provides access to the data of the GscAct_SetDigitalOutput.aState
        /// property.
        /// </summary>
        public GscDigitalOutputState aState
        {
            get { return _State; }
            set { _State = value; }
        }
    }
}
