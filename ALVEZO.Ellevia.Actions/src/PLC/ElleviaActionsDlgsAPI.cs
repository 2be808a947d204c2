using System;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>Version and date of the dialog interface for G-ACTIONS.</summary>
    public static class ElleviaActionsDlgsAPI
    {
        /// <summary>Constant for the DLL name.</summary>
        public const string Dll = "ElleviaActionsDlgs.dll";

        /// <summary>Constant for the version number.</summary>
        public const int Version = 102;

        /// <summary>Constant for the release date.</summary>
        public const string Date = "20.08.2014";
    }
}
