using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    ///   Provides all the necessary members to connect 
    ///   a media viewer to a content source.
    ///   A media viewer is a user control which supports the 
    ///   <see cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaMediaPlayerBase"/>
    ///   class, which provides services for displaying media content, like
    ///   <list type="bullet">
    ///     <item>video on demand (VOD)</item>
    ///     <item>live stream</item>
    ///     <item>still pictures</item>
    ///   </list>
    ///
    ///   Depending from the item type to play, or the application needs, the 
    ///   appropriate connect function must be called.
    ///   In terms of VOD and Live Stream <see cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaMediaPlayerBase.AddConnectionEx"/>, etc.,
    ///  must be called. The seldom used, "traditional" <see cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaMediaPlayerBase.AddConnection"/> 
    ///   function can also be used.
    ///   The bandwidth is specified by a field in the connect data structure. Since version 1.5
    ///   a special function "AddStillConnection" is provided. 
    ///
    /// <para>
    ///  Media channels are assigned to sub-controls within the user control.
    /// </para>
    /// </summary>
    /// <seealso cref="Ellevia.TMPConnectData"/>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaMediaPlayerBase.AddConnection"/>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaViewerViewerStatus"/>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaPicData"/>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaPicAdjustParams"/>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaViewTextParams"/>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.Base.ElleviaToggle"/>
    public class ElleviaViewerConnectData : IDisposable
    {
        internal unsafe TMPConnectData* ToNative(TMPConnectData* pConnectData, char* nativeMediaChDesc)
        {

            Module1.bsq(pConnectData, InitObjectWithDefaultValuesEnum.InitObjectWithDefaultValues);
            pConnectData->cmpApiSize = 40;

            IntPtr HandlePtr;
            ElleviaServerBase localElleviaServer = _ElleviaServer;


            HandlePtr = IntPtr.Zero;


            switch (_ServerType)
            {
                case ElleviaConnectionType.ctElleviaServer:
                    if ((localElleviaServer != null))
                    {
                        HandlePtr = localElleviaServer.GetNativeConnectionHandle();
                    }
                    break;
                case ElleviaConnectionType.ctGscServer:
                case ElleviaConnectionType.ctCutList:
                    HandlePtr = _Connection;
                    break;
            }

            {
                pConnectData->cmpServerType = _ServerType;
                pConnectData->cmpConnection = HandlePtr.ToPointer();
                pConnectData->cmpMediaChID = _MediaChID;
                pConnectData->cmpMediaType = _MediaType;
                pConnectData->cmpBandwidth = _Bandwidth;
                pConnectData->cmpMediaChDesc = ((byte*)(nativeMediaChDesc));
                pConnectData->cmpDisableAudio = _DisableAudio;
                pConnectData->cmpNoClearOnConnect = _NoClearOnConnect;
                pConnectData->cmpPlayLoop = _PlayLoop;
                pConnectData->cmpWait = _Wait;
            }
            return pConnectData;
        }

        public ElleviaViewerConnectData(IntPtr Connection, ElleviaConnectionType ServerType)
        {
            Initialize();
            _Connection = Connection;
            _ServerType = ServerType;
        }
        public ElleviaViewerConnectData()
        {
            Initialize();
        }

        public long StructSize
        {
            get
            {
                return _StructSize;
            }
        }

        public ElleviaServerBase ElleviaServer
        {
            get
            {
                return _ElleviaServer;
            }
            set
            {
                _ElleviaServer = value;
            }
        }
        public ElleviaMediumType MediaType
        {
            get
            {
                return _MediaType;
            }
            set
            {
                _MediaType = value;
            }
        }
        public ElleviaServerConnectionBandwidth Bandwidth
        {
            get
            {
                return _Bandwidth;
            }
            set
            {
                _Bandwidth = value;
            }
        }
        public string MediaChDesc
        {
            get
            {
                return _MediaChDesc;
            }
            set
            {
                _MediaChDesc = value;
            }
        }

        public long MediaChID
        {
            get
            {
                return _MediaChID;
            }
            set
            {
                _MediaChID = value;
            }
        }

        public bool DisableAudio
        {
            get
            {
                return _DisableAudio;
            }
            set
            {
                _DisableAudio = value;
            }
        }
        public bool NoClearOnConnect
        {
            get
            {
                return _NoClearOnConnect;
            }
            set
            {
                _NoClearOnConnect = value;
            }
        }
        public bool PlayLoop
        {
            get
            {
                return _PlayLoop;
            }
            set
            {
                _PlayLoop = value;
            }
        }
        public bool Wait
        {
            get
            {
                return _Wait;
            }
            set
            {
                _Wait = value;
            }
        }



        void Initialize()
        {
            _StructSize = 40;
            _ElleviaServer = null;
            _MediaType = ElleviaMediumType.mtServer;
            _Bandwidth = ElleviaServerConnectionBandwidth.scbDefault;
            _MediaChDesc = "";
            _MediaChID = 0;
            _DisableAudio = false;
            _NoClearOnConnect = false;
            _PlayLoop = false;
            _Wait = false;
            _ServerType = ElleviaConnectionType.ctElleviaServer;
            _Connection = IntPtr.Zero;
        }

        private long _StructSize;
        private ElleviaConnectionType _ServerType;
        private ElleviaServerBase _ElleviaServer;
        private IntPtr _Connection;
        private ElleviaMediumType _MediaType;
        private ElleviaServerConnectionBandwidth _Bandwidth;
        private string _MediaChDesc;

        private long _MediaChID;
        private bool _DisableAudio;
        private bool _NoClearOnConnect;
        private bool _PlayLoop;
        private bool _Wait;
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
