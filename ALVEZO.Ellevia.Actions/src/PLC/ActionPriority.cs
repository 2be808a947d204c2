namespace ALVEZO.Ellevia.PLC
{
    /// <summary>Priority definition for actions.</summary>
    public static class ActionPriority
    {
        /// <summary>Unavailable</summary>
        public const int ap_Unavailable = 0;
        /// <summary>Priority 1</summary>
        public const int ap_Priority1 = 1;
        /// <summary>Priority 2</summary>
        public const int ap_Priority2 = 2;
        /// <summary>Priority 3</summary>
        public const int ap_Priority3 = 3;
        /// <summary>Priority 4</summary>
        public const int ap_Priority4 = 4;
        /// <summary>Priority 5</summary>
        public const int ap_Priority5 = 5;
        /// <summary>Priority 6</summary>
        public const int ap_Priority6 = 6;
        /// <summary>Priority 7</summary>
        public const int ap_Priority7 = 7;
        /// <summary>Priority 8</summary>
        public const int ap_Priority8 = 8;
        /// <summary>Priority 9</summary>
        public const int ap_Priority9 = 9;
        /// <summary>Priority 10</summary>
        public const int ap_Priority10 = 10;
    }
}
