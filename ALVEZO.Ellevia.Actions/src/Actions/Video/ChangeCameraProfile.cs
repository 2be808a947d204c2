/*
 * Represents a ChangeCameraProfile action that, unlike the other actions here, has no Channel: it
 * carries two resource IDs, HardwareModule and CameraProfile, in the inherited Parameters
 * collection. The two-argument constructor writes both, in that order.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
  public class ChangeCameraProfile : ElleviaAction
  {

    /// <summary>
    /// Both arguments share the type TPlcResourceID, so swapping them compiles; HardwareModule
    /// comes first.
    /// </summary>
    public ChangeCameraProfile(TPlcResourceID HardwareModule, TPlcResourceID CameraProfile)
     : base("ChangeCameraProfile")
    {
      this.HardwareModule = HardwareModule;
      this.CameraProfile = CameraProfile;
    }

    public ChangeCameraProfile()
     : base("ChangeCameraProfile")
    { }

    public ChangeCameraProfile(IGCoreAction Iface)
      : base(Iface)
    { }

    public bool hasHardwareModule { get { return Parameters["HardwareModule"].Exists(); } }

    public TPlcResourceID HardwareModule
    {
      get { return Parameters["HardwareModule"].AsRessource(); }
      set { Parameters["HardwareModule"].SetAsRessource(value); }
    }

    public bool hasCameraProfile { get { return Parameters["CameraProfile"].Exists(); } }

    public TPlcResourceID CameraProfile
    {
      get { return Parameters["CameraProfile"].AsRessource(); }
      set { Parameters["CameraProfile"].SetAsRessource(value); }
    }
  }
}
