using System;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>Version and date of the interface for G-ACTIONS.</summary>
    /// <remarks>
    /// This concerns the plain global API of, e.g. port and plugin, 
    /// as well as interfaces Document, Record and Item.
    /// </remarks>
	public static class ElleviaActionsAPI
	{
        /// <summary>Constant for the DLL name.</summary>
        public const string Dll = "ElleviaActions.dll";

        /// <summary>Constant for the version number.</summary>
        public const int Version = ElleviaActionsDlgsAPI.Version;

        /// <summary>Constant for the release date.</summary>
        public const string Date = ElleviaActionsDlgsAPI.Date;
	}
}
