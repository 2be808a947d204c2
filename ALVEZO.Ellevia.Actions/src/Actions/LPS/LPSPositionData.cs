/*
 * Exposes a position record as typed properties over the string-keyed Parameters collection
 * inherited from ElleviaAction. Each value property reads and writes one key through a typed
 * accessor, and its matching has-property reports through Exists whether that key is present. The
 * value getters never consult the has-properties, so a caller that must tell a missing field from
 * a stored one has to test hasTagID, hasX and the like first. A record either starts under the
 * name "LPSPositionData" or wraps an existing IGCoreAction.
 */
namespace ALVEZO.Ellevia.Actions.LPS
{
  using global::System;
  using ALVEZO.Ellevia.PLC;

  public class LPSPositionData : ElleviaAction
  {
    /// <summary>
    /// Routes each argument through its property setter so the five values land in Parameters; this
    /// constructor does not write ScannerID, Z, Latitude, Longitude, CellID, TimeStamp, Data or
    /// AreaName.
    /// </summary>
    public LPSPositionData(int TagID, long X, long Y, int AreaID, int Status) : base("LPSPositionData")
    {
      this.TagID = TagID;
      this.X = X;
      this.Y = Y;
      this.AreaID = AreaID;
      this.Status = Status;
      return;
    }

    public LPSPositionData() : base("LPSPositionData")
    {
      return;
    }

    /// <summary>
    /// Writes no parameter, so every property reads whatever the base builds from the wrapped
    /// IGCoreAction.
    /// </summary>
    public LPSPositionData(IGCoreAction Iface) : base(Iface)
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

    /// <summary>
    /// TagID, AreaID and CellID use the 32-bit numeric accessors, while X, Y and Z use the 64-bit
    /// ones, so a type change on any property must change both its getter and setter accessor.
    /// </summary>
    public int TagID
    {
      get
      {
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

    public bool hasX
    {
      get
      {
        return Parameters["X"].Exists();
      }
    }

    public long X
    {
      get
      {
        return Parameters["X"].AsNumeric64Bit();
      }

      set
      {
        Parameters["X"].SetAsNumeric64Bit(value);
        return;
      }
    }

    public bool hasY
    {
      get
      {
        return Parameters["Y"].Exists();
      }
    }

    public long Y
    {
      get
      {
        return Parameters["Y"].AsNumeric64Bit();
      }

      set
      {
        Parameters["Y"].SetAsNumeric64Bit(value);
        return;
      }
    }

    public bool hasZ
    {
      get
      {
        return Parameters["Z"].Exists();
      }
    }

    public long Z
    {
      get
      {
        return Parameters["Z"].AsNumeric64Bit();
      }

      set
      {
        Parameters["Z"].SetAsNumeric64Bit(value);
        return;
      }
    }

    public bool hasLatitude
    {
      get
      {
        return Parameters["Latitude"].Exists();
      }
    }

    /// <summary>
    /// Latitude and Longitude are doubles held through the float accessors, apart from the long X,
    /// Y and Z; nothing here converts between the two coordinate forms.
    /// </summary>
    public double Latitude
    {
      get
      {
        return Parameters["Latitude"].AsNumericFloat();
      }

      set
      {
        Parameters["Latitude"].SetAsNumericFloat(value);
        return;
      }
    }

    public bool hasLongitude
    {
      get
      {
        return Parameters["Longitude"].Exists();
      }
    }

    public double Longitude
    {
      get
      {
        return Parameters["Longitude"].AsNumericFloat();
      }

      set
      {
        Parameters["Longitude"].SetAsNumericFloat(value);
        return;
      }
    }

    public bool hasAreaID
    {
      get
      {
        return Parameters["AreaID"].Exists();
      }
    }

    public int AreaID
    {
      get
      {
        return Parameters["AreaID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["AreaID"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasCellID
    {
      get
      {
        return Parameters["CellID"].Exists();
      }
    }

    public int CellID
    {
      get
      {
        return Parameters["CellID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["CellID"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasStatus
    {
      get
      {
        return Parameters["Status"].Exists();
      }
    }

    /// <summary>
    /// Status is exposed as a plain int but stored as an enum: the setter passes the fixed number
    /// 4163 with the value, and the getter returns the raw int with no range check.
    /// </summary>
    public int Status
    {
      get
      {
        return Parameters["Status"].AsEnum();
      }

      set
      {
        Parameters["Status"].SetAsEnum(value, 4163);
        return;
      }
    }

    public bool hasTimeStamp
    {
      get
      {
        return Parameters["TimeStamp"].Exists();
      }
    }

    public DateTimeOffset TimeStamp
    {
      get
      {
        return Parameters["TimeStamp"].AsDateTime();
      }

      set
      {
        Parameters["TimeStamp"].SetAsDateTime(value);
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

    public bool hasAreaName
    {
      get
      {
        return Parameters["AreaName"].Exists();
      }
    }

    /// <summary>
    /// AreaName is a string kept under its own key, separate from the numeric AreaID; nothing here
    /// keeps the two consistent.
    /// </summary>
    public string AreaName
    {
      get
      {
        return Parameters["AreaName"].AsString();
      }

      set
      {
        Parameters["AreaName"].SetAsString(value);
        return;
      }
    }
  }
}
