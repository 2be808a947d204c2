/*
 * Names the two ring buffer modes as 32-bit integer codes.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaRingBufferMode : int
    {
        rbm_Classic = 0,
        rbm_FLTM = 1,
        rbm_Dummy = 0x7fffffff
    };
}
