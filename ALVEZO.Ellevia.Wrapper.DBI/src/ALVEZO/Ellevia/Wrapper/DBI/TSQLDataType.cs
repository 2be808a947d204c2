/*
 * Holds the same fourteen type codes and dummy as ElleviaSQLDataType, with identical names and
 * values, so values convert between the two through int.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum TSQLDataType : int
    {
        dt_Null = 0,
        dt_Bool = 1,
        dt_UInt8 = 2,
        dt_UInt16 = 3,
        dt_UInt32 = 4,
        dt_Int16 = 5,
        dt_Int32 = 6,
        dt_Int64 = 7,
        dt_Float = 8,
        dt_Double = 9,
        dt_String = 10,
        dt_DateTime = 11,
        dt_Blob = 12,
        dt_Int64Vector = 13,
        dt_Dummy = 0x7fffffff
    }
}
