/*
 * Connect result codes grouped by range: 0 for success, 1 to 99 for warnings, then 100s, 200s and
 * 300s for connection, file and remote errors, plus two status values at the top of the int range.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaServerConnectResult : int
    {
        // connection successful
        connectOk = 0,
        /// <summary>
        /// Codes 50 and 51 lie inside the 1 to 99 warning span, so a range check treats them as
        /// warnings even though they are listed with success.
        /// </summary>
        connectLoginRequired = 50,
        connectAlreadyLoggedIn = 51,

        // temporary errors
        connectWarningInvalidHeaders = 1,
        connectWarningMax = 99,

        // connection error
        connectAborted = 100,
        connectGenericError = 101,
        connectNegotiationFailed = 102,
        connectContentEncrypted = 103,

        // file errors
        connectFileEmpty = 200,
        connectFileAccessError = 201,
        connectFileInvalid = 202,
        connectFileInvalidVersion = 203,
        connectFileCouldNotOpen = 204,

        // remote
        connectRemoteUnknownError = 300,
        connectRemoteTcpError = 301,
        connectRemoteUnknownUser = 302,
        connectRemoteLicenceLimitExceeded = 303,
        connectRemoteClientInterfaceTooOld = 304,
        connectRemoteServerInterfaceTooOld = 305,
        connectRemoteSecondUserRequired = 306,
        connectRemoteConnectionLimitExceeded = 307,
        connectRemoteLoginNoUserRights = 308,
        connectRemoteServerStarting = 309,
        connectRemoteServerUnlicenced = 310,
        connectRemoteClientCertInvalid = 311,

        // status
        connectInProgress = 0x7ffffffe,
        connectNotConnected = 0x7fffffff,
    };
}
