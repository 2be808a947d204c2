/*
 * Signals the end of an inhibit alarm for a channel and sensor kind. The constructor sets
 * ActionCode to GscActionCode.SensorInhibitAlarmFinished and keeps both arguments in plain
 * properties.
 */
namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_SensorInhibitAlarmFinished : GscAction
  {
    public GscAct_SensorInhibitAlarmFinished(GscMediaChannelID initChannel, GscVideoSensorKind initSensorType)
    {
      // This code is the only thing that separates the class from GscAct_SensorAlarmFinished,
      // whose fields are identical.
      ActionCode = GscActionCode.SensorInhibitAlarmFinished;
      aChannel = initChannel;
      aSensorType = initSensorType;
      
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
    
    public GscVideoSensorKind aSensorType
    {
      get
      {
        return _aSensorType;
      }
      set
      {
        _aSensorType = value;
      }
    }
    
    private GscMediaChannelID _aChannel;
    private GscVideoSensorKind _aSensorType;
  }
}
