/*
 * Holds a channel, a sensor kind and an int brightness under
 * GscActionCode.VideoSetImageBrightness. All three are stored by the constructor and exposed as
 * plain properties.
 */
namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_VideoSetImageBrightness : GscAction
  {
    public GscAct_VideoSetImageBrightness(GscMediaChannelID initChannel, GscVideoSensorKind initSensorType, int initBrightness)
    {
      ActionCode = GscActionCode.VideoSetImageBrightness;
      aChannel = initChannel;
      aSensorType = initSensorType;
      aBrightness = initBrightness;
      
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
    /// Any int is accepted and stored unchanged, with no range enforced here. The contrast and
    /// saturation actions follow the same pattern.
    /// </summary>
    public int aBrightness
    {
      get
      {
        return _aBrightness;
      }
      set
      {
        _aBrightness = value;
      }
    }
    
    private GscMediaChannelID _aChannel;
    private GscVideoSensorKind _aSensorType;
    private int _aBrightness;
  }
}
