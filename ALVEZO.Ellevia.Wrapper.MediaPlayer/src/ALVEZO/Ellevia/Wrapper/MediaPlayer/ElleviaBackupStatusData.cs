using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{

  /// <summary><para>kapselt die Struktur TBackupStatusData als .NET-Klasse für clientseities eDump.</para></summary>
  public class ElleviaBackupStatusData : IDisposable
  {
    #region Klassenvariablen 
    private long _StructSize;
    private ElleviaBackupFormat _Format;
    private ElleviaMPEGSubFormat _SubFormat;
    private ElleviaMPEGImageSize _ImgSize;
    private DateTimeOffset _FirstRecTime;
    private DateTimeOffset _LastRecTime;
    private DateTimeOffset _CurrentRecTime;
    private ElleviaBackupStatus _Status;
    private long _BytesSaved;
    private long _RecordsSaved;
    private long _Finished; 
    #endregion 

    private ElleviaBackupStatusData(){}
    #region Klasseneigenschaften 
    /// <summary><para>liefert den Wert der Klasseneigenschaft StructSize.</para></summary>
    public  long StructSize
    {
      get {return _StructSize;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft Format.</para></summary>
    public  ElleviaBackupFormat Format
    {
      get {return _Format;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft SubFormat.</para></summary>
    public  ElleviaMPEGSubFormat SubFormat
    {
      get {return _SubFormat;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft ImgSize.</para></summary>
    public  ElleviaMPEGImageSize ImgSize
    {
      get {return _ImgSize;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft FirstRecTime.</para></summary>
    public  DateTimeOffset FirstRecTime
    {
      get {return _FirstRecTime;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft LastRecTime.</para></summary>
    public  DateTimeOffset LastRecTime
    {
      get {return _LastRecTime;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft CurrentRecTime.</para></summary>
    public  DateTimeOffset CurrentRecTime
    {
      get {return _CurrentRecTime;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft Status.</para></summary>
    public  ElleviaBackupStatus Status
    {
      get {return _Status;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft BytesSaved.</para></summary>
    public  long BytesSaved
    {
      get {return _BytesSaved;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft RecordsSaved.</para></summary>
    public  long RecordsSaved
    {
      get {return _RecordsSaved;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft Finished.</para></summary>
    public  long Finished
    {
      get {return _Finished;}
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
