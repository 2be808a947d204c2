/*
 * Carries the data of a group counter threshold action. The constructor stamps ActionCode with
 * GscActionCode.ObtrackGroupCounterThreshold and copies its six arguments into properties of the
 * same names. Each property only reads or writes one private backing field. Nothing is validated
 * or derived, so the instance holds exactly what the caller passed and stays mutable afterwards.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_ObtrackGroupCounterThreshold : GscAction
  {
    public GscAct_ObtrackGroupCounterThreshold(int initGroupId, GscPlcObtrackCounterType initCounterType, Int64 initCounterValue, GscPlcObtrackExceedingDirection initExceedingDirection, System.DateTimeOffset initTimeStamp, System.String initGroupName)
    {
      // ActionCode comes from GscAction, and setting it here ties every instance of this class to
      // one action code. The setters below only store, so the order of these assignments makes no
      // difference.
      ActionCode = GscActionCode.ObtrackGroupCounterThreshold;
      aGroupId = initGroupId;
      aCounterType = initCounterType;
      aCounterValue = initCounterValue;
      aExceedingDirection = initExceedingDirection;
      aTimeStamp = initTimeStamp;
      aGroupName = initGroupName;
      
    }
    public int aGroupId
    {
      get
      {
        return _aGroupId;
      }
      set
      {
        _aGroupId = value;
      }
    }
    
    public GscPlcObtrackCounterType aCounterType
    {
      get
      {
        return _aCounterType;
      }
      set
      {
        _aCounterType = value;
      }
    }
    
    /// <summary>
    /// The counter value covers the full signed 64-bit range, and a negative value or zero is
    /// stored as given.
    /// </summary>
    public Int64 aCounterValue
    {
      get
      {
        return _aCounterValue;
      }
      set
      {
        _aCounterValue = value;
      }
    }
    
    public GscPlcObtrackExceedingDirection aExceedingDirection
    {
      get
      {
        return _aExceedingDirection;
      }
      set
      {
        _aExceedingDirection = value;
      }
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
    
    public System.String aGroupName
    {
      get
      {
        return _aGroupName;
      }
      set
      {
        _aGroupName = value;
      }
    }
    
    private int _aGroupId;
    private GscPlcObtrackCounterType _aCounterType;
    private Int64 _aCounterValue;
    private GscPlcObtrackExceedingDirection _aExceedingDirection;
    private System.DateTimeOffset _aTimeStamp;
    private System.String _aGroupName;
  }
}
