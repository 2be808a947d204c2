using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper;

namespace ALVEZO.DalriRio.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// Provides the information that a device was detected
    /// </summary>
    public class GscAct_DeviceFound : GscAction
    {
        private string _Type;
        private string _Name;
        private string _Serial;

        /// <summary>
        /// Initializes a new instance of the GscAct_DeviceFound class.
        /// This constructor is automatically called by the system software.
        /// </summary>
        /// <param name="initType">
        /// Type of the detected Device
        /// </param>
        /// <param name="initName">
        /// Name of the detected Device
        /// </param>
        /// <param name="initSerial">
        /// Serial number of the detected Device
        /// </param>
        public GscAct_DeviceFound(string initType, string initName, string initSerial)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.DeviceFound;
                _Type = initType;
                _Name = initName;
                _Serial = initSerial;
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
        /// Provides access to the data of the GscAct_DeviceFound.aType
        /// property.
        /// </summary>
        public string aType
        {
            get { return _Type; }
            set { _Type = value; }
        }
     
        /// <summary>
        /// Provides access to the data of the GscAct_DeviceFound.aName
        /// property.
        /// </summary>
        public string aName
        {
            get { return _Name; }
            set { _Name = value; }
        }
       
        /// <summary>
        /// Provides access to the data of the GscAct_DeviceFound.aSerial
        /// property.
        /// </summary>
        public string aSerial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }
    }
}
