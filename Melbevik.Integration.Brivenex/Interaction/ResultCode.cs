namespace Melbevik.Integration.Brivenex.Interaction
{
    public enum ResultCode : byte
    {
        Ok,
        Error,
        ClientIsNotStarted,
        ResultTimeout
    }
}
