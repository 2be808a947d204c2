using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
  /// <summary><para>Klasse ElleviaBackupParams in .NET für die bisherige Struktur TBackupparams in ELLEVIA.</para></summary>
  public class ElleviaBackupParams : IDisposable
  {
    #region Klassenvariablen 
    private ElleviaBackupFormat _Format;
    private string _FileName;
    private Nullable<DateTimeOffset> _SelectionBegin;
    private Nullable<DateTimeOffset> _SelectionEnd;
    private string _AddlFilter;
    private string _gbf_KryptKey;
    private long[] _MediaChannelList;
    private long _MaxFileSizeMB;
    private bool _SplitFiles;
    private bool _IncludeViewer;
    private bool _ShowProgressForm;
    private ElleviaMPEGSubFormat _mpg_SubFormat;
    private ElleviaMPEGImageSize _mpg_ImgSize;
    private long _mpg_Quality;
    private ElleviaTimeMode _mpg_TimeMode;
    private bool _mpg_FastMotion;
    private bool _mpg_InsertText;
    private bool _mpg_InsertTextAlways;
    private long _BandwidthLimit; 
    #endregion 
    // *******************************************************************
    // *		method     : Konstruktor
    // *		parameters : 
    // *		returns    : 
    // *		purpose    : 
    // ********************************************************************
    public ElleviaBackupParams()
    {
      _Format = ElleviaBackupFormat.bfGBF;
      string emptyString = "";
      _FileName = emptyString;
      _AddlFilter = emptyString;
      _gbf_KryptKey = emptyString;
      _MediaChannelList = null;
      _MaxFileSizeMB = 0;
      _SplitFiles = false;
      _IncludeViewer = false;
      _ShowProgressForm = false;
      _mpg_SubFormat = ElleviaMPEGSubFormat.msfMPEG2;
      _mpg_ImgSize = ElleviaMPEGImageSize.mis4CIF;
      _mpg_Quality = 70;
      _mpg_TimeMode = ElleviaTimeMode.tmClientLocal;
      _mpg_FastMotion = false;
      _mpg_InsertText = false;
      _mpg_InsertTextAlways = false;
      _BandwidthLimit = 0;
    }

    #region Klasseneigenschaften 
    /// <summary><para>liefert den Wert der Klasseneigenschaft StructSize.</para></summary>
    public long StructSize
    {
      get { return 72;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft Format.</para></summary>
    public  ElleviaBackupFormat Format
    {
      get {return _Format;}
      set {_Format=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft FileName.</para></summary>
    public  string FileName
    {
      get {return _FileName;}
      set {_FileName=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft SelectionBegin.</para></summary>
    public  Nullable<DateTimeOffset> SelectionBegin
    {
      get {return _SelectionBegin;}
      set {_SelectionBegin=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft SelectionEnd.</para></summary>
    public  Nullable<DateTimeOffset> SelectionEnd
    {
      get {return _SelectionEnd;}
      set {_SelectionEnd=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft AddlFilter.</para></summary>
    public  string AddlFilter
    {
      get {return _AddlFilter;}
      set {_AddlFilter=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft gbf_KryptKey.</para></summary>
    public  string gbf_KryptKey
    {
      get {return _gbf_KryptKey;}
      set {_gbf_KryptKey=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft MediaChannelList.</para></summary>
    public  long[] MediaChannelList
    {
      get {return _MediaChannelList;}
      set {_MediaChannelList=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft MaxFileSizeMB.</para></summary>
    public  long MaxFileSizeMB
    {
      get {return _MaxFileSizeMB;}
      set {_MaxFileSizeMB=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft SplitFiles.</para></summary>
    public  bool SplitFiles
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _SplitFiles;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_SplitFiles=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft IncludeViewer.</para></summary>
    public  bool IncludeViewer
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _IncludeViewer;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_IncludeViewer=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft ShowProgressForm.</para></summary>
    public  bool ShowProgressForm
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _ShowProgressForm;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_ShowProgressForm=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft mpg_SubFormat.</para></summary>
    public  ElleviaMPEGSubFormat mpg_SubFormat
    {
      get {return _mpg_SubFormat;}
      set {_mpg_SubFormat=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft mpg_ImgSize.</para></summary>
    public  ElleviaMPEGImageSize mpg_ImgSize
    {
      get {return _mpg_ImgSize;}
      set {_mpg_ImgSize=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft mpg_Quality.</para></summary>
    public  long mpg_Quality
    {
      get {return _mpg_Quality;}
      set {_mpg_Quality=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft mpg_TimeMode.</para></summary>
    public  ElleviaTimeMode mpg_TimeMode
    {
      get {return _mpg_TimeMode;}
      set {_mpg_TimeMode=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft mpg_FastMotion.</para></summary>
    public  bool mpg_FastMotion
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _mpg_FastMotion;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_mpg_FastMotion=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft mpg_InsertText.</para></summary>
    public  bool mpg_InsertText
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _mpg_InsertText;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_mpg_InsertText=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft mpg_InsertTextAlways.</para></summary>
    public  bool mpg_InsertTextAlways
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get {return _mpg_InsertTextAlways;}
      [param:MarshalAs(UnmanagedType.U1)]
      set {_mpg_InsertTextAlways=value;}
    }
    /// <summary><para>liefert den Wert der Klasseneigenschaft BandwidthLimit.</para></summary>
    public  long BandwidthLimit
    {
      get {return _BandwidthLimit;}
      set {_BandwidthLimit=value;}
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
