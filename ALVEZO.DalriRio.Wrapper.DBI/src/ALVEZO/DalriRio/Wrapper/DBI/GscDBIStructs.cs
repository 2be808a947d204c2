/*
 * Holds managed parameters and results for database and PLC calls: server and file connection
 * settings, archive levels, event settings, recording and media tasks, PLC event headers, data
 * sets, notifications, command results and fetch limits. Most types keep values set by a
 * constructor or setter and expose them through properties. GscPlcEventCommandResult.FromNative
 * and GscFetchExtension.ToNative copy values across a native struct pointer. GscPlcEventDataSet
 * and GscPlcNotification own native objects that their release helpers delete. Every IDisposable
 * type has a public Dispose that calls Dispose(true) and then suppresses finalization, and
 * Dispose(bool) chooses which release helper runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using ALVEZO.DalriRioAccel;

using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.IO;
using ALVEZO.DalriRio.Wrapper.Kernel;
using ALVEZO.DalriRio.Wrapper.Exceptions;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Mutable set of login values for a server connection. All five values live only in managed
    /// fields, and both Dispose methods release nothing, so the values stay readable after
    /// disposal.
    /// </summary>
    public class GscServerConnectParams: IDisposable
    {
        private string m_Address;
        private string m_Username;
        private string m_Password;
        private string m_ClientType;
        /// <summary>
        /// Kept by reference. The constructors and the setter store the caller's array itself, so
        /// later changes to its elements show through CryptKey.
        /// </summary>
        private byte[] m_CryptKey;


        /// <summary>
        /// Both Init overloads set the same fields as the matching public constructors, and both
        /// reset ClientType to null.
        /// </summary>
        private void Init(string initAddress, string initUsername, string initPassword, byte[] initCryptKey)
        {
            m_Address = initAddress;
            m_Username = initUsername;
            m_Password = initPassword;
            m_CryptKey = initCryptKey;
            m_ClientType = null;
        }

        private void Init(string initAddress, string initUsername, string initPassword)
        {
            m_Address = initAddress;
            m_Username = initUsername;
            m_Password = initPassword;
            m_CryptKey = null;
            m_ClientType = null;
        }

        /// <summary>
        /// Stores all four values as given, with no null or empty checks. ClientType starts null
        /// and can only be set afterwards through its property.
        /// </summary>
        public GscServerConnectParams(string initAddress, string initUsername, string initPassword, byte[] initCryptKey)
        {
            m_Address = initAddress;
            m_Username = initUsername;
            m_Password = initPassword;
            m_CryptKey = initCryptKey;
            m_ClientType = null;
        }

        /// <summary>
        /// Same as the four-argument constructor, except that CryptKey is left null.
        /// </summary>
        public GscServerConnectParams(string initAddress, string initUsername, string initPassword)
        {
            m_Address = initAddress;
            m_Username = initUsername;
            m_Password = initPassword;
            m_CryptKey = null;
            m_ClientType = null;
        }

        /// <summary>
        /// Leaves every field at null. Only code inside the class can call this constructor.
        /// </summary>
        private GscServerConnectParams() { }

        private void FromNative()
        {
        }

        private void ToNative()
        {
        }


        public string Address
	    {
		    get
		    {
			    return m_Address;
		    }
		    set
		    {
			    m_Address = value;
		    }
	    }

        public string Username
        {
            get
            {
                return m_Username;
            }
            set
            {
                m_Username = value;
            }
        }

        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }

        /// <summary>
        /// No constructor sets this value, so it stays null until assigned here.
        /// </summary>
        public string ClientType
        {
            get
            {
                return m_ClientType;
            }
            set
            {
                m_ClientType = value;
            }
        }
	
	    /// <summary>
	    /// Returns the stored array itself, not a copy.
	    /// </summary>
	    public byte[] CryptKey
        {
		    get
		    {
                return m_CryptKey;
            }
		    set
		    {
                m_CryptKey = value;
            }
        }

        /// <summary>
        /// The body is empty for both values of the flag, so nothing is released. Derived classes
        /// can override it to add their own cleanup.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        /// <summary>
        /// Calls Dispose(true), then tells the GC to skip finalization for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    };

    /// <summary>
    /// Holds a file name and an optional key. The only public constructor sets the key to null, so
    /// CryptKey must be assigned through its property when a key is needed.
    /// </summary>
    public class GscServerFileParams: IDisposable
    {
        private string m_Filename;
        private byte[] m_CryptKey;


        /// <summary>
        /// Sets both fields in one step, as a two-argument constructor would.
        /// </summary>
        private void Init(string initFilename, byte[] initCryptKey)
        {
            m_Filename = initFilename;
            m_CryptKey = initCryptKey;
        }

        public GscServerFileParams(string initFilename)
        {
            m_Filename = initFilename;
            m_CryptKey = null;
        }


        private GscServerFileParams() { }

        private void FromNative()
        {
        }

        private void ToNative()
        {
        }


        public string Filename
        {
            get
            {
                return m_Filename;
            }
            set
            {
                m_Filename = value;
            }
        }

        /// <summary>
        /// The getter and setter pass the same array reference through without copying.
        /// </summary>
        public byte[] CryptKey
        {
            get
            {
                return m_CryptKey;
            }
            set
            {
                m_CryptKey = value;
            }
        }

        /// <summary>
        /// Empty, as in GscServerConnectParams: disposing frees nothing and leaves Filename and
        /// CryptKey unchanged.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    };


    /// <summary>
    /// Read-only archive level description. Its values are fixed by the constructor, and no setters
    /// exist.
    /// </summary>
    public class GscArchiveLevelClassic
    {
        private Int64 _DepthInMinutes;
        private Int64 _Priority;
        private bool _AutoDelete;
        /// <summary>
        /// Each constructor creates a new three-element array, all false. ReservedClassic returns
        /// the array directly, so callers can change its elements but cannot replace the array.
        /// </summary>
        private bool[] _ReservedClassic;

        /// <summary>
        /// Stores the three values without any range check, so a negative depth or priority is kept
        /// as given.
        /// </summary>
        public GscArchiveLevelClassic(Int64 depthInMinutes, Int64 priority, [MarshalAs(UnmanagedType.U1)] bool autoDelete) {
            this._DepthInMinutes = depthInMinutes;
            this._Priority = priority;
            this._AutoDelete = autoDelete;
            this._ReservedClassic = new bool[3];
        }

        /// <summary>
        /// Defaults are zero depth, zero priority and AutoDelete false.
        /// </summary>
        public GscArchiveLevelClassic() {
            this._DepthInMinutes = 0;
            this._Priority = 0;
            this._AutoDelete = false;
            this._ReservedClassic = new bool[3];
        }

        public Int64 DepthInMinutes { get {return _DepthInMinutes;} }
        public Int64 Priority { get {return _Priority;} }
        public bool AutoDelete { [return: MarshalAs(UnmanagedType.U1)] get {return _AutoDelete;} }
        public bool[] ReservedClassic { get {return _ReservedClassic;} }
    }

    /// <summary>
    /// Extends the classic level with FLTM settings. Like its base, it is read-only after
    /// construction.
    /// </summary>
    public class GscArchiveLevelFLTM: GscArchiveLevelClassic
    {
        private bool _FLTMEnabled;
        private bool _KeepAudio;
        /// <summary>
        /// Each constructor creates a new two-element array of false, and ReservedFLTM exposes it
        /// by reference.
        /// </summary>
        private bool[] _ReservedFLTM;
        private GscFLTMShrinkMode _ShrinkMode;
        private Int64 _FrameDistance;
        private Int64 _NthPicture;

        /// <summary>
        /// The first three values go to the base constructor, which runs before this body sets the
        /// FLTM fields.
        /// </summary>
        public GscArchiveLevelFLTM(Int64 depthInMinutes, Int64 priority, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool fltmEnabled, [MarshalAs(UnmanagedType.U1)] bool keepAudio, GscFLTMShrinkMode shrinkMode, Int64 frameDistance, Int64 nthPicture): base(depthInMinutes, priority, autoDelete)
        {
            this._FLTMEnabled = fltmEnabled;
            this._KeepAudio = keepAudio;
            this._ReservedFLTM = new bool[2];
            this._ShrinkMode = shrinkMode;
            this._FrameDistance = frameDistance;
            this._NthPicture = nthPicture;        
        }

        /// <summary>
        /// Implicitly calls the base parameterless constructor, so the inherited values are zero
        /// and false as well. ShrinkMode starts at sm_Dummy.
        /// </summary>
        public GscArchiveLevelFLTM() {
            this._FLTMEnabled = false;
            this._KeepAudio = false;
            this._ReservedFLTM = new bool[2];
            this._ShrinkMode = GscFLTMShrinkMode.sm_Dummy;
            this._FrameDistance = 0;
            this._NthPicture = 0;
        }

        public bool FLTMEnabled { [return: MarshalAs(UnmanagedType.U1)] get {return _FLTMEnabled;} }
        public bool KeepAudio { [return: MarshalAs(UnmanagedType.U1)] get {return _KeepAudio;} }
        public bool[] ReservedFLTM { get {return _ReservedFLTM;} }
        public GscFLTMShrinkMode ShrinkMode { get {return _ShrinkMode;} }
        public Int64 FrameDistance { get {return _FrameDistance;} }
        public Int64 NthPicture { get {return _NthPicture;} }
    };

    public partial class GscEventSettings: IDisposable
    {
        /// <summary>
        /// The private constructor assigns nothing, so a new instance holds CLR defaults: zeros,
        /// false, Guid.Empty and each enum's zero value.
        /// </summary>
        private Int64 _StructSize;
        private Int64 _EventTypeID;
        private Int64 _OverrideEventRunTime;
        private Int64 _EventRunTime;
        private Int32 _Order;

        private Int64 _RingBuffer;
        private Int64 _ArchiveLevel;
        private Int64 _EventPrehistory;
        private GscEventRetriggerMode _RetriggerMode;
        private GscOverrideEventRunTime _OverrideEventRunTimeMode;
        private bool  _EventRunTimeActive;

        private bool  _Active;
        private bool  _LinkEventPrehistory;
        private bool  _OnStopBackupToActive;
        private bool  _DontStoreEventToDatabase;
        private bool  _PersistentEvent;
        private Guid _DefaultTask;
        private Guid _OnStopBackupTo;

        private bool _StoreEventStartedNotification;
        private bool _StoreEventRetriggeredNotification;
        private bool _StoreEventStoppedNotification;
        private bool _StoreEventAdditionalDataNotification;
        private bool _SendEventStartedNotification;
        private bool _SendEventRetriggeredNotification;
        private bool _SendEventStoppedNotification;
        private bool _SendEventAdditionalDataNotification;

        /// <summary>
        /// Set to true by ReleaseManagedResources, which runs only when Dispose is called with
        /// true.
        /// </summary>
        bool disposed = false;

        /// <summary>
        /// Private, so code outside the class cannot create instances with new.
        /// </summary>
        private GscEventSettings() { }

        private void ReleaseManagedResources()
        {
            disposed = true;
        }

        private void ReleaseUnmanagedResources()
        {
        }


	    /// <summary>
	    /// All properties in this class are get-only, so callers can read these values but not
	    /// change them.
	    /// </summary>
	    public Int64 StructSize 
      {
        get {return _StructSize;}
      }

        public Int64 EventTypeID 
      {
        get {return _EventTypeID;}
      }

        public Int64 OverrideEventRunTime 
      {
        get {return _OverrideEventRunTime;}
      }

	    public Int64 EventRunTime 
      {
        get {return _EventRunTime;}
      }
	    
      public Int32 Order 
      {
        get {return _Order;}
      }

        
        public Int64 RingBuffer
        { 
          get {return _RingBuffer;}
        }
          
        public Int64 ArchiveLevel
        { 
          get {return _ArchiveLevel;}
        }
        
        public Int64 EventPrehistory 
        { 
          get {return _EventPrehistory;}
        }
        
        public GscEventRetriggerMode RetriggerMode
        { 
          get {return _RetriggerMode;}
        }
          
        public GscOverrideEventRunTime OverrideEventRunTimeMode
        { 
          get {return _OverrideEventRunTimeMode;}
        }
        
        /// <summary>
        /// This bool getter and the others below mark their return value with MarshalAs U1, as
        /// one-byte booleans.
        /// </summary>
        public bool EventRunTimeActive 
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _EventRunTimeActive;}
        }


        public bool Active 
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _Active;}
        }

        public bool LinkEventPrehistory
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _LinkEventPrehistory;}
        }

        public bool OnStopBackupToActive
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _OnStopBackupToActive;}
        }

        public bool DontStoreEventToDatabase
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _DontStoreEventToDatabase;}
        }

        public bool PersistentEvent 
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _PersistentEvent;}
        }

        public Guid DefaultTask 
        { 
          get {return _DefaultTask;}
        }

        public Guid OnStopBackupTo 
        { 
          get {return _OnStopBackupTo;}
        }


        public bool StoreEventStartedNotification
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _StoreEventStartedNotification;}
        }

        public bool StoreEventRetriggeredNotification
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _StoreEventRetriggeredNotification;}
        }

        public bool StoreEventStoppedNotification
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _StoreEventStoppedNotification;}
        }

        public bool StoreEventAdditionalDataNotification
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _StoreEventAdditionalDataNotification;}
        }

        public bool SendEventStartedNotification
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _SendEventStartedNotification;}
        }

        public bool SendEventRetriggeredNotification
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _SendEventRetriggeredNotification;}
        }

        public bool SendEventStoppedNotification
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _SendEventStoppedNotification;}
        }

        public bool SendEventAdditionalDataNotification
        { 
          [return: MarshalAs(UnmanagedType.U1)] get {return _SendEventAdditionalDataNotification;}
        }

        /// <summary>
        /// A true flag, which comes from Dispose(), runs ReleaseManagedResources, and that only
        /// sets disposed. A false flag runs ReleaseUnmanagedResources, which is empty. Neither path
        /// frees any memory.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                this.ReleaseManagedResources();
            }
            else
            {
                this.ReleaseUnmanagedResources();
            }
        }
        /// <summary>
        /// Calls Dispose(true), then suppresses finalization. A second call only sets disposed
        /// again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    };


    /// <summary>
    /// Recording task with read-only properties. The only constructor builds a disabled default
    /// task.
    /// </summary>
    public class GscRecordingTask
    {
      private Int32                 _AudioProfileID;
      private Int32                 _VideoProfileID;
      private Int64                 _FrameDistanceInMilliseconds;
      private GscRecordingTaskFlags _TaskFlags;

      /// <summary>
      /// Both profile IDs start at -1 and the flags at rtfAllDisabled. FrameDistanceInMilliseconds
      /// is UInt32.MaxValue widened to Int64, so it reads 4294967295, not -1.
      /// </summary>
      public GscRecordingTask()
      {
        _AudioProfileID             =  -1;
        _VideoProfileID             =  -1;
        _FrameDistanceInMilliseconds=  UInt32.MaxValue;
        _TaskFlags                  =  GscRecordingTaskFlags.rtfAllDisabled; 
      }

      public Int32                  AudioProfileID              { get { return _AudioProfileID; } }
      public Int32                  VideoProfileID              { get { return _VideoProfileID; } }
      public Int64                  FrameDistanceInMilliseconds { get { return _FrameDistanceInMilliseconds; } }
      public GscRecordingTaskFlags  TaskFlags                   { get { return _TaskFlags; } }

      /// <summary>
      /// This is an ordinary instance method, not an operator overload, so == and != on
      /// GscRecordingTask still compare references. Call this method for field-by-field equality:
      /// all four fields must match. orig must not be null, or the field access throws
      /// NullReferenceException.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public bool op_Equality(GscRecordingTask orig) 
      {
        return    (this._AudioProfileID              == orig._AudioProfileID              )
               && (this._VideoProfileID              == orig._VideoProfileID              )
               && (this._FrameDistanceInMilliseconds == orig._FrameDistanceInMilliseconds )
               && (this._TaskFlags                   == orig._TaskFlags                   );
      }

      /// <summary>
      /// Plain negation of op_Equality, so it also throws when orig is null.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public bool op_Inequality(GscRecordingTask orig)
      {
        return !op_Equality(orig);
      }
    }

    /// <summary>
    /// Pairs a default and an activity recording task with a user parameter and two mode values. It
    /// is read-only after construction.
    /// </summary>
    public class GscMediaTask
    {
      private GscRecordingTask    _DefaultTask;
      private GscRecordingTask    _ActivityTask;
      private Int64               _UserParam;
      private GscPrivacyZonesMode _PrivacyZonesMode;
      private GscMediaTaskMode    _MediaTaskMode;

      public GscRecordingTask   DefaultTask         { get { return _DefaultTask; } }
      public GscRecordingTask   ActivityTask        { get { return _ActivityTask; } }
      public Int64              UserParam           { get { return _UserParam; } }
      public GscPrivacyZonesMode PrivacyZonesMode    { get { return _PrivacyZonesMode; } }
      public GscMediaTaskMode   MediaTaskMode       { get { return _MediaTaskMode;} }

      /// <summary>
      /// The ref parameters are only read. The two tasks are stored as the same objects the caller
      /// passed, not copies. The three value parameters are copied, so later changes to the
      /// caller's variables are not seen here.
      /// </summary>
      public GscMediaTask( ref GscRecordingTask defaultTaskInit, ref GscRecordingTask activityTaskInit, ref Int64 userParamInit, ref GscPrivacyZonesMode privacyZonesModeInit, ref GscMediaTaskMode mediaTaskModeInit)
      {
        _DefaultTask = defaultTaskInit;
        _ActivityTask = activityTaskInit;
        _UserParam = userParamInit;
        _PrivacyZonesMode = privacyZonesModeInit;
        _MediaTaskMode = mediaTaskModeInit;
      }

      /// <summary>
      /// Defaults are two separate disabled recording tasks, user parameter 0, privacy zones
      /// disabled and media task disabled.
      /// </summary>
      public GscMediaTask()
      {
        _DefaultTask        = new GscRecordingTask();
        _ActivityTask       = new GscRecordingTask();
        _UserParam          = 0;
        _PrivacyZonesMode   = GscPrivacyZonesMode.pzmDisabled;
        _MediaTaskMode      = GscMediaTaskMode.mtmTaskDisabled;
      }

      /// <summary>
      /// Returns true for the same reference, including when both are null. Returns false when
      /// exactly one is null, and otherwise compares fields through op_Equality. For example, null
      /// against new GscRecordingTask() gives false, and two separate default tasks give true.
      /// </summary>
      private static bool TasksEqual(GscRecordingTask first, GscRecordingTask second)
      {
        if ((object)first == (object)second)
          return true;
        return first != null && second != null && first.op_Equality(second);
      }

      /// <summary>
      /// Compares both tasks through TasksEqual and then both modes. UserParam is not compared, so
      /// two media tasks that differ only in UserParam count as equal. orig itself must not be
      /// null.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public bool op_Equality(GscMediaTask orig) 
      {
        return    TasksEqual(_DefaultTask, orig._DefaultTask)
               && TasksEqual(_ActivityTask, orig._ActivityTask)
               && (_PrivacyZonesMode    == orig._PrivacyZonesMode    )
               && (_MediaTaskMode       == orig._MediaTaskMode       );
      }

      /// <summary>
      /// Negation of op_Equality, with the same requirement that orig is not null.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public bool op_Inequality(GscMediaTask orig)
      {
        return !op_Equality(orig);
      }
  };

    /// <summary>
    /// Read-only header of a PLC event. Its constructor is private, so code outside the class
    /// cannot create it with new.
    /// </summary>
    public class GscPlcEventHeader: IDisposable
    {
        private Int64                       _StructSize;
        private string                      _EventName;
        private Int64                       _EventID;
        private Int64                       _EventTypeID;
        private DateTimeOffset              _StartTime;
        /// <summary>
        /// These four fields are typed ValueType, so each holds a boxed value or null. Callers must
        /// check for null before casting to the boxed type.
        /// </summary>
        private ValueType _RetriggerTime;
        private ValueType          _StopTime;
        private ValueType _StopHintID;
        private ValueType     _ForeignKey;

        bool disposed = false;

        private GscPlcEventHeader() { }

        private void ReleaseManagedResources()
        {
            disposed = true;
        }

        private void ReleaseUnmanagedResources()
        {
        }


        /// <summary>
        /// Every property below is get-only and returns the stored field as it is.
        /// </summary>
        public Int64 StructSize 
      {
        get {return _StructSize;}
      }

        public string EventName 
      {
        get {return _EventName;}
      }

        public Int64 EventID 
      {
        get {return _EventID;}
      }

        public Int64 EventTypeID 
      {
        get {return _EventTypeID;}
      }

        public DateTimeOffset StartTime 
      {
        get {return _StartTime;}
      }

        public ValueType RetriggerTime 
        {
          get {return _RetriggerTime;}
        }

        public ValueType StopTime 
        {
          get {return _StopTime;}
        }
          
        public ValueType StopHintID 
        {
          get {return _StopHintID;}
        }
          
        public ValueType ForeignKey 
        {
          get {return _ForeignKey;}
        }
          
        /// <summary>
        /// Same split as in GscEventSettings: true only sets disposed, and false runs an empty
        /// method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                this.ReleaseManagedResources();
            }
            else
            {
                this.ReleaseUnmanagedResources();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    };


    /// <summary>
    /// Mutable data record for a PLC event, with lettered slots for Int32, Int64, double, time and
    /// string values, plus a raw data pointer and its size. It can also own four native objects,
    /// which are deleted when it is disposed.
    /// </summary>
    public class GscPlcEventDataSet: IDisposable
    {
        private Int64           _StructSize;
        private Int64           _EventDataKind;
        private Int64           _EventDataID;
        private Int64           _EventID;
        private DateTimeOffset  _EventDataTime;
        /// <summary>
        /// A ValueType slot holds a boxed value or null, and null means unset. The setters accept
        /// any boxed value type, so a slot's name does not limit what it stores.
        /// </summary>
        private ValueType	_EventInt32_A;
        private ValueType		_EventInt32_B;
        private ValueType		_EventInt32_C;
        private ValueType		_EventInt32_D;
        private ValueType		_EventInt64_A;
        private ValueType		_EventInt64_B;
        private ValueType		_EventInt64_C;
        private ValueType		_EventInt64_D;
        private ValueType		_EventDouble_A;
        private ValueType		_EventDouble_B;
        private ValueType		    	_EventTime_A;
        private ValueType	    	_EventTime_B;
        private string          _EventString_A;
        private string          _EventString_B;
        private Int64	    _EventDataSize;
        /// <summary>
        /// This class only stores the pointer and EventDataSize. It never reads or frees the memory
        /// the pointer refers to.
        /// </summary>
        private IntPtr		    _EventData;

        /// <summary>
        /// Native objects owned by this instance, where null means there is nothing to free.
        /// ReleaseManagedResources deletes them through Module1.delete.
        /// </summary>
        unsafe private GLib.TGLibDateTime* _nativeEventTime_A;
        unsafe private GLib.TGLibDateTime* _nativeEventTime_B;
        unsafe private std.bp* _nativeEventString_A;
        unsafe private std.bp* _nativeEventString_B;

        bool disposed = false;

        /// <summary>
        /// StructSize starts at 104 and the IDs at zero. EventDataTime is the local time at
        /// construction. Every optional slot is null, EventData is zero, and all native pointers
        /// are null, so disposing a fresh instance deletes nothing.
        /// </summary>
        unsafe public GscPlcEventDataSet()
        {
            _StructSize = 104;
            _EventDataKind = 0;
            _EventDataID = 0;
            _EventID = 0;
            _EventDataTime = DateTimeOffset.Now;
            _EventInt32_A = null;
            _EventInt32_B = null;
            _EventInt32_C = null;
            _EventInt32_D = null;
            _EventInt64_A = null;
            _EventInt64_B = null;
            _EventInt64_C = null;
            _EventInt64_D = null;
            _EventDouble_A = null;
            _EventDouble_B = null;
            _EventTime_A = null;
            _EventTime_B = null;
            _EventString_A = null;
            _EventString_B = null;
            _EventDataSize = 0;
            _EventData = new IntPtr(0);
        
            _nativeEventTime_A = null;
            _nativeEventTime_B = null;
            _nativeEventString_A = null;
            _nativeEventString_B = null;
        }

        /// <summary>
        /// Both branches call ReleaseManagedResources, so the native objects are deleted whichever
        /// flag is passed. Only the true branch sets disposed.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                this.ReleaseManagedResources();
                disposed = true;
            }
            else
            {
                this.ReleaseManagedResources();
            }
        }

        /// <summary>
        /// Deletes each native pointer that is not null. Each time object takes a single delete.
        /// Each string object may need an inner delete first, then fixed values are written into it
        /// before it is deleted itself.
        /// </summary>
        unsafe private void ReleaseManagedResources()
        {
            GLib.TGLibDateTime* timeA = _nativeEventTime_A;
            // A null pointer is skipped, so slots that were never filled cost nothing.
            if (timeA != null)
            {
                Module1.delete(timeA);
            }

            GLib.TGLibDateTime* timeB = _nativeEventTime_B;
            if (timeB != null)
            {
                Module1.delete(timeB);
            }

            std.bp* stringA = _nativeEventString_A;
            if (stringA != null)
            {
                std.bp* localString = stringA;
                // The value held in the object's first int is deleted only when its sixth int is 8
                // or more. Otherwise only the outer object is deleted.
                if (8u <= (uint)*((int*)localString + 5))
                {
                    Module1.delete(*(int*)localString);
                }
                *((int*)localString + 5) = 7;
                *((int*)localString + 4) = 0;
                *(short*)localString = 0;
                // The object is deleted after the writes above, so those writes still touch memory
                // that this instance owns.
                Module1.delete(localString);
            }

            // The same steps as for the first string object, applied to the second.
            std.bp* stringB = _nativeEventString_B;
            if (stringB != null)
            {
                std.bp* localString = stringB;
                if (8u <= (uint)*((int*)localString + 5))
                {
                    Module1.delete(*(int*)localString);
                }
                *((int*)localString + 5) = 7;
                *((int*)localString + 4) = 0;
                *(short*)localString = 0;
                Module1.delete(localString);
            }

        }

        /// <summary>
        /// Calls Dispose(true), which deletes the native objects, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Has no setter, so it keeps the 104 set by the constructor.
        /// </summary>
        public Int64 StructSize 
        {
            get {return _StructSize;}
        }

	    public Int64 EventDataKind 
        {
            get {return _EventDataKind;}
            set {_EventDataKind = value;}
        }
        
        public Int64 EventDataID 
        {
          get {return _EventDataID;}
          set {_EventDataID = value;}
        }

	    public Int64 EventID 
        {
            get {return _EventID;}
            set {_EventID = value;}
        }

        /// <summary>
        /// Defaults to DateTimeOffset.Now taken at construction, including the local offset.
        /// </summary>
        public DateTimeOffset EventDataTime
        {
            get {return _EventDataTime;}
            set {_EventDataTime = value;}
        }

        public ValueType EventInt32_A
        {
            get {return _EventInt32_A;}
            set {_EventInt32_A = value;}
        }  

        public ValueType EventInt32_B
        {
            get {return _EventInt32_B;}
            set {_EventInt32_B = value;}
        }  

        public ValueType EventInt32_C
        {
            get {return _EventInt32_C;}
            set {_EventInt32_C = value;}
        }
	
        public ValueType EventInt32_D
        {
            get {return _EventInt32_D;}
            set {_EventInt32_D = value;}
        } 

        public ValueType EventInt64_A
        {
            get {return _EventInt64_A;}
            set {_EventInt64_A = value;}
        }

        public ValueType EventInt64_B
        {
            get {return _EventInt64_B;}
            set {_EventInt64_B = value;}
        }

        public ValueType EventInt64_C
        {
            get {return _EventInt64_C;}
            set {_EventInt64_C = value;}
        }

        public ValueType EventInt64_D
        {
            get {return _EventInt64_D;}
             set {_EventInt64_D = value;}
        }

        public ValueType EventDouble_A
        {
            get {return _EventDouble_A;}
            set {_EventDouble_A = value;}
        }

        public ValueType EventDouble_B
        {
            get {return _EventDouble_B;}
            set {_EventDouble_B = value;}
        }

        /// <summary>
        /// Managed slot only. Setting it does not touch _nativeEventTime_A or _nativeEventTime_B.
        /// </summary>
        public ValueType EventTime_A
        {
            get {return _EventTime_A;}
            set {_EventTime_A = value;}
        }

        public ValueType EventTime_B
        {
            get {return _EventTime_B;}
            set {_EventTime_B = value;}
        }

        public string EventString_A
        {
            get {return _EventString_A;}
            set {_EventString_A = value;}
        }
          
        public string EventString_B
        {
            get {return _EventString_B;}
            set {_EventString_B = value;}
        }

        public Int64 EventDataSize
        {
            get {return _EventDataSize;}
            set {_EventDataSize = value;}
        }

        /// <summary>
        /// The setter replaces the pointer without freeing the old one and does not change
        /// EventDataSize.
        /// </summary>
        public IntPtr EventData
        {
            get {return _EventData;}
            set {_EventData = value;}
        }
    };
    

    /// <summary>
    /// Read-only wrapper that combines a notification type, a header, a data set and the
    /// EventDataSetAvailable flag.
    /// </summary>
    public class GscPlcEventData: IDisposable
    {
        private Int64               _StructSize;
        private GscPlcEventNotificationType _EventNotificationType;
        private bool                _EventDataSetAvailable;
        /// <summary>
        /// The header and data set are returned by reference and are not disposed with this object.
        /// The native memory of a GscPlcEventDataSet is freed only through its own Dispose.
        /// </summary>
        private GscPlcEventHeader           _EventHeader;
        private GscPlcEventDataSet          _EventDataSet;

        bool disposed = false;

        private GscPlcEventData() { }

        private void ReleaseManagedResources()
        {
            disposed = true;
        }

        private void ReleaseUnmanagedResources()
        {
        }

        public Int64 StructSize 
      {
        get {return _StructSize;}
      }

        public GscPlcEventNotificationType EventNotificationType 
      {
        get {return _EventNotificationType;}
      }

        public bool EventDataSetAvailable 
      {
        [return: MarshalAs(UnmanagedType.U1)] get {return _EventDataSetAvailable;}
      }

        public GscPlcEventHeader EventHeader 
      {
        get {return _EventHeader;}
      }

        public GscPlcEventDataSet EventDataSet 
      {
        get {return _EventDataSet;}
      }

        /// <summary>
        /// A true flag only sets disposed, and a false flag runs an empty method.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                this.ReleaseManagedResources();
            }
            else
            {
                this.ReleaseUnmanagedResources();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    };

    /// <summary>
    /// Managed copy of a command result: struct size, event ID and event data ID, filled from a
    /// native struct.
    /// </summary>
    public class GscPlcEventCommandResult: IDisposable
    {
      private Int32     _StructSize;
      private Int64     _EventID;
      private Int64     _EventDataID;
    
      bool disposed = false;

      /// <summary>
      /// Copies three fields out of the native struct and keeps no pointer afterwards. Result is
      /// dereferenced without a null check, so it must point to a valid struct.
      /// </summary>
      internal unsafe void FromNative(DalriRio.TGscPlcEventCommandResult* Result)
      {
        _StructSize = Result->StructSize;
        _EventID = Result->EventID;
        _EventDataID = Result->EventDataID;

      }

      /// <summary>
      /// All three values stay zero until FromNative is called.
      /// </summary>
      public GscPlcEventCommandResult()
      {
        _StructSize   = 0; 
        _EventID      = 0; 
        _EventDataID  = 0; 
      }

      private void ReleaseManagedResources()
      {
          disposed = true;
      }

      private void ReleaseUnmanagedResources()
      {
      }


      /// <summary>
      /// Nothing native is held here, because FromNative copies values rather than keeping the
      /// pointer.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
      {
          if (e)
          {
              this.ReleaseManagedResources();
          }
          else
          {
              this.ReleaseUnmanagedResources();
          }
      }
      public void Dispose()
      {
          Dispose(true);
          GC.SuppressFinalize(this);
      }

      // access methods for members
	    public Int32 StructSize 
        {
          get {
              return _StructSize;
          }
        }

	    public Int64 EventID 
        {
          get {
              return _EventID;
          }
        }

	    public Int64 EventDataID 
        {
          get {
              return _EventDataID;
          }
        }
    };

    public partial class GscPlcNotification: IDisposable
    {
      /// <summary>
      /// The native notification owned by this instance. It is null once destroyed, or when the
      /// constructor received null.
      /// </summary>
      unsafe private DalriRio.TGscPlcNotification* m_NativeGscPlcNotificationHandle;

      bool disposed = false;

      /// <summary>
      /// Takes ownership of the native handle. A null argument is ignored and leaves the field
      /// null, so later disposal does nothing.
      /// </summary>
      unsafe internal GscPlcNotification(DalriRio.TGscPlcNotification* initNativeGscPlcNotificationHandle)
      {
        if (initNativeGscPlcNotificationHandle != null)
            m_NativeGscPlcNotificationHandle = initNativeGscPlcNotificationHandle;
      }

      /// <summary>
      /// Leaves the handle null, so disposing such an instance does nothing.
      /// </summary>
      private GscPlcNotification() { }

      /// <summary>
      /// Destroys the native notification and clears the field, so a second Dispose finds null and
      /// skips PLC_Notification_Destroy.
      /// </summary>
      unsafe private void ReleaseManagedResources()
      {

          // release the corresponding native resources
          if (m_NativeGscPlcNotificationHandle != null)
          {
              Module1.PLC_Notification_Destroy(m_NativeGscPlcNotificationHandle);
              m_NativeGscPlcNotificationHandle = null;
          }
      }

      /// <summary>
      /// Same steps as ReleaseManagedResources, so both Dispose(bool) paths destroy the native
      /// notification.
      /// </summary>
      unsafe private void ReleaseUnmanagedResources()
      {
          if (m_NativeGscPlcNotificationHandle != null)
          {
              Module1.PLC_Notification_Destroy(m_NativeGscPlcNotificationHandle);
              m_NativeGscPlcNotificationHandle = null;
          }
      }

      /// <summary>
      /// A true flag also sets disposed. A false flag only frees the handle.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
      {
          if (e)
          {
              this.ReleaseManagedResources();
              disposed = true;
          }
          else
          {
              this.ReleaseUnmanagedResources();
          }
      }
      public void Dispose()
      {
          Dispose(true);
          GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Fetch limits kept as Int64 in managed code and written into the native struct as int.
    /// </summary>
    public class GscFetchExtension: IDisposable
    {
        private Int64        _Size;
        private Int64        _MaxRecordCount    ;
        private Int64        _MaxTransferSize   ;
        private Int64        _MaxTransferTimeout;
        private Int64        _MinRecordCount    ;
        private Int64        _MinTransferSize   ;
        private Int64        _MinTransferTimeout;
        private Int64        _StepWidth         ;        

        /// <summary>
        /// Fills the caller's native struct field by field and returns the same pointer, so the
        /// call can be passed straight on as an argument. e is not checked for null and must point
        /// to writable memory. In the default unchecked context each (int) cast keeps only the low
        /// 32 bits, so 4294967297 becomes 1 and 2147483648 becomes -2147483648.
        /// </summary>
        unsafe internal DalriRio.TGscFetchExtension* ToNative(DalriRio.TGscFetchExtension* e)
        {
            e->Size                 = (int)_Size;
            e->MaxRecordCount       = (int)_MaxRecordCount;
            e->MaxTransferSize      = (int)_MaxTransferSize;
            e->MaxTransferTimeout   = (int)_MaxTransferTimeout;
            e->MinRecordCount       = (int)_MinRecordCount;
            e->MinTransferSize      = (int)_MinTransferSize;
            e->MinTransferTimeout   = (int)_MinTransferTimeout;
            e->StepWidth            = (int)_StepWidth;

            return e;
        }
	    /// <summary>
	    /// Size starts at 32, every minimum and maximum at 0, and StepWidth at 1.
	    /// </summary>
	    public GscFetchExtension()
	    {
            _Size                 = 32;       
            _MaxRecordCount       = 0;
            _MaxTransferSize      = 0;
            _MaxTransferTimeout   = 0;
            _MinRecordCount       = 0;
            _MinTransferSize      = 0;
            _MinTransferTimeout   = 0;
            _StepWidth            = 1;
	    }

        bool disposed = false;

        private void ReleaseManagedResources()
        {
            disposed = true;
        }

        private void ReleaseUnmanagedResources()
        {
        }

        /// <summary>
        /// Nothing native is held, because ToNative writes into memory the caller owns.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
        {
            if (e)
            {
                this.ReleaseManagedResources();
            }
            else
            {
                this.ReleaseUnmanagedResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Get-only, so it keeps the 32 set by the constructor, and that value is what ToNative
        /// writes to e-&gt;Size.
        /// </summary>
        public Int64         Size                { get	{ return _Size	 ; 		}}
        /// <summary>
        /// These setters accept any Int64 without a range check. Values outside the int range wrap
        /// in ToNative, as described there.
        /// </summary>
        public Int64         MaxRecordCount     { get		{ return _MaxRecordCount		; }set{ _MaxRecordCount = value;}}
	    public Int64         MaxTransferSize    { get		{ return _MaxTransferSize 	    ; }set{ _MaxTransferSize = value;}}
	    public Int64         MaxTransferTimeout { get		{ return _MaxTransferTimeout	; }set{ _MaxTransferTimeout = value;}}
	    public Int64         MinRecordCount     { get		{ return _MinRecordCount 		; }set{ _MinRecordCount = value;}}
	    public Int64         MinTransferSize    { get		{ return _MinTransferSize 	    ; }set{ _MinTransferSize = value;}}
	    public Int64         MinTransferTimeout { get		{ return _MinTransferTimeout 	; }set{ _MinTransferTimeout = value;}}
	    public Int64         StepWidth          { get		{ return _StepWidth 		    ; }set{_StepWidth = value;}        }
    }
}
