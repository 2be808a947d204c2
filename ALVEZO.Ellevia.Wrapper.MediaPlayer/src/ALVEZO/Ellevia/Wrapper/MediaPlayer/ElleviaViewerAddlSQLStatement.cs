using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary><para>kapselt die Struktur TViewerAddlSQLStatement als .NET-Klasse .</para></summary>
  public class ElleviaViewerAddlSQLStatement : IDisposable
  {
    #region Klassenvariablen 
    private string _SQLStatement;
    private ElleviaViewerLocateMode _LocateMode; 
    #endregion 

    // *******************************************************************
    // *		method     : Konstruktor
    // *		parameters : 
    // *		returns    : 
    // *		purpose    : 
    // ********************************************************************
    public ElleviaViewerAddlSQLStatement()
    {
      _SQLStatement = "";
      _LocateMode = ElleviaViewerLocateMode.lm_WhereFirst;
    }

    #region Klasseneigenschaften 
    /// <summary><para>liefert den Wert der Klasseneigenschaft SQLStatement.</para></summary>
    public  string SQLStatement
    {
      get {return _SQLStatement;}
      set {_SQLStatement=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft LocateMode.</para></summary>
    public  ElleviaViewerLocateMode LocateMode
    {
      get {return _LocateMode;}
      set {_LocateMode=value;}
    }
    #endregion 

    #region Klassenmethoden 
    // *******************************************************************
    // *		method     : Dispose
    // *		parameters : disposing:bool
    // *		returns    : 
    // *		purpose    : Klasse IDisposable implementieren
    // ********************************************************************
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }
    // *******************************************************************
    // *		method     : Dispose
    // *		parameters : 
    // *		returns    : 
    // *		purpose    : Klasse IDisposable implementieren
    // ********************************************************************
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    #endregion 
}
}
