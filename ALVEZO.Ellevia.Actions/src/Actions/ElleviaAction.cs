/*
 * Wraps a native action object reached through COM and gives it typed .NET access. Each ElleviaAction
 * owns one IGCoreAction. The constructor that takes an interface copies it through a binary round
 * trip, while the name, code and Create paths adopt the newly created object directly. Dispose or
 * the finalizer releases a COM object through Marshal.ReleaseComObject (Marshal.IsComObject is false for a
 * managed action object, such as the SDK stand-in's, which is left to the garbage collector). Parameters are reached
 * through TParameters, which hands out TParameter views that forward every read and write to the
 * native object by name. Further properties return the action as internal text, plain text, binary
 * data or an event record, and TParameterEnumerator turns native enumeration callbacks into a .NET
 * event.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions
{
  public class ElleviaAction : IDisposable
  {

    /// <summary>
    /// A view of one named parameter that holds no value of its own: every call goes to the native
    /// action, so the result always reflects the action's state at the time of the call. A view can
    /// be made for a name the action does not have, so callers can check Exists first.
    /// </summary>
    public class TParameter
    {
      /// <summary>
      /// Shared with the owning ElleviaAction, not copied, so once that action is disposed and released
      /// this view refers to a released object.
      /// </summary>
      protected readonly IGCoreAction Action;
      protected readonly string Name;

      public TParameter( IGCoreAction _Action, String _Name )
      {
        Action = _Action;
        Name = _Name;
      }

      public bool Exists()
      {
        return Action.hasParameter( Name );
      }

      public void Erase()
      {
        Action.removeParameter( Name );
      }

      public int ParameterType
      {
        get { return Action.getParameterType( Name ); }
      }

      public int ParameterFlags
      {
        get { return Action.getParameterFlags( Name ); }
      }

      /**
        Returns the parameter as Boolean, this is the correct method
        to call for parameters of the type TYPE_BOOLEAN.
      */
      public Boolean AsBoolean()
      {
        Boolean Value;
        Action.getParameterAsBoolean( Name, out Value );

        return Value;
      }

      /**
        Returns the parameter as a 32 Bit Value, this is the correct method
        to call for parameters of the type TYPE_NUMERIC32BIT.
        If an enum has been defined as a parameter, it's value can
        be returned with this method as well.
      */
      public Int32 AsNumeric32Bit()
      {
        Int32 Value;
        Action.getParameterAsNumeric32Bit( Name, out Value );

        return Value;
      }


      /**
        Returns the parameter as a 64 Bit Value, this is the correct method
        to call for parameters of the type TYPE_NUMERIC64BIT.
      */
      public Int64 AsNumeric64Bit()
      {
        Int64 Value;
        Action.getParameterAsNumeric64Bit( Name, out Value );

        return Value;
      }

      /**
        Returns the parameter as a float, this is the correct method
        to call for parameters of the type TYPE_NUMERICFLOAT.
      */
      public Double AsNumericFloat()
      {
        Double Value;
        Action.getParameterAsNumericFloat( Name, out Value );

        return Value;
      }

      /**
        Returns the parameter as a String, this is the correct method
        to call for parameters of the type TYPE_STRING
      */
      public String AsString()
      {
        String Value;
        Action.getParameterAsString( Name, out Value );

        return Value;
      }

      /**
        Returns the parameter as a DateTime, this is the correct method
        to call for parameters of the type TYPE_DATETIME
      */
      public DateTimeOffset AsDateTime()
      {
        // The native side stores date and time as a 64-bit integer, which ElleviaAct.ConvertDateTime
        // turns into a DateTimeOffset; SetAsDateTime uses the matching overload for the reverse
        // direction.
        Int64 Value;
        Action.getParameterAsDateTime( Name, out Value );
        return ElleviaAct.ConvertDateTime( Value );
      }

      /**
        Returns the parameter as a GUID, this is the correct method
        to call for parameters of the type TYPE_GUID.
      */
      public Guid AsGuid()
      {
        global::System.Guid Value;
        Action.getParameterAsGuid( Name, out Value );
        return Value;
      }

      /**
        Returns the parameter as a TPlcEventTypeID structure, this is
        the correct method to call for parameters of the type TYPE_EVENT_TYPE.
      */
      public TPlcEventTypeID AsEventType()
      {
        // The native call fills a transfer structure, whose fields are copied into a new
        // TPlcEventTypeID. The constructor arguments 0 and "" are only initial values and are
        // overwritten at once.
        TPlcEventTypeIDBase Value;
        Action.getParameterAsEventType( Name, out Value );

        TPlcEventTypeID Result = new TPlcEventTypeID( 0, "" );
        Result.EventTypeID = Value.EventTypeID;
        Result.EventName = Value.EventName;
        return Result;

      }

      /**
        Returns the parameter as a TPlcMediaChannelID structure, this is
        the correct method to call for parameters of the type TYPE_MEDIA_CHANNEL.
      */
      public TPlcMediaChannelID AsMediaChannel()
      {
        // Same pattern as AsEventType: the transfer structure's channel id, name and global number
        // are copied over the placeholder values given to the constructor.
        TPlcMediaChannelIDBase Value;
        Action.getParameterAsMediaChannel( Name, out Value );

        TPlcMediaChannelID Result = new TPlcMediaChannelID( 0, 0, "" );
        Result.ChannelID = Value.ChannelID;
        Result.ChannelName = Value.ChannelName;
        Result.GlobalNo = Value.GlobalNo;
        return Result;

      }

      /**
        Returns the parameter as a TPlcResourceID structure, this is
        the correct method to call for parameters of the type TYPE_RESSOURCE.
      */
      public TPlcResourceID AsRessource()
      {
        // The empty Guid and name passed to the constructor are replaced by the values read from
        // the transfer structure.
        TPlcResourceIDBase Value;
        Action.getParameterAsRessource( Name, out Value );

        TPlcResourceID Result = new TPlcResourceID( new global::System.Guid(), "" );
        Result.ResourceID = Value.ResourceID;
        Result.ResourceName = Value.ResourceName;
        return Result;

      }

      /**
        Returns the parameter as a TPlcRect structure, this is
        the correct method to call for parameters of the type TYPE_RECT.
      */
      public TPlcRect AsRect()
      {
        TPlcRect Value;
        Action.getParameterAsRect( Name, out Value );
        return Value;
      }

      /**
        Returns the parameter as a 32 Bit Value, this is the correct method
        to call for parameters enum.
      */
      public Int32 AsEnum()
      {
        // Reads the value through the 32-bit getter, so for an enum parameter this returns the
        // same as AsNumeric32Bit; the flag written by SetAsEnum is not returned here.
        Int32 Value;
        Action.getParameterAsNumeric32Bit( Name, out Value );

        return Value;
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_BOOLEAN
      */
      public void SetAsBoolean( global::System.Boolean Value )
      {
        Action.setParameterAsBoolean( Name, Value );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_NUMERIC32BIT
      */
      public void SetAsNumeric32Bit( global::System.Int32 Value )
      {
        Action.setParameterAsNumeric32Bit( Name, Value );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_NUMERIC64BIT
      */
      public void SetAsNumeric64Bit( global::System.Int64 Value )
      {
        // The interface takes the value by ref. Value is a by-value parameter, so only this
        // method's copy is passed and the caller's variable is untouched.
        Action.setParameterAsNumeric64Bit( Name, ref Value );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_NUMERICFLOAT
      */
      public void SetAsNumericFloat( global::System.Double Value )
      {
        Action.setParameterAsNumericFloat( Name, ref Value );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_STRING
      */
      public void SetAsString( global::System.String Value )
      {
        Action.setParameterAsString( Name, Value );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_DATETIME
      */
      public void SetAsDateTime( DateTimeOffset Value )
      {
        // Converted to the native 64-bit form first, because setParameterAsDateTime takes that
        // integer by ref rather than a DateTimeOffset.
        Int64 _Value = ElleviaAct.ConvertDateTime( Value );
        Action.setParameterAsDateTime( Name, ref _Value );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_GUID
      */
      public void SetAsGuid( global::System.Guid Value )
      {
        Action.setParameterAsGuid( Name, ref Value );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_EVENT_TYPE
      */
      public void SetAsEventType( TPlcEventTypeID Value )
      {
        // The name is copied into unmanaged UTF-16 memory so the transfer structure can carry a
        // raw pointer to it. The memory is freed after setParameterAsEventType returns, so the
        // native side can rely on the pointer only for the duration of that call.
        IntPtr p = Marshal.StringToCoTaskMemUni( Value.EventName );
        TPlcEventTypeIDBase transfer = new TPlcEventTypeIDBase();
        transfer.SetInternalName( p );
        transfer.EventTypeID = Value.EventTypeID;
        Action.setParameterAsEventType( Name, ref transfer );
        Marshal.FreeCoTaskMem( p );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_MEDIA_CHANNEL
      */
      public void SetAsMediaChannel( TPlcMediaChannelID Value )
      {
        // Same handling as SetAsEventType: the channel name lives in CoTaskMem only while
        // setParameterAsMediaChannel runs, and the id and global number are copied into the
        // transfer structure beside it.
        IntPtr p = Marshal.StringToCoTaskMemUni( Value.ChannelName );
        TPlcMediaChannelIDBase transfer = new TPlcMediaChannelIDBase();
        transfer.SetInternalName( p );
        transfer.ChannelID = Value.ChannelID;
        transfer.GlobalNo = Value.GlobalNo;
        Action.setParameterAsMediaChannel( Name, ref transfer );
        Marshal.FreeCoTaskMem( p );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_RESSOURCE
      */
      public void SetAsRessource( TPlcResourceID Value )
      {
        // The resource name is marshalled the same way: allocated before the transfer structure is
        // filled and freed once setParameterAsRessource returns.
        IntPtr p = Marshal.StringToCoTaskMemUni( Value.ResourceName );
        TPlcResourceIDBase transfer = new TPlcResourceIDBase();
        transfer.SetInternalName( p );
        transfer.ResourceID = Value.ResourceID;
        Action.setParameterAsRessource( Name, ref transfer );
        Marshal.FreeCoTaskMem( p );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        this method only works if the parameter is declared
        of the type TYPE_RECT
      */
      public void SetAsRect( TPlcRect Value )
      {
        Action.setParameterAsRect( Name, ref Value );
      }

      /**
        Sets the parameter to the value <i>Value</i>,
        and the enum flag value to <i>Flag</i>, 
        this method only works if the parameter is declared
        as an Enum.
      */
      public void SetAsEnum( global::System.Int32 Value, global::System.Int32 Flag )
      {
        Action.setParameterAsEnum( Name, Value, Flag );
      }
    }

    /// <summary>
    /// The parameter collection of one action. It stores no list; the count and every lookup go to
    /// the native object each time they are used.
    /// </summary>
    public class TParameters
    {

      private readonly IGCoreAction Action;

      public TParameters( IGCoreAction _Action )
      {
        Action = _Action;
      }

      public Int32 Length
      {
        get { return Action.getNumberOfParameters(); }
      }

      public TParameter this[String Name]
      {
        // Builds a new TParameter on every access, so two lookups of the same name return distinct
        // objects over the same native parameter.
        get { return new TParameter( Action, Name ); }
      }

      public void enumerate( TParameterEnumerator Enumerator )
      {
        // The native action calls back into the given enumerator once per parameter; see
        // TParameterEnumerator.Enumerate.
        Action.enumerateParameters( Enumerator );
      }

    }

    /**
      A class to iterate over all available parameters
    */
    public class TParameterEnumerator : IGCoreParameterEnumerator
    {
      /**
        The delegate for iterating through all existing parameters
      */
      public delegate void Delegator( String Name, Int32 ParameterType, Int32 ParameterFlag );

      public event Delegator OnEnumerate;

      /// <summary>
      /// Called from native code during enumerateParameters. The name arrives as a pointer to a
      /// UTF-16 string and is copied into a managed string before the handlers run. When no handler
      /// is attached, the call does nothing.
      /// </summary>
      public void Enumerate( IntPtr Name, Int32 ParameterType, Int32 ParameterFlag )
      {
        if ( OnEnumerate != null )
          OnEnumerate( Marshal.PtrToStringUni( Name ), ParameterType, ParameterFlag );
      }
    }

    private IGCoreAction m_Action;
    public IGCoreAction Action
    {
      get { return m_Action; }
    }

    /// <summary>
    /// Incremented by clone on every copy and shared by all instances, because it is static.
    /// </summary>
    private static UInt64 CloneCounter = new UInt64();

    private TParameters m_Parameters;
    public TParameters Parameters
    {
      get { return m_Parameters; }
    }

    /// <summary>
    /// Becomes false after Dispose, since Dispose sets m_Action to null; it is also false when a
    /// constructor left the interface null.
    /// </summary>
    public bool Valid
    {
      get { return Action != null; }
    }

    ~ElleviaAction()
    {
      Dispose( false );
    }

    public void Dispose()
    {
      Dispose( true );
    }

    /// <summary>
    /// Disposing is true from Dispose and false from the finalizer. Only the explicit path drops
    /// the parameter view and suppresses finalization; both paths release the COM object and clear
    /// the field, so a second call finds Action null and skips the release.
    /// </summary>
    private void Dispose( bool Disposing )
    {
      if ( Disposing )
      {
        m_Parameters = null;
        GC.SuppressFinalize( this );
      }

      if ( Action != null && Marshal.IsComObject( m_Action ) )
      {
        Marshal.ReleaseComObject( m_Action );
      }

      m_Action = null;
    }

    /// <summary>
    /// Returns the same bytes as BinaryBuffer. A null ElleviaAction makes this conversion throw
    /// NullReferenceException.
    /// </summary>
    public static implicit operator byte[]( ElleviaAction Action )
    {
      return Action.BinaryBuffer;
    }

    /// <summary>
    /// Clone decides ownership. When it is true, the wrapper builds and owns a separate copy, so
    /// disposing it never releases the caller's object. When it is false, the wrapper takes over
    /// the given object itself; the Create methods use this for objects they have just made.
    /// </summary>
    private ElleviaAction( IGCoreAction Iface, Boolean Clone )
    {
      if ( Clone )
      {
        this.m_Action = clone( Iface );
      }
      else
      {
        this.m_Action = Iface;
      }

      m_Parameters = new TParameters( m_Action );
    }

    /// <summary>
    /// Always clones, so the caller keeps ownership of Iface and must release it separately.
    /// </summary>
    public ElleviaAction( IGCoreAction Iface )
      : this( Iface, true )
    { }

    public ElleviaAction( string ActionName )
    {
      ElleviaAct.CreateIElleviaActionByName( out m_Action, ActionName );

      m_Parameters = new TParameters( m_Action );
    }

    public ElleviaAction( Int32 ActionCode )
    {
      ElleviaAct.CreateIElleviaActionByCode( out m_Action, ActionCode );

      m_Parameters = new TParameters( m_Action );
    }

    /// <summary>
    /// Returns null when the native call reports a nonzero result. Buffer.Length counts UTF-16
    /// characters, not bytes, and a null Buffer throws before the native call.
    /// </summary>
    public static ElleviaAction Create( String Buffer )
    {
      IGCoreAction Action;
      if ( ElleviaAct.CreateIElleviaActionFromTextBuffer( out Action, Buffer, Buffer.Length ) == 0 ) {
        ElleviaAction Result = new ElleviaAction( Action, false );
        return Result;
      }
      return null;
    }

    /// <summary>
    /// Returns null when the native parser reports a nonzero result; otherwise the wrapper adopts
    /// the new object without cloning.
    /// </summary>
    public static ElleviaAction Create( byte[] Buffer )
    {
      IGCoreAction Action;
      if ( ElleviaAct.CreateIElleviaActionFromBinBuffer( out Action, Buffer, Buffer.Length ) == 0 ) {
        ElleviaAction Result = new ElleviaAction( Action, false );
        return Result;
      }
      return null;
    }

    public static ElleviaAction Create( TPlcActionEventDataRecord Data )
    {
      // The managed record is turned into a transfer structure for the native call. It is
      // deinitialized after creation whether or not creation succeeded, because the native call
      // has finished with it by then. Returns null on a nonzero result.
      TPlcActionEventDataRecordBase EventData = Data.CreateTransferRecord();
      IGCoreAction _Action;
      ElleviaAction Action = null;
      if ( ElleviaAct.CreateIElleviaActionFromEventData( out _Action, ref EventData ) == 0 ) {
        Action = new ElleviaAction( _Action, false );
      }
      TPlcActionEventDataRecordBase.Deinitialize( ref EventData );
      return Action;
    }


    /// <summary>
    /// Copies an action by serializing it to binary and creating a new object from those bytes. For
    /// example, an action that writes 120 bytes is rebuilt from exactly those nBytes, giving an
    /// independent native object with the same content.
    /// </summary>
    private static IGCoreAction clone( IGCoreAction Action )
    {
      byte[] Buffer;
      Int32 nBytes;
      Action.writeToBinBuffer( out Buffer, out nBytes );
      IGCoreAction Result;
      ElleviaAct.CreateIElleviaActionFromBinBuffer( out Result, Buffer, nBytes );
      CloneCounter++;

      return Result;
    }

    public String ActionText
    {
      get
      {
        String Result;
        Action.writeToTextInternal( out Result );
        return Result;
      }
    }

    public String PlainText
    {
      get
      {
        String Result;
        Action.writeToTextPlain( out Result );
        return Result;
      }
    }

    public byte[] BinaryBuffer
    {
      get
      {
        byte[] Result;
        int nBytes;
        // nBytes is not used; the returned array is what the caller receives.
        Action.writeToBinBuffer( out Result, out nBytes );
        return Result;
      }
    }

    public TPlcActionEventDataRecord EventData
    {
      get
      {
        // The transfer record is initialized before the native call fills it, and the filled
        // record is then converted into the managed TPlcActionEventDataRecord.
        TPlcActionEventDataRecordBase _EventData = new TPlcActionEventDataRecordBase();
        TPlcActionEventDataRecordBase.Initialize( ref _EventData );
        Action.getEventData( ref _EventData );
        TPlcActionEventDataRecord Result = new TPlcActionEventDataRecord( _EventData );
        return Result;
      }
    }

    public Int32 ActionClassCode
    {
      get { return Action.getActionClassCode(); }
    }

    public String ActionClassName
    {
      // The native call returns a pointer to a UTF-16 string, which is copied into a managed
      // string; Marshal.PtrToStringUni returns null for a null pointer. The other name and
      // description properties below work the same way.
      get { return Marshal.PtrToStringUni( Action.getActionClassName() ); }
    }

    public Int32 ActionCode
    {
      get { return Action.getActionCode(); }
    }

    public String ActionName
    {
      get { return Marshal.PtrToStringUni( Action.getActionName() ); }
    }

    public String ActionPlainName
    {
      get { return Marshal.PtrToStringUni( Action.getActionPlainName() ); }
    }

    public String ActionDescription
    {
      get { return Marshal.PtrToStringUni( Action.getActionDescription() ); }
    }

    public Int32 ActionPriority
    {
      get { return Action.getActionPriority(); }
    }

    public Int32 ActionFlags
    {
      get { return Action.getActionFlags(); }
    }

    public IGCoreMatchAction TemplateAction
    {
      // Every read creates a new template object on the native side; the caller receives the
      // interface directly, without a wrapper to release it.
      get { return Action.createTemplateAction(); }
    }

  }

}
