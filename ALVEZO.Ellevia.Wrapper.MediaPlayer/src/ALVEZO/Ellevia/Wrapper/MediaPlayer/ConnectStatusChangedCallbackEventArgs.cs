/*
 * Packs a connection-status change as event data: a 64-bit viewer handle, a window handle and the
 * new ElleviaViewerConnectStatus. All three are set once in the public constructor and are
 * read-only afterwards. The private parameterless constructor stops an instance from being created
 * without these three values.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  public class ConnectStatusChangedCallbackEventArgs :EventArgs
  {
    public ConnectStatusChangedCallbackEventArgs(
                Int64 initViewerHandle,
                IntPtr initAClientWnd,
                ElleviaViewerConnectStatus initConnectStatus
                )
    {
        _ViewerHandle = initViewerHandle;
        _AClientWnd = initAClientWnd;
        _ConnectStatus = initConnectStatus;
    }
    private bool disposed=false;
    private ConnectStatusChangedCallbackEventArgs(){}
    private Int64 _ViewerHandle;
    public Int64 ViewerHandle
    {
      get {return _ViewerHandle;}
    }
    private IntPtr _AClientWnd;
    public IntPtr AClientWnd
    {
      get {return _AClientWnd;}
    }
    private ElleviaViewerConnectStatus _ConnectStatus;
    public ElleviaViewerConnectStatus ConnectStatus
    {
      get {return _ConnectStatus;}
    }

  }
}
