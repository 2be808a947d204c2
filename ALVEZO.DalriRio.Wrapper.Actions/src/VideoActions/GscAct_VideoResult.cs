/*
 * Carries a general-purpose video result. The constructor sets ActionCode to
 * GscActionCode.VideoResult and copies twenty arguments into properties: four Int64, four int, two
 * DateTimeOffset and two double slots (all Nullable), six string slots, a channel and a result
 * data set. This class gives the lettered slots no meaning beyond their type, and any of the
 * Nullable or string slots may be null. Every property is a plain read/write wrapper, so nothing
 * is validated, converted or kept in step between slots.
 */
using System;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
  using GscActionData_tag;
  
  public class GscAct_VideoResult : GscAction
  {
    /// <summary>
    /// Arguments map one to one onto properties in declaration order. For example, a call whose
    /// first argument is 5 and second is null gives aInt64FieldA.Value of 5 and
    /// aInt64FieldB.HasValue false.
    /// </summary>
    public GscAct_VideoResult(System.Nullable<Int64> initInt64FieldA, System.Nullable<Int64> initInt64FieldB, System.Nullable<Int64> initInt64FieldC, System.Nullable<Int64> initInt64FieldD, System.Nullable<int> initInt32FieldA, System.Nullable<int> initInt32FieldB, System.Nullable<int> initInt32FieldC, System.Nullable<int> initInt32FieldD, System.Nullable<System.DateTimeOffset > initDateFieldA, System.Nullable<System.DateTimeOffset > initDateFieldB, System.Nullable<double> initDoubleFieldA, System.Nullable<double> initDoubleFieldB, System.String initStringFieldA, System.String initStringFieldB, System.String initStringFieldC, System.String initStringFieldD, System.String initStringFieldE, System.String initStringFieldF, GscMediaChannelID initChannel, GscVideoResultDataSet initResultDataSet)
    {
      ActionCode = GscActionCode.VideoResult;
      // Each slot is assigned through its setter, which only stores, so the order of these twenty
      // assignments has no effect on the result.
      aInt64FieldA = initInt64FieldA;
      aInt64FieldB = initInt64FieldB;
      aInt64FieldC = initInt64FieldC;
      aInt64FieldD = initInt64FieldD;
      aInt32FieldA = initInt32FieldA;
      aInt32FieldB = initInt32FieldB;
      aInt32FieldC = initInt32FieldC;
      aInt32FieldD = initInt32FieldD;
      // The date slots are Nullable<DateTimeOffset>, so a missing date stays null instead of
      // holding a default DateTimeOffset.
      aDateFieldA = initDateFieldA;
      aDateFieldB = initDateFieldB;
      aDoubleFieldA = initDoubleFieldA;
      aDoubleFieldB = initDoubleFieldB;
      // The string slots are plain references with no Nullable wrapper. Null and empty strings are
      // both kept as given and remain distinct.
      aStringFieldA = initStringFieldA;
      aStringFieldB = initStringFieldB;
      aStringFieldC = initStringFieldC;
      aStringFieldD = initStringFieldD;
      aStringFieldE = initStringFieldE;
      aStringFieldF = initStringFieldF;
      // Channel and result data set are the only slots not wrapped in Nullable or typed string,
      // and they are stored as passed.
      aChannel = initChannel;
      aResultDataSet = initResultDataSet;
    }
    
    public System.Nullable<Int64> aInt64FieldA
    {
      get
      {
        return _aInt64FieldA;
      }
      set
      {
        _aInt64FieldA = value;
      }
    }
    
    public System.Nullable<Int64> aInt64FieldB
    {
      get
      {
        return _aInt64FieldB;
      }
      set
      {
        _aInt64FieldB = value;
      }
    }
    
    public System.Nullable<Int64> aInt64FieldC
    {
      get
      {
        return _aInt64FieldC;
      }
      set
      {
        _aInt64FieldC = value;
      }
    }
    
    public System.Nullable<Int64> aInt64FieldD
    {
      get
      {
        return _aInt64FieldD;
      }
      set
      {
        _aInt64FieldD = value;
      }
    }
    
    /// <summary>
    /// Nothing here converts or widens values between the Int32 and Int64 slots.
    /// </summary>
    public System.Nullable<int> aInt32FieldA
    {
      get
      {
        return _aInt32FieldA;
      }
      set
      {
        _aInt32FieldA = value;
      }
    }
    
    public System.Nullable<int> aInt32FieldB
    {
      get
      {
        return _aInt32FieldB;
      }
      set
      {
        _aInt32FieldB = value;
      }
    }
    
    public System.Nullable<int> aInt32FieldC
    {
      get
      {
        return _aInt32FieldC;
      }
      set
      {
        _aInt32FieldC = value;
      }
    }
    
    public System.Nullable<int> aInt32FieldD
    {
      get
      {
        return _aInt32FieldD;
      }
      set
      {
        _aInt32FieldD = value;
      }
    }
    
    public System.Nullable<System.DateTimeOffset > aDateFieldA
    {
      get
      {
        return _aDateFieldA;
      }
      set
      {
        _aDateFieldA = value;
      }
    }
    
    public System.Nullable<System.DateTimeOffset > aDateFieldB
    {
      get
      {
        return _aDateFieldB;
      }
      set
      {
        _aDateFieldB = value;
      }
    }
    
    /// <summary>
    /// The double slots accept any double, including NaN and the infinities, and no check is made.
    /// </summary>
    public System.Nullable<double> aDoubleFieldA
    {
      get
      {
        return _aDoubleFieldA;
      }
      set
      {
        _aDoubleFieldA = value;
      }
    }
    
    public System.Nullable<double> aDoubleFieldB
    {
      get
      {
        return _aDoubleFieldB;
      }
      set
      {
        _aDoubleFieldB = value;
      }
    }
    
    /// <summary>
    /// The six string slots, A through F, are independent, and setting one never touches another.
    /// </summary>
    public System.String aStringFieldA
    {
      get
      {
        return _aStringFieldA;
      }
      set
      {
        _aStringFieldA = value;
      }
    }
    
    public System.String aStringFieldB
    {
      get
      {
        return _aStringFieldB;
      }
      set
      {
        _aStringFieldB = value;
      }
    }
    
    public System.String aStringFieldC
    {
      get
      {
        return _aStringFieldC;
      }
      set
      {
        _aStringFieldC = value;
      }
    }
    
    public System.String aStringFieldD
    {
      get
      {
        return _aStringFieldD;
      }
      set
      {
        _aStringFieldD = value;
      }
    }
    
    public System.String aStringFieldE
    {
      get
      {
        return _aStringFieldE;
      }
      set
      {
        _aStringFieldE = value;
      }
    }
    
    public System.String aStringFieldF
    {
      get
      {
        return _aStringFieldF;
      }
      set
      {
        _aStringFieldF = value;
      }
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
    
    /// <summary>
    /// aResultDataSet is typed GscVideoResultDataSet, and this class does not tie it to which
    /// lettered slots are in use.
    /// </summary>
    public GscVideoResultDataSet aResultDataSet
    {
      get
      {
        return _aResultDataSet;
      }
      set
      {
        _aResultDataSet = value;
      }
    }
    
    /// <summary>
    /// The backing fields are listed in the same order as the constructor arguments and properties.
    /// </summary>
    private System.Nullable<Int64> _aInt64FieldA;
    private System.Nullable<Int64> _aInt64FieldB;
    private System.Nullable<Int64> _aInt64FieldC;
    private System.Nullable<Int64> _aInt64FieldD;
    private System.Nullable<int> _aInt32FieldA;
    private System.Nullable<int> _aInt32FieldB;
    private System.Nullable<int> _aInt32FieldC;
    private System.Nullable<int> _aInt32FieldD;
    private System.Nullable<System.DateTimeOffset > _aDateFieldA;
    private System.Nullable<System.DateTimeOffset > _aDateFieldB;
    private System.Nullable<double> _aDoubleFieldA;
    private System.Nullable<double> _aDoubleFieldB;
    private System.String _aStringFieldA;
    private System.String _aStringFieldB;
    private System.String _aStringFieldC;
    private System.String _aStringFieldD;
    private System.String _aStringFieldE;
    private System.String _aStringFieldF;
    private GscMediaChannelID _aChannel;
    private GscVideoResultDataSet _aResultDataSet;
  }
}
