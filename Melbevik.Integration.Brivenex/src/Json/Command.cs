/*
 * Defines the base JSON message type, which carries only the command name, and a table of the
 * command name strings used in the protocol's messages.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class Command
    {
        public string command { get; set; }
    }
}

namespace Melbevik.Integration.Brivenex
{
    /// <summary>
    /// Several message classes set these same literals in their constructors instead of using the
    /// constants, so renaming a constant here does not change what they send.
    /// </summary>
    internal static class Commands
    {
        public const string Token = "token";
        public const string Auth = "auth";
        public const string Login = "login";
        public const string GetBind = "get_bind";
        public const string SetBind = "set_bind";
        public const string SetBindOk = "set_bind_ok";
        public const string Binded = "binded";
        public const string BindedOk = "binded_ok";
        public const string Message = "message";
        public const string MessageOk = "message_ok";
        public const string GCore = "gcore";
        public const string State = "state";
        public const string ReqBind = "req_bind";
        public const string Error = "error";
        public const string Disconnect = "disconnect";
        public const string End = "end";
        public const string Scan = "scan";
        public const string ScanOk = "scan_ok";
        public const string Event = "event";
        public const string GetParams = "get_params";
        public const string GetParamsOk = "get_params_ok";
        public const string SetParams = "set_params";
        public const string SetParamsOk = "set_params_ok";
    }
}
