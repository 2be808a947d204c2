using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper;

namespace ALVEZO.DalriRio.Wrapper.Actions.DeviceActions
{
    /// <summary>
    /// Provides the information that a device is running an outdated firmware
    /// </summary>
    public class GscAct_DeviceNewFirmware : GscAction
    {
        private string _Type;
        private string _Name;
        private string _Serial;
        private string _Firmware;

        /// <summary>
        /// Initializes a new instance of the GscAct_DeviceNewFirmware class.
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
        /// <param name="initFirmware">
        /// Firmware version
        /// </param>
        public GscAct_DeviceNewFirmware(string initType, string initName, string initSerial, string initFirmware)
        {
            bool normalExit = false;
            try
            {
                ActionCode = GscActionCode.DeviceNewFirmware;
                _Type = initType;
                _Name = initName;
                _Serial = initSerial;
                _Firmware = initFirmware;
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
        /// Provides access to the data of the GscAct_DeviceNewFirmware.aType
        /// property.
        /// </summary>
        public string aType
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_DeviceNewFirmware.aName
        /// property.
        /// </summary>
        public string aName
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_DeviceNewFirmware.aSerial
        /// property.
        /// </summary>
        public string aSerial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        /// <summary>
        /// Provides access to the data of the GscAct_DeviceNewFirmware.aFirmware
        /// property.
        /// </summary>
        public string aFirmware
        {
            get { return _Firmware; }
            set { _Firmware = value; }
        }
    }
}
