/*
 * Video encoding subclasses coded 0 to 9, with vscUndefined at 255, so every value fits in one
 * byte.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaVideoSubClass : int
    {
        vscUYVY = 0,
        vscJPEG_Msc1 = 1,
        vscJPEG_Msc2 = 2,
        vscJPEG_Gsc = 3,
        vscMPEG4_CCTV = 4,
        vscWAVELET_Gsc = 5,
        vscJPEG_Standard = 6,
        vscMPEG4_Standard = 7,
        vscH264_Standard = 8,
        vscH264_CCTV = 9,
        vscUndefined = 255
    };
}
