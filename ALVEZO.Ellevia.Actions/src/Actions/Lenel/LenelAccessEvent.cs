/*
 * Holds one access event as typed properties over the string-keyed Parameters collection inherited
 * from ElleviaAction. Each value property reads and writes one key through a typed accessor, and
 * its has-property reports through Exists whether the key is present; the getters do not check
 * presence themselves, so callers should test the has-property before trusting a value. Many keys
 * here, such as ID, Panel, Device, Type, TimeStamp and EventText, also appear in the fire-event
 * class, with the same enum numbers for ID and Type. A record starts fresh under its class name or
 * wraps an existing IGCoreAction.
 */
namespace ALVEZO.Ellevia.Actions.Lenel
{
  using global::System;
  using ALVEZO.Ellevia.PLC;

  public class LenelAccessEvent : ElleviaAction
  {
    /// <summary>
    /// Writes only Description, through its property setter; no other field is set here.
    /// </summary>
    public LenelAccessEvent(string Description) : base("LenelAccessEvent")
    {
      this.Description = Description;
      return;
    }

    public LenelAccessEvent() : base("LenelAccessEvent")
    {
      return;
    }

    /// <summary>
    /// Writes no parameter, so the properties read whatever the base builds from the wrapped
    /// IGCoreAction.
    /// </summary>
    public LenelAccessEvent(IGCoreAction Iface) : base(Iface)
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
    /// ID is an int stored as an enum with the fixed number 4185, the same number the fire-event ID
    /// passes; the getter returns the raw int unchecked.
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

    /// <summary>
    /// Device is a string while SecondaryDevice below is a 32-bit number, so the two device fields
    /// are not interchangeable.
    /// </summary>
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

    public bool hasCardNumber
    {
      get
      {
        return Parameters["CardNumber"].Exists();
      }
    }

    /// <summary>
    /// CardNumber is the only field in this class on the 64-bit accessors; FacilityCode, IssueCode
    /// and SerialNumber use the 32-bit ones.
    /// </summary>
    public long CardNumber
    {
      get
      {
        return Parameters["CardNumber"].AsNumeric64Bit();
      }

      set
      {
        Parameters["CardNumber"].SetAsNumeric64Bit(value);
        return;
      }
    }

    public bool hasAccessResult
    {
      get
      {
        return Parameters["AccessResult"].Exists();
      }
    }

    /// <summary>
    /// AccessResult is stored as an enum with the number 4181, and Type below with 4182; SubType
    /// beside them is a plain 32-bit number with no enum number.
    /// </summary>
    public int AccessResult
    {
      get
      {
        return Parameters["AccessResult"].AsEnum();
      }

      set
      {
        Parameters["AccessResult"].SetAsEnum(value, 4181);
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

    public bool hasAreaEnteredID
    {
      get
      {
        return Parameters["AreaEnteredID"].Exists();
      }
    }

    /// <summary>
    /// AreaEnteredID and AreaExitedID are separate keys, so an event may carry either, both or
    /// neither; check each has-property on its own.
    /// </summary>
    public int AreaEnteredID
    {
      get
      {
        return Parameters["AreaEnteredID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["AreaEnteredID"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasAreaExitedID
    {
      get
      {
        return Parameters["AreaExitedID"].Exists();
      }
    }

    public int AreaExitedID
    {
      get
      {
        return Parameters["AreaExitedID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["AreaExitedID"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasAssetID
    {
      get
      {
        return Parameters["AssetID"].Exists();
      }
    }

    public string AssetID
    {
      get
      {
        return Parameters["AssetID"].AsString();
      }

      set
      {
        Parameters["AssetID"].SetAsString(value);
        return;
      }
    }

    public bool hasCardholderEntered
    {
      get
      {
        return Parameters["CardholderEntered"].Exists();
      }
    }

    /// <summary>
    /// CardholderEntered, Duress and IsReadableCard are booleans; since the getter does not check
    /// presence, use the has-property to tell a missing flag from a stored one.
    /// </summary>
    public bool CardholderEntered
    {
      get
      {
        return Parameters["CardholderEntered"].AsBoolean();
      }

      set
      {
        Parameters["CardholderEntered"].SetAsBoolean(value);
        return;
      }
    }

    public bool hasDuress
    {
      get
      {
        return Parameters["Duress"].Exists();
      }
    }

    public bool Duress
    {
      get
      {
        return Parameters["Duress"].AsBoolean();
      }

      set
      {
        Parameters["Duress"].SetAsBoolean(value);
        return;
      }
    }

    public bool hasElevatorFloor
    {
      get
      {
        return Parameters["ElevatorFloor"].Exists();
      }
    }

    public int ElevatorFloor
    {
      get
      {
        return Parameters["ElevatorFloor"].AsNumeric32Bit();
      }

      set
      {
        Parameters["ElevatorFloor"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasFacilityCode
    {
      get
      {
        return Parameters["FacilityCode"].Exists();
      }
    }

    public int FacilityCode
    {
      get
      {
        return Parameters["FacilityCode"].AsNumeric32Bit();
      }

      set
      {
        Parameters["FacilityCode"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasIsReadableCard
    {
      get
      {
        return Parameters["IsReadableCard"].Exists();
      }
    }

    public bool IsReadableCard
    {
      get
      {
        return Parameters["IsReadableCard"].AsBoolean();
      }

      set
      {
        Parameters["IsReadableCard"].SetAsBoolean(value);
        return;
      }
    }

    public bool hasIssueCode
    {
      get
      {
        return Parameters["IssueCode"].Exists();
      }
    }

    public int IssueCode
    {
      get
      {
        return Parameters["IssueCode"].AsNumeric32Bit();
      }

      set
      {
        Parameters["IssueCode"].SetAsNumeric32Bit(value);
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

    /// <summary>
    /// CommServerHostName and EventText are free strings under the same keys the fire-event class
    /// uses.
    /// </summary>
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
