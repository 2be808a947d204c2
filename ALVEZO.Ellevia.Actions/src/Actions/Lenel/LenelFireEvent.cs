/*
 * Holds one event record as typed properties over the string-keyed Parameters collection inherited
 * from ElleviaAction. It shares many key names and the ID and Type enum numbers with the
 * access-event class, but adds TroubleCode and has no card, area or flag fields. Each value
 * property reads and writes one key, and its has-property reports through Exists whether the key
 * is present; the getters do not check that. A record starts under its class name, optionally with
 * Description, or wraps an existing IGCoreAction.
 */
namespace ALVEZO.Ellevia.Actions.Lenel
{
  using global::System;
  using ALVEZO.Ellevia.PLC;

  public class LenelFireEvent : ElleviaAction
  {
    /// <summary>
    /// Writes only Description, through its property setter.
    /// </summary>
    public LenelFireEvent(string Description) : base("LenelFireEvent")
    {
      this.Description = Description;
      return;
    }

    public LenelFireEvent() : base("LenelFireEvent")
    {
      return;
    }

    /// <summary>
    /// Writes no parameter; reads depend on what the base builds from the wrapped IGCoreAction.
    /// </summary>
    public LenelFireEvent(IGCoreAction Iface) : base(Iface)
    {
      return;
    }

    public bool hasID
    {
      get
      {
        return Parameters["ID"].Exists();
      }
    }

    /// <summary>
    /// ID is stored as an enum with the fixed number 4185, the same as the access-event ID; the
    /// getter returns the raw int unchecked.
    /// </summary>
    public int ID
    {
      get
      {
        return Parameters["ID"].AsEnum();
      }

      set
      {
        Parameters["ID"].SetAsEnum(value, 4185);
        return;
      }
    }

    public bool hasPanel
    {
      get
      {
        return Parameters["Panel"].Exists();
      }
    }

    public string Panel
    {
      get
      {
        return Parameters["Panel"].AsString();
      }

      set
      {
        Parameters["Panel"].SetAsString(value);
        return;
      }
    }

    public bool hasDevice
    {
      get
      {
        return Parameters["Device"].Exists();
      }
    }

    public string Device
    {
      get
      {
        return Parameters["Device"].AsString();
      }

      set
      {
        Parameters["Device"].SetAsString(value);
        return;
      }
    }

    public bool hasSecondaryDevice
    {
      get
      {
        return Parameters["SecondaryDevice"].Exists();
      }
    }

    public int SecondaryDevice
    {
      get
      {
        return Parameters["SecondaryDevice"].AsNumeric32Bit();
      }

      set
      {
        Parameters["SecondaryDevice"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasTroubleCode
    {
      get
      {
        return Parameters["TroubleCode"].Exists();
      }
    }

    /// <summary>
    /// TroubleCode is a plain 32-bit number, not an enum, so no enum number goes with it.
    /// </summary>
    public int TroubleCode
    {
      get
      {
        return Parameters["TroubleCode"].AsNumeric32Bit();
      }

      set
      {
        Parameters["TroubleCode"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasType
    {
      get
      {
        return Parameters["Type"].Exists();
      }
    }

    /// <summary>
    /// Type passes the number 4182, shared with the access-event Type, while SubType below stays a
    /// plain 32-bit number.
    /// </summary>
    public int Type
    {
      get
      {
        return Parameters["Type"].AsEnum();
      }

      set
      {
        Parameters["Type"].SetAsEnum(value, 4182);
        return;
      }
    }

    public bool hasSubType
    {
      get
      {
        return Parameters["SubType"].Exists();
      }
    }

    public int SubType
    {
      get
      {
        return Parameters["SubType"].AsNumeric32Bit();
      }

      set
      {
        Parameters["SubType"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasDescription
    {
      get
      {
        return Parameters["Description"].Exists();
      }
    }

    public string Description
    {
      get
      {
        return Parameters["Description"].AsString();
      }

      set
      {
        Parameters["Description"].SetAsString(value);
        return;
      }
    }

    public bool hasSerialNumber
    {
      get
      {
        return Parameters["SerialNumber"].Exists();
      }
    }

    public int SerialNumber
    {
      get
      {
        return Parameters["SerialNumber"].AsNumeric32Bit();
      }

      set
      {
        Parameters["SerialNumber"].SetAsNumeric32Bit(value);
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

    /// <summary>
    /// TimeStamp is a DateTimeOffset held through the date-time accessors; neither constructor sets
    /// it.
    /// </summary>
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

    public bool hasCommServerHostName
    {
      get
      {
        return Parameters["CommServerHostName"].Exists();
      }
    }

    public string CommServerHostName
    {
      get
      {
        return Parameters["CommServerHostName"].AsString();
      }

      set
      {
        Parameters["CommServerHostName"].SetAsString(value);
        return;
      }
    }

    public bool hasEventText
    {
      get
      {
        return Parameters["EventText"].Exists();
      }
    }

    public string EventText
    {
      get
      {
        return Parameters["EventText"].AsString();
      }

      set
      {
        Parameters["EventText"].SetAsString(value);
        return;
      }
    }
  }
}
