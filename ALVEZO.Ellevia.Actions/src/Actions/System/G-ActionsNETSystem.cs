/*
 * Typed wrappers for system, buffer-transfer and user-session actions. Every class derives from
 * ElleviaAction and names itself with a string literal passed to the base constructor. Each
 * parameter is exposed as a property that reads and writes the inherited Parameters collection
 * under a fixed string key, converting through the matching typed accessor pair (string, 32-bit
 * number, enum, Guid, media channel). A paired has-property calls Exists() on the same key, so
 * presence can be checked before reading. Every class has a parameterless constructor and one that
 * wraps an existing IGCoreAction; the others also take their main values.
 */
namespace ALVEZO.Ellevia.Actions.System {
  /// <summary>
  /// Holds a numeric TimerID and a string TimerName, and the two-argument constructor sets both.
  /// </summary>
  public class SystemTimerStop : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// The base call fixes the action name first. The values are then stored through the property
    /// setters, so they reach Parameters exactly as a later assignment would.
    /// </summary>
    public SystemTimerStop(int TimerID, string TimerName): base("SystemTimerStop") {
      this.TimerID = TimerID;
      this.TimerName = TimerName;
    }
    /// <summary>
    /// Gives an action with this name and sets no parameters here; callers fill them in through the
    /// setters.
    /// </summary>
    public SystemTimerStop(): base("SystemTimerStop") {}
    /// <summary>
    /// Wraps an existing core action instead of naming a new one. The properties then read whatever
    /// parameters that object carries, so test the has-properties before relying on a getter.
    /// </summary>
    public SystemTimerStop(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // TimerID 
    public bool hasTimerID { get { return Parameters["TimerID"].Exists(); } }

    /// <summary>
    /// The getter does not check presence itself; use hasTimerID first. The key "TimerID" must stay
    /// identical in the has, get and set parts, or they would address different entries.
    /// </summary>
    public int TimerID {
      get { return Parameters["TimerID"].AsNumeric32Bit(); }
      set { 
        Parameters["TimerID"].SetAsNumeric32Bit(value);
      }
    }
    // TimerName - The internal name of the running timer
    public bool hasTimerName { get { return Parameters["TimerName"].Exists(); } }

    public string TimerName {
      get { return Parameters["TimerName"].AsString(); }
      set { 
        Parameters["TimerName"].SetAsString(value);
      }
    }
  };
  // Warning
  public class SystemWarning : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Only Source and Message are set here; WindowsError, Description and XMLInfo stay unassigned
    /// until their setters are called.
    /// </summary>
    public SystemWarning(int Source, int Message): base("SystemWarning") {
      this.Source = Source;
      this.Message = Message;
    }
    public SystemWarning(): base("SystemWarning") {}
    public SystemWarning(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Source 
    public bool hasSource { get { return Parameters["Source"].Exists(); } }

    public int Source {
      get { return Parameters["Source"].AsEnum(); }
      set { 
        // SetAsEnum takes a fixed second argument per parameter. This one is 4107, while Message
        // uses 4110, so the two must not be swapped when copying code between properties.
        Parameters["Source"].SetAsEnum(value, 4107);
      }
    }
    // Message 
    public bool hasMessage { get { return Parameters["Message"].Exists(); } }

    public int Message {
      get { return Parameters["Message"].AsEnum(); }
      set { 
        Parameters["Message"].SetAsEnum(value, 4110);
      }
    }
    // WindowsError 
    public bool hasWindowsError { get { return Parameters["WindowsError"].Exists(); } }

    /// <summary>
    /// Stored as a plain 32-bit number, not through the enum accessors used by Source and Message.
    /// </summary>
    public int WindowsError {
      get { return Parameters["WindowsError"].AsNumeric32Bit(); }
      set { 
        Parameters["WindowsError"].SetAsNumeric32Bit(value);
      }
    }
    // Description 
    public bool hasDescription { get { return Parameters["Description"].Exists(); } }

    public string Description {
      get { return Parameters["Description"].AsString(); }
      set { 
        Parameters["Description"].SetAsString(value);
      }
    }
    // XMLInfo 
    public bool hasXMLInfo { get { return Parameters["XMLInfo"].Exists(); } }

    public string XMLInfo {
      get { return Parameters["XMLInfo"].AsString(); }
      set { 
        Parameters["XMLInfo"].SetAsString(value);
      }
    }
  };
  public class TransferBinaryBuffer : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// The global:: prefix is required. Inside the namespace ALVEZO.Ellevia.Actions.System, a bare
    /// System would resolve to that enclosing namespace and System.Guid would not be found.
    /// </summary>
    public TransferBinaryBuffer(global::System.Guid InternalHandle, string Parameter): base("TransferBinaryBuffer") {
      this.InternalHandle = InternalHandle;
      this.Parameter = Parameter;
    }
    public TransferBinaryBuffer(): base("TransferBinaryBuffer") {}
    public TransferBinaryBuffer(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // InternalHandle 
    public bool hasInternalHandle { get { return Parameters["InternalHandle"].Exists(); } }

    public global::System.Guid InternalHandle {
      get { return Parameters["InternalHandle"].AsGuid(); }
      set { 
        Parameters["InternalHandle"].SetAsGuid(value);
      }
    }
    // Parameter string
    public bool hasParameter { get { return Parameters["Parameter"].Exists(); } }

    public string Parameter {
      get { return Parameters["Parameter"].AsString(); }
      set { 
        Parameters["Parameter"].SetAsString(value);
      }
    }
  };
  public class TransferBinaryChannelBuffer : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Takes the same handle and parameter string as TransferBinaryBuffer plus a media channel, in
    /// the order Channel, InternalHandle, Parameter.
    /// </summary>
    public TransferBinaryChannelBuffer(ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel, global::System.Guid InternalHandle, string Parameter): base("TransferBinaryChannelBuffer") {
      this.Channel = Channel;
      this.InternalHandle = InternalHandle;
      this.Parameter = Parameter;
    }
    public TransferBinaryChannelBuffer(): base("TransferBinaryChannelBuffer") {}
    public TransferBinaryChannelBuffer(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // Channel 
    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public ALVEZO.Ellevia.PLC.TPlcMediaChannelID Channel {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { 
        Parameters["Channel"].SetAsMediaChannel(value);
      }
    }
    // InternalHandle 
    public bool hasInternalHandle { get { return Parameters["InternalHandle"].Exists(); } }

    public global::System.Guid InternalHandle {
      get { return Parameters["InternalHandle"].AsGuid(); }
      set { 
        Parameters["InternalHandle"].SetAsGuid(value);
      }
    }
    // Parameter string
    public bool hasParameter { get { return Parameters["Parameter"].Exists(); } }

    public string Parameter {
      get { return Parameters["Parameter"].AsString(); }
      set { 
        Parameters["Parameter"].SetAsString(value);
      }
    }
  };
  // Login of a user
  public class UserLogin : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Sets only User1 and Host. User2, ClientHost, ClientType and ClientAccount are left for their
    /// setters.
    /// </summary>
    public UserLogin(string User1, string Host): base("UserLogin") {
      this.User1 = User1;
      this.Host = Host;
    }
    public UserLogin(): base("UserLogin") {}
    public UserLogin(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // User1 
    public bool hasUser1 { get { return Parameters["User1"].Exists(); } }

    public string User1 {
      get { return Parameters["User1"].AsString(); }
      set { 
        Parameters["User1"].SetAsString(value);
      }
    }
    // User2
    public bool hasUser2 { get { return Parameters["User2"].Exists(); } }

    public string User2 {
      get { return Parameters["User2"].AsString(); }
      set { 
        Parameters["User2"].SetAsString(value);
      }
    }
    // Host 
    public bool hasHost { get { return Parameters["Host"].Exists(); } }

    public string Host {
      get { return Parameters["Host"].AsString(); }
      set { 
        Parameters["Host"].SetAsString(value);
      }
    }
    // ClientHost 
    public bool hasClientHost { get { return Parameters["ClientHost"].Exists(); } }

    public string ClientHost {
      get { return Parameters["ClientHost"].AsString(); }
      set { 
        Parameters["ClientHost"].SetAsString(value);
      }
    }
    // ClientType 
    public bool hasClientType { get { return Parameters["ClientType"].Exists(); } }

    public int ClientType {
      get { return Parameters["ClientType"].AsEnum(); }
      set { 
        // The constant 4136 is also used for ClientType in UserLoginFailed and UserLogout, so a
        // change here should be made in all three.
        Parameters["ClientType"].SetAsEnum(value, 4136);
      }
    }
    // ClientAccount 
    public bool hasClientAccount { get { return Parameters["ClientAccount"].Exists(); } }

    public string ClientAccount {
      get { return Parameters["ClientAccount"].AsString(); }
      set { 
        Parameters["ClientAccount"].SetAsString(value);
      }
    }
  };
  // User login failed
  public class UserLoginFailed : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Adds the enum RejectReason to UserLogin's User1 and Host, and sets all three in the
    /// constructor.
    /// </summary>
    public UserLoginFailed(string User1, string Host, int RejectReason): base("UserLoginFailed") {
      this.User1 = User1;
      this.Host = Host;
      this.RejectReason = RejectReason;
    }
    public UserLoginFailed(): base("UserLoginFailed") {}
    public UserLoginFailed(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // User1 
    public bool hasUser1 { get { return Parameters["User1"].Exists(); } }

    public string User1 {
      get { return Parameters["User1"].AsString(); }
      set { 
        Parameters["User1"].SetAsString(value);
      }
    }
    // User2
    public bool hasUser2 { get { return Parameters["User2"].Exists(); } }

    public string User2 {
      get { return Parameters["User2"].AsString(); }
      set { 
        Parameters["User2"].SetAsString(value);
      }
    }
    // Host 
    public bool hasHost { get { return Parameters["Host"].Exists(); } }

    public string Host {
      get { return Parameters["Host"].AsString(); }
      set { 
        Parameters["Host"].SetAsString(value);
      }
    }
    // RejectReason 
    public bool hasRejectReason { get { return Parameters["RejectReason"].Exists(); } }

    public int RejectReason {
      get { return Parameters["RejectReason"].AsEnum(); }
      set { 
        // RejectReason is stored with its own constant 4106, separate from the 4136 used for
        // ClientType in this class.
        Parameters["RejectReason"].SetAsEnum(value, 4106);
      }
    }
    // ClientHost 
    public bool hasClientHost { get { return Parameters["ClientHost"].Exists(); } }

    public string ClientHost {
      get { return Parameters["ClientHost"].AsString(); }
      set { 
        Parameters["ClientHost"].SetAsString(value);
      }
    }
    // ClientType 
    public bool hasClientType { get { return Parameters["ClientType"].Exists(); } }

    public int ClientType {
      get { return Parameters["ClientType"].AsEnum(); }
      set { 
        Parameters["ClientType"].SetAsEnum(value, 4136);
      }
    }
    // ClientAccount 
    public bool hasClientAccount { get { return Parameters["ClientAccount"].Exists(); } }

    public string ClientAccount {
      get { return Parameters["ClientAccount"].AsString(); }
      set { 
        Parameters["ClientAccount"].SetAsString(value);
      }
    }
  };
  // Logout of a user
  public class UserLogout : ALVEZO.Ellevia.Actions.ElleviaAction {
    /// <summary>
    /// Uses the same keys and the same constructor arguments as UserLogin, so code that reads one
    /// can read the other.
    /// </summary>
    public UserLogout(string User1, string Host): base("UserLogout") {
      this.User1 = User1;
      this.Host = Host;
    }
    public UserLogout(): base("UserLogout") {}
    public UserLogout(ALVEZO.Ellevia.PLC.IGCoreAction Iface): base(Iface) {}
    // User1 
    public bool hasUser1 { get { return Parameters["User1"].Exists(); } }

