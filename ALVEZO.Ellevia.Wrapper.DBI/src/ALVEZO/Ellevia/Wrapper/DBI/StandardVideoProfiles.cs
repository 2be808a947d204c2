namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum StandardVideoProfiles : uint
    {

        ProfileMax = 0x64,     ///< Maximum Quality with great bandwidth/disk usage.
        Profile4K2K = 0x82,    ///< ~ 4K and 2K quality.
        ProfileFullHD = 0x8c,  ///< ~ Full HD quality.
        ProfileHD = 0x96,      ///< ~ HD quality.
        Profile4CIF = 0xa0,    ///< ~ 4-CIF quality.
        Profile2CIF = 0xaa,    ///< ~ 2-CIF quality.
        ProfileCIF = 0xb4,     ///< ~ CIF quality.
        ProfileMin = 0xbe,      ///< Minimum Quality with low bandwidth/disk usage.

        ProfileFirstCustom = 0xc8 ///< First custom profile index.
    }
}
