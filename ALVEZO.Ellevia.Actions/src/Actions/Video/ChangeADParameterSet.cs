/*
 * Represents a ChangeADParameterSet action naming a media channel and a parameter-set resource,
 * both kept in the inherited Parameters collection. The two-argument constructor writes both; the
 * parameterless and IGCoreAction constructors write neither.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
  public class ChangeADParameterSet : ElleviaAction
  {

    public ChangeADParameterSet(TPlcMediaChannelID Channel, TPlcResourceID ParameterSet)
     : base("ChangeADParameterSet")
    {
      this.Channel = Channel;
      this.ParameterSet = ParameterSet;
    }

    public ChangeADParameterSet()
     : base("ChangeADParameterSet")
    { }

    public ChangeADParameterSet(IGCoreAction Iface)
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
      // The resource goes through AsRessource and SetAsRessource under the "ParameterSet" key.
      set { Parameters["ParameterSet"].SetAsRessource(value); }
    }
  }
}
