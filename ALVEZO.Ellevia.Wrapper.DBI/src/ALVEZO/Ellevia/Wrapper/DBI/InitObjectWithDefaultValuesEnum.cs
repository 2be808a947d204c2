/*
 * Holds a single marker value, 1, that asks for default-value initialisation.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum InitObjectWithDefaultValuesEnum : int
    {
        InitObjectWithDefaultValues = 1,

        dummy_InitObjectWithDefaultValuesEnum = 0x7fffffff
    }
}
