using System;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Contains information about the result of a file operation (e.g. move, export) on the client.
    /// </summary>
    public class GscDbeFileOperationResult
    {
        /// <summary>
        /// The result of the file operation.
        /// </summary>
        public GscDbeFileOperationResultCode _Result;
        /// <summary>
        /// A database state.
        /// </summary>
        public GscDbeDatabaseState _DatabaseState;
        /// <summary>
        /// The actual database size in bytes.
        /// </summary>
        public Int64 _DatabaseSize;
        /// <summary>
        /// The original licenced database size in bytes.
        /// </summary>
        public Int64 _LicencedDbSize; // original
        /// <summary>
        /// The recommended maximum size of a database.
        /// </summary>
        public Int64 _MaxRecommendedDatabaseSize;
        /// <summary>
        /// The identifier of the database.
        /// </summary>
        public Guid _ActiveDatabase;

        internal GscDbeFileOperationResult(GscDbeFileOperationResultCode initFileOperationResultCode, GscDbeDatabaseState initDatabaseState, Int64 initDatabaseSize, Int64 initLicDbSize, Int64 initMaxRecommendedDbSize, Guid initActiveDatabase) {

            _Result = initFileOperationResultCode;
            _DatabaseState = initDatabaseState;
            _DatabaseSize = initDatabaseSize;
            _LicencedDbSize = initLicDbSize;
            _MaxRecommendedDatabaseSize = initMaxRecommendedDbSize;
            _ActiveDatabase = initActiveDatabase;
            

        }

        /// <summary>
        /// Create a new GscDbeFileOperationResult.
        /// </summary>
        public GscDbeFileOperationResult() {
        
            _Result = GscDbeFileOperationResultCode.dforUnknownCommand;
            _DatabaseState = GscDbeDatabaseState.DbeStateDummy;
            _DatabaseSize = 0;
            _LicencedDbSize = 0;
            _MaxRecommendedDatabaseSize = 0;
            _ActiveDatabase = Guid.Empty;

        }

        /// <summary>
        /// Gets the result of the file operation.
        /// </summary>
        /// <returns>The result of the file operation.</returns>
        public GscDbeFileOperationResultCode Result {
            get {
                return _Result;
            }
        }

        /// <summary>
        /// Gets a database state.
        /// </summary>
        /// <returns>A database state.</returns>
        public GscDbeDatabaseState DatabaseState {
            get {
                return _DatabaseState;
            }
        }

        /// <summary>
        /// Gets the actual database size in bytes.
        /// </summary>
        /// <returns>The actual database size in bytes.</returns>
        public Int64 DatabaseSize {
            get {
                return _DatabaseSize;
            }
        }

        /// <summary>
        /// Gets the original licenced database size in bytes.
        /// </summary>
        /// <returns>The original licenced database size in bytes.</returns>
        public Int64 LicencedDbSize {
            get {
                return _LicencedDbSize;
            }
        }

        /// <summary>
        /// Gets the recommended maximum size of a database.
        /// </summary>
        /// <returns>The recommended maximum size of a database.</returns>
        public Int64 MaxRecommendedDatabaseSize {
            get {
                return _MaxRecommendedDatabaseSize;
            }
        }

        /// <summary>
        /// Gets the identifier of the database.
        /// </summary>
        /// <returns>The identifier of the database.</returns>
        public Guid ActiveDatabase {
            get {
                return _ActiveDatabase;
            }
        }
    }
}
