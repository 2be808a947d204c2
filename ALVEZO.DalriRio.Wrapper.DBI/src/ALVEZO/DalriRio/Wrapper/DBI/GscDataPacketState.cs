using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes the current state of a data packet.
    /// </summary>
    public partial class GscDataPacketState: IDisposable
    {
        /// <summary>
        /// The status of fetching operations.
        /// </summary>
        private GscSQLFetchState _FetchState;
        /// <summary>
        /// The count of rows in the prepared cursor.
        /// </summary>
        private Int32 _RecordCount;
        /// <summary>
        /// The count of fields/columns in the prepared cursor.
        /// </summary>
        private Int32 _FieldCount;
        /// <summary>
        /// Offset from one record to the next record.
        /// </summary>
        private Int32 _StepWidth;
        /// <summary>
        /// Gets whether the fetch direction is backwards.
        /// </summary>
        private Boolean _FetchDirectionBackwards;

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
		private Boolean disposed = false;

        /// <summary>
        /// Gets the status of fetching operations.
        /// </summary>
        ///<returns>The status of fetching operations.</returns>
        public GscSQLFetchState FetchState
        {
            get
			{
                return _FetchState;
            }
        }
        
        /// <summary>
        /// Gets the count of rows in the prepared cursor.
        /// </summary>
        ///<returns>The count of rows in the prepared cursor.</returns>
        public Int32 RecordCount
        {
            get
			{
                return _RecordCount;
            }
        }

        /// <summary>
        /// Gets the count of fields/columns in the prepared cursor.
        /// </summary>
        ///<returns>The count of fields/columns in the prepared cursor.</returns>
        public Int32 FieldCount
        {
            get
			{
                return _FieldCount;
            }
        }
        
        /// <summary>
        /// Gets the offset from one record to the next record.
        /// </summary>
        ///<returns>The offset from one record to the next record.</returns>
        public Int32 StepWidth
        {
            get
			{
                return _StepWidth;
            }
        }

        /// <summary>
        /// Gets whether the fetch direction is backwards.
        /// </summary>
        ///<returns>true if the fetch direction is backwards.</returns>
        public Boolean FetchDirectionBackwards
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
			{
                return _FetchDirectionBackwards;
            }
        }
        #region Native_Call
        internal unsafe DalriRio.TDataPacketState* ToNative(DalriRio.TDataPacketState* destination){
              
            destination->FetchState = (Int32)_FetchState;
            destination->RecordCount = _RecordCount;
            destination->FieldCount = _FieldCount;
            destination->StepWidth = _StepWidth;
            destination->FetchDirectionBackwards = _FetchDirectionBackwards;
            
            return destination;
                
        }
        #endregion Native_Call

        #region IDisposable Members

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
        /// Disposes the object and all instances of contained objects.
        /// </summary>
		public void Dispose()
		{
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
