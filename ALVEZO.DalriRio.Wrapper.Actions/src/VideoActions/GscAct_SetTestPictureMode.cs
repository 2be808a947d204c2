/*
 * Pairs a channel with a boolean mode under GscActionCode.SetTestPictureMode; both are set in the
 * constructor and exposed as plain properties.
 */
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_SetTestPictureMode : GscAction
  {
    public GscAct_SetTestPictureMode(GscMediaChannelID initChannel, [MarshalAs(UnmanagedType.U1)] bool initMode)
    {
      ActionCode = GscActionCode.SetTestPictureMode;
      aChannel = initChannel;
      aMode = initMode;
      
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
    
    /// <summary>
    /// The U1 marshalling attributes on the getter, setter, field and constructor argument all
    /// declare the flag as one byte for interop.
    /// </summary>
    public bool aMode
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return _aMode;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        _aMode = value;
      }
    }
    
    private GscMediaChannelID _aChannel;
    [MarshalAs(UnmanagedType.U1)]
    private bool _aMode;
  }
}
