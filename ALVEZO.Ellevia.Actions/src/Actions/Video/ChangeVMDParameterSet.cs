/*
 * Represents a ChangeVMDParameterSet action carrying a media channel and a parameter-set resource
 * in the inherited Parameters collection, read through the same keys and conversions as the other
 * Change...ParameterSet actions.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
  public class ChangeVMDParameterSet : ElleviaAction
  {

    public ChangeVMDParameterSet(TPlcMediaChannelID Channel, TPlcResourceID ParameterSet)
     : base("ChangeVMDParameterSet")
    {
      this.Channel = Channel;
      this.ParameterSet = ParameterSet;
    }

    public ChangeVMDParameterSet()
     : base("ChangeVMDParameterSet")
    { }

    /// <summary>
    /// Wraps an existing IGCoreAction via the base class and writes no parameters itself.
    /// </summary>
    public ChangeVMDParameterSet(IGCoreAction Iface)
      : base(Iface)
    { }

    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public TPlcMediaChannelID Channel
    {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { Parameters["Channel"].SetAsMediaChannel(value); }
    }

    public bool hasParameterSet { get { return Parameters["ParameterSet"].Exists(); } }

    public TPlcResourceID ParameterSet
    {
      get { return Parameters["ParameterSet"].AsRessource(); }
      set { Parameters["ParameterSet"].SetAsRessource(value); }
    }
  }
}
