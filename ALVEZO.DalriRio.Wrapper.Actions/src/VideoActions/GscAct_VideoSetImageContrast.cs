/*
 * Holds a channel, a sensor kind and an int contrast under GscActionCode.VideoSetImageContrast.
 * The constructor stores them, and the properties only read or write their fields.
 */
namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_VideoSetImageContrast : GscAction
  {
    public GscAct_VideoSetImageContrast(GscMediaChannelID initChannel, GscVideoSensorKind initSensorType, int initContrast)
    {
      ActionCode = GscActionCode.VideoSetImageContrast;
      aChannel = initChannel;
      aSensorType = initSensorType;
      aContrast = initContrast;
      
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
    /// The contrast is stored as any int, including negatives, with no clamping. Only the action
    /// code and this property name differ from the brightness action.
    /// </summary>
    public int aContrast
    {
      get
      {
        return _aContrast;
      }
      set
      {
        _aContrast = value;
      }
    }
    
    private GscMediaChannelID _aChannel;
    private GscVideoSensorKind _aSensorType;
    private int _aContrast;
  }
}
