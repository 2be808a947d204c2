using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes a column of a SQL table.
    /// </summary>
    public class GscSQLFieldDef : IDisposable
    {
        /// <summary>
        /// The GeViSQL data type of the field/column.
        /// </summary>
        private GscSQLDataType _FieldType;
        
        /// <summary>
        /// The size of the field's string value.
        /// </summary>
        private Int64 _StrSize;
        
        /// <summary>
        /// Reserved value - always zero.
        /// </summary>
        private Int64 _Reserved;        
        
        /// <summary>
        /// Index of the field/column, counting from zero.
        /// </summary>
        private Int64 _FieldIndex;

        /// <summary>
        /// Name of the table.
        /// </summary>
        private String _TableName;
        
        /// <summary>
        /// Name of the field/column.
        /// </summary>
        private String _FieldName;

        /// <summary>
        /// Flags whether the object has been disposed.
        /// </summary>
        private Boolean disposed = false;

        public GscSQLFieldDef()
        {

        }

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
        /// Gets the GeViSQL data type of the field/column.
        /// </summary>
        /// <returns>The GeViSQL data type of the field/column.</returns>
        public GscSQLDataType FieldType
        {
            get
            {
                return _FieldType;
            }
        }
        
        /// <summary>
        /// Gets the size of the field's string value.
        /// </summary>
        /// <returns>The size of the field's string value.</returns>
        public Int64 StrSize
        {
            get
            {
                return _StrSize;
            }
        }

        /// <summary>
        /// Gets the reserved value - always zero.
        /// </summary>
        /// <returns>The reserved value - always zero.</returns>
        public Int64 Reserved
        {
            get
            {
                return _Reserved;
            }
        }        
        
        
        /// <summary>
        /// Gets the index of the field/column, counting from zero.
        /// </summary>
        /// <returns>The index of the field/column, counting from zero.</returns>
        public Int64 FieldIndex
        {
            get
            {
                return _FieldIndex;
            }
        }

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <returns>The name of the table.</returns>
        public String TableName
        {
            get
            {
                return _TableName;
            }
        }

        /// <summary>
        /// Gets the name of the field/column.
        /// </summary>
        /// <returns>The name of the field/column.</returns>
        public String FieldName
        {
            get
            {
                return _FieldName;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the object.
        /// </summary>
		public void Dispose()
		{
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