    public string User1 {
      get { return Parameters["User1"].AsString(); }
      set { 
        Parameters["User1"].SetAsString(value);
      }
    }
    // User2
    public bool hasUser2 { get { return Parameters["User2"].Exists(); } }

    public string User2 {
      get { return Parameters["User2"].AsString(); }
      set { 
        Parameters["User2"].SetAsString(value);
      }
    }
    // Host
    public bool hasHost { get { return Parameters["Host"].Exists(); } }

    public string Host {
      get { return Parameters["Host"].AsString(); }
      set { 
        Parameters["Host"].SetAsString(value);
      }
    }
    // ClientHost 
    public bool hasClientHost { get { return Parameters["ClientHost"].Exists(); } }

    public string ClientHost {
      get { return Parameters["ClientHost"].AsString(); }
      set { 
        Parameters["ClientHost"].SetAsString(value);
      }
    }
    // ClientType 
    public bool hasClientType { get { return Parameters["ClientType"].Exists(); } }

    public int ClientType {
      get { return Parameters["ClientType"].AsEnum(); }
      set { 
        // The same 4136 as in UserLogin and UserLoginFailed.
        Parameters["ClientType"].SetAsEnum(value, 4136);
      }
    }
    // ClientAccount 
    public bool hasClientAccount { get { return Parameters["ClientAccount"].Exists(); } }

    public string ClientAccount {
      get { return Parameters["ClientAccount"].AsString(); }
      set { 
        Parameters["ClientAccount"].SetAsString(value);
      }
    }
  };
}
