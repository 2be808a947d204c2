/*
 * Represents a GTectSceneValidationReport action whose Channel and ReportData values live in the
 * inherited Parameters collection under string keys. Each value property reads or writes its own
 * entry, and the matching has property asks that entry whether it Exists.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
  public class GTectSceneValidationReport : ElleviaAction
  {

    /// <summary>
    /// Sets only Channel; ReportData stays unset until it is assigned separately.
    /// </summary>
    public GTectSceneValidationReport(TPlcMediaChannelID Channel)
      : base("GTectSceneValidationReport")
    {
      this.Channel = Channel;
    }

    public GTectSceneValidationReport()
      : base("GTectSceneValidationReport")
    { }

    public GTectSceneValidationReport(IGCoreAction Iface)
      : base(Iface)
    { }

    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public TPlcMediaChannelID Channel
    {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { Parameters["Channel"].SetAsMediaChannel(value); }
    }

    public bool hasReportData { get { return Parameters["ReportData"].Exists(); } }

    public string ReportData
    {
      get { return Parameters["ReportData"].AsString(); }
      set { Parameters["ReportData"].SetAsString(value); }
    }
  }
}
