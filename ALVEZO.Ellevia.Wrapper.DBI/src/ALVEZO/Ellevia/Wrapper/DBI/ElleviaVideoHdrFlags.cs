/*
 * Video header bits; vhdrActivityPicture (1) and vhdrDoNotDropMedia (2) can be combined with
 * bitwise OR.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaVideoHdrFlags : int
    {
        vhdrNoFlags = 0,
        vhdrActivityPicture = 1 << 0,
        vhdrDoNotDropMedia = 1 << 1,

        dummy_TVideoHdrFlags = 0x7fffffff
    };
}
