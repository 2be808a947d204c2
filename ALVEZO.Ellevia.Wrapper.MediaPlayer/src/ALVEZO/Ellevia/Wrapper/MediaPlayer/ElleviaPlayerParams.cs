using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary><para>kapselt die Struktur TPlayerParams als .NET-Klasse .</para></summary>
  public class ElleviaPlayerParams : IDisposable
  {
    #region Klassenvariablen 
    private long _StructSize;
    private bool _EnableMaxDelay;
    private bool _EnableFrameSkipping;
    private bool _StopOnEOD;
    private bool _UnsyncAudio;
    private int _MaxPlaybackDelay;
    private int _PlaySpeedFactor;
    private int _PlaySpeedDelay;
    private int _AudioLevel;
    private long _PreBufferSizeMS;
    private long _RuntimeBufferSizeMS;
    private long _FetchRecordCount;
    private int _LiveStreamDelayMS;
    private int _LetterBoxedPillarBoxed; 
    #endregion 

    private ElleviaPlayerParams(){}

    /// <summary><para>liefert eine Kopie der Klasseninstanz als Pointer auf die gleichnamige Struktur im nativen Code.</para></summary>
    internal unsafe global::Ellevia.TPlayerParams* ToNative(global::Ellevia.TPlayerParams* e)
    {
      *(int*)e=(int)_StructSize;
      *(bool*)((byte*)e+4)=_EnableMaxDelay;
      *(bool*)((byte*)e+5)=_EnableFrameSkipping;
      *(bool*)((byte*)e+6)=_StopOnEOD;
      *(bool*)((byte*)e+7)=_UnsyncAudio;
      *(int*)((byte*)e+8)=_MaxPlaybackDelay;
      *(int*)((byte*)e+12)=_PlaySpeedFactor;
      *(int*)((byte*)e+16)=_PlaySpeedDelay;
      *(int*)((byte*)e+20)=_AudioLevel;
      *(int*)((byte*)e+24)=(int)_PreBufferSizeMS;
      *(int*)((byte*)e+28)=(int)_RuntimeBufferSizeMS;
      *(int*)((byte*)e+32)=(int)_FetchRecordCount;
      *((sbyte*)e+36)=(sbyte)_LiveStreamDelayMS;
      *((sbyte*)e+37)=(sbyte)_LetterBoxedPillarBoxed;
      return (e);
    }
    #region Klasseneigenschaften 
    /// <summary><para>liefert die Strukturgröße der Struktur Ellevia.TPlayerParams.</para></summary>
    public  long StructSize
    {
      get {return _StructSize;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft EnableMaxDelay.</para></summary>
    public  bool EnableMaxDelay
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _EnableMaxDelay;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_EnableMaxDelay=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft EnableFrameSkipping.</para></summary>
    public  bool EnableFrameSkipping
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _EnableFrameSkipping;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_EnableFrameSkipping=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft StopOnEOD.</para></summary>
    public  bool StopOnEOD
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _StopOnEOD;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_StopOnEOD=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft UnsyncAudio.</para></summary>
    public  bool UnsyncAudio
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _UnsyncAudio;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_UnsyncAudio=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft MaxPlaybackDelay.</para></summary>
    public  int MaxPlaybackDelay
    {
      get {return _MaxPlaybackDelay;}
      set {_MaxPlaybackDelay=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft PlaySpeedFactor.</para></summary>
    public  int PlaySpeedFactor
    {
      get {return _PlaySpeedFactor;}
      set {_PlaySpeedFactor=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft PlaySpeedDelay.</para></summary>
    public  int PlaySpeedDelay
    {
      get {return _PlaySpeedDelay;}
      set {_PlaySpeedDelay=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft AudioLevel.</para></summary>
    public  int AudioLevel
    {
      get {return _AudioLevel;}
      set {_AudioLevel=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft PreBufferSizeMS.</para></summary>
    public  long PreBufferSizeMS
    {
      get {return _PreBufferSizeMS;}
      set {_PreBufferSizeMS=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft RuntimeBufferSizeMS.</para></summary>
    public  long RuntimeBufferSizeMS
    {
      get {return _RuntimeBufferSizeMS;}
      set {_RuntimeBufferSizeMS=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft FetchRecordCount.</para></summary>
    public  long FetchRecordCount
    {
      get {return _FetchRecordCount;}
      set {_FetchRecordCount=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft LiveStreamDelayMS.</para></summary>
    public  int LiveStreamDelayMS
    {
      get {return _LiveStreamDelayMS;}
      set {_LiveStreamDelayMS=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft LetterBoxedPillarBoxed.</para></summary>
    public  int LetterBoxedPillarBoxed
    {
      get {return _LetterBoxedPillarBoxed;}
      set {_LetterBoxedPillarBoxed=value;}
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
