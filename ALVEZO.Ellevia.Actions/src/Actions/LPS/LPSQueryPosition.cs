/*
 * Wraps an action named LPSQueryPosition. Its three values, TagID as a 32-bit number and ScannerID
 * and Data as strings, are kept in the inherited Parameters store under keys that match the
 * property names. Each value has a getter, a setter that writes through to Parameters, and a
 * has-property that reports whether the key exists. Only TagID can be set by a constructor;
 * ScannerID and Data are filled through their setters.
 */
namespace ALVEZO.Ellevia.Actions.LPS
{
  using ALVEZO.Ellevia.PLC;

  public class LPSQueryPosition : ElleviaAction
  {
    public LPSQueryPosition(int TagID) : base("LPSQueryPosition")
    {
      this.TagID = TagID;
      return;
    }

    public LPSQueryPosition() : base("LPSQueryPosition")
    {
      return;
    }

    /// <summary>
    /// Hands an existing IGCoreAction to the base instead of the action name, and writes no key
    /// itself.
    /// </summary>
    public LPSQueryPosition(IGCoreAction Iface) : base(Iface)
    {
      return;
    }

    public bool hasTagID
    {
      get
      {
        return Parameters["TagID"].Exists();
      }
    }

    public int TagID
    {
      get
      {
        // Reads the key with no presence check, so test hasTagID first when the key may be absent.
        return Parameters["TagID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["TagID"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasScannerID
    {
      get
      {
        return Parameters["ScannerID"].Exists();
      }
    }

    public string ScannerID
    {
      get
      {
        return Parameters["ScannerID"].AsString();
      }

      set
      {
        Parameters["ScannerID"].SetAsString(value);
        return;
      }
    }

    public bool hasData
    {
      get
      {
        return Parameters["Data"].Exists();
      }
    }

    public string Data
    {
      get
      {
        return Parameters["Data"].AsString();
      }

      set
      {
        Parameters["Data"].SetAsString(value);
        return;
      }
    }
  }
}
