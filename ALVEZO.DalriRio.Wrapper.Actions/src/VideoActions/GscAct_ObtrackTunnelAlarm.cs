/*
 * Describes a tunnel alarm on one media channel. The constructor sets ActionCode to
 * GscActionCode.ObtrackTunnelAlarm and stores channel, time stamp, alarm reason, object id, alarm
 * area id and the object's rectangle. Every property is a plain read/write wrapper over its field,
 * so the action can be edited after construction. Nothing ties the ids to each other or to the
 * rectangle.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_ObtrackTunnelAlarm : GscAction
  {
    public GscAct_ObtrackTunnelAlarm(GscMediaChannelID initChannel, System.DateTimeOffset initTimeStamp, GscPlcTunnelAlarmReason initAlarmReason, int initObjectID, int initAlarmAreaID, GscRect initObjectArea)
    {
      ActionCode = GscActionCode.ObtrackTunnelAlarm;
      aChannel = initChannel;
      aTimeStamp = initTimeStamp;
      aAlarmReason = initAlarmReason;
      // aObjectID and aAlarmAreaID are separate ints, and neither is range-checked or
      // cross-checked against the other.
      aObjectID = initObjectID;
      aAlarmAreaID = initAlarmAreaID;
      aObjectArea = initObjectArea;
      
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
    
    public GscPlcTunnelAlarmReason aAlarmReason
    {
      get
      {
        return _aAlarmReason;
      }
      set
      {
        _aAlarmReason = value;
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
    
    public int aAlarmAreaID
    {
      get
      {
        return _aAlarmAreaID;
      }
      set
      {
        _aAlarmAreaID = value;
      }
    }
    
    /// <summary>
    /// The rectangle is stored as passed, with no check against the alarm area id.
    /// </summary>
    public GscRect aObjectArea
    {
      get
      {
        return _aObjectArea;
      }
      set
      {
        _aObjectArea = value;
      }
    }
    
    private GscMediaChannelID _aChannel;
    private System.DateTimeOffset _aTimeStamp;
    private GscPlcTunnelAlarmReason _aAlarmReason;
    private int _aObjectID;
    private int _aAlarmAreaID;
    private GscRect _aObjectArea;
  }
}
