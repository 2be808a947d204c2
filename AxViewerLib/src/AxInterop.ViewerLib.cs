/*
 * Wraps an ActiveX viewer control, identified by a fixed CLSID, in a Windows Forms AxHost so .NET
 * code can use it as a typed control. AttachInterfaces stores the control's _DViewer interface in
 * `ocx`. Nearly every property and method forwards to `ocx` and throws
 * InvalidActiveXStateException while it is null; BackColor and ForeColor fall back to the base
 * values instead. For events, CreateSink connects an AxViewerEventMulticaster to the control's
 * _DViewerEvents connection point. Each COM callback becomes an argument object, then an internal
 * Raise method on AxViewer fires the matching .NET event.
 */
namespace AxViewerLib
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using ViewerLib;

    /// <summary>
    /// DefaultEvent makes the Forms designer wire ExportFinished when the control is
    /// double-clicked. The ClsidAttribute GUID matches the string passed to the base constructor,
    /// so both refer to the same COM class.
    /// </summary>
    [DefaultEvent("ExportFinished")]
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{6951ed20-211b-48da-9667-a5f3d9d91cb4}")]
    public class AxViewer : AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object, set only by AttachInterfaces. While it is null,
        /// nearly every forwarding member throws, so the control must be created before any of them
        /// is used.
        /// </summary>
        private ViewerLib._DViewer ocx = null;
        /// <summary>
        /// Sink object that receives the control's COM event callbacks. It is created in CreateSink
        /// and holds a reference back to this host.
        /// </summary>
        private AxViewerEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Registration of the sink with the control's connection point, kept so DetachSink can
        /// disconnect the same registration later.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// The base AxHost uses this CLSID string to create the ActiveX object; the host's usable
        /// state starts once AttachInterfaces fills `ocx`.
        /// </summary>
        public AxViewer() : base("6951ed20-211b-48da-9667-a5f3d9d91cb4")
        {
        }

        /// <summary>
        /// Hidden serialization stops the designer from writing this value into generated code. It
        /// must be set at run time, after the control exists, because the accessors below throw
        /// while `ocx` is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual string Hostname
        {
            get
            {
                // The exception names the member and the access kind (get or set), so a failure
                // before creation points at the exact call; the same guard appears in every
                // forwarding member.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Hostname", ActiveXInvokeKind.PropertyGet);
                }
                // Reads straight through to the COM property on each call; nothing is cached on
                // the .NET side.
                return ocx.Hostname;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Hostname", ActiveXInvokeKind.PropertySet);
                }
                ocx.Hostname = value;
            }
        }

        /// <summary>
        /// Same forwarding and null guard as Hostname; the string goes to the COM object unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual string Username
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Username", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Username;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Username", ActiveXInvokeKind.PropertySet);
                }
                ocx.Username = value;
            }
        }

        /// <summary>
        /// Same forwarding and null guard as Hostname; the value is stored only by the COM object,
        /// not by this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual string Password
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Password", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Password;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Password", ActiveXInvokeKind.PropertySet);
                }
                ocx.Password = value;
            }
        }

        /// <summary>
        /// Integer property forwarded as-is; no range check is done here, so any int reaches the
        /// control.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int GlobalCamNumber
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GlobalCamNumber", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GlobalCamNumber;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GlobalCamNumber", ActiveXInvokeKind.PropertySet);
                }
                ocx.GlobalCamNumber = value;
            }
        }

        /// <summary>
        /// Read and write both forward to the COM object; this class keeps no copy of the value.
        /// </summary>
        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LastDBIConnectResult
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LastDBIConnectResult", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LastDBIConnectResult;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LastDBIConnectResult", ActiveXInvokeKind.PropertySet);
                }
                ocx.LastDBIConnectResult = value;
            }
        }

        /// <summary>
        /// DispId -501 is the standard OLE dispatch id for the background color, and ComAliasName
        /// records that COM holds it as a UInt32 OLE color.
        /// </summary>
        [DispId(-501), ComAliasName("System.UInt32"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                // Unlike the other properties, this getter never throws. With no `ocx`, or when
                // the base reports its properties are not valid yet, it returns the base control's
                // color.
                if ((this.ocx != null) && base.PropsValid())
                {
                    return AxHost.GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base value is set first, so the color still takes effect on the .NET side
                // while `ocx` is null. It is then pushed to COM once the control exists.
                base.BackColor = value;
                if (this.ocx != null)
                {
                    // GetOleColorFromColor converts the managed Color to the OLE color form the
                    // COM property takes.
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// DispId -513 is the standard OLE dispatch id for the foreground color; it uses the same
        /// UInt32 alias as BackColor.
        /// </summary>
        [DispId(-513), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public override Color ForeColor
        {
            get
            {
                // Falls back to the base ForeColor when `ocx` is null or the base properties are
                // not valid, so reading this never throws.
                if ((this.ocx != null) && base.PropsValid())
                {
                    return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                // As in BackColor, the base keeps the value even when no COM object is attached
                // yet.
                base.ForeColor = value;
                if (this.ocx != null)
                {
                    this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Both read and write forward to the COM object; the setter sends any bool straight
        /// through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual bool ViewerIsConnected
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ViewerIsConnected", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewerIsConnected;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ViewerIsConnected", ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewerIsConnected = value;
            }
        }

        // EVENTHANDLERS
        public event EventHandler ClickEvent;
        /// <summary>
        /// The names ClickEvent, MouseDownEvent, MouseMoveEvent and MouseUpEvent avoid clashing
        /// with the Click and Mouse events that Control already declares. DblClick has no such
        /// clash, and these events are raised only from the COM sink.
        /// </summary>
        public event EventHandler DblClick;
        public event _DViewerEvents_MouseDownEventHandler MouseDownEvent;
        public event _DViewerEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DViewerEvents_MouseUpEventHandler MouseUpEvent;
        /// <summary>
        /// Raised through AxViewerEventMulticaster.ExportFinished; the argument carries the status
        /// integer reported by the control.
        /// </summary>
        public event _DViewerEvents_ExportFinishedEventHandler ExportFinished;

        // METHODS
        public virtual void EnableAudio()
        {
            // Every method below uses this guard: it throws InvalidActiveXStateException with
            // MethodInvoke before touching a null `ocx`.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableAudio", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableAudio();
        }

        public virtual void DisableAudio()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisableAudio", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DisableAudio();
        }

        /// <summary>
        /// The byte type limits the volume passed to the COM call to the range 0 to 255.
        /// </summary>
        public virtual void SetVolume(byte volume)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVolume", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetVolume(volume);
        }

        /// <summary>
        /// The four edges go to the control exactly as given; no ordering or bounds check is done
        /// here.
        /// </summary>
        public virtual void EnableDigitalZoom(int left, int top, int right, int bottom)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableDigitalZoom", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableDigitalZoom(left, top, right, bottom);
        }

        /// <summary>
        /// Passes the event identifier as one long together with the replay mode chosen from the
        /// Viewer_ALARMPLAYMODE enum.
        /// </summary>
        public virtual void PlayEventImages(Viewer_ALARMPLAYMODE alarmPlayMode, long eventID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PlayEventImages", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlayEventImages(alarmPlayMode, eventID);
        }

        public virtual void DisableDigitalZoom()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisableDigitalZoom", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DisableDigitalZoom();
        }

        public virtual void ExportSinglePicture(string filename, Viewer_EXPORTDESTTYPE exportDestinationType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportSinglePicture", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ExportSinglePicture(filename, exportDestinationType);
        }

        public virtual void AbortExportSequence()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AbortExportSequence", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AbortExportSequence();
        }

        public virtual void ZoomIn(int speed)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomIn", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomIn(speed);
        }

        public virtual void ZoomOut(int speed)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomOut", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomOut(speed);
        }

        public virtual void ZoomStop()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZoomStop", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ZoomStop();
        }

        /// <summary>
        /// Takes the event identifier as two separate int values instead of one long and passes
        /// both unchanged; combining them is left to the COM control.
        /// </summary>
        public virtual void PlayEventImages2(Viewer_ALARMPLAYMODE alarmPlayMode, int eventIDHi, int eventIDLo)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PlayEventImages2", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlayEventImages2(alarmPlayMode, eventIDHi, eventIDLo);
        }

        public virtual void SavePresetPosition(int position)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SavePresetPosition", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SavePresetPosition(position);
        }

        public virtual void DeletePresetPosition(int position)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeletePresetPosition", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeletePresetPosition(position);
        }

        public virtual void SetPlayMode(Viewer_PLAYMODE playMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPlayMode", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPlayMode(playMode);
        }

        /// <summary>
        /// Returns the control's short result code unchanged; this wrapper neither checks nor
        /// translates it.
        /// </summary>
        public virtual short Connect(Viewer_PLAYMODE playMode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect", ActiveXInvokeKind.MethodInvoke);
            }
            short num = this.ocx.Connect(playMode);
            return num;
        }
 
        public virtual void Disconnect()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Disconnect();
        }

        /// <summary>
        /// Passes the timestamp, play mode and wait flag straight to the control.
        /// </summary>
        public virtual void PlayFromTime(DateTime timeStamp, Viewer_PLAYMODE playMode, bool waitFlag)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PlayFromTime", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PlayFromTime(timeStamp, playMode, waitFlag);
        }

        public virtual void PanLeft(int speed)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PanLeft", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PanLeft(speed);
        }

        public virtual void PanRight(int speed)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PanRight", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PanRight(speed);
        }

        public virtual void PanStop()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PanStop", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PanStop();
        }

        public virtual void TiltUp(int speed)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TiltUp", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.TiltUp(speed);
        }

        public virtual void TiltDown(int speed)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TiltDown", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.TiltDown(speed);
        }

        public virtual void TiltStop()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TiltStop", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.TiltStop();
        }

        public virtual void MoveToPresetPosition(int position)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MoveToPresetPosition", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MoveToPresetPosition(position);
        }

        /// <summary>
        /// The action string goes to the control as-is; its short return code is handed back
        /// without checks.
        /// </summary>
        public virtual short SendAction(string actionString)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SendAction", ActiveXInvokeKind.MethodInvoke);
            }
            short num = ocx.SendAction(actionString);
            return num;
        }

        public virtual void EnableTimeStampOSD()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableTimeStampOSD", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableTimeStampOSD();
        }

        public virtual void DisableTimeStampOSD()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisableTimeStampOSD", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DisableTimeStampOSD();
        }

        /// <summary>
        /// The direction flag and millisecond count are forwarded unchanged; no sign or range check
        /// is made here.
        /// </summary>
        public virtual void JumpByTime(bool forward, int milliseconds)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("JumpByTime", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.JumpByTime(forward, milliseconds);
        }

        /// <summary>
        /// Returns the control's short result as given. AbortExportSequence is the matching call to
        /// cancel an export.
        /// </summary>
        public virtual short ExportSequence(string filename, DateTime timeStampBegin, DateTime timeStampEnd)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExportSequence", ActiveXInvokeKind.MethodInvoke);
            }
            short num = ocx.ExportSequence(filename, timeStampBegin, timeStampEnd);
            return num;
        }

        // AXHOST HELPERS
        protected override void CreateSink()
        {
            // Builds the sink and registers it on the control's _DViewerEvents connection point
            // through `ocx`, so this depends on AttachInterfaces having set `ocx` first.
            try
            {
                eventMulticaster = new AxViewerEventMulticaster(this);
                // If this registration throws, the empty catch swallows it and `cookie` keeps its
                // earlier value. The control then runs without any .NET events being raised.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ViewerLib._DViewerEvents));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // The empty catch also absorbs the NullReferenceException raised when `cookie` was
            // never created, so detaching never fails outward.
            try
            {
                cookie.Disconnect();
            }
            catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // GetOcx returns the underlying COM object. If the cast to _DViewer fails, the
            // exception is swallowed and `ocx` stays null, so the guarded members keep throwing
            // InvalidActiveXStateException.
            try
            {
                ocx = (ViewerLib._DViewer)GetOcx();
            }
            catch (Exception) { }
        }

        // map the callback functions to properly typed events
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            // The null check skips raising when no handler is attached. The sender passed in from
            // the multicaster is this AxViewer, not the COM object.
            if (ClickEvent != null)
                ClickEvent(sender, e);
        }
        /// <summary>
        /// Forwards the COM double-click callback to DblClick handlers, with plain EventArgs.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (DblClick != null)
                DblClick(sender, e);
        }
        /// <summary>
        /// Hands the multicaster's argument object to the handlers unchanged, so they see the raw
        /// button, shift and coordinate values.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DViewerEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null)
                MouseDownEvent(sender, e);
        }
        /// <summary>
        /// Same pass-through as MouseDown, for move callbacks.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DViewerEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null)
                MouseMoveEvent(sender, e);
        }
        /// <summary>
        /// Same pass-through as MouseDown, for button-release callbacks.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DViewerEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
                MouseUpEvent(sender, e);
        }
        /// <summary>
        /// Delivers the export completion status to ExportFinished handlers; nothing happens if
        /// none are attached.
        /// </summary>
        internal void RaiseOnExportFinished(object sender, _DViewerEvents_ExportFinishedEvent e)
        {
            if (ExportFinished != null)
                ExportFinished(sender, e);
        }

    } // END AxViewer

    /// <summary>
    /// Holds the four values of a MouseDown callback as public fields. It does not derive from
    /// EventArgs, so handlers read the fields directly.
    /// </summary>
    public class _DViewerEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Copies the callback's values as they arrive; no conversion to Windows Forms MouseButtons
        /// or Keys is done.
        /// </summary>
        public _DViewerEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same field layout as the MouseDown argument, filled from MouseMove callbacks.
    /// </summary>
    public class _DViewerEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DViewerEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same field layout as the MouseDown argument, filled from MouseUp callbacks.
    /// </summary>
    public class _DViewerEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DViewerEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Carries the single status integer of an ExportFinished callback, unchanged from COM.
    /// </summary>
    public class _DViewerEvents_ExportFinishedEvent
    {
        public int backupStatus;

        /// <summary>
        /// Stores the status exactly as the control reported it.
        /// </summary>
        public _DViewerEvents_ExportFinishedEvent(int backupStatus)
        {
            this.backupStatus = backupStatus;
        }
    }

    /// <summary>
    /// Handler types for the typed events on AxViewer; each one receives the host as sender plus
    /// the matching argument class.
    /// </summary>
    public delegate void _DViewerEvents_MouseDownEventHandler(object sender, _DViewerEvents_MouseDownEvent e);
    public delegate void _DViewerEvents_MouseMoveEventHandler(object sender, _DViewerEvents_MouseMoveEvent e);
    public delegate void _DViewerEvents_MouseUpEventHandler(object sender, _DViewerEvents_MouseUpEvent e);
    public delegate void _DViewerEvents_ExportFinishedEventHandler(object sender, _DViewerEvents_ExportFinishedEvent e);

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented _DViewerEvents interface, which
    /// is what the connection point in CreateSink asks for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxViewerEventMulticaster : ViewerLib._DViewerEvents
    {
        /// <summary>
        /// The host whose internal Raise methods each callback calls; it is set once in the
        /// constructor.
        /// </summary>
        AxViewer parent;

        public AxViewerEventMulticaster(AxViewer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each COM callback creates a fresh argument object and passes `parent` as sender.
        /// Handlers therefore always receive the AxViewer itself.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        /// <summary>
        /// The button, shift, x and y values go into the argument object in the same order the COM
        /// callback supplies them.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DViewerEvents_MouseDownEvent e = new _DViewerEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DViewerEvents_MouseMoveEvent e = new _DViewerEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DViewerEvents_MouseUpEvent e = new _DViewerEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        /// <summary>
        /// Wraps the COM completion status and forwards it to AxViewer's ExportFinished event.
        /// </summary>
        public virtual void ExportFinished(int backupStatus)
        {
            _DViewerEvents_ExportFinishedEvent e = new _DViewerEvents_ExportFinishedEvent(backupStatus);
            parent.RaiseOnExportFinished(parent, e);
        }
    }

} // END MODULE
