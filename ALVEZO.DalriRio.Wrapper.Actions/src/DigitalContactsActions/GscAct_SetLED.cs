namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that a system UI LED should be set
    /// </summary>
    public class GscAct_SetLED : GscAction
    {
        private GscSystemLED _LED;
        private GscDigitalOutputState _State;

        /// <summary>
        /// Initializes a new instance of the GscAct_SetLED class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initLED">
        /// LED ID
        /// </param>
        /// <param name="initState">
        /// State the LED should be set to
        /// </param>
        public GscAct_SetLED(GscSystemLED initLED, GscDigitalOutputState initState)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.SetLED;
                _LED = initLED;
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
        /// Provides access to the data of the GscAct_SetLED.aLED
        /// property.
        /// </summary>
        public GscSystemLED aLED
        {
            get { return _LED; }
            set { _LED = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_SetLED.aState
        /// property.
        /// </summary>
        public GscDigitalOutputState aState
        {
            get { return _State; }
            set { _State = value; }
        }
    }
}
