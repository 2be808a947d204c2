/*
 * Metadata class codes: 0 for motion and 1 for NPR.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum MetaDataMOSDataClass : int
    {
        mosMotion = 0,
        mosNPR = 1,
        mosDummy = 0x7fffffff
    };
}
