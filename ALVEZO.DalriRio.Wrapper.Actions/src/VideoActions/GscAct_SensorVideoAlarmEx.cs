/*
 * Carries an extended video alarm. The constructor stamps ActionCode with
 * GscActionCode.SensorVideoAlarmEx and copies channel, sensor kind, AD area and cell, VMD group,
 * zone and cycle, alarm rectangle and object class into plain properties. Every value except
 * channel, sensor kind and alarm rectangle is Nullable, so a null argument simply marks that value
 * as unset. No combination is rejected and no value is derived.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_SensorVideoAlarmEx : GscAction
  {
    public GscAct_SensorVideoAlarmEx(GscMediaChannelID initChannel, GscVideoSensorKind initSensorType, System.Nullable<GscADArea> initADArea, System.Nullable<int> initADCell, System.Nullable<GscVMDGroup> initVMDGroup, System.Nullable<int> initVMDZone, System.Nullable<GscVMDCycle> initVMDCycle, GscRect initAlarmArea, System.Nullable<GscPlcObtrackObjectClass> initObjectClass)
    {
      // The action code is the only difference from GscAct_SensorInhibitVideoAlarmEx, and the two
      // classes share every property and constructor argument.
      ActionCode = GscActionCode.SensorVideoAlarmEx;
      aChannel = initChannel;
      aSensorType = initSensorType;
      aADArea = initADArea;
      // aADCell and aVMDZone are Nullable ints with no range check, so a negative cell or zone
      // number is stored unchanged.
      aADCell = initADCell;
      aVMDGroup = initVMDGroup;
      aVMDZone = initVMDZone;
      aVMDCycle = initVMDCycle;
      aAlarmArea = initAlarmArea;
      aObjectClass = initObjectClass;
      
    }
    public GscMediaChannelID aChannel
    {
      get
      {
        return _aChannel;
      }
      set
      {
        _aChannel = value;
      }
    }
    
    public GscVideoSensorKind aSensorType
    {
      get
      {
        return _aSensorType;
      }
      set
      {
        _aSensorType = value;
      }
    }
    
    public System.Nullable<GscADArea> aADArea
    {
      get
      {
        return _aADArea;
      }
      set
      {
        _aADArea = value;
      }
    }
    
    public System.Nullable<int> aADCell
    {
      get
      {
        return _aADCell;
      }
      set
      {
        _aADCell = value;
      }
    }
    
    public System.Nullable<GscVMDGroup> aVMDGroup
    {
      get
      {
        return _aVMDGroup;
      }
      set
      {
        _aVMDGroup = value;
      }
    }
    
    public System.Nullable<int> aVMDZone
    {
      get
      {
        return _aVMDZone;
      }
      set
      {
        _aVMDZone = value;
      }
    }
    
    public System.Nullable<GscVMDCycle> aVMDCycle
    {
      get
      {
        return _aVMDCycle;
      }
      set
      {
        _aVMDCycle = value;
      }
    }
    
    /// <summary>
    /// aAlarmArea has no Nullable wrapper, so the constructor always takes a GscRect argument,
    /// whichever optional values are set.
    /// </summary>
    public GscRect aAlarmArea
    {
      get
      {
        return _aAlarmArea;
      }
      set
      {
        _aAlarmArea = value;
      }
    }
    
    public System.Nullable<GscPlcObtrackObjectClass> aObjectClass
    {
      get
      {
        return _aObjectClass;
      }
      set
      {
        _aObjectClass = value;
      }
    }
    
    /// <summary>
    /// The backing fields are in constructor order, and each is read and written only through its
    /// property.
    /// </summary>
    private GscMediaChannelID _aChannel;
    private GscVideoSensorKind _aSensorType;
    private System.Nullable<GscADArea> _aADArea;
    private System.Nullable<int> _aADCell;
    private System.Nullable<GscVMDGroup> _aVMDGroup;
    private System.Nullable<int> _aVMDZone;
    private System.Nullable<GscVMDCycle> _aVMDCycle;
    private GscRect _aAlarmArea;
    private System.Nullable<GscPlcObtrackObjectClass> _aObjectClass;
  }
}
