using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Describes the database server date and time value.
    /// </summary>
    public class GscDateTimeInfo
    {
        /// <summary>
        /// Must the the actual size of the given struct (this class).
        /// </summary>
        private Int64 _StructSize;
        /// <summary>
        /// Must be set to 0.
        /// </summary>
        private Int64 _Reserved;
        /// <summary>
        /// The current date and time of the database server (only the time part).
        ///   Delphi TDateTime value (offset to 1899-12-30 in days and positive for
        ///   later dates; see also Delphi's Now function).
        /// </summary>
        private DateTimeOffset _CurrentTime;
        /// <summary>
        /// Specifies the time range of the <see cref="GscDateTimeInfo._CurrentTime"/>.
        /// </summary>
        private Guid _CurrentTimeRangeID;
        /// <summary>
        /// Time zone information.
        /// </summary>
        private TimeZoneInfo _TimeZoneInformation;

        /// <summary>
        /// Gets the actual size of the struct (this class).
        /// </summary>
        /// <returns>The actual size of the struct (this class).</returns>
        public Int64 StructSize
        {
            get
            {
                return _StructSize;
            }
        }

        /// <summary>
        /// Gets the reserved, always zero, field.
        /// </summary>
        /// <returns>The reserved, always zero, field.</returns>
        public Int64 Reserved
        {
            get
            {
                return _Reserved;
            }
        }

        /// <summary>
        /// Gets the current date and time of the database server (only the time part).
        /// </summary>
        /// <returns>The current date and time of the database server.</returns>
        public DateTimeOffset CurrentTime
        {
            get
            {
                return _CurrentTime;
            }
        }
        /// <summary>
        /// Gets the specified range and time of the database server (only the time part).
        /// </summary>
        /// <returns>Time range id.</returns>
        public Guid CurrentTimeRangeID
        {
            get
            {
                return _CurrentTimeRangeID;
            }
        }

        /// <summary>
        /// Gets the TimeZone information of the database server (only the time part).
        /// </summary>
        /// <returns>Time Zone information of the database server.</returns>
        public TimeZoneInfo TimeZoneInformation
        {
            get
            {
                return _TimeZoneInformation;
            }
        }
    }
}
