/*
 * Holds a fixed set of licence values behind read-only getters, one per private field. Only the
 * parameterless constructor exists, and nothing else in the class writes the fields, so every
 * instance reports the same values: StructSize -1, GscView 1, DatabaseSizeMByte 2097152, both
 * platform IDs Guid.Empty and every other number zero. Numeric items are widened to Int64, while
 * the two platform identifiers are Guids, so an unset ID there is Guid.Empty rather than zero.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaLicenceInfo
    {
        /// <summary>
        /// Numeric licence items are stored as Int64; PlatformID and DonglePlatformID are the only
        /// non-numeric fields.
        /// </summary>
        private Int64 _StructSize;
        private Int64 _GscView;
        private Int64 _AD;
        private Int64 _VMD;
        private Int64 _DatabaseSizeMByte;
        private Int64 _DemoMode;
        private Int64 _IPCamera;
        private Int64 _undefined_dont_use;
        private Int64 _CPA;
        private Int64 _AutoBackup;
        private Guid _PlatformID;
        private Int64 _GSCVACount;
        private Int64 _GSCVAClass;
        private Int64 _GSCVAIdent;
        private Int64 _GscDualSensor;
        private Guid _DonglePlatformID;
        private Int64 _GscAlarmDial;
        private Int64 _GscCom;
        private Int64 _GscTalk;
        private Int64 _GscWeb;
        private Int64 _GscNPR;
        private Int64 _Plugin;
        private Int64 _GSCVAMissing;
        private Int64 _GscStreaming;
        private Int64 _GscNPRMux;
        private Int64 _undefined_dont_use2;
        private Int64 _GscTranscoding;
        private Int64 _GscSkiData2GB;
        private Int64 _GscScript;
        private Int64 _undefined_dont_use3;
        private Int64 _GSupplyChainScan;
        private Int64 _GSupplyChainLPS;
        private Int64 _GscSQLConnect;
        private Int64 _GTectVMX;
        private Int64 _GTectMoP;

        /// <summary>
        /// Sets every field explicitly; with no setters and no other constructor, these literals
        /// are the values each getter returns for the life of the object.
        /// </summary>
        public ElleviaLicenceInfo()
        {
            // -1 rather than a measured size, since no native structure is read here.
            _StructSize = -1;
            // GscView is the only field besides StructSize and DatabaseSizeMByte that starts with
            // a non-zero value.
            _GscView = 1;
            _AD = 0;
            _VMD = 0;
            // 2 * 1024 * 1024 is computed in int arithmetic, giving 2097152, well inside the Int32
            // range, and is then widened to Int64.
            _DatabaseSizeMByte = 2 * 1024 * 1024;
            _DemoMode = 0;
            _IPCamera = 0;
            // The three undefined_dont_use fields are kept and exposed like the rest, each set to
            // zero.
            _undefined_dont_use = 0;
            _CPA = 0;
            _AutoBackup = 0;
            // Both platform identifiers start as Guid.Empty, the same value as Guid's own default.
            _PlatformID = Guid.Empty;
            _GSCVACount = 0;
            _GSCVAClass = 0;
            _GSCVAIdent = 0;
            _GscDualSensor = 0;
            _DonglePlatformID = Guid.Empty;
            _GscAlarmDial = 0;
            _GscCom = 0;
            _GscTalk = 0;
            _GscWeb = 0;
            _GscNPR = 0;
            _Plugin = 0;
            _GSCVAMissing = 0;
            _GscStreaming = 0;
            _GscNPRMux = 0;
            _undefined_dont_use2 = 0;
            _GscTranscoding = 0;
            _GscSkiData2GB = 0;
            _GscScript = 0;
            _undefined_dont_use3 = 0;
            _GSupplyChainScan = 0;
            _GSupplyChainLPS = 0;
            _GscSQLConnect = 0;
            _GTectVMX = 0;
            _GTectMoP = 0;
        }

        /// <summary>
        /// Getters return the stored fields directly; with no setters, the values cannot be changed
        /// through the public surface.
        /// </summary>
        public Int64 StructSize
        {
            get { return _StructSize; }
        }

        public Int64 GscView
        {
            get { return _GscView; }
        }

        public Int64 AD
        {
            get { return _AD; }
        }

        public Int64 VMD
        {
            get { return _VMD; }
        }

        /// <summary>
        /// Returns the 2097152 set in the constructor.
        /// </summary>
        public Int64 DatabaseSizeMByte
        {
            get { return _DatabaseSizeMByte; }
        }

        public Int64 DemoMode
        {
            get { return _DemoMode; }
        }

        public Int64 IPCamera
        {
            get { return _IPCamera; }
        }

        public Int64 undefined_dont_use
        {
            get { return _undefined_dont_use; }
        }
        public Int64 CPA
        {
            get { return _CPA; }
        }

        public Int64 AutoBackup
        {
            get { return _AutoBackup; }
        }

        /// <summary>
        /// Returns Guid.Empty for every instance, since no code in the class assigns another value.
        /// </summary>
        public Guid PlatformID
        {
            get { return _PlatformID; }
        }

        public Int64 GSCVACount
        {
            get { return _GSCVACount; }
        }

        public Int64 GSCVAClass
        {
            get { return _GSCVAClass; }
        }

        public Int64 GSCVAIdent
        {
            get { return _GSCVAIdent; }
        }

        public Int64 GscDualSensor
        {
            get { return _GscDualSensor; }
        }

        public Guid DonglePlatformID
        {
            get { return _DonglePlatformID; }
        }

        public Int64 GscAlarmDial
        {
            get { return _GscAlarmDial; }
        }

        public Int64 GscCom
        {
            get { return _GscCom; }
        }

        public Int64 GscTalk
        {
            get { return _GscTalk; }
        }

        public Int64 GscWeb
        {
            get { return _GscWeb; }
        }

        public Int64 GscNPR
        {
            get { return _GscNPR; }
        }

        public Int64 Plugin
        {
            get { return _Plugin; }
        }

        public Int64 GSCVAMissing
        {
            get { return _GSCVAMissing; }
        }

        public Int64 GscStreaming
        {
            get { return _GscStreaming; }
        }

        public Int64 GscNPRMux
        {
            get { return _GscNPRMux; }
        }

        public Int64 undefined_dont_use2
        {
            get { return _undefined_dont_use2; }
        }

        public Int64 GscTranscoding
        {
            get { return _GscTranscoding; }
        }

        public Int64 GscSkiData2GB
        {
            get { return _GscSkiData2GB; }
        }

        public Int64 undefined_dont_use3
        {
            get { return _undefined_dont_use3; }
        }

        public Int64 GSupplyChainScan
        {
            get { return _GSupplyChainScan; }
        }

        public Int64 GSupplyChainLPS
        {
            get { return _GSupplyChainLPS; }
        }

        public Int64 GscSQLConnect
        {
            get { return _GscSQLConnect; }
        }

        public Int64 GTectVMX
        {
            get { return _GTectVMX; }
        }

        public Int64 GTectMoP
        {
            get { return _GTectMoP; }
        }
    }
}
