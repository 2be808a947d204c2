/*
 * Fetch outcome codes: 0 to 3 for normal states, with sfsAborted set apart at int.MaxValue.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaSQLFetchState : int
    {
        sfsWithin = 0,
        sfsBODdetected = 1,
        sfsEODdetected = 2,
        sfsNothingFound = 3,
        sfsAborted = 0x7fffffff
    };
}
