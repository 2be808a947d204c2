using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Excpt;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;


namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Contains settings for deleting blocked sections of databases.
    /// </summary>
    public class GscBlockedDatabaseSettings : IDisposable
    {
        /// <summary>
        /// The actual size of this class.
        /// </summary>
        private Int64 _StructSize;

        /// <summary>
        /// Selects the delete mode.
        /// </summary>
        private GscBlockedDatabaseMode _Mode;            // selects the delete mode

        /// <summary>
        /// A number of minutes from the current time (for bdmOlderThan).
        /// </summary>
        private Int64 _OlderThanInMinutes;      // a number of minutes from now

        /// <summary>
        /// Anything before this number of seconds since midnight (for bdmBefore).
        /// </summary>
        private Int64 _TimeBefore;              // seconds since midnight

        /// <summary>
        /// The number of days before today's date (for bdmBefore).
        /// </summary>
        private Int64 _DaysBefore;              // relative date

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;

        /// <summary>
        /// Constructs a new GscBlockedDatabaseSettings, which is not ready for use.
        /// </summary>
        public GscBlockedDatabaseSettings()
        {
            disposed = false;
            _StructSize = 0;

            // set default values for all
            _Mode = GscBlockedDatabaseMode.bdmDummyValue;
            _OlderThanInMinutes = 0;
            _TimeBefore = 0;
            _DaysBefore = 0;
        }

        #region Native_Call
        /// <summary>
        /// Constructs a new GscBlockedDatabaseSettings.
        /// </summary>
        unsafe internal GscBlockedDatabaseSettings(DalriRio.TBlockedDatabaseSettings* initNativeDatabaseSettings)
        {
            disposed = false;
            _StructSize = (Int64) initNativeDatabaseSettings->StructSize;

            switch (initNativeDatabaseSettings->Mode) {
                case 3: {
                    _Mode = GscBlockedDatabaseMode.bdmBefore;
                    break;
                }
                case 1: {
                    _Mode = GscBlockedDatabaseMode.bdmAll;
                    break;
                }
                case 2: {
                    _Mode = GscBlockedDatabaseMode.bdmOlderThan;
                    break;
                }
                case Int32.MaxValue: {
                    _Mode = GscBlockedDatabaseMode.bdmDummyValue;
                    break;
                }
            }
            _OlderThanInMinutes = (Int64) initNativeDatabaseSettings->OlderThanInMinutes;
            _TimeBefore = (Int64) initNativeDatabaseSettings->TimeBefore;
            _DaysBefore = (Int64) initNativeDatabaseSettings->DaysBefore;
        }
        #endregion Native_Call

        /// <summary>
        /// Disposes the object properly
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                disposed = true;
            }
        }
        
        /// <summary>
        /// Disposes the object.
        /// </summary>
		public void Dispose()
		{
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets the actual size of this struct (this class).
        /// </summary>
        /// <returns>The actual size of this struct (this class).</returns>
        public Int64 StructSize {
            get {
                return _StructSize;
            }
        }

        /// <summary>
        /// Gets the selected mode.
        /// </summary>
        /// <returns>The selected sesired mode.</returns>
        public GscBlockedDatabaseMode Mode {
            get {
                return _Mode;
            }
        }

        /// <summary>
        /// Gets the number of minutes from the current time (for bdmOlderThan).
        /// </summary>
        /// <returns>The number of minutes from the current time (for bdmOlderThan).</returns>
        public Int64 OlderThanInMinutes {
            get {
                return _OlderThanInMinutes;
            }
        }

        /// <summary>
        /// Gets anything before this number of seconds since midnight (for bdmBefore).
        /// </summary>
        /// <returns>Anything before this number of seconds since midnight (for bdmBefore).</returns>
        public Int64 TimeBefore  {
            get {
                return _TimeBefore;
            }
        }

        /// <summary>
        /// Gets the number of days before today's date (for bdmBefore).
        /// </summary>
        /// <returns>The number of days before today's date (for bdmBefore).</returns>
        public Int64 DaysBefore {
            get {
                return _DaysBefore;
            }
        }
     
    }
}
