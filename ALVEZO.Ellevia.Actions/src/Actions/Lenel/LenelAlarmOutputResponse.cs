/*
 * Models an action named LenelAlarmOutputResponse. It carries the output action's identifying
 * values (Method, Name, Hostname, ID, PanelID, AlarmPanelID, OutputID) but a 64-bit Status where
 * the output action has Duration. Every value sits in the inherited Parameters store under a key
 * that matches its property name. Each has a getter, a setter writing through, and a has-property
 * reporting whether the key exists. The full constructor writes all eight, the parameterless one
 * writes none, and the third passes an existing IGCoreAction to the base.
 */
namespace ALVEZO.Ellevia.Actions.Lenel
{
  using ALVEZO.Ellevia.PLC;

  public class LenelAlarmOutputResponse : ElleviaAction
  {
    /// <summary>
    /// Each argument is assigned through its setter, so all eight keys are written; Status arrives
    /// as long and is stored with the 64-bit accessor.
    /// </summary>
    public LenelAlarmOutputResponse(string Method, string Name, string Hostname, int ID, int PanelID, int AlarmPanelID, int OutputID, long Status) : base("LenelAlarmOutputResponse")
    {
      this.Method = Method;
      this.Name = Name;
      this.Hostname = Hostname;
      this.ID = ID;
      this.PanelID = PanelID;
      this.AlarmPanelID = AlarmPanelID;
      this.OutputID = OutputID;
      this.Status = Status;
      return;
    }

    public LenelAlarmOutputResponse() : base("LenelAlarmOutputResponse")
    {
      return;
    }

    /// <summary>
    /// Hands an existing IGCoreAction to the base rather than the action name, and writes nothing
    /// itself.
    /// </summary>
    public LenelAlarmOutputResponse(IGCoreAction Iface) : base(Iface)
    {
      return;
    }

    public bool hasMethod
    {
      get
      {
        // Getter, setter and has-property for a value all repeat the same key string; changing one
        // without the others breaks the round trip.
        return Parameters["Method"].Exists();
      }
    }

    public string Method
    {
      get
      {
        return Parameters["Method"].AsString();
      }

      set
      {
        Parameters["Method"].SetAsString(value);
        return;
      }
    }

    public bool hasName
    {
      get
      {
        return Parameters["Name"].Exists();
      }
    }

    public string Name
    {
      get
      {
        return Parameters["Name"].AsString();
      }

      set
      {
        Parameters["Name"].SetAsString(value);
        return;
      }
    }

    public bool hasHostname
    {
      get
      {
        return Parameters["Hostname"].Exists();
      }
    }

    public string Hostname
    {
      get
      {
        return Parameters["Hostname"].AsString();
      }

      set
      {
        Parameters["Hostname"].SetAsString(value);
        return;
      }
    }

    public bool hasID
    {
      get
      {
        return Parameters["ID"].Exists();
      }
    }

    public int ID
    {
      get
      {
        return Parameters["ID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["ID"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasPanelID
    {
      get
      {
        return Parameters["PanelID"].Exists();
      }
    }

    public int PanelID
    {
      get
      {
        return Parameters["PanelID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["PanelID"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasAlarmPanelID
    {
      get
      {
        return Parameters["AlarmPanelID"].Exists();
      }
    }

    public int AlarmPanelID
    {
      get
      {
        return Parameters["AlarmPanelID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["AlarmPanelID"].SetAsNumeric32Bit(value);
        return;
      }
    }

    public bool hasOutputID
    {
      get
      {
        return Parameters["OutputID"].Exists();
      }
    }

    public int OutputID
    {
      get
      {
        return Parameters["OutputID"].AsNumeric32Bit();
      }

      set
      {
        Parameters["OutputID"].SetAsNumeric32Bit(value);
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

    public long Status
    {
      get
      {
        // Reads Status through the 64-bit accessor with no presence check; test hasStatus first if
        // the key may be absent.
        return Parameters["Status"].AsNumeric64Bit();
      }

      set
      {
        Parameters["Status"].SetAsNumeric64Bit(value);
        return;
      }
    }
  }
}
