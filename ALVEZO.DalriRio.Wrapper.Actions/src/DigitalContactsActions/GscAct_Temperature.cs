using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.DigitalContactsActions
{
    /// <summary>
    /// Provides the temperature of a Gardien device
    /// </summary>
    public class GscAct_Temperature : GscAction
    {
        private GscIODeviceType _SourceType;
        private string _ID;
        private int _Temperature;

        /// <summary>
        /// Initializes a new instance of the GscAct_Temperature class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initSourceType">
        /// Type of the device
        /// </param>
        /// <param name="initID">
        /// MAC address of the device
        /// </param>
        /// <param name="initTemperature">
        /// Actual temperature in °C
        /// </param>
        public GscAct_Temperature(GscIODeviceType initSourceType, string initID, int initTemperature)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.Temperature;
                _SourceType = initSourceType;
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
        /// Provides access to the data of the GscAct_Temperature.aSourceType
        /// property.
        /// </summary>
        public GscIODeviceType aSourceType
        {
            get { return _SourceType; }
            set { _SourceType = value; }
        }
       
        /// <summary>
        /// Provides access to the data of the GscAct_Temperature.aID
        /// property.
        /// </summary>
        public string aID
        {
            get { return _ID; }
            set { _ID = value; }
        }
       
        /// <summary>
        /// Provides access to the data of the GscAct_Temperature.aTemperature
        /// property.
        /// </summary>
        public int aTemperature
        {
            get { return _Temperature; }
            set { _Temperature = value; }
        }
    }
}
