using System;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>Action flags.</summary>
    public static class ActionFlags
    {
        /// <summary>Unavailable</summary>
        public const int af_Unavailable = 0;
    }
}
