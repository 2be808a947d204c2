/*
 * Event data that gives a handler a decompression buffer, the source rectangle, the picture data,
 * the viewer status and a raw event-data pointer. All of these are set in the public constructor
 * and are read-only afterwards. ImageWasHandled is the only writable value: it starts false and is
 * how a handler reports back through the same instance. The private parameterless constructor
 * forces callers to supply every value.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  public class OffscreenViewerCallbackEventArgs : EventArgs
  {
    private bool disposed=false;
    // *******************************************************************
    // *		method     : Konstruktor
    // *		parameters : initOffscreenBufferHandle
    // *		returns    : 
    // *		purpose    : interne Handle für Clientmethoden
    // ********************************************************************
    public OffscreenViewerCallbackEventArgs(ElleviaDecompBuffer initOffscreenBufferHandle,
      Rectangle initSrcRect,
      ElleviaPicData initPicData,
      ElleviaViewerViewerStatus initViewerStatus,
      IntPtr initMscEventData)
    {
      _OffscreenBufferHandle = initOffscreenBufferHandle;
      _SrcRect = initSrcRect;
      _PicData = initPicData;
      _ViewerStatus = initViewerStatus;
      _MscEventData = initMscEventData;
      // Stays false until a handler sets it, so an event with no handler, or with one that ignores
      // the image, leaves the flag cleared.
      _ImageWasHandled = false;
    }

    // *******************************************************************
    // *		method     : Konstruktor
    // *		parameters : 
    // *		returns    : 
    // *		purpose    : 
    // ********************************************************************
    private OffscreenViewerCallbackEventArgs(){}
    private ElleviaDecompBuffer _OffscreenBufferHandle;
    public ElleviaDecompBuffer OffscreenBufferHandle
    {
      // The buffer reference is read-only here, unlike the accept variant, where a handler may
      // replace it.
      get {return _OffscreenBufferHandle;}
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
    private bool _ImageWasHandled;
    public bool ImageWasHandled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get {return _ImageWasHandled;}
      [param: MarshalAs(UnmanagedType.U1)]
      set {_ImageWasHandled = value;}
    }
  }
}
