using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary><para>kapselt die Struktur TMPPictureExportParams als .NET-Klasse.</para></summary>
  public class ElleviaMPPictureExportParams : IDisposable
  {
    #region Klassenvariablen 
    private long _StructSize;
    private ElleviaExportDestType _DestType;
    private string _FileName;
    private string _MediaChDesc;
    private string _AlarmText;
    private string _AlarmDesc;
    private string _EventText;
    private string _EventDesc;
    private string _EventParamStr;
    private ElleviaTimeMode _PicTimeMode;
    private bool _ShiftPressed;
    private bool _DontShowDialog;
    private bool _ShowExportPrivacyDialog;
    private bool _DontRenderPicInfo; 
    #endregion 

    // *******************************************************************
    // *		method     : Konstruktor
    // *		parameters : 
    // *		returns    : 
    // *		purpose    : 
    // ********************************************************************
    public ElleviaMPPictureExportParams()
    {
      _StructSize = 48;
      _DestType = ElleviaExportDestType.edtBMP;
      string emptyString = "";
      _FileName = emptyString;
      _MediaChDesc = emptyString;
      _AlarmText = emptyString;
      _AlarmDesc = emptyString;
      _EventText = emptyString;
      _EventDesc = emptyString;
      _EventParamStr = emptyString;
      _PicTimeMode = ElleviaTimeMode.tmDefault;
      _ShiftPressed = false;
      _DontShowDialog = false;
      _ShowExportPrivacyDialog = false;
      _DontRenderPicInfo = false;
    }

    #region Klasseneigenschaften 
    /// <summary><para>liefert den Wert der Klasseneigenschaft StructSize.</para></summary>
    public  long StructSize
    {
      get {return _StructSize;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft DestType.</para></summary>
    public  ElleviaExportDestType DestType
    {
      get {return _DestType;}
      set {_DestType=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft FileName.</para></summary>
    public  string FileName
    {
      get {return _FileName;}
      set {_FileName=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft MediaChDesc.</para></summary>
    public  string MediaChDesc
    {
      get {return _MediaChDesc;}
      set {_MediaChDesc=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft AlarmText.</para></summary>
    public  string AlarmText
    {
      get {return _AlarmText;}
      set {_AlarmText=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft AlarmDesc.</para></summary>
    public  string AlarmDesc
    {
      get {return _AlarmDesc;}
      set {_AlarmDesc=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft EventText.</para></summary>
    public  string EventText
    {
      get {return _EventText;}
      set {_EventText=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft EventDesc.</para></summary>
    public  string EventDesc
    {
      get {return _EventDesc;}
      set {_EventDesc=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft EventParamStr.</para></summary>
    public  string EventParamStr
    {
      get {return _EventParamStr;}
      set {_EventParamStr=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft PicTimeMode.</para></summary>
    public  ElleviaTimeMode PicTimeMode
    {
      get {return _PicTimeMode;}
      set {_PicTimeMode=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft ShiftPressed.</para></summary>
    public  bool ShiftPressed
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _ShiftPressed;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_ShiftPressed=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft DontShowDialog.</para></summary>
    public  bool DontShowDialog
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _DontShowDialog;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_DontShowDialog=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft ShowExportPrivacyDialog.</para></summary>
    public  bool ShowExportPrivacyDialog
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _ShowExportPrivacyDialog;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_ShowExportPrivacyDialog=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft DontRenderPicInfo.</para></summary>
    public  bool DontRenderPicInfo
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _DontRenderPicInfo;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_DontRenderPicInfo=value;}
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
