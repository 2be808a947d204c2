namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the information that an LED should be set to blink
    /// </summary>
    public class GscAct_SetLEDBlink : GscAction
    {
        private GscSystemLED _LED;
        private int _LedTimeOnMs;
        private int _LedTimeOffMs;

        /// <summary>
        /// Initializes a new instance of the GscAct_SetLEDBlink class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initLED">
        /// LED ID
        /// </param>
        /// <param name="initLedTimeOnMs">
        /// Time to shine in milliseconds
        /// </param>
        /// <param name="initLedTimeOffMs">
        /// Time to dark in milliseconds
        /// </param>
        public GscAct_SetLEDBlink(GscSystemLED initLED, int initLedTimeOnMs, int initLedTimeOffMs)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.SetLEDBlink;
                _LED = initLED;
                _LedTimeOnMs = initLedTimeOnMs;
                _LedTimeOffMs = initLedTimeOffMs;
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
        /// Provides access to the data of the GscAct_SetLEDBlink.aLED
        /// property.
        /// </summary>
        public GscSystemLED aLED
        {
            get { return _LED; }
            set { _LED = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_SetLEDBlink.aLedTimeOnMs
        /// property.
        /// </summary>
        public int aLedTimeOnMs
        {
            get { return _LedTimeOnMs; }
            set { _LedTimeOnMs = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_SetLEDBlink.aLedTimeOffMs
        /// property.
        /// </summary>
        public int aLedTimeOffMs
        {
            get { return _LedTimeOffMs; }
            set { _LedTimeOffMs = value; }
        }
    }
}
