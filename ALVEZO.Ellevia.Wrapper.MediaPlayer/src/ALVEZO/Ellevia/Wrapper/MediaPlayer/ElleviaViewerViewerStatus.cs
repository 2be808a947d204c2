using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    ///  Provides all the necessary status information about a media player user control.
    /// 
    /// This class should be used to retrieve such information.
    /// </summary>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaMediaPlayerBase"/>
    /// <seealso cref="ALVEZO.Ellevia.Wrapper.DBI.ElleviaMediaDesc"/>
    public class ElleviaViewerViewerStatus : IDisposable
    {

    /// <summary>
    ///    Size of the structure.
    /// </summary>
        public long StructSize
        {
            get
            {
                return _StructSize;
            }
        }

    /// <summary>
    ///   ID number of the corresponding media item
    /// </summary>
        public long MediaChID
        {
            get
            {
                return _MediaChID;
            }
        }
    /// <summary>
    ///   Type of the running play mode. Typical values are:  live stream, playback, etc.
    /// </summary>
        public ElleviaViewerPlayMode PlayMode
        {
            get
            {
                return _PlayMode;
            }
        }
    /// <summary>
    ///   Current play speed factor, i. e. the number of frames currently
    ///    being displayed per second. 
    /// </summary>
        public int PlaySpeedFactor
        {
            get
            {
                return _PlaySpeedFactor;
            }
        }
    /// <summary>
    ///  See <see cref="ElleviaLiveStreamNotificationKind"/> for details.
    /// </summary>
        public ElleviaLiveStreamNotificationKind LiveStreamNotification
        {
            get
            {
                return _LiveStreamNotification;
            }
        }
    /// <summary>
    ///  The type of synchronization method used for playback: 
    /// 
    /// system clock, other channel, etc.
    /// </summary>
        public ElleviaSyncMode SyncMode
        {
            get
            {
                return _SyncMode;
            }
        }
    /// <summary>
    ///  Checks if a media channel thread is busy, for example selecting the next media
    ///   file from the hard disk, and notify of the pending task.
    /// 
    ///   Useful to check whether some action is really required ... reading from
    ///   disk, sending a play command from the application,
    ///   etc.
    /// </summary>
        public ElleviaThreadJobMode ThreadJob
        {
            get
            {
                return _ThreadJob;
            }
        }
    /// <summary>
    ///  See API documentation of function ElleviaServerSetMedium in application programming reference (API.CHM) for error codes.
    /// </summary>
        public int Error
        {
            get
            {
                return _Error;
            }
        }
    /// <summary>
    ///   Checks if a content source is connected to a media channel ID.
    /// 
    /// </summary>
        public bool IsConnected
        {
            get
            {
                return _IsConnected;
            }
        }
    /// <summary>
    ///  Returns <b>True</b> if a media file is open, that is playable, or
    ///  returns <b>False</b> if no media file is loaded yet.
    /// </summary>
        public bool IsEmpty
        {
            get
            {
                return _IsEmpty;
            }
        }
    /// <summary>
    ///   Returns <b>True</b> if the end of the currently loaded media file 
    ///   has been reached.
    /// 
    /// </summary>
        public bool IsEOD
        {
            get
            {
                return _IsEOD;
            }
        }
    /// <summary>
    ///  returns <b>True</b> if the begin of the currently loaded media file 
    ///  is reached.
    /// </summary>
        public bool IsBOD
        {
            get
            {
                return _IsBOD;
            }
        }
    /// <summary>
    ///  Returns <b>True</b> if the currently displayed picture is not moving. Can occur when 
    ///
    /// playing backwards, send by time (step size > 1) or by events (first or last event 
    ///
    /// within media file.
    /// </summary>
        public bool IsStatic
        {
            get
            {
                return _IsStatic;
            }
        }
        public bool IsZoomed
        {
            get
            {
                return _IsZoomed;
            }
        }
    /// <summary>
    ///  Returns <b>True</b> if the currently displayed picture can be saved into a GSC file.
    ///   See also section remarks in ElleviaViewerGetMedium function in the application programming 
    ///
    /// reference (API.CHM).
    /// </summary>
        public bool LSCaptureAvail
        {
            get
            {
                return _LSCaptureAvail;
            }
        }
    /// <summary>
    ///   Results <b>True</b> if the media plugin supports a property page. These are
    ///   used to set individual settings. Currently all image display plugins
    ///   of GSCView.exe have this property.
    /// </summary>
        public bool HasPropertyForm
        {
            get
            {
                return _HasPropertyForm;
            }
        }
    /// <summary>
    ///  True if a channel filter is active.
    /// </summary>
        public bool FilterActive
        {
            get
            {
                return _FilterActive;
            }
        }
    /// <summary>
    ///   Results <b>True</b> if multi-object source is activated.
    /// </summary>
        public bool MOSactive
        {
            get
            {
                return _MOSactive;
            }
        }
    /// <summary>
    ///   Returns <b>True</b> if the sound card is producing output signals.
    /// </summary>
        public bool AudioRunning
        {
            get
            {
                return _AudioRunning;
            }
        }


        private ElleviaViewerViewerStatus()
        {
        }

        private long _StructSize;
        private long _MediaChID;
        private ElleviaViewerPlayMode _PlayMode;
        private int _PlaySpeedFactor;
        private ElleviaLiveStreamNotificationKind _LiveStreamNotification;
        private ElleviaSyncMode _SyncMode;
        private ElleviaThreadJobMode _ThreadJob;
        private int _Error;
        private bool _IsConnected;
        private bool _IsEmpty;
        private bool _IsEOD;
        private bool _IsBOD;
        private bool _IsStatic;
        private bool _IsZoomed;
        private bool _LSCaptureAvail;
        private bool _HasPropertyForm;
        private bool _FilterActive;


        private bool _MOSactive;
        private bool _AudioRunning;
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
