using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary><para>kapselt die Struktur TMediaChannelData als .NET-Klasse für clientseitig ePlayer.</para></summary>
  public partial class ElleviaMediaChannelData : IDisposable
  {
    #region Klassenvariablen 
    private long _ChannelID;
    private long _GlobalNumber;
    private bool _IsActive;
    private string _Name;
    private string _Desc; 
    #endregion 

    private ElleviaMediaChannelData(){}
    #region Klasseneigenschaften 
    /// <summary><para>liefert den Wert der Klasseneigenschaft ChannelID.</para></summary>
    public  long ChannelID
    {
      get {return _ChannelID;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft GlobalNumber.</para></summary>
    public  long GlobalNumber
    {
      get {return _GlobalNumber;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft IsActive.</para></summary>
    public  bool IsActive
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _IsActive;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft Name.</para></summary>
    public  string Name
    {
      get {return _Name;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft Desc.</para></summary>
    public  string Desc
    {
      get {return _Desc;}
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
