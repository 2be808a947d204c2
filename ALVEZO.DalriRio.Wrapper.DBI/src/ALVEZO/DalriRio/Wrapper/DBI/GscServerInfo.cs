using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ALVEZO.DalriRio.Wrapper.Excpt;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    /// <summary>
    /// A report of information about a DalriRio SD server.
    /// </summary>
	public class GscServerInfo
	{
        /// <summary>
        /// GUID of the server.
        /// </summary>
        private Guid _ServerGUID;
        /// <summary>
        /// GUID of the database.
        /// </summary>
        private Guid _DatabaseGUID;
        /// <summary>
        /// Whether the server is prohibited from exporting video material.
        /// </summary>
        private Boolean _ExportProhibited;
        /// <summary>
        /// Version of the remote DalriRio server framework (i.e. of the DalriRio server).
        /// </summary>
        private String _ProductVersion;
        /// <summary>
        /// Version of the remote DalriRio server framework (i.e. of the DalriRio server).
        /// </summary>
        private String _FileVersion;

        public GscServerInfo() {
            _ExportProhibited = false;
        }

        /// <summary>
        /// Gets the GUID of the server.
        /// </summary>
        /// <returns>GUID of the server</returns>
        public Guid ServerGUID
		{
			get
			{
				return _ServerGUID;
			}
		}

        /// <summary>
        /// Gets the GUID of the database.
        /// </summary>
        /// <returns>GUID of the database</returns>
        public Guid DatabaseGUID
		{
			get
			{
				return _DatabaseGUID;
			}
		}

        /// <summary>
        /// Gets whether the server is prohibited from exporting video material.
        /// </summary>
        /// <returns>true if the server is prohibited from exporting video material.</returns>
        public Boolean ExportProhibited
		{
            [return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _ExportProhibited;
			}
		}

        /// <summary>
        /// Gets the version of the remote DalriRio server (product version).
        /// </summary>
        /// <returns>The version of the remote DalriRio server (product version).</returns>
        public String ProductVersion
        {
            get
            {
                return _ProductVersion;
            }
        }
        
        /// <summary>
        /// Gets the version of the remote DalriRio server (file version).
        /// </summary>
        /// <returns>The version of the remote DalriRio server (file version).</returns>
        public String FileVersion
        {
            get
            {
                return _FileVersion;
            }
        }
	}
}
