using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>Dialog entry points for port and plugin.</summary>
    public static class ElleviaActDlgs
    {
        #region Interface version

        /// <summary>DLL name of the interface.</summary>
        private const string Dll = "ElleviaActionsDlgs";

        /// <summary>Get interface version.</summary>
        [DllImport(Dll, EntryPoint = "ElleviaActDlgs_InterfaceVersion")]
        public static extern int InterfaceVersion();


        /// <summary>Get interface date.</summary>
        [DllImport(Dll, EntryPoint = "ElleviaActDlgs_InterfaceDate")]
        public static extern IntPtr InterfaceDate();

        #endregion // Interface version
    }
}
