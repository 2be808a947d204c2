namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the temperature of an IOI43 device
    /// </summary>
    public class GscAct_IOI43Temperature : GscAction
    {
        private string _ID;
        private int _Temperature;

        /// <summary>
        /// Initializes a new instance of the GscAct_IOI43Temperature class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initID">
        /// MAC address of the device
        /// </param>
        /// <param name="initTemperature">
        /// Actual temperature in °C
        /// </param>
        public GscAct_IOI43Temperature(string initID, int initTemperature)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.IOI43Temperature;
                _ID = initID;
                _Temperature = initTemperature;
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
        /// Provides access to the data of the GscAct_IOI43Temperature.aID
        /// property.
        /// </summary>
        public string aID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_IOI43Temperature.aTemperature
        /// property.
        /// </summary>
        public int aTemperature
        {
            get { return _Temperature; }
            set { _Temperature = value; }
        }
    }
}
