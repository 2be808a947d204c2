/*
 * Event data that hands a handler an ElleviaDecompBuffer, the picture data, the viewer status and
 * a raw event-data pointer. Two values flow back to the raiser through the same instance:
 * DoDecompressImage, which starts false, and OffscreenBufferHandle, which a handler may replace.
 * The other values are fixed at construction, and the private parameterless constructor forces
 * callers to supply all four.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  public class OffscreenViewerAcceptCallbackEventArgs : EventArgs
  {
    private bool disposed=false;
    // *******************************************************************
    // *		method     : Konstruktor
    // *		parameters : initOffscreenBufferHandle
    // *		returns    : 
    // *		purpose    : interne Handle für Clientmethoden
    // ********************************************************************
    public OffscreenViewerAcceptCallbackEventArgs(ElleviaDecompBuffer initOffscreenBufferHandle,
      ElleviaPicData initPicData,
      ElleviaViewerViewerStatus initViewerStatus,
      IntPtr initMscEventData)
    {
      _OffscreenBufferHandle = initOffscreenBufferHandle;
      _PicData = initPicData;
      _ViewerStatus = initViewerStatus;
      _MscEventData = initMscEventData;
      // Defaults to false, so the flag is off unless a handler sets it to true.
      _DoDecompressImage = false;
    }

    // *******************************************************************
    // *		method     : Konstruktor
    // *		parameters : 
    // *		returns    : 
    // *		purpose    :  
    // ********************************************************************
    private OffscreenViewerAcceptCallbackEventArgs(){}
    private ElleviaDecompBuffer _OffscreenBufferHandle;
    public ElleviaDecompBuffer OffscreenBufferHandle
    {
      get {return _OffscreenBufferHandle;}
      // Unlike the other offscreen event data, a handler can swap this buffer. Code that reads it
      // after the event returns gets whatever reference the handler left here.
      set {_OffscreenBufferHandle = value;}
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
    private bool _DoDecompressImage;
    public bool DoDecompressImage
    {
      [return: MarshalAs(UnmanagedType.U1)]
        get {return _DoDecompressImage;}
      [param: MarshalAs(UnmanagedType.U1)]
        set {_DoDecompressImage = value;}
    }
  }
}
