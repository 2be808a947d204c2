/*
 * Fetch directions through a result set as int codes: next, previous, first, last and newest.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaSQLFetchMode : int
    {
        sfmFetchNext = 0,
        sfmFetchPrev = 1,
        sfmFetchFirst = 2,
        sfmFetchLast = 3,
        sfmFetchNewest = 4,

            sfmDummy = 0x7fffffff
    };
}
