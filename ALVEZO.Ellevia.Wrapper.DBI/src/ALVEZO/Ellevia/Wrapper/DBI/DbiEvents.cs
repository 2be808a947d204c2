/*
 * Managed holder classes for data passed to and from a native PLC and database interface. Most of
 * them expose private fields through read-only properties. A few copy their values into or out of
 * native structs by reading or writing fixed byte offsets through unsafe pointers.
 * ElleviaPlcNotification owns a native notification pointer and releases it through ModuleWrapper.
 * The IDisposable classes share one shape: Dispose() calls Dispose(true) and then suppresses
 * finalization, and Dispose(bool) sends true to CallBackMethodsExceptionsHandling and false to the
 * other handler. Each conversion needs the native buffer laid out with exactly the offsets that
 * its method uses.
 */
using System;
using Ellevia;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /***************************************/
    /*********** ElleviaPlcEventData ***********/
    /***************************************/
    public class ElleviaPlcEventData : IDisposable
    {
        #region Private Attributes
        /// <summary>
        /// The size value is an Int64 here, while the tour, cycle, timer and filter holders use
        /// UInt32. Like every field of this class, it keeps its type default until something
        /// assigns it.
        /// </summary>
        private Int64 _StructSize;
        private ElleviaPlcEventNotificationType _EventNotificationType;
        /// <summary>
        /// Flag paired with _EventDataSet and read back through EventDataSetAvailable; it is false
        /// on a new instance.
        /// </summary>
        private Boolean _EventDataSetAvailable;
        private ElleviaPlcEventHeader _EventHeader;
        private ElleviaPlcEventDataSet _EventDataSet;
        /// <summary>
        /// Set to true only by CallBackMethodsExceptionsHandling, which runs when Dispose() calls
        /// Dispose(true).
        /// </summary>
        private bool disposed = false;
        
        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// The private parameterless constructor means code outside this class cannot create an
        /// instance with new. All fields start at their type defaults.
        /// </summary>
        private ElleviaPlcEventData()
            : base()
        {
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Runs on the disposing path. It only marks the object as disposed, because the fields
        /// hold no native memory to free.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
            this.disposed = true;
        }
        /// <summary>
        /// Runs on the non-disposing path. There is nothing to release, so the body is empty.
        /// </summary>
        private void FinalExceptionsHandling()
        {
        }


        #endregion
        #endregion
        #endregion

        #region Public Methods/Properties

        #region Properties


        public Int64 StructSize
        {
            get { return this._StructSize; }
        }

	
        public ElleviaPlcEventNotificationType EventNotificationType
        {
            get { return this._EventNotificationType; }
        }

   
        public bool EventDataSetAvailable
        {
            get { return this._EventDataSetAvailable; }
        }

	
        public ElleviaPlcEventHeader EventHeader
        {
            get { return this._EventHeader; }
        }

    
        public ElleviaPlcEventDataSet EventDataSet
        {
            get { return this._EventDataSet; }
        }
    
        #endregion

        /// <summary>
        /// Selects the handler by the flag: true, as passed by Dispose(), goes to
        /// CallBackMethodsExceptionsHandling, and false goes to FinalExceptionsHandling. Calling it
        /// again simply repeats the same assignment.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Public entry of the dispose pattern. After Dispose(true), GC.SuppressFinalize tells the
        /// runtime not to run a finalizer for this object later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /********************************************/
    /*********** ElleviaPlcBlockingFilterData *******/
    /********************************************/
    public class ElleviaPlcBlockingFilterData : IDisposable
    {
        #region Private Attributes
        private UInt32 _StructSize;
        private string _FilterName;
        /// <summary>
        /// Declared as ValueType, so the identifier is held as a boxed value. FilterID hands back
        /// that box, or null while nothing has been assigned.
        /// </summary>
        private ValueType _FilterID;
        private bool _Active;
        /// <summary>
        /// The Reserved getter returns this array reference itself, so a caller that writes into
        /// the array changes this object's contents.
        /// </summary>
        private byte[] _Reserved;
        private bool disposed = false;

        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// Private constructor: instances are not created with new from outside the class, and
        /// every field starts at its default.
        /// </summary>
        private ElleviaPlcBlockingFilterData()
            : base()
        {
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Empty body, so Dispose() on this class changes no state and disposed stays at false.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
        }
        /// <summary>
        /// Non-disposing handler with nothing to release.
        /// </summary>
        private void FinalExceptionsHandling()
        {
        }
        #endregion
        #endregion
        #endregion

        #region Public Methods/Properties

        #region Properties
        public UInt32 StructSize
        {
            get { return this._StructSize; }
        }

        public string FilterName
        {
            get { return this._FilterName; }
        }

        public ValueType FilterID
        {
            get { return this._FilterID; }
        }

        public bool Active
        {
            get { return this._Active; }
        }

        /// <summary>
        /// Exposes the stored array directly rather than a copy.
        /// </summary>
        public byte[] Reserved
        {
            get { return this._Reserved; }
        }
        #endregion

        /// <summary>
        /// Same routing as the other holders: disposing true goes to
        /// CallBackMethodsExceptionsHandling, and false goes to FinalExceptionsHandling.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Calls Dispose(true) first and then suppresses finalization, so any finalizer would not
        /// run afterwards.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /*****************************************/
    /*********** ElleviaPlcTourData **************/
    /*****************************************/
    public class ElleviaPlcTourData : IDisposable
    {
        #region Private Attributes
        private UInt32 _StructSize;
        private String _Name;
        /// <summary>
        /// Plain int identifier, signed, unlike the unsigned StructSize beside it.
        /// </summary>
        private int _TourID;
        private Boolean _Running;
        /// <summary>
        /// Array reference that the Reserved getter returns as is; it is null on a new instance
        /// because nothing allocates it.
        /// </summary>
        private bool[] _Reserved;
        private Int32 _GlobalNo;
        private Int32 _Position;
        /// <summary>
        /// Starts at default(ElleviaPlcTourNotificationType), which is the enum value 0, whether or
        /// not the enum names that value.
        /// </summary>
        private ElleviaPlcTourNotificationType _TourNotificationType;
        private bool disposed = false;
        
        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// Private constructor with no assignments: all tour fields begin at their defaults, for
        /// example TourID 0, Running false and Name null.
        /// </summary>
        private ElleviaPlcTourData() : base()
        {
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Empty disposing handler; the tour holder keeps no resource and does not set disposed.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
        }
        private void FinalExceptionsHandling()
        {
        }
        #endregion
        #endregion
        #endregion

        #region Public Methods/Properties

        #region Properties
        public UInt32 StructSize
        {
            get { return this._StructSize; }
        }

        public String Name
        {
            get { return this._Name; }
        }

        public int TourID
        {
            get { return this._TourID; }
        }
        
        public bool Running
        {
            get { return this._Running; }
        }

        /// <summary>
        /// Callers receive the same array instance this object stores, so changes they make to it
        /// are visible through later reads.
        /// </summary>
        public bool[] Reserved
        {
            get { return this._Reserved; }
        }

        public Int32 GlobalNo
        {
            get { return this._GlobalNo; }
        }

        public Int32 Position
        {
            get { return this._Position; }
        }
        
        public ElleviaPlcTourNotificationType TourNotificationType
        {
            get { return this._TourNotificationType; }
        }
        #endregion

        /// <summary>
        /// The flag picks the handler; both handlers of this class have empty bodies.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Dispose followed by GC.SuppressFinalize, in the usual order for the dispose pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /*******************************************/
    /*********** ElleviaPlcCycleData ***************/
    /*******************************************/
    public class ElleviaPlcCycleData : IDisposable
    {
        #region Private Attributes
        private UInt32 _StructSize;
        private String _Name;
        private int _CycleID;
        private Boolean _Running;
        private bool[] _Reserved;
        /// <summary>
        /// Besides its global number, the cycle holder carries a viewer id, which the tour and
        /// timer holders lack.
        /// </summary>
        private Int32 _ViewerID;
        private Int32 _GlobalNo;
        /// <summary>
        /// Enum field that starts at the value 0 of ElleviaPlcCycleNotificationType.
        /// </summary>
        private ElleviaPlcCycleNotificationType _CycleNotificationType;
        private bool disposed = false;

        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// Private constructor; code outside the class has no public way to build a cycle record.
        /// </summary>
        private ElleviaPlcCycleData() : base()
        {
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Nothing to release on the disposing path for cycle data.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
        }
        private void FinalExceptionsHandling()
        {
        }
        #endregion
        #endregion
        #endregion

        #region Public Methods/Properties

        #region Properties
        public UInt32 StructSize
        {
            get { return this._StructSize; }
        }

        public String Name
        {
            get { return this._Name; }
        }

        public int CycleID
        {
            get { return this._CycleID; }
        }

        public bool Running
        {
            get { return this._Running; }
        }

        /// <summary>
        /// Returns the stored bool array by reference, or null while unassigned.
        /// </summary>
        public bool[] Reserved
        {
            get { return this._Reserved; }
        }

        public Int32 ViewerID
        {
            get { return this._ViewerID; }
        }

        public Int32 GlobalNo
        {
            get { return this._GlobalNo; }
        }

        public ElleviaPlcCycleNotificationType CycleNotificationType
        {
            get { return this._CycleNotificationType; }
        }
        #endregion

        /// <summary>
        /// Routes disposal by flag; this class performs no cleanup on either branch.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// The public Dispose runs the disposing branch and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /********************************************/
    /*********** ElleviaPlcTimerData ****************/
    /********************************************/
    public class ElleviaPlcTimerData : IDisposable
    {
        #region Private Attributes
        private UInt32 _StructSize;
        private String _Name;
        /// <summary>
        /// Timer identifier as a signed int; it is 0 until assigned.
        /// </summary>
        private int _TimerID;
        private Boolean _Running;
        /// <summary>
        /// Reserved flags array, null until assigned, and shared with callers through the Reserved
        /// getter.
        /// </summary>
        private bool[] _Reserved;
        private bool disposed = false;
        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// Private constructor: a timer record starts with every field at its default.
        /// </summary>
        private ElleviaPlcTimerData() : base()
        {
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Empty handler, so disposing a timer record leaves disposed false.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
        }
        private void FinalExceptionsHandling()
        {
        }
        #endregion
        #endregion
        #endregion

        #region Public Methods/Properties
        #region Properties
        public UInt32 StructSize
        {
            get { return this._StructSize; }
        }

        public String Name
        {
            get { return this._Name; }
        }

        public int TimerID
        {
            get { return this._TimerID; }
        }

        public bool Running
        {
            get { return this._Running; }
        }

        public bool[] Reserved
        {
            get { return this._Reserved; }
        }
        #endregion
        /// <summary>
        /// Dispatches to one of two empty handlers depending on the flag.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Runs Dispose(true), then keeps the runtime from finalizing this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /*********************************************/
    /*********** ElleviaPlcEventCommandResult*********/
    /*********************************************/
    public class ElleviaPlcEventCommandResult : IDisposable
    {
        #region Private Attributes
        /// <summary>
        /// Holds the first 4 bytes of the native result after FromNative; it is 0 before that call.
        /// </summary>
        private Int32 _StructSize;
        private Int64 _EventID;
        private Int64 _EventDataID;
        private bool disposed = false;
        #endregion

        #region Friend only
        /// <summary>
        /// Copies a native command result into this object by reading raw memory: an Int32 at byte
        /// 0 and Int64 values at bytes 8 and 16. The pointer must be non-null, and the struct must
        /// span at least 24 bytes in that layout; bytes 4 to 7 are not read. Example: a buffer
        /// holding 24 at offset 0, 7 at offset 8 and 42 at offset 16 yields StructSize 24, EventID
        /// 7 and EventDataID 42.
        /// </summary>
        internal unsafe void FromNative(TElleviaPlcEventCommandResult* Result)
        {
            // The size is read as a 4-byte signed value.
            this._StructSize = *(Int32*)Result;
            // Reads at offset 8, not 4, so the 64-bit value starts on an 8-byte boundary after the
            // 4-byte size.
            this._EventID = *(Int64*)((byte*)Result + 8);
            // The second 64-bit value follows directly at offset 16.
            this._EventDataID = *(Int64*)((byte*)Result + 16);
        }
        #endregion

        #region Public Methods/Properties

        #region C'tor/D'tor
        /// <summary>
        /// A public constructor gives a zeroed result for FromNative to overwrite. Before that
        /// call, all three properties read 0.
        /// </summary>
        public ElleviaPlcEventCommandResult()
            : base()
        {
            this._StructSize = 0;
            this._EventID = 0;
            this._EventDataID = 0;
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Only marks the object as disposed; nothing native is owned by this class.
        /// </summary>
        private unsafe void CallBackMethodsExceptionsHandling()
        {
            this.disposed = true;
        }
        private void FinalExceptionsHandling()
        {
        }


        #endregion
        #endregion
        #endregion


        #region Properties
        /// <summary>
        /// The size of the event command result.
        /// </summary>
        public Int32 StructSize
        {
            get { return _StructSize; }
        }
        /// <summary>
        /// Returns the EventID.
        /// </summary>
        public Int64 EventID
        {
            get { return _EventID; }
        }
        /// <summary>
        /// Exposes the value read from offset 16 by FromNative.
        /// </summary>
        public Int64 EventDataID
        {
            get { return this._EventDataID; }
        }

        #endregion

        /// <summary>
        /// Same flag routing as the other holders; only the disposing branch changes state.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Runs the disposing branch and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }


    /**************************************/
    /*********** ElleviaPlcNotification ***********/
    /**************************************/
    public partial class ElleviaPlcNotification : IDisposable
    {
        #region Private Attributes
        /// <summary>
        /// Reference to the native ElleviaPlcNotification object.
        /// </summary>
        private unsafe TElleviaPlcNotification *m_NativeElleviaPlcNotificationHandle;
        /// <summary>
        /// Becomes true once the disposing path has destroyed the native notification.
        /// </summary>
        private bool disposed = false;
        #endregion

        #region Friend only
        /// <summary>
        /// Adopts a native notification pointer, and this object then owns it and frees it on
        /// disposal. A null argument leaves the handle at its default of null, so the later destroy
        /// step does nothing.
        /// </summary>
        internal unsafe ElleviaPlcNotification(TElleviaPlcNotification *initNativeElleviaPlcNotificationHandle)
        {
            if (initNativeElleviaPlcNotificationHandle != null) 
            {
                // Ownership transfers here: after this line, disposal of this object releases the
                // native notification.
                this.m_NativeElleviaPlcNotificationHandle = initNativeElleviaPlcNotificationHandle;
            }
        }
        #endregion

        #region Public Methods/Properties

        #region C'tor/D'tor
        /// <summary>
        /// Default C'tor
        /// </summary>
        private ElleviaPlcNotification()
            : base()
        {
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Disposing path: first releases the native notification, then records the disposed state.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
            this.destroy_native_gngplc_notification();
            this.disposed = true;
        }

        /// <summary>
        /// Destroy the native gngplc notification if it has been created.
        /// </summary>
        private unsafe void destroy_native_gngplc_notification()
        {
            // The handle is copied into a local, so the null test and the destroy call use the
            // same pointer value.
            TElleviaPlcNotification *a_native_notif_ptr =
                this.m_NativeElleviaPlcNotificationHandle;
            if (a_native_notif_ptr != null)
            {
                // Passes the pointer to the native destroy function exposed through ModuleWrapper.
                ModuleWrapper.ElleviaPLC_Notification_Destroy(a_native_notif_ptr);
                // Clearing the handle makes a second Dispose skip the destroy call instead of
                // passing the same pointer to it again.
                this.m_NativeElleviaPlcNotificationHandle = null;
            }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Both branches release the native notification; only the disposing branch also sets
        /// disposed to true.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                // The non-disposing path also frees the native object, so the pointer is released
                // even when Dispose() was not called directly.
                this.destroy_native_gngplc_notification();
            }
        }

        /// <summary>
        /// Call this when the notification is no longer needed. It destroys the native object and
        /// suppresses finalization, and further calls find a null handle and do nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /*******************************************/
    /*********** ElleviaFetchExtension *************/
    /*******************************************/
    public class ElleviaFetchExtension : IDisposable
    {
        #region Private Attributes
        /// <summary>
        /// Starts at 32, the byte count that ToNative fills with eight 4-byte values. No setter
        /// changes it.
        /// </summary>
        private Int64 _Size;
        private Int64 _MaxRecordCount;
        private Int64 _MaxTransferSize;
        private Int64 _MaxTransferTimeout;
        private Int64 _MinRecordCount;
        private Int64 _MinTransferSize;
        private Int64 _MinTransferTimeout;
        /// <summary>
        /// Defaults to 1, while every other limit defaults to 0.
        /// </summary>
        private Int64 _StepWidth;
        private bool disposed = false;
        #endregion

        #region Friend only
        /// <summary>
        /// Writes the settings into a native struct supplied by the caller as eight consecutive
        /// Int32 values at offsets 0, 4, 8, up to 28, in field order, and returns the same pointer.
        /// The target must have at least 32 writable bytes. Each Int64 is cast to Int32, so only
        /// values inside the Int32 range keep their meaning. Example: MaxRecordCount 500 and
        /// StepWidth 1 put 500 in bytes 4 to 7 and 1 in bytes 28 to 31.
        /// </summary>
        internal unsafe TElleviaFetchExtension* ToNative(TElleviaFetchExtension* e)
        {
            *(Int32*)e = (Int32)(this._Size);
            *(Int32*)((byte*)e + 4) = (Int32)(this._MaxRecordCount);
            *(Int32*)((byte*)e + 8) = (Int32)(this._MaxTransferSize);
            *(Int32*)((byte*)e + 12) = (Int32)(this._MaxTransferTimeout);
            *(Int32*)((byte*)e + 16) = (Int32)(this._MinRecordCount);
            *(Int32*)((byte*)e + 20) = (Int32)(this._MinTransferSize);
            *(Int32*)((byte*)e + 24) = (Int32)(this._MinTransferTimeout);
            *(Int32*)((byte*)e + 28) = (Int32)(this._StepWidth);
            // The same pointer comes back, so the method can be used inline wherever a native
            // pointer is expected.
            return e;
        }
        #endregion

        #region Public Methods/Properties

        #region C'tor/D'tor
        /// <summary>
        /// Defaults: Size 32 to match the eight slots ToNative writes, every minimum and maximum 0,
        /// and StepWidth 1.
        /// </summary>
        public ElleviaFetchExtension()
            : base()
        {
            this._Size = 32;
            this._MaxRecordCount = 0;
            this._MaxTransferSize = 0;
            this._MaxTransferTimeout = 0;
            this._MinRecordCount = 0;
            this._MinTransferSize = 0;
            this._MinTransferTimeout = 0;
            this._StepWidth = 1;
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Only marks the object as disposed; the settings stay readable afterwards.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
            this.disposed = true;
        }
        private void FinalExceptionsHandling()
        {
        }


        #endregion
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Read-only, and assigned only in the constructor, so offset 0 of the native struct always
        /// receives 32.
        /// </summary>
        public Int64 Size
        {
            get { return this._Size; }
        }

        /// <summary>
        /// The setters store any Int64 without range checks; narrowing to Int32 happens later in
        /// ToNative.
        /// </summary>
        public Int64 MaxRecordCount
        {
            get { return this._MaxRecordCount; }
            set { this._MaxRecordCount = value; }
        }

        public Int64 MaxTransferSize
        {
            get { return this._MaxTransferSize; }
            set { this._MaxTransferSize = value; }
        }

        public Int64 MaxTransferTimeout
        {
            get { return this._MaxTransferTimeout; }
            set { this._MaxTransferTimeout = value; }
        }

        public Int64 MinRecordCount
        {
            get { return this._MinRecordCount; }
            set { this._MinRecordCount = value; }
        }

        public Int64 MinTransferSize
        {
            get { return this._MinTransferSize; }
            set { this._MinTransferSize = value; }
        }

        public Int64 MinTransferTimeout
        {
            get { return this._MinTransferTimeout; }
            set { this._MinTransferTimeout = value; }
        }

        public Int64 StepWidth
        {
            get { return this._StepWidth; }
            set { this._StepWidth = value; }
        }

        #endregion

        /// <summary>
        /// Routes by flag in the same way as the other holders here.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Runs Dispose(true) and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }


    /***************************************/
    /******** ElleviaDateTimeInfo **************/
    /***************************************/
    public class ElleviaDateTimeInfo
    {
        #region Private Attributes
        /// <summary>
        /// No member assigns this field, so it reads default(DateTimeOffset) on a new instance.
        /// </summary>
        private DateTimeOffset _CurrentTime;
        /// <summary>
        /// Starts as Guid.Empty, the default for Guid.
        /// </summary>
        private Guid _CurrentTimeRangeID;
        /// <summary>
        /// Bias values are int and start at 0; the constructor sets them to 0 explicitly.
        /// </summary>
        private int _Bias;
        private int _StandardBias;
        private int _DaylightBias;
        /// <summary>
        /// The name strings are not initialized and read null until assigned.
        /// </summary>
        private string _StandardName;
        private string _DaylightName;
        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// Not IDisposable, unlike most holders here, since it owns nothing to release.
        /// </summary>
        public ElleviaDateTimeInfo()
        {
            this._Bias = 0;
            this._StandardBias =0;
            this._DaylightBias = 0;
        }
        #endregion

        #region Public Methods/Properties
        #region Properties
        public DateTimeOffset CurrentTime
        {
            get { return this._CurrentTime; }
        }

        public Guid CurrentTimeRangeID
        {
            get { return this._CurrentTimeRangeID; }
        }

        public int Bias
        {
            get { return this._Bias; }
        }

        public int StandardBias
        {
            get { return this._StandardBias; }
        }

        public int DaylightBias
        {
            get { return this._DaylightBias; }
        }

        public string StandardName
        {
            get { return this._StandardName; }
        }

        public string DaylightName
        {
            get { return this._DaylightName; }
        }
        #endregion
        #endregion
    }

    /***************************************/
    /******** ElleviaSQLFieldDef ***************/
    /***************************************/
    public class ElleviaSQLFieldDef : IDisposable
    {
        #region Private Attributes
        /// <summary>
        /// Enum field starting at the value 0 of ElleviaSQLDataType.
        /// </summary>
        private ElleviaSQLDataType _FieldType;
        private Int64 _StrSize;
        private Int64 _Reserved;
        /// <summary>
        /// 64-bit field index, 0 on a new instance.
        /// </summary>
        private Int64 _FieldIndex;
        /// <summary>
        /// TableName and FieldName read null on a new instance because the constructor assigns
        /// nothing.
        /// </summary>
        private string _TableName;
        private string _FieldName;
        private bool disposed = false;
        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// Public constructor that leaves every field at its default.
        /// </summary>
        public ElleviaSQLFieldDef()
            : base()
        {
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Disposing handler: marks the object as disposed, with nothing native to free.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
            this.disposed = true;
        }
        private void FinalExceptionsHandling()
        {
        }


        #endregion
        #endregion
        #endregion

        #region Properties
        public ElleviaSQLDataType FieldType
        {
            get { return this._FieldType; }
        }

        public Int64 StrSize
        {
            get { return this._StrSize; }
        }

        public Int64 Reserved
        {
            get { return this._Reserved; }
        }

        public Int64 FieldIndex
        {
            get { return this._FieldIndex; }
        }

        public string TableName
        {
            get { return this._TableName; }
        }

        public string FieldName
        {
            get { return this._FieldName; }
        }
        #endregion

        /// <summary>
        /// The flag chooses between the marking handler and the empty one.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Runs Dispose(true) and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }


    /**********************************************/
    /*********** ElleviaDataPacketState ***************/
    /**********************************************/
    public partial class ElleviaDataPacketState : IDisposable
    {
        #region Private Attributes
        /// <summary>
        /// Enum whose integer value ToNative writes at offset 0.
        /// </summary>
        private ElleviaSQLFetchState _FetchState;
        private Int32 _RecordCount;
        private Int32 _FieldCount;
        private Int32 _StepWidth;
        private bool _FetchDirectionBackwards;
        private bool disposed = false;
        #endregion

        #region Friend only
        /// <summary>
        /// Writes the packet state into a native struct. FetchState, RecordCount, FieldCount and
        /// StepWidth go as Int32 values at offsets 0, 4, 8 and 12, and the backwards flag as one
        /// byte at offset 20. Bytes 16 to 19 are not written and keep whatever the caller's buffer
        /// held. The buffer needs at least 21 writable bytes.
        /// </summary>
        internal unsafe TDataPacketState* ToNative(TDataPacketState* e)
        {
            *(Int32*)e = (Int32)(this._FetchState);
            *(Int32*)((byte*)e + 4) = (Int32)(this._RecordCount);
            *(Int32*)((byte*)e + 8) = (Int32)(this._FieldCount);
            *(Int32*)((byte*)e + 12) = (Int32)(this._StepWidth);
            *(Boolean*)((byte*)e + 20) = (Boolean)(this._FetchDirectionBackwards);
            // Returns the same pointer it was given, so a call can be nested where a native
            // pointer is expected.
            return e;
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        /// <summary>
        /// Marks the object as disposed; the properties still return their values afterwards.
        /// </summary>
        private void CallBackMethodsExceptionsHandling()
        {
            this.disposed = true;
        }
        private void FinalExceptionsHandling()
        {
        }
        #endregion
        #endregion
        #endregion

        #region Properties
        public ElleviaSQLFetchState FetchState
        {
            get { return this._FetchState; }
        }

        public Int32 RecordCount
        {
            get { return this._RecordCount; }
        }

        public Int32 FieldCount
        {
            get { return this._FieldCount; }
        }

        public Int32 StepWidth
        {
            get { return this._StepWidth; }
        }

        public bool FetchDirectionBackwards
        {
            get { return this._FetchDirectionBackwards; }
        }
        #endregion

        #region Public Methods/Properties
        
        /// <summary>
        /// Routes the disposing flag to one of the two handlers.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Runs the disposing branch and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }


    /*****************************************/
    /********** ElleviaDBIBlobFieldPtr ***********/
    /*****************************************/
    public partial class ElleviaDBIBlobFieldPtr : IDisposable
    {
        #region Private Attributes
        /// <summary>
        /// Byte count of the blob, which ToNative narrows to int.
        /// </summary>
        private Int64 _Size;
        /// <summary>
        /// Raw address of the blob bytes. Neither Dispose branch frees it.
        /// </summary>
        private IntPtr _Data;
        #endregion

        #region Public Properties/Methods

        #region C'tor/D'tor
        /// <summary>
        /// Empty descriptor: a null data pointer and a size of 0.
        /// </summary>
        public ElleviaDBIBlobFieldPtr()
            : base()
        {
            this._Data = IntPtr.Zero;
            this._Size = 0;
        }
        #endregion

        #region Private Methods
        #region Exception/error handling
        #region Exceptions handling for methods which are called by unmanaged code (via callback).
        private void CallBackMethodsExceptionsHandling()
        {
        }
        private void FinalExceptionsHandling()
        {
        }
        #endregion
        #endregion
        #endregion
        #region Properties
        public Int64 Size
        {
            get { return this._Size; }
        }

        public IntPtr Data
        {
            get { return this._Data; }
        }

        /// <summary>
        /// Fills a native blob descriptor: the size as an int at offset 0 and the raw data pointer
        /// at offset 4. The pointer slot is 4 or 8 bytes wide depending on the process bitness, so
        /// the target needs 8 or 12 bytes. A fresh instance writes size 0 and a null pointer.
        /// </summary>
        internal unsafe TDBIBlobFieldPtr* ToNative(TDBIBlobFieldPtr* e)
        {
            // Takes the stored address, and d.ToPointer() turns it into the untyped pointer that
            // is stored at offset 4.
            IntPtr d = this._Data;
            *(void**)((byte*)e + 4) = d.ToPointer();
            *(int*)(e) = (int)(this._Size);
            // Gives back the caller's pointer after both slots are filled.
            return e;
        }
        #endregion

        /// <summary>
        /// Both handlers are empty, so disposal leaves the size and the pointer unchanged.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CallBackMethodsExceptionsHandling();
            }
            else
            {
                this.FinalExceptionsHandling();
            }
        }

        /// <summary>
        /// Runs Dispose(true) and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }


    /**************************************************/
    /********** ElleviaServerVolumeInfo *******************/
    /**************************************************/
    public class ElleviaServerVolumeInfo
    {
        #region Private Attributes
        /// <summary>
        /// Set to 3704 by the constructor, and no property exposes it.
        /// </summary>
        private Int64 _StructSize;
        private Int64 _DriveType;
        private Int64 _DriveSize;
        private Int64 _DriveFree;
        private Int64 _DatabaseFileSize;
        private Guid _DatabaseSerialNo;
        private Boolean _IsSystemVolume;
        /// <summary>
        /// Allocated with three elements in the constructor, and no property exposes it.
        /// </summary>
        private Boolean[] _Reserved1;
        private Int64 _Reserved2;
        private Int64 _VolumeSerialNumber;
        private Int64 _MaximumComponentLength;
        private Int64 _FileSystemFlags;
        private String _FileSystemName;
        private String _VolumeName;
        private String _VolumeLabel;
        private String _VolumeMountPoints;
        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// Sets every field explicitly, so a new instance reports zeros, an empty Guid, false and
        /// empty strings.
        /// </summary>
        public ElleviaServerVolumeInfo()
        {
            this._StructSize = 3704;
            this._DriveType = 0;
            this._DriveSize = 0;
            this._DriveFree = 0;
            this._DatabaseFileSize = 0;
            this._DatabaseSerialNo = Guid.Empty;
            this._IsSystemVolume = false;
            this._Reserved2 = 0;
            this._VolumeSerialNumber = 0;
            this._MaximumComponentLength = 0;
            this._FileSystemFlags = 0;
            // String fields start as string.Empty rather than null, so the getters return empty
            // strings on a new instance.
            this._FileSystemName = string.Empty;
            this._VolumeName = string.Empty;
            this._VolumeLabel = string.Empty;
            this._VolumeMountPoints = string.Empty;
            // Three-element flag array, all false after allocation.
            this._Reserved1 = new bool[3];
        }
        #endregion

        #region Public Properties/Methods
        #region Properties
        public Int64 DriveType
        {
            get { return this._DriveType; }
        }

        public Int64 DriveSize
        {
            get { return this._DriveSize; }
        }

        public Int64 DriveFree
        {
            get { return this._DriveFree; }
        }

        public Int64 DatabaseFileSize
        {
            get { return this._DatabaseFileSize; }
        }

        public Guid DatabaseSerialNo
        {
            get { return this._DatabaseSerialNo; }
        }

        public Boolean IsSystemVolume
        {
            get { return this._IsSystemVolume; }
        }

        public Int64 VolumeSerialNumber
        {
            get { return this._VolumeSerialNumber; }
        }

        public Int64 MaximumComponentLength
        {
            get { return this._MaximumComponentLength; }
        }

        public Int64 FileSystemFlags
        {
            get { return this._FileSystemFlags; }
        }

        public String FileSystemName
        {
            get { return this._FileSystemName; }
        }

        public String VolumeName
        {
            get { return this._VolumeName; }
        }

        public String VolumeLabel
        {
            get { return this._VolumeLabel; }
        }

        public String VolumeMountPoints
        {
            get { return this._VolumeMountPoints; }
        }
        #endregion
        #endregion
    }


    /****************************************************/
    /********** ElleviaDbeFileOperationResult ***************/
    /****************************************************/
    public class ElleviaDbeFileOperationResult
    {
        #region Public Properties/Methods
        /// <summary>
        /// Public fields: any code can assign them directly, and the read-only properties below
        /// return whatever they currently hold.
        /// </summary>
        public ElleviaDbeFileOperationResultCode _Result;
        public ElleviaDbeDatabaseState _DatabaseState;
        public Int64 _DatabaseSize;
        public Int64 _LicencedDbSize;
        public Int64 _MaxRecommendedDatabaseSize;
        public Guid _ActiveDatabase;
        #endregion

        #region Friend only
        /// <summary>
        /// Builds a result with all six values at once, storing each argument as given without
        /// checks.
        /// </summary>
        internal ElleviaDbeFileOperationResult(ElleviaDbeFileOperationResultCode initFileOperationResultCode,
                  ElleviaDbeDatabaseState initDatabaseState,
                  Int64 initDatabaseSize,
                  Int64 initLicDbSize,
                  Int64 initMaxRecommendedDbSize,
                  Guid initActiveDatabase)
        {
            this._Result = initFileOperationResultCode;
            this._DatabaseState = initDatabaseState;
            this._DatabaseSize = initDatabaseSize;
            this._LicencedDbSize = initLicDbSize;
            this._MaxRecommendedDatabaseSize = initMaxRecommendedDbSize;
            this._ActiveDatabase = initActiveDatabase;
        }
        #endregion

        #region C'tor/D'tor
        /// <summary>
        /// Default result: dforUnknownCommand, DbeStateDummy, all sizes 0 and an empty Guid.
        /// </summary>
        public ElleviaDbeFileOperationResult()
        {
            this._Result = ElleviaDbeFileOperationResultCode.dforUnknownCommand;
            this._DatabaseState = ElleviaDbeDatabaseState.DbeStateDummy;
            this._DatabaseSize = 0;
            this._LicencedDbSize = 0;
            this._MaxRecommendedDatabaseSize = 0;
            this._ActiveDatabase = Guid.Empty;
        }
        #endregion

        #region Public Properties/Methods
        #region Properties
        /// <summary>
        /// Returns the public _Result field, so it reflects any direct assignment to that field.
        /// </summary>
        public ElleviaDbeFileOperationResultCode Result
        {
            get { return this._Result; }
        }
        public ElleviaDbeDatabaseState DatabaseState
        {
            get { return this._DatabaseState; }
        }
        public Int64 DatabaseSize
        {
            get { return this._DatabaseSize; }
        }
        public Int64 LicencedDbSize
        {
            get { return this._LicencedDbSize; }
        }
        public Int64 MaxRecommendedDatabaseSize
        {
            get { return this._MaxRecommendedDatabaseSize; }
        }
        public Guid ActiveDatabase
        {
            get { return this._ActiveDatabase; }
        }
        #endregion
        #endregion
    }
}
