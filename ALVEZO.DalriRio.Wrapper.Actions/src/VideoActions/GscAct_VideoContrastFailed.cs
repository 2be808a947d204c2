/*
 * Carries only a channel under GscActionCode.VideoContrastFailed, which the constructor stores
 * unchanged. The same-shaped GscAct_VideoContrastDetected differs only in the code.
 */
namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_VideoContrastFailed : GscAction
  {
    public GscAct_VideoContrastFailed(GscMediaChannelID initChannel)
    {
      ActionCode = GscActionCode.VideoContrastFailed;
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
