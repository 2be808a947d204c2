/*
 * Defines connection result codes grouped by number range, and the client library types.
 */
namespace LanviRio.Integration.Velrodex.Common
{
  /// <summary>
  /// Codes below 100 are success or warnings, with WarningMax as their upper bound; 100 and above
  /// are errors, grouped as 1xx general, 2xx file, 250s tape and 3xx remote.
  /// </summary>
  public enum GConnectResult
  {
    Ok = 0,
    WarningInvalidHeaders = 1,
    LoginRequired = 50,
    AlreadyLoggedIn = 51,
    WarningMax = 99,

    Aborted = 100,
    GenericError = 101,
    NegotiationFailed = 102,
    ContentEncrypted = 103,

    FileEmpty = 200,
    FileAccessError = 201,
    FileInvalid = 202,
    FileInvalidVersion = 203,
    FileCouldNotOpen = 204,

    TapeNotCompatible = 250,
    TapeNotReady = 251,
    TapeInvalid = 252,
    TapeEmpty = 253,
    TapeInvalidVersion = 254,
    TapeCouldNotOpen = 255,
    TapeCleaningRequired = 256,

    RemoteUnknownError = 300,
    RemoteTcpError = 301,
    RemoteUnknownUser = 302,
    RemoteLicenceLimitExceeded = 303,
    RemoteClientInterfaceTooOld = 304,
    RemoteServerInterfaceTooOld = 305,
    RemoteSecondUserRequired = 306,
    RemoteConnectionLimitExceeded = 307,
    RemoteLoginNoUserRights = 308,
    ServerStarting = 309,
    ServerUnlicenced = 310,
    ClientCertInvalid = 311,

    /// <summary>
    /// These sit at the top of int's range, outside every group above.
    /// </summary>
    InProgress = int.MaxValue - 1,
    NotConnected = int.MaxValue,
  }

  public enum GType
  {
    None,
    Gsc,
    Ellevia,
  }
}
