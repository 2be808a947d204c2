/*
 * Holds the data for setting a group counter. The constructor fixes ActionCode to
 * GscActionCode.ObtrackGroupSetCounter and stores group id, counter type, counter value, time
 * stamp and group name through plain properties. It has the same fields as the threshold action
 * except the exceeding direction. It does no checks, so a null group name is kept as null.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_ObtrackGroupSetCounter : GscAction
  {
    public GscAct_ObtrackGroupSetCounter(int initGroupId, GscPlcObtrackCounterType initCounterType, Int64 initCounterValue, System.DateTimeOffset initTimeStamp, System.String initGroupName)
    {
      ActionCode = GscActionCode.ObtrackGroupSetCounter;
      aGroupId = initGroupId;
      aCounterType = initCounterType;
      aCounterValue = initCounterValue;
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
    /// The value is stored unchanged across the whole Int64 range, with no clamping against the
    /// counter type.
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
    private System.DateTimeOffset _aTimeStamp;
    private System.String _aGroupName;
  }
}
