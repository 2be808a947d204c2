/*
 * Represents a GTectVMXReport action with a Channel and a ReportData string stored in the
 * inherited Parameters collection; the two-argument constructor writes both, and the has
 * properties tell whether each entry Exists.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
  public class GTectVMXReport : ElleviaAction
  {

    public GTectVMXReport(TPlcMediaChannelID Channel, String ReportData)
      : base("GTectVMXReport")
    {
      this.Channel = Channel;
      this.ReportData = ReportData;
    }

    /// <summary>
    /// Writes no parameters itself; callers assign Channel and ReportData afterwards.
    /// </summary>
    public GTectVMXReport() : base("GTectVMXReport")
    { }

    public GTectVMXReport(IGCoreAction Iface)
      : base(Iface)
    { }

    public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

    public TPlcMediaChannelID Channel
    {
      get { return Parameters["Channel"].AsMediaChannel(); }
      set { Parameters["Channel"].SetAsMediaChannel(value); }
    }

    public bool hasReportData { get { return Parameters["ReportData"].Exists(); } }

    public String ReportData
    {
      get { return Parameters["ReportData"].AsString(); }
      set { Parameters["ReportData"].SetAsString(value); }
    }

  }
}
