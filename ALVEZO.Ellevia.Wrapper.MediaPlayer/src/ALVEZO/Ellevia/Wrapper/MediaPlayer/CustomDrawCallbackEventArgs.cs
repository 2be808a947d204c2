/*
 * Carries what a handler needs to draw into the viewer: a Graphics object, the client and source
 * rectangles, the picture data, the viewer status and a raw event-data pointer. All of these are
 * fixed by the public constructor and are read-only. DoUpdateBackbuffer is the one writable value,
 * so the handler's answer flows back through this same instance to the code that raised the event.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary>
  /// Event Argumente für Benutzeranpassung beim Malen im Viewer
  /// </summary>
  public class CustomDrawCallbackEventArgs : EventArgs
  {
    private bool disposed=false;
    private CustomDrawCallbackEventArgs(){}
    /// <param name="initViewerDC">
    /// Ellevia.ViewerDC, für Viewerdienste
    /// </param>
    /// <param name="initClientRect">
    /// Ellevia.Cliendrect
    /// </param>
    public CustomDrawCallbackEventArgs(Graphics initViewerDC,
      Rectangle initClientRect,
      Rectangle initSrcRect,
      ElleviaPicData initPicData,
      ElleviaViewerViewerStatus initViewerStatus,
      IntPtr initMscEventData)
    {
        _ViewerDC = initViewerDC;
        _ClientRect = initClientRect;
        _SrcRect = initSrcRect;
        _PicData = initPicData;
        _ViewerStatus = initViewerStatus;
        _MscEventData = initMscEventData;
        // Starts false, so the backbuffer flag stays off unless a handler explicitly sets it.
        _DoUpdateBackbuffer = false;
    }
    private Graphics   _ViewerDC;
    public Graphics ViewerDC
    {
      get {return _ViewerDC;}
    }
    private Rectangle _ClientRect;
    public Rectangle ClientRect
    {
      get{return _ClientRect;}
    }
    private Rectangle _SrcRect;
    public Rectangle SrcRect
    {
      get{return _SrcRect;}
    }
    private ElleviaPicData _PicData;
    public ElleviaPicData PicData
    {
      get{return _PicData;}
    }
    private ElleviaViewerViewerStatus _ViewerStatus;
    public ElleviaViewerViewerStatus ViewerStatus
    {
      get {return _ViewerStatus;}
    }
    private IntPtr _MscEventData;
    public IntPtr MscEventData
    {
      get {return _MscEventData;}
    }
    private bool _DoUpdateBackbuffer;
    public bool DoUpdateBackbuffer
    {
      // The MarshalAs U1 attributes mark the bool to be marshaled as a single byte instead of the
      // default four-byte BOOL.
      [return: MarshalAs(UnmanagedType.U1)]
      get {return _DoUpdateBackbuffer;}
      [param: MarshalAs(UnmanagedType.U1)]
      set {_DoUpdateBackbuffer = value;}
    }
  }
}
