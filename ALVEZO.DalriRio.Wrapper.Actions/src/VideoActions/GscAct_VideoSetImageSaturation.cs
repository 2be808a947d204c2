/*
 * Holds a channel, a sensor kind and an int saturation under
 * GscActionCode.VideoSetImageSaturation; all three are set by the constructor and kept in plain
 * read/write properties.
 */
namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_VideoSetImageSaturation : GscAction
  {
    public GscAct_VideoSetImageSaturation(GscMediaChannelID initChannel, GscVideoSensorKind initSensorType, int initSaturation)
    {
      ActionCode = GscActionCode.VideoSetImageSaturation;
      aChannel = initChannel;
      aSensorType = initSensorType;
      aSaturation = initSaturation;
      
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
    
    /// <summary>
    /// Any int value is kept as passed, and the class enforces no range and derives nothing from
    /// the sensor kind.
    /// </summary>
    public int aSaturation
    {
      get
      {
        return _aSaturation;
      }
      set
      {
        _aSaturation = value;
      }
    }
    
    private GscMediaChannelID _aChannel;
    private GscVideoSensorKind _aSensorType;
    private int _aSaturation;
  }
}
