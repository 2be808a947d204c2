/*
 * Holds the data passed through a database interface wrapper. The first class carries one
 * controller event: a kind, IDs and a timestamp, nullable boxed slots for integers, doubles and
 * times, four strings, and a raw data pointer with its size. It also holds six native pointers for
 * times and strings, which are released on disposal through Module1. The public Dispose calls
 * Dispose(true), which frees each native pointer that is non-null and marks the object disposed,
 * then turns off finalization. The second class is a read-only set of server information whose
 * getters expose values that its constructor mostly zeroes.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// A caller who owns an instance should call Dispose, because that is the path that releases
    /// the six native pointers declared below.
    /// </summary>
    public class ElleviaPlcEventDataSet : System.IDisposable
    {
        /// <summary>
        /// The constructor sets this to 152, and it is exposed only through a getter, so nothing
        /// outside the class can change it.
        /// </summary>
        private long _StructSize;
        private long _EventDataKind;
        private long _EventDataID;
        private long _EventID;
        private DateTimeOffset _EventDataTime;
        /// <summary>
        /// The slots are typed as ValueType so that null can mean "no value". The setters accept
        /// any boxed value type, and nothing checks that the stored type matches the slot's name.
        /// </summary>
        private ValueType _EventInt32_A;
        private ValueType _EventInt32_B;
        private ValueType _EventInt32_C;
        private ValueType _EventInt32_D;
        private ValueType _EventInt64_A;
        private ValueType _EventInt64_B;
        private ValueType _EventInt64_C;
        private ValueType _EventInt64_D;
        private ValueType _EventDouble_A;
        private ValueType _EventDouble_B;
        private ValueType _EventTime_A;
        private ValueType _EventTime_B;
        private string _EventString_A;
        private string _EventString_B;
        private string _EventString_C;
        private string _EventString_D;
        /// <summary>
        /// DisposeOnce frees only the six native fields below and never touches _EventData, so the
        /// buffer this points to is released elsewhere, if at all.
        /// </summary>
        private long _EventDataSize;
        private IntPtr _EventData;
        // Native Felder
        private unsafe GLib.TGLibDateTime* _nativeEventTime_A;
        private unsafe GLib.TGLibDateTime* _nativeEventTime_B;
        private unsafe std.cb* _nativeEventString_A;
        private unsafe std.cb* _nativeEventString_B;
        private unsafe std.cb* _nativeEventString_C;
        private unsafe std.cb* _nativeEventString_D;


        #region IDisposable Members
        /// <summary>
        /// Only the Dispose(true) path sets this.
        /// </summary>
        private bool disposed;

        public unsafe ElleviaPlcEventDataSet()
        {
            this._StructSize = 152L;
            this._EventDataKind = 0L;
            this._EventDataID = 0L;
            this._EventID = 0L;
            IntPtr ptr;
            // DateTimeOffset.Now keeps the local UTC offset, so a set that is never given a time
            // carries the moment and zone in which it was created.
            System.DateTimeOffset now = System.DateTimeOffset.Now;
            this._EventDataTime = now;
            this._EventInt32_A = null;
            this._EventInt32_B = null;
            this._EventInt32_C = null;
            this._EventInt32_D = null;
            this._EventInt64_A = null;
            this._EventInt64_B = null;
            this._EventInt64_C = null;
            this._EventInt64_D = null;
            this._EventDouble_A = null;
            this._EventDouble_B = null;
            this._EventTime_A = null;
            this._EventTime_B = null;
            this._EventString_A = null;
            this._EventString_B = null;
            this._EventString_C = null;
            this._EventString_D = null;
            this._EventDataSize = 0;
            ptr = new IntPtr(0);
            this._EventData = ptr;
            this._nativeEventTime_A = (null);
            this._nativeEventTime_B = (null);
            this._nativeEventString_A = (null);
            this._nativeEventString_B = (null);
            this._nativeEventString_C = (null);
            this._nativeEventString_D = (null);
        }

        /// <summary>
        /// Frees both time pointers, then the four string pointers. Each step stands on its own, so
        /// a null pointer in one does not stop the others.
        /// </summary>
        unsafe private void DisposeOnce()
        {
            this.Free_nativeEventTime_A();
            this.Free_nativeEventTime_B();
            this.Free_nativeEventString_A();
            this.Free_nativeEventString_B();
            this.Free_nativeEventString_C();
            this.Free_nativeEventString_D();
        }

        unsafe private void Free_nativeEventTime_A()
        {
            // The pointer is cast to IntPtr and back to void* so it can be compared with null.
            // delete runs only for a non-null address.
            IntPtr ptrToFree_nativeEventTime_A = (IntPtr)this._nativeEventTime_A;
            if (((void*)ptrToFree_nativeEventTime_A) != null)
            {
                Module1.delete((void*)ptrToFree_nativeEventTime_A);
            }
        }

        unsafe private void Free_nativeEventTime_B()
        {
            IntPtr ptrToFree_nativeEventTime_B = (IntPtr)this._nativeEventTime_B;
            if (((void*)ptrToFree_nativeEventTime_B) != null)
            {
                Module1.delete((void*)ptrToFree_nativeEventTime_B);
            }
        }

        /// <summary>
        /// Each string pointer first goes through Module1.axq with true and 0 and then through
        /// delete. The time pointers get only delete.
        /// </summary>
        unsafe private void Free_nativeEventString_A()
        {
            IntPtr ptrToFree_nativeEventString_A = (IntPtr)this._nativeEventString_A;
            if (((void*)ptrToFree_nativeEventString_A) != null)
            {
                Module1.axq(((std.cb*)ptrToFree_nativeEventString_A), true, 0);
                Module1.delete((void*)ptrToFree_nativeEventString_A);
            }
        }

        unsafe private void Free_nativeEventString_B()
        {
            IntPtr ptrToFree_nativeEventString_B = (IntPtr)this._nativeEventString_B;
            if (((void*)ptrToFree_nativeEventString_B) != null)
            {
                Module1.axq(((std.cb*)ptrToFree_nativeEventString_B), true, 0);
                Module1.delete((void*)ptrToFree_nativeEventString_B);
            }
        }

        unsafe private void Free_nativeEventString_C()
        {
            IntPtr ptrToFree_nativeEventString_C = (IntPtr)this._nativeEventString_C;
            if (((void*)ptrToFree_nativeEventString_C) != null)
            {
                Module1.axq(((std.cb*)ptrToFree_nativeEventString_C), true, 0);
                Module1.delete((void*)ptrToFree_nativeEventString_C);
            }
        }

        unsafe private void Free_nativeEventString_D()
        {
            IntPtr ptrToFree_nativeEventString_D = (IntPtr)this._nativeEventString_D;
            if (((void*)ptrToFree_nativeEventString_D) != null)
            {
                Module1.axq(((std.cb*)ptrToFree_nativeEventString_D), true, 0);
                Module1.delete((void*)ptrToFree_nativeEventString_D);
            }
        }

        public long StructSize { get {return this._StructSize;}}

        public long EventDataKind { get {return this._EventDataKind;} set {this._EventDataKind = value;}}

        public long EventDataID { get {return this._EventDataID;} set {this._EventDataID = value;}}

        public long EventID { get {return this._EventID;} set {this._EventID = value;}}

        public DateTimeOffset EventDataTime { get {return this._EventDataTime;} set {this._EventDataTime = value;}}

        /// <summary>
        /// For example, after set.EventInt32_A = 5 the slot holds a boxed int, and
        /// (int)set.EventInt32_A gives 5. If a long was stored instead, that cast throws
        /// InvalidCastException. If the slot is still null, unboxing to int throws
        /// NullReferenceException.
        /// </summary>
        public ValueType EventInt32_A { get {return this._EventInt32_A;} set {this._EventInt32_A = value;}}

        public ValueType EventInt32_B { get {return this._EventInt32_B;} set {this._EventInt32_B = value;}}

        public ValueType EventInt32_C { get {return this._EventInt32_C;} set {this._EventInt32_C = value;}}

        public ValueType EventInt32_D { get {return this._EventInt32_D;} set {this._EventInt32_D = value;}}

        public ValueType EventInt64_A { get {return this._EventInt64_A;} set {this._EventInt64_A = value;}}

        public ValueType EventInt64_B { get {return this._EventInt64_B;} set {this._EventInt64_B = value;}}

        public ValueType EventInt64_C { get {return this._EventInt64_C;} set {this._EventInt64_C = value;}}

        public ValueType EventInt64_D { get {return this._EventInt64_D;} set {this._EventInt64_D = value;}}

        public ValueType EventDouble_A { get {return this._EventDouble_A;} set {this._EventDouble_A = value;}}

        public ValueType EventDouble_B { get {return this._EventDouble_B;} set {this._EventDouble_B = value;}}

        /// <summary>
        /// These managed time slots are separate from _nativeEventTime_A and _nativeEventTime_B.
        /// Setting them does not allocate or free any native memory.
        /// </summary>
        public ValueType EventTime_A { get {return this._EventTime_A;} set {this._EventTime_A = value;}}

        public ValueType EventTime_B { get {return this._EventTime_B;} set {this._EventTime_B = value;}}

        public string EventString_A { get {return this._EventString_A;} set {this._EventString_A = value;}}

        public string EventString_B { get {return this._EventString_B;} set {this._EventString_B = value;}}

        public string EventString_C { get {return this._EventString_C;} set {this._EventString_C = value;}}

        public string EventString_D { get {return this._EventString_D;} set {this._EventString_D = value;}}

        /// <summary>
        /// Nothing in this class ties this size to EventData, so the caller must keep the two
        /// consistent.
        /// </summary>
        public long EventDataSize { get {return this._EventDataSize;} set {this._EventDataSize = value;}}

        public IntPtr EventData { get {return this._EventData;} set {this._EventData = value;}}


        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches release the native pointers, but only a call with true records the
            // object as disposed.
            if (A_0)
            {
                this.DisposeOnce();
                disposed = true;
                return;
            }
            else
            {
                this.DisposeOnce();
            }
        }

        
        public void Dispose()
        {
            // Native memory is released first. SuppressFinalize then keeps the garbage collector
            // from finalizing this object again.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion Disposable
    }

    /// <summary>
    /// Klasse ElleviaServerInfo. Server Info für den Datenbankserver als Gesamtheit 
    /// einschließlich Netzwerk-Dateiserver und Dateisystem
    /// </summary>
    public class ElleviaServerInfo
    {
        /// <summary>
        /// The constructor does not set the GUIDs or the two version strings, so they keep their
        /// field defaults until code inside this class writes them.
        /// </summary>
        private Guid _ServerGUID;
        private Guid _DatabaseGUID;
        private bool _ExportProhibited;
        private bool _RestrictedMode;
        /// <summary>
        /// A byte holds 0 to 255, so these counts can never exceed 255.
        /// </summary>
        private byte _DbeRingCount;
        private byte _DbeClassicArchiveLevels;
        private string _ProductVersion;
        private string _FileVersion;
        /// <summary>
        /// Each of the eight version parts holds 0 to 65535. Nothing in this class links them to
        /// the FileVersion or ProductVersion strings.
        /// </summary>
        private UInt16 _FileVersionMS_Hi;
        private UInt16 _FileVersionMS_Lo;
        private UInt16 _FileVersionLS_Hi;
        private UInt16 _FileVersionLS_Lo;
        private UInt16 _ProductVersionMS_Hi;
        private UInt16 _ProductVersionMS_Lo;
        private UInt16 _ProductVersionLS_Hi;
        private UInt16 _ProductVersionLS_Lo;

        /// <summary>
        /// Clears both flags, both counts and all eight version parts to false or 0.
        /// </summary>
        public ElleviaServerInfo()
        {
            this._ExportProhibited = false;
            this._RestrictedMode = false;
            this._DbeRingCount = 0;
            this._DbeClassicArchiveLevels = 0;
            this._FileVersionMS_Hi = 0;
            this._FileVersionMS_Lo = 0;
            this._FileVersionLS_Hi = 0;
            this._FileVersionLS_Lo = 0;
            this._ProductVersionMS_Hi = 0;
            this._ProductVersionMS_Lo = 0;
            this._ProductVersionLS_Hi = 0;
            this._ProductVersionLS_Lo = 0;
        }

        /// <summary>
        /// eindeutige Server ID
        /// </summary>
        public Guid ServerGUID { get { return this._ServerGUID; } }

        /// <summary>
        /// eindeutige Server Datenbank ID
        /// </summary>
        public Guid DatabaseGUID { get { return this._DatabaseGUID; } }

        /// <summary>
        /// Flag für Aufzeichnung für MediaExport verboten
        /// </summary>
        public bool ExportProhibited { [return: MarshalAs(UnmanagedType.U1)] get { return this._ExportProhibited; } }
      
        /// <summary>
        /// Flag Verzeichnis(-wurzel) für MediaExport verboten
        /// </summary>
        public bool RestrictedMode { [return: MarshalAs(UnmanagedType.U1)] get { return this._RestrictedMode; } }

        /// <summary>
        /// There are no setters, so code outside this class can only read these values.
        /// </summary>
        public Byte DbeRingCount { get { return this._DbeRingCount; } }
        public Byte DbeClassicArchiveLevels { get { return this._DbeClassicArchiveLevels; } }

        /// <summary>
        /// Produktversion
        /// </summary>
        public string ProductVersion { get { return this._ProductVersion; } }
        /// <summary>
        /// Unlike ProductVersion, this string is not set by the constructor, so it reads as null
        /// unless code inside this class assigns it.
        /// </summary>
        public string FileVersion { get { return this._FileVersion; } }
        public UInt16 FileVersionMS_Hi { get { return this._FileVersionMS_Hi; } }
        public UInt16 FileVersionMS_Lo { get { return this._FileVersionMS_Lo; } }
        public UInt16 FileVersionLS_Hi { get { return this._FileVersionLS_Hi; } }
        public UInt16 FileVersionLS_Lo { get { return this._FileVersionLS_Lo; } }
        public UInt16 ProductVersionMS_Hi { get { return this._ProductVersionMS_Hi; } }
        public UInt16 ProductVersionMS_Lo { get { return this._ProductVersionMS_Lo; } }
        public UInt16 ProductVersionLS_Hi { get { return this._ProductVersionLS_Hi; } }
        public UInt16 ProductVersionLS_Lo { get { return this._ProductVersionLS_Lo; } }
    } //ElleviaServerInfo
}
