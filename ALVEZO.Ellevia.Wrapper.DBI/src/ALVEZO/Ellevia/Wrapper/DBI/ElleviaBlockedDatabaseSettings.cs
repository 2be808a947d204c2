/*
 * Copies a native blocked-database settings block into managed fields once, at construction, so
 * the object keeps its values after the native memory goes away, unlike the header wrappers. The
 * block is read as five consecutive 32-bit integers at offsets 0, 4, 8, 12 and 16: a size, a mode
 * and three numeric limits. The parameterless constructor yields an object with every number zero
 * and the dummy mode. Dispose only marks the object as disposed, since there is nothing native to
 * release.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Holds all settings that were received during a call to GscMedia.GetBlockedDatabaseSettings()
    /// </summary>
    public class ElleviaBlockedDatabaseSettings : IDisposable
    {
        private Int64 _StructSize;
        private ElleviaBlockedDatabaseMode _Mode;
        private Int64 _OlderThanInMinutes;
        private Int64 _TimeBefore;
        private Int64 _DaysBefore;

        #region constructor
        public ElleviaBlockedDatabaseSettings()
        {
            disposed = false;
            _StructSize = 0;
            // Dummy mode with zero limits is the state of an object that was not built from a
            // native block.
            _Mode = ElleviaBlockedDatabaseMode.bdmDummyValue;
            _OlderThanInMinutes = 0;
            _TimeBefore = 0;
            _DaysBefore = 0;
        }

        unsafe internal ElleviaBlockedDatabaseSettings(global::Ellevia.TBlockedDatabaseSettings* initNativeDatabaseSettings)
        {
            disposed = false;
            // Each 32-bit field is cast through uint before widening, so it is read as unsigned; a
            // raw value of -1 becomes 4294967295 here and in the three limit fields below.
            _StructSize = (uint)(*(Int32*)initNativeDatabaseSettings);
            // Only the four listed mode values are recognised; any other raw value matches no case
            // and leaves _Mode at its default, the enum value zero.
            switch (*(Int32*)((byte*)initNativeDatabaseSettings + 4))
            {
                case (int)ElleviaBlockedDatabaseMode.bdmAll:
                    {
                        _Mode = ElleviaBlockedDatabaseMode.bdmAll;
                        break;
                    }
                case (int)ElleviaBlockedDatabaseMode.bdmOlderThan:
                    {
                        _Mode = ElleviaBlockedDatabaseMode.bdmOlderThan;
                        break;
                    }
                case (int)ElleviaBlockedDatabaseMode.bdmBefore:
                    {
                        _Mode = ElleviaBlockedDatabaseMode.bdmBefore;
                        break;
                    }
                case (int)ElleviaBlockedDatabaseMode.bdmDummyValue:
                    {
                        _Mode = ElleviaBlockedDatabaseMode.bdmDummyValue;
                        break;
                    }
            }
            _OlderThanInMinutes = (uint)(*(Int32*)((byte*)initNativeDatabaseSettings + 8));
            _TimeBefore = (uint)(*(Int32*)((byte*)initNativeDatabaseSettings + 12));
            _DaysBefore = (uint)(*(Int32*)((byte*)initNativeDatabaseSettings + 16));
        }
        #endregion

        public Int64 StructSize
        {
            get { return _StructSize; }
        }

        public ElleviaBlockedDatabaseMode Mode
        {
            get { return _Mode; }
        }

        public Int64 OlderThanInMinutes
        {
            get { return _OlderThanInMinutes; }
        }

        public Int64 TimeBefore
        {
            get { return _TimeBefore; }
        }

        public Int64 DaysBefore
        {
            get { return _DaysBefore; }
        }

        #region IDisposable Members
        /// <summary>
        /// Call Dispose to explicitly free unmanaged resources
        /// </summary>
        private bool disposed = false;

        private void ManagedCleanup()
        {
            disposed = true;
        }

        private void UnmanagedCleanup()
        {
        }

        /// <summary>
        /// Used to explicitly dispose of unmanaged and managed resources
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            //The bulk of the clean-up code is implemented in Dispose(bool)

            if (disposing)
                ManagedCleanup();
            else
                UnmanagedCleanup();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
