/*
 * Carries only a channel, tagged with GscActionCode.VideoContrastDetected. It has the same shape
 * as GscAct_VideoContrastFailed and differs only in that code.
 */
namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_VideoContrastDetected : GscAction
  {
    public GscAct_VideoContrastDetected(GscMediaChannelID initChannel)
    {
      ActionCode = GscActionCode.VideoContrastDetected;
      aChannel = initChannel;
      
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
    
    private GscMediaChannelID _aChannel;
  }
}
