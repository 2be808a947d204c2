/*
 * Holds a channel, a client VCA type and an enabled flag under GscActionCode.SetClientVCA. All
 * three are set by the constructor and can be read or written through plain properties.
 */
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_SetClientVCA : GscAction
  {
    public GscAct_SetClientVCA(GscMediaChannelID initChannel, GscGTectClientVCAType initClientVCAType, [MarshalAs(UnmanagedType.U1)] bool initEnabled)
    {
      ActionCode = GscActionCode.SetClientVCA;
      aChannel = initChannel;
      aClientVCAType = initClientVCAType;
      aEnabled = initEnabled;
      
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
    
    public GscGTectClientVCAType aClientVCAType
    {
      get
      {
        return _aClientVCAType;
      }
      set
      {
        _aClientVCAType = value;
      }
    }
    
    /// <summary>
    /// The MarshalAs(UnmanagedType.U1) attributes on the argument, getter, setter and field all
    /// declare this bool as a one-byte value for interop, so it is declared the same way wherever
    /// it is marshalled.
    /// </summary>
    public bool aEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return _aEnabled;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        _aEnabled = value;
      }
    }
    
    private GscMediaChannelID _aChannel;
    private GscGTectClientVCAType _aClientVCAType;
    [MarshalAs(UnmanagedType.U1)]
    private bool _aEnabled;
  }
}
