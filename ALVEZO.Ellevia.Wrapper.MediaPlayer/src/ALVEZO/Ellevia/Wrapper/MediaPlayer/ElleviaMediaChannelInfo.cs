using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary>
  /// Kapselt die Struktur TMediaChannelInfo(TDBIMediaChannel) als .NET-Klasse für serverseitigen eDBI.
  /// </summary>
  public class ElleviaMediaChannelInfo : IDisposable
  {
    #region Klassenvariablen 
    private Int64 _ChannelID;
    private string _Desc;
    private Int64 _GlobalNumber;
    #endregion 

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="initChannelID">Mediakanalnummer</param>
    /// <param name="initDesc">Mediakanalname</param>
    /// <param name="initGlobalNumber">Gesamtnummer im System</param>
    public ElleviaMediaChannelInfo(Int64 initChannelID,string initDesc,Int64 initGlobalNumber)
    {
      _ChannelID = initChannelID;
      _Desc = initDesc;
      _GlobalNumber = initGlobalNumber;
    }
    #region Klasseneigenschaften 
    /// <summary><para>liefert den Wert der Klasseneigenschaft ChannelID.</para></summary>
    public  Int64 ChannelID
    {
      get {return _ChannelID;}
      set {_ChannelID=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft Desc.</para></summary>
    public  string Desc
    {
      get {return _Desc;}
      set {_Desc=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft GlobalNumber.</para></summary>
    public  Int64 GlobalNumber
    {
      get {return _GlobalNumber;}
      set {_GlobalNumber=value;}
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
