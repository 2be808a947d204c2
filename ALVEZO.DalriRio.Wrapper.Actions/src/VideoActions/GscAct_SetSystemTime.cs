/*
 * Carries a single DateTimeOffset under GscActionCode.SetSystemTime. The constructor stores it
 * unchanged, with its offset, and the property allows it to be replaced later.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_SetSystemTime : GscAction
  {
    public GscAct_SetSystemTime(System.DateTimeOffset initTimeStamp)
    {
      ActionCode = GscActionCode.SetSystemTime;
      aTimeStamp = initTimeStamp;
      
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
    
    private System.DateTimeOffset _aTimeStamp;
  }
}
