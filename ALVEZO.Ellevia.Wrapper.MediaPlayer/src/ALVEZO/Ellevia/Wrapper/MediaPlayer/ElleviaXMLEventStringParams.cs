using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary><para>kapselt die Struktur TXMLEventStringParams als .NET-Klasse .</para></summary>
  public class ElleviaXMLEventStringParams : IDisposable
  {
    #region Klassenvariablen 
    private uint _StructSize;
    private ElleviaConnectionType _ServerType;
    private IntPtr _Connection;
    private long _EventID;
    private long _EventTypeID;
    private DateTimeOffset _EventHintTime;
    private bool _IncludeEventData;
    private Int64 _ChannelID;
    #endregion 
    /// <summary>
    /// Konstruktor
    /// </summary>
    private ElleviaXMLEventStringParams()
    {
      _StructSize = 0;
      _ServerType = ElleviaConnectionType.ctUnknown;
      _Connection = new IntPtr(0);
      _EventID = 0;
      _EventTypeID = 0;
      DateTimeOffset dto = DateTimeOffset.Now;
      _EventHintTime = dto;
      _IncludeEventData = false;
      _ChannelID = 0;
    }
    #region Klasseneigenschaften 
    /// <summary><para>liefert den Wert der Klasseneigenschaft StructSize.</para></summary>
    public  Int64 StructSize
    {
      get {return _StructSize;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft ServerType.</para></summary>
    public  ElleviaConnectionType ServerType
    {
      get {return _ServerType;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft Connection.</para></summary>
    public  IntPtr Connection
    {
      get {return _Connection;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft EventID.</para></summary>
    public  long EventID
    {
      get {return _EventID;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft EventTypeID.</para></summary>
    public  long EventTypeID
    {
      get {return _EventTypeID;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft EventHintTime.</para></summary>
    public  DateTimeOffset EventHintTime
    {
      get {return _EventHintTime;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft IncludeEventData.</para></summary>
    public  bool IncludeEventData
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _IncludeEventData;}
    }

    #endregion 
    /// <summary><para> liefert den Wert der Klasseneigenschaft ChannelID.</para></summary>
    public Int64 ChannelID
    {
      get { return _ChannelID; }
    }
    #region Klassenmethoden 
    private void ReleaseManaged()
    {
    }
    private void ReleaseUnmanaged()
    {
    }
    // *******************************************************************
    // *		method     : Dispose
    // *		parameters : disposing:bool
    // *		returns    : 
    // *		purpose    : Klasse IDisposable implementieren
    // ********************************************************************
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseManaged();
      }
      else
      {
        ReleaseUnmanaged();
      }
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
