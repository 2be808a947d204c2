using System;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.DBI;
using ALVEZO.DalriRio.Wrapper.Excpt;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;


namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// Information about a DalriRio server volume which is used for storing data.
    /// </summary>
    public class GscServerVolumeInfo
    {
        /// <summary>
        /// The actual size of this struct (this class).
        /// </summary>
        private Int64 _StructSize;

        /// <summary>
        /// The drive's type according to WinAPI's GetDriveType.
        /// </summary>
        private Int64 _DriveType;

        /// <summary>
        /// The drive's total capacity in bytes.
        /// </summary>
        private Int64 _DriveSize;

        /// <summary>
        /// The drive's free capacity in bytes.
        /// </summary>
        private Int64 _DriveFree;

        /// <summary>
        /// The actual file size (usage).
        /// </summary>
        private Int64 _DatabaseFileSize;

        /// <summary>
        /// Volume serial number of the database.
        /// </summary>
        private Guid _DatabaseSerialNo;

        /// <summary>
        /// true if the database resides on the server's system volume.
        /// </summary>
        private Boolean _IsSystemVolume;

        /// <summary>
        /// Is reserved for future expansion.
        /// </summary>
        private Boolean[] _Reserved1;

        /// <summary>
        /// Is reserved for future expansion.
        /// </summary>
        private Int64 _Reserved2;

        /// <summary>
        /// The drive's volume serial number.
        /// </summary>
        private Int64 _VolumeSerialNumber;

        /// <summary>
        /// The drive's "Maximum Component Length".
        /// </summary>
        private Int64 _MaximumComponentLength;

        /// <summary>
        /// The drive's file system flags.
        /// </summary>
        private Int64 _FileSystemFlags;

        /// <summary>
        /// The drive's file system name, e.g. "NTFS".
        /// </summary>
        private String _FileSystemName;

        /// <summary>
        /// The drive's volume name.
        /// </summary>
        private String _VolumeName;
        
        /// <summary>
        /// The drive's volume label.
        /// </summary>
        private String _VolumeLabel;
        
        /// <summary>
        /// The drive's volume mount points.
        /// </summary>
        private String _VolumeMountPoints;

        /// <summary>
        /// Creates a new GscServerVolumeInfo.
        /// </summary>
        public GscServerVolumeInfo()
        {
            _StructSize = 3680;
            _DriveType = 0;
            _DriveSize = 0;
            _DriveFree = 0;
            _DatabaseFileSize = 0;
            _DatabaseSerialNo = Guid.Empty;
            _IsSystemVolume = false;
            _Reserved2 = 0;
            _VolumeSerialNumber = 0;
            _MaximumComponentLength = 0;
            _FileSystemFlags = 0;
            _FileSystemName = String.Empty;
            _VolumeName = String.Empty;
            _VolumeLabel = String.Empty;
            _VolumeMountPoints = String.Empty;
            _Reserved1 = new Boolean[3];
        }

        /// <summary>
        /// Gets the drive's type according to WinAPI's GetDriveType.
        /// </summary>
        /// <returns>The drive's type according to WinAPI's GetDriveType.</returns>
        public Int64 DriveType
        {
            get
            {
                return _DriveType;
            }
        }

        /// <summary>
        /// Gets the drive's total capacity in bytes.
        /// </summary>
        /// <returns>The drive's total capacity in bytes.</returns>
        public Int64 DriveSize
        {
            get
            {
                return _DriveSize;
            }
        }

        /// <summary>
        /// Gets the drive's free capacity in bytes.
        /// </summary>
        /// <returns>The drive's free capacity in bytes.</returns>
        public Int64 DriveFree
        {
            get
            {
                return _DriveFree;
            }
        }

        /// <summary>
        /// Gets the actual file size (usage).
        /// </summary>
        /// <returns>The actual file size (usage).</returns>
        public Int64 DatabaseFileSize
        {
            get
            {
                return _DatabaseFileSize;
            }
        }

        /// <summary>
        /// Gets the Volume serial number of the database.
        /// </summary>
        /// <returns>Volume serial number of the database.</returns>
        public Guid DatabaseSerialNo
        {
            get
            {
                return _DatabaseSerialNo;
            }
        }

        /// <summary>
        /// Gets whether the database resides on the server's system volume.
        /// </summary>
        /// <returns>true if the database resides on the server's system volume.</returns>
        public Boolean IsSystemVolume
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _IsSystemVolume;
            }
        }

        /// <summary>
        /// Gets the drive's volume serial number.
        /// </summary>
        /// <returns>The drive's volume serial number.</returns>
        public Int64 VolumeSerialNumber
        {
            get
            {
                return _VolumeSerialNumber;
            }
        }

        /// <summary>
        /// Gets the drive's "Maximum Component Length".
        /// </summary>
        /// <returns>The drive's "Maximum Component Length".</returns>
        public Int64 MaximumComponentLength
        {
            get
            {
                return _MaximumComponentLength;
            }
        }

        /// <summary>
        /// Gets the drive's file system flags.
        /// </summary>
        /// <returns>The drive's file system flags.</returns>
        public Int64 FileSystemFlags
        {
            get
            {
                return _FileSystemFlags;
            }
        }

        /// <summary>
        /// Gets the drive's file system name, e.g. "NTFS".
        /// </summary>
        /// <returns>The drive's file system name, e.g. "NTFS".</returns>
        public String FileSystemName
        {
            get
            {
                return _FileSystemName;
            }
        }

        /// <summary>
        /// Gets the drive's volume name.
        /// </summary>
        /// <returns>The drive's volume name.</returns>
        public String VolumeName
        {
            get
            {
                return _VolumeName;
            }
        }

        /// <summary>
        /// Gets the drive's volume label.
        /// </summary>
        /// <returns>The drive's volume label.</returns>
        public String VolumeLabel
        {
            get
            {
                return _VolumeLabel;
            }
        }
        
        /// <summary>
        /// Gets the drive's volume mount points.
        /// </summary>
        /// <returns>The drive's volume mount points.</returns>
        public String VolumeMountPoints
        {
            get
            {
                return _VolumeMountPoints;
            }
        }

    }
}
