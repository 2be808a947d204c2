/*
 * Wraps a COM video viewer control so .NET code can call its playback, camera-control and export
 * methods and subscribe to its events. ViewerClass is the creatable control; each of its extern
 * methods has no managed body, so every call goes to the underlying COM object under the listed
 * DispId. Events travel the other way: the event provider asks the control's connection point
 * container for one connection point and gives it one _DViewerEvents_SinkHelper per subscribed
 * handler. The control then calls the sink's methods, and each sink forwards the call to the
 * single delegate it holds. The provider's add and remove methods share one lock, one helper list
 * and one connection point.
 */
#pragma warning disable CS1591

namespace ViewerLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the class identifier COM uses to create the control. ComSourceInterfaces names
    /// _DViewerEvents as the outgoing interface, which is how the control's events surface as .NET
    /// events through _DViewerEvents_Event. ClassInterface None means no extra class interface is
    /// generated, so callers reach members only through the implemented interfaces.
    /// </summary>
    [ComImport()]
    [Guid("6951ED20-211B-48DA-9667-A5F3D9D91CB4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DViewerEvents))]
    public class ViewerClass : _DViewer, Viewer, _DViewerEvents_Event
    {
        
        /// <summary>
        /// The PlayMode value reaches the control as its underlying int, so the numbers in
        /// Viewer_PLAYMODE decide what the control receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetPlayMode(Viewer_PLAYMODE PlayMode);
        
        /// <summary>
        /// Returns the control's short status code unchanged; nothing here checks it, so callers
        /// must test it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern short Connect(Viewer_PLAYMODE PlayMode);
        
        /// <summary>
        /// Has no parameters and no return value, so a disconnect gives the caller no status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Combines a seek to TimeStamp with the play mode to use from there. WaitFlag is passed
        /// straight through as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void PlayFromTime(System.DateTime TimeStamp, Viewer_PLAYMODE PlayMode, bool WaitFlag);
        
        /// <summary>
        /// PanLeft, PanRight, TiltUp, TiltDown, ZoomIn and ZoomOut take an int Speed. Each axis has
        /// its own stop call (PanStop, TiltStop, ZoomStop) that takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void PanLeft(int Speed);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void PanRight(int Speed);
        
        /// <summary>
        /// Takes no direction, so it serves after either PanLeft or PanRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void PanStop();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void TiltUp(int Speed);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void TiltDown(int Speed);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void TiltStop();
        
        /// <summary>
        /// MoveToPresetPosition, SavePresetPosition and DeletePresetPosition all name the preset
        /// with the same int Position, so one number stands for the same slot in all three calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void MoveToPresetPosition(int Position);
        
        /// <summary>
        /// The string is marshalled as a BSTR. The short result is the control's status code and is
        /// returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern short SendAction([MarshalAs(UnmanagedType.BStr)] string ActionString);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void EnableTimeStampOSD();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void DisableTimeStampOSD();
        
        /// <summary>
        /// Forward picks the direction and Milliseconds the distance. For example, (false, 5000)
        /// asks for a jump five seconds back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void JumpByTime(bool Forward, int Milliseconds);
        
        /// <summary>
        /// Writes the span from TimeStampBegin to TimeStampEnd to Filename and returns the
        /// control's short status. AbortExportSequence cancels a running export, and completion
        /// arrives through the ExportFinished event with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern short ExportSequence([MarshalAs(UnmanagedType.BStr)] string Filename, System.DateTime TimeStampBegin, System.DateTime TimeStampEnd);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void EnableAudio();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void DisableAudio();
        
        /// <summary>
        /// The byte type limits Volume to 0–255 at compile time. A larger int has to be cast by the
        /// caller and wraps, for example (byte)300 gives 44.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void SetVolume(byte Volume);
        
        /// <summary>
        /// The four ints are given in the order left, top, right, bottom. DisableDigitalZoom ends
        /// the zoom and takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void EnableDigitalZoom(int Left, int Top, int Right, int Bottom);
        
        /// <summary>
        /// Takes the event identifier as one 64-bit long. PlayEventImages2 below takes it as two
        /// int parameters instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void PlayEventImages(Viewer_ALARMPLAYMODE AlarmPlayMode, long EventID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void DisableDigitalZoom();
        
        /// <summary>
        /// The destination enum picks BMP, one of three JPEG levels, the printer or the clipboard,
        /// and the result is not returned. Filename is passed whatever the destination.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void ExportSinglePicture([MarshalAs(UnmanagedType.BStr)] string Filename, Viewer_EXPORTDESTTYPE ExportDestinationType);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void AbortExportSequence();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void ZoomIn(int Speed);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void ZoomOut(int Speed);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void ZoomStop();
        
        /// <summary>
        /// Same alarm play mode as PlayEventImages, but the event identifier comes as EventIDHi and
        /// EventIDLo, two int parameters, instead of one long.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void PlayEventImages2(Viewer_ALARMPLAYMODE AlarmPlayMode, int EventIDHi, int EventIDLo);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void SavePresetPosition(int Position);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void DeletePresetPosition(int Position);
        
        [DispId(1)]
        public virtual extern string Hostname { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(2)]
        public virtual extern string Username { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(3)]
        public virtual extern string Password { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(4)]
        public virtual extern int GlobalCamNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(6)]
        public virtual extern int LastDBIConnectResult { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(7)]
        public virtual extern bool ViewerIsConnected { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(-501)]
        public virtual extern uint BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(-513)]
        public virtual extern uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        public virtual extern event _DViewerEvents_ClickEventHandler Click;
        
        public virtual extern event _DViewerEvents_DblClickEventHandler DblClick;
        
        public virtual extern event _DViewerEvents_MouseDownEventHandler MouseDown;
        
        public virtual extern event _DViewerEvents_MouseMoveEventHandler MouseMove;
        
        public virtual extern event _DViewerEvents_MouseUpEventHandler MouseUp;
        
        public virtual extern event _DViewerEvents_ExportFinishedEventHandler ExportFinished;
    }
    
    /// <summary>
    /// Passed to the control as a plain int, so the numeric values must stay as they are;
    /// renumbering would change which mode the control receives.
    /// </summary>
    public enum Viewer_ALARMPLAYMODE
    {
        
        apmShowFirstAlarmPictureOnly = 0,
        
        apmLiveReplay = 1,
        
        apmReplayEventPictures = 2,
        
        apmContinuousEventReplayInALoop = 3,
        
        /// <summary>
        /// Equals int.MaxValue, the largest value the enum's int underlying type can hold; no
        /// member here uses it.
        /// </summary>
        apmDummy = 2147483647,
    }
    
    /// <summary>
    /// Like the other enums, these values travel to the control as ints, so their numbers are part
    /// of the contract with it.
    /// </summary>
    public enum Viewer_EXPORTDESTTYPE
    {
        
        edtBMP = 0,
        
        edtJPEGHigh = 1,
        
        edtJPEGMedium = 2,
        
        edtJPEGLow = 3,
        
        edtPrinter = 4,
        
        edtClipboard = 5,
        
        dummy_TExportDestType = 2147483647,
    }
    
    /// <summary>
    /// Used by SetPlayMode, Connect and PlayFromTime. The ints 0 to 18 are what the control
    /// receives.
    /// </summary>
    public enum Viewer_PLAYMODE
    {
        
        /// <summary>
        /// Zero is also the value of default(Viewer_PLAYMODE), so an uninitialised field of this
        /// type holds pmUnknown.
        /// </summary>
        pmUnknown = 0,
        
        pmPlayStop = 1,
        
        pmPlayForward = 2,
        
        pmPlayBackward = 3,
        
        pmPlayFastForward = 4,
        
        pmPlayFastBackward = 5,
        
        pmPlayStepForward = 6,
        
        pmPlayStepBackward = 7,
        
        pmPlayBOD = 8,
        
        pmPlayEOD = 9,
        
        pmPlayQuasiLive = 10,
        
        pmPlayStream = 11,
        
        pmPlayNextEvent = 12,
        
        pmPlayPrevEvent = 13,
        
        pmPeekLivePicture = 14,
        
        pmRestartLiveStream = 15,
        
        pmCustom = 16,
        
        pmPlayNextMOS = 17,
        
        pmPlayPrevMOS = 18,
        
        dummy_TPlayMode = 2147483647,
    }
    
    /// <summary>
    /// Each instance is passed to Advise and becomes one separate connection to the control, and
    /// the provider sets exactly one of its delegate fields. The control calls every event method
    /// on every connected helper, and the null checks make each helper ignore all events but its
    /// own.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DViewerEvents_SinkHelper : _DViewerEvents
    {
        
        /// <summary>
        /// The fields are public so the provider can set the delegate after Advise and read it back
        /// when matching handlers in remove.
        /// </summary>
        public _DViewerEvents_ClickEventHandler m_ClickDelegate;
        
        public _DViewerEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _DViewerEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public _DViewerEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _DViewerEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _DViewerEvents_ExportFinishedEventHandler m_ExportFinishedDelegate;
        
        /// <summary>
        /// Holds the cookie from IConnectionPoint.Advise. Unadvise needs this exact value to drop
        /// this helper's connection.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check matters because the same helper also receives every other event type, and
        /// for those this delegate is null.
        /// </summary>
        public void Click()
        {
            if ((m_ClickDelegate != null))
            {
                m_ClickDelegate();
            }
        }
        
        public void DblClick()
        {
            if ((m_DblClickDelegate != null))
            {
                m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// button, shift, x and y are passed to the handler unchanged; MouseMove and MouseUp below
        /// follow the same pattern.
        /// </summary>
        public void MouseDown(short button, short shift, int x, int y)
        {
            if ((m_MouseDownDelegate != null))
            {
                m_MouseDownDelegate(button, shift, x, y);
            }
        }
        
        public void MouseMove(short button, short shift, int x, int y)
        {
            if ((m_MouseMoveDelegate != null))
            {
                m_MouseMoveDelegate(button, shift, x, y);
            }
        }
        
        public void MouseUp(short button, short shift, int x, int y)
        {
            if ((m_MouseUpDelegate != null))
            {
                m_MouseUpDelegate(button, shift, x, y);
            }
        }
        
        /// <summary>
        /// Forwards the control's int result untouched, so its meaning is whatever the control
        /// reports.
        /// </summary>
        public void ExportFinished(int result)
        {
            if ((m_ExportFinishedDelegate != null))
            {
                m_ExportFinishedDelegate(result);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks. Every field starts at zero or null until
        /// the provider fills in the cookie and one delegate.
        /// </summary>
        internal _DViewerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_ExportFinishedDelegate = null;
        }
    }
    
    internal sealed partial class _DViewerEvents_EventProvider : _DViewerEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime. Init uses it to look
        /// up the connection point again after the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per subscribed handler, in the order they were added. It is null
        /// both before the first add and after the last remove, and every remove method checks for
        /// that.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no subscription is active. Each add method checks this field to decide
        /// whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only under the provider's lock, from an add method that found no connection point.
        /// It fetches the connection point and creates a fresh helper list, so both must exist
        /// before Advise and Add are used.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // The Guid built from these bytes is the interface identifier FindConnectionPoint
            // receives. Changing any byte would ask the container for a different connection
            // point.
            System.Guid g = new System.Guid(new byte[] {
                        89,
                        142,
                        18,
                        117,
                        46,
                        54,
                        223,
                        64,
                        145,
                        92,
                        119,
                        229,
                        143,
                        181,
                        215,
                        109});
            // FindConnectionPoint on the ComTypes interface returns void, so a failure is thrown
            // as an exception. m_ConnectionPoint then stays null and the handler is not added.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            // Created only after the lookup succeeds, so a failed Init leaves both fields null and
            // the next add tries again.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call makes a new helper and a new connection, even for a handler that is already
        /// subscribed. Adding the same handler twice therefore gives two helpers, and the handler
        /// runs twice per Click.
        /// </summary>
        public void add_Click(_DViewerEvents_ClickEventHandler handler)
        {
            // Every add and remove method locks the same object, so the null checks on the
            // connection point and list and the changes to them never interleave across threads.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DViewerEvents_SinkHelper sinkHelper = new _DViewerEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is set. A Click arriving between these lines
                // reaches a helper whose delegate is still null and is dropped. If Advise throws,
                // the helper is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one helper, the first whose Click delegate equals the handler. Delegate
        /// equality compares target and method, so a different delegate instance for the same
        /// method on the same object still matches. If nothing matches, nothing happens.
        /// </summary>
        public void remove_Click(_DViewerEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null here means nothing was ever added, or the last handler was already removed,
                // so the call does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        _DViewerEvents_SinkHelper sinkHelper = ((_DViewerEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers made for other event types have a null Click delegate, so the
                        // null check skips them before Equals is called.
                        if (((sinkHelper.m_ClickDelegate != null) 
                                    && sinkHelper.m_ClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cnt was read before RemoveAt, so 1 means the list is now empty. For
                            // example, with two helpers cnt is 2 and the connection point stays;
                            // removing the last one then gives cnt 1 and releases it.
                            if ((cnt == 1))
                            {
                                // Releases the runtime's reference to the connection point.
                                // Setting both fields to null makes the next add call Init again
                                // instead of using the released object.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping here keeps the loop from using index i after RemoveAt has
                            // shifted the remaining items down.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, but the new helper holds only the DblClick delegate.
        /// </summary>
        public void add_DblClick(_DViewerEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DViewerEvents_SinkHelper sinkHelper = new _DViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same matching and teardown as remove_Click. The count check counts helpers of every
        /// event type, so the connection point is released only when the very last handler of any
        /// kind goes.
        /// </summary>
        public void remove_DblClick(_DViewerEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        _DViewerEvents_SinkHelper sinkHelper = ((_DViewerEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_DblClickDelegate != null) 
                                    && sinkHelper.m_DblClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click for MouseDown. The connection point and list are shared, so a
        /// helper added here can keep alive a connection set up for a different event.
        /// </summary>
        public void add_MouseDown(_DViewerEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DViewerEvents_SinkHelper sinkHelper = new _DViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Click; it matches only on the MouseDown delegate.
        /// </summary>
        public void remove_MouseDown(_DViewerEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        _DViewerEvents_SinkHelper sinkHelper = ((_DViewerEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseDownDelegate != null) 
                                    && sinkHelper.m_MouseDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click for MouseMove. Every subscription here adds a helper that
        /// receives each mouse move from the control.
        /// </summary>
        public void add_MouseMove(_DViewerEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DViewerEvents_SinkHelper sinkHelper = new _DViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Click; it matches only on the MouseMove delegate.
        /// </summary>
        public void remove_MouseMove(_DViewerEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        _DViewerEvents_SinkHelper sinkHelper = ((_DViewerEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseMoveDelegate != null) 
                                    && sinkHelper.m_MouseMoveDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, with the helper holding the MouseUp delegate.
        /// </summary>
        public void add_MouseUp(_DViewerEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DViewerEvents_SinkHelper sinkHelper = new _DViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Click; it matches only on the MouseUp delegate.
        /// </summary>
        public void remove_MouseUp(_DViewerEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        _DViewerEvents_SinkHelper sinkHelper = ((_DViewerEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseUpDelegate != null) 
                                    && sinkHelper.m_MouseUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click. The handler later receives the int result the control passes to
        /// ExportFinished.
        /// </summary>
        public void add_ExportFinished(_DViewerEvents_ExportFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DViewerEvents_SinkHelper sinkHelper = new _DViewerEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ExportFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same matching and teardown as remove_Click, for ExportFinished delegates.
        /// </summary>
        public void remove_ExportFinished(_DViewerEvents_ExportFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        _DViewerEvents_SinkHelper sinkHelper = ((_DViewerEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ExportFinishedDelegate != null) 
                                    && sinkHelper.m_ExportFinishedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container. The connection point is not fetched until the first add, so
        /// building a provider makes no connection. The cast throws InvalidCastException if the
        /// object does not expose IConnectionPointContainer.
        /// </summary>
        public _DViewerEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// SuppressFinalize keeps the garbage collector from running the finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
        
        ~_DViewerEvents_EventProvider()
        {
        }
    }
}
#pragma warning restore CS1591
