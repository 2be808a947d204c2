/*
 * Carries one error report as event data: an integer class, a 64-bit code and a message. All three
 * are fixed at construction and exposed read-only. The private parameterless constructor forces
 * every instance through the three-argument one.
 */
using System;
namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  public class ErrorCallbackEventArgs : EventArgs
  {

    private bool disposed=false;
    /// <param name="initErrorClass">Calltype differenzierung(Dienste,Error,DLL-interne Prozesse)</param>
    /// <param name="initErrorCode">Calltypencode Dienste/Fehlercode/ ()</param>
    public ErrorCallbackEventArgs(	int initErrorClass,
      Int64 initErrorCode,
      string initErrorMessage  
      )
    {
        _ErrorClass = initErrorClass;
        _ErrorCode = initErrorCode;
        // The message is stored exactly as passed, so a null argument stays null.
        _ErrorMessage = initErrorMessage;
    }
    private ErrorCallbackEventArgs(){}
    private int _ErrorClass;
    public int ErrorClass
    {
      get{return _ErrorClass;}
    }
    private Int64 _ErrorCode;
    public Int64 ErrorCode
    {
      get{return _ErrorCode;}
    }
    private string _ErrorMessage;
    public string ErrorMessage
    {
      get{return _ErrorMessage;}
    }
  }
}
