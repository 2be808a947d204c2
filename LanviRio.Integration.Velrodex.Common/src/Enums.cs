namespace LanviRio.Integration.Velrodex.Common
{
    public static class Enums
    {
        /// <summary>
        /// Server family as a client names it when adding a server; the numbers are those of GType.
        /// </summary>
        public enum ServerType
        {
            GSC = 1,
            ELLEVIA = 2,
        }
    }
}
