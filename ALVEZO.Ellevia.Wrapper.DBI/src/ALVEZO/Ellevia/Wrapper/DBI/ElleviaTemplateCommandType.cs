/*
 * Template command kinds: a run from 0 to 4, then separate codes at 100 and 110.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaTemplateCommandType : int
    {
        tctCPA = 0,
        tctObtrack = 1,
        tctNPR = 2,
        tctObtrackLeftItem = 3,
        tctObtrackCounting = 4,


        tctCamCheck = 100,
        tctVIMODEX = 110,

        tctDummy = 0x7fffffff
    };
}
