/*
 * Packages one raw object-tracking record. The constructor sets ActionCode to
 * GscActionCode.ObtrackObjectRawData and copies sixteen arguments into properties backed by
 * private fields. Confidence, speed, duration, direction, size, width, height and process size are
 * Nullable, so a caller can leave any of them out without a sentinel. No value is checked or
 * converted on the way in or out.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_ObtrackObjectRawData : GscAction
  {
    /// <summary>
    /// The arguments come in the order of the properties below. Passing null for, say, initSpeed
    /// leaves aSpeed.HasValue false rather than storing zero.
    /// </summary>
    public GscAct_ObtrackObjectRawData(System.DateTimeOffset initTimeStamp, GscMediaChannelID initChannel, int initArea, int initObjectID, GscPlcObtrackObjectStatus initObjectStatus, GscPlcObtrackObjectClass initObjectClass, System.Nullable<int> initConfidence, GscRect initPosition, System.Nullable<double> initSpeed, System.Nullable<int> initDuration, System.Nullable<int> initDirection, System.Nullable<double> initSize, System.Nullable<double> initObjectWidth, System.Nullable<double> initObjectHeight, System.Nullable<GscPlcObtrackProcessSize> initProcessSize, System.String initGscNetName)
    {
      ActionCode = GscActionCode.ObtrackObjectRawData;
      aTimeStamp = initTimeStamp;
      aChannel = initChannel;
      aArea = initArea;
      aObjectID = initObjectID;
      aObjectStatus = initObjectStatus;
      aObjectClass = initObjectClass;
      // Several of the values from here on are Nullable, and a null stays null. A reader must test
      // HasValue before using Value, which throws InvalidOperationException on a null.
      aConfidence = initConfidence;
      // aPosition is declared without Nullable<> and is stored as passed.
      aPosition = initPosition;
      aSpeed = initSpeed;
      aDuration = initDuration;
      aDirection = initDirection;
      aSize = initSize;
      aObjectWidth = initObjectWidth;
      aObjectHeight = initObjectHeight;
      aProcessSize = initProcessSize;
      aGscNetName = initGscNetName;
    }
    public System.DateTimeOffset aTimeStamp
    {
      get
      {
        return _aTimeStamp;
      }
      set
      {
        _aTimeStamp = value;
      }
    }
    
    public GscMediaChannelID aChannel
    {
      get
      {
        return _aChannel;
      }
      set
      {
        _aChannel = value;
      }
    }
    
    public int aArea
    {
      get
      {
        return _aArea;
      }
      set
      {
        _aArea = value;
      }
    }
    
    public int aObjectID
    {
      get
      {
        return _aObjectID;
      }
      set
      {
        _aObjectID = value;
      }
    }
    
    public GscPlcObtrackObjectStatus aObjectStatus
    {
      get
      {
        return _aObjectStatus;
      }
      set
      {
        _aObjectStatus = value;
      }
    }
    
    public GscPlcObtrackObjectClass aObjectClass
    {
      get
      {
        return _aObjectClass;
      }
      set
      {
        _aObjectClass = value;
      }
    }
    
    /// <summary>
    /// No range is enforced on the confidence, so any int or null is accepted.
    /// </summary>
    public System.Nullable<int> aConfidence
    {
      get
      {
        return _aConfidence;
      }
      set
      {
        _aConfidence = value;
      }
    }
    
    public GscRect aPosition
    {
      get
      {
        return _aPosition;
      }
      set
      {
        _aPosition = value;
      }
    }
    
    public System.Nullable<double> aSpeed
    {
      get
      {
        return _aSpeed;
      }
      set
      {
        _aSpeed = value;
      }
    }
    
    public System.Nullable<int> aDuration
    {
      get
      {
        return _aDuration;
      }
      set
      {
        _aDuration = value;
      }
    }
    
    /// <summary>
    /// The direction is held as an int with no unit conversion or wrap-around applied.
    /// </summary>
    public System.Nullable<int> aDirection
    {
      get
      {
        return _aDirection;
      }
      set
      {
        _aDirection = value;
      }
    }
    
    public System.Nullable<double> aSize
    {
      get
      {
        return _aSize;
      }
      set
      {
        _aSize = value;
      }
    }
    
    public System.Nullable<double> aObjectWidth
    {
      get
      {
        return _aObjectWidth;
      }
      set
      {
        _aObjectWidth = value;
      }
    }
    
    public System.Nullable<double> aObjectHeight
    {
      get
      {
        return _aObjectHeight;
      }
      set
      {
        _aObjectHeight = value;
      }
    }
    
    /// <summary>
    /// This is a Nullable enum, so unlike aObjectClass and aObjectStatus it can be absent.
    /// </summary>
    public System.Nullable<GscPlcObtrackProcessSize> aProcessSize
    {
      get
      {
        return _aProcessSize;
      }
      set
      {
        _aProcessSize = value;
      }
    }
    
    /// <summary>
    /// The name is a reference type with no Nullable wrapper, and null or empty strings are stored
    /// as given.
    /// </summary>
    public System.String aGscNetName
    {
      get
      {
        return _aGscNetName;
      }
      set
      {
        _aGscNetName = value;
      }
    }
    
    /// <summary>
    /// The backing fields follow property order. Within this class, each is touched only by its own
    /// getter and setter.
    /// </summary>
    private System.DateTimeOffset _aTimeStamp;
    private GscMediaChannelID _aChannel;
    private int _aArea;
    private int _aObjectID;
    private GscPlcObtrackObjectStatus _aObjectStatus;
    private GscPlcObtrackObjectClass _aObjectClass;
    private System.Nullable<int> _aConfidence;
    private GscRect _aPosition;
    private System.Nullable<double> _aSpeed;
    private System.Nullable<int> _aDuration;
    private System.Nullable<int> _aDirection;
    private System.Nullable<double> _aSize;
    private System.Nullable<double> _aObjectWidth;
    private System.Nullable<double> _aObjectHeight;
    private System.Nullable<GscPlcObtrackProcessSize> _aProcessSize;
    private System.String _aGscNetName;
  }
}
