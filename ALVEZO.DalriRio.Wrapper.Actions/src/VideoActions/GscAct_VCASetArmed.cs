/*
 * Holds a channel, a sensor kind and an armed flag under GscActionCode.VCASetArmed. The
 * constructor stores all three, and the properties only read or write their fields.
 */
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_VCASetArmed : GscAction
  {
    public GscAct_VCASetArmed(GscMediaChannelID initChannel, GscVideoSensorKind initSensorType, [MarshalAs(UnmanagedType.U1)] bool initArmed)
    {
      ActionCode = GscActionCode.VCASetArmed;
      aChannel = initChannel;
      aSensorType = initSensorType;
      aArmed = initArmed;
      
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
    /// This class has the same fields as GscAct_VCAStatusAnswer. The flag carries
    /// MarshalAs(UnmanagedType.U1) on every access path, so it is declared as a one-byte bool for
    /// interop.
    /// </summary>
    public bool aArmed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return _aArmed;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        _aArmed = value;
      }
    }
    
    private GscMediaChannelID _aChannel;
    private GscVideoSensorKind _aSensorType;
    [MarshalAs(UnmanagedType.U1)]
    private bool _aArmed;
  }
}
