#pragma warning disable CS1591

namespace ViewerLib
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// _DViewer Interface
    /// </summary>
    [ComImport]
    [Guid("DA7CAEDB-A9BD-47FB-B809-408DA078B967")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DViewer
    {
        
        /// <summary>
        /// Because the interface is IDispatch-only, the DispId and not the declaration order picks
        /// the member the control runs. Ids are unique across all methods and properties here
        /// (SetPlayMode takes 5, between the property ids), so a new member needs an unused id.
        /// </summary>
        [DispId(5)]
        void SetPlayMode(ViewerLib.Viewer_PLAYMODE PlayMode);
        
        [DispId(8)]
        short Connect(ViewerLib.Viewer_PLAYMODE PlayMode);
        
        [DispId(9)]
        void Disconnect();
        
        [DispId(10)]
        void PlayFromTime(System.DateTime TimeStamp, ViewerLib.Viewer_PLAYMODE PlayMode, bool WaitFlag);
        
        [DispId(11)]
        void PanLeft(int Speed);
        
        [DispId(12)]
        void PanRight(int Speed);
        
        [DispId(13)]
        void PanStop();
        
        [DispId(14)]
        void TiltUp(int Speed);
        
        [DispId(15)]
        void TiltDown(int Speed);
        
        [DispId(16)]
        void TiltStop();
        
        [DispId(17)]
        void MoveToPresetPosition(int Position);
        
        /// <summary>
        /// The string is marshaled as a BSTR, and the short result comes back from the control
        /// unchanged; this interface gives no meaning to its values.
        /// </summary>
        [DispId(18)]
        short SendAction([MarshalAs(UnmanagedType.BStr)] string ActionString);
        
        [DispId(19)]
        void EnableTimeStampOSD();
        
        [DispId(20)]
        void DisableTimeStampOSD();
        
        [DispId(21)]
        void JumpByTime(bool Forward, int Milliseconds);
        
        [DispId(22)]
        short ExportSequence([MarshalAs(UnmanagedType.BStr)] string Filename, System.DateTime TimeStampBegin, System.DateTime TimeStampEnd);
        
        [DispId(23)]
        void EnableAudio();
        
        [DispId(24)]
        void DisableAudio();
        
        [DispId(25)]
        void SetVolume(byte Volume);
        
        [DispId(26)]
        void EnableDigitalZoom(int Left, int Top, int Right, int Bottom);
        
        /// <summary>
        /// EventID is a C# long, a 64-bit integer, while PlayEventImages2 below takes its event id
        /// as two 32-bit int arguments instead.
        /// </summary>
        [DispId(27)]
        void PlayEventImages(ViewerLib.Viewer_ALARMPLAYMODE AlarmPlayMode, long EventID);
        
        [DispId(28)]
        void DisableDigitalZoom();
        
        [DispId(29)]
        void ExportSinglePicture([MarshalAs(UnmanagedType.BStr)] string Filename, ViewerLib.Viewer_EXPORTDESTTYPE ExportDestinationType);
        
        [DispId(30)]
        void AbortExportSequence();
        
        [DispId(31)]
        void ZoomIn(int Speed);
        
        [DispId(32)]
        void ZoomOut(int Speed);
        
        [DispId(33)]
        void ZoomStop();
        
        [DispId(34)]
        void PlayEventImages2(ViewerLib.Viewer_ALARMPLAYMODE AlarmPlayMode, int EventIDHi, int EventIDLo);
        
        [DispId(35)]
        void SavePresetPosition(int Position);
        
        [DispId(36)]
        void DeletePresetPosition(int Position);
        
        /// <summary>
        /// Each property's getter and setter share one DispId; IDispatch tells them apart by the
        /// property-get or property-put flag on the call.
        /// </summary>
        [DispId(1)]
        string Hostname { get; set; }
        
        [DispId(2)]
        string Username { get; set; }
        
        [DispId(3)]
        string Password { get; set; }
        
        [DispId(4)]
        int GlobalCamNumber { get; set; }
        
        [DispId(6)]
        int LastDBIConnectResult { get; set; }
        
        [DispId(7)]
        bool ViewerIsConnected { get; set; }
        
        /// <summary>
        /// -501 and -513 are the standard OLE stock ids for back color and fore color, so hosts can
        /// treat these as the usual stock color properties.
        /// </summary>
        [DispId(-501)]
        uint BackColor { get; set; }
        
        [DispId(-513)]
        uint ForeColor { get; set; }
    }

    /// <summary>
    /// Shares its GUID with _DViewer and carries CoClass(ViewerClass), so the C# compiler turns new
    /// Viewer() into creation of ViewerClass, and callers hold one type that exposes both the
    /// methods and the events.
    /// </summary>
    [ComImport]
    [Guid("DA7CAEDB-A9BD-47FB-B809-408DA078B967")]
    [CoClass(typeof(ViewerClass))]
    public interface Viewer : _DViewer, _DViewerEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface names _DViewerEvents as the source interface and
    /// _DViewerEvents_EventProvider as the type the runtime uses to hook handlers to it;
    /// ComVisible(false) keeps this managed-only interface out of COM.
    /// </summary>
    [ComEventInterface(typeof(_DViewerEvents), typeof(_DViewerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DViewerEvents_Event
    {
        event _DViewerEvents_ClickEventHandler Click;

        event _DViewerEvents_DblClickEventHandler DblClick;

        event _DViewerEvents_MouseDownEventHandler MouseDown;

        event _DViewerEvents_MouseMoveEventHandler MouseMove;

        event _DViewerEvents_MouseUpEventHandler MouseUp;

        event _DViewerEvents_ExportFinishedEventHandler ExportFinished;
    }

    internal sealed partial class _DViewerEvents_EventProvider
    {
        /// <summary>
        /// These are explicit implementations, so the events are reached only through
        /// _DViewerEvents_Event; each accessor hands the delegate straight to the add_ or remove_
        /// method of the same name in this partial class.
        /// </summary>
        event _DViewerEvents_ClickEventHandler _DViewerEvents_Event.Click
        {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }

        event _DViewerEvents_DblClickEventHandler _DViewerEvents_Event.DblClick
        {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        event _DViewerEvents_MouseDownEventHandler _DViewerEvents_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event _DViewerEvents_MouseMoveEventHandler _DViewerEvents_Event.MouseMove
        {
            add { add_MouseMove(value); }
            remove { remove_MouseMove(value); }
        }

        event _DViewerEvents_MouseUpEventHandler _DViewerEvents_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        /// <summary>
        /// ExportFinished follows the same forwarding pattern; its handler receives the int
        /// BackupStatus sent with the control's event DispId 1.
        /// </summary>
        event _DViewerEvents_ExportFinishedEventHandler _DViewerEvents_Event.ExportFinished
        {
            add { add_ExportFinished(value); }
            remove { remove_ExportFinished(value); }
        }
    }

    /// <summary>
    /// _DViewerEvents Interface
    /// </summary>
    [ComImport]
    [Guid("75128E59-362E-40DF-915C-77E58FB5D76D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DViewerEvents
    {
        
        /// <summary>
        /// -600, -601 and -605 to -607 are the standard OLE stock event ids for click, double click
        /// and mouse down, move and up.
        /// </summary>
        [DispId(-600)]
        void Click();
        
        [DispId(-601)]
        void DblClick();
        
        /// <summary>
        /// ComAliasName only records the stdole pixel position aliases for x and y; the values
        /// still cross as plain ints, with Button and Shift as shorts.
        /// </summary>
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// This id 1 belongs to the events interface, so it does not clash with Hostname's id 1 in
        /// _DViewer.
        /// </summary>
        [DispId(1)]
        void ExportFinished(int BackupStatus);
    }

    /// <summary>
    /// _DViewerEvents_ClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DViewerEvents_ClickEventHandler();

    /// <summary>
    /// _DViewerEvents_DblClickEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DViewerEvents_DblClickEventHandler();

    /// <summary>
    /// _DViewerEvents_MouseDownEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DViewerEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// _DViewerEvents_MouseMoveEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DViewerEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// _DViewerEvents_MouseUpEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DViewerEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// _DViewerEvents_ExportFinishedEventHandler
    /// </summary>
    [ComVisible(false)]
    public delegate void _DViewerEvents_ExportFinishedEventHandler(int BackupStatus);
}
