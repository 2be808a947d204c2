/*
 * Encryption choices: caDefault 0, caNone 1, AES-256 2 and Salsa20 3.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum TCryptAlgorithm : int
    {
        caDefault = 0,
        caNone = 1,
        caAES256 = 2,
        caSALSA20 = 3,
        caDUMMY = 0x7fffffff
    }
}
