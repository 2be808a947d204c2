/*
 * Carries a video result action to event handlers as EventArgs. The constructor copies every field
 * of the action in one pass: four nullable 64-bit and four nullable 32-bit integers, two nullable
 * dates with offsets, two nullable doubles, six strings, the channel and the result data set.
 * Nullable fields keep a missing value distinct from zero. No property validates or converts what
 * it stores, so handlers see the values the action held when this was constructed.
 */
using System;
using ALVEZO.DalriRio.Wrapper.Base;
using ALVEZO.DalriRio.Wrapper.Actions;
using ALVEZO.DalriRio.Wrapper.Actions.VideoActions;

namespace ALVEZO.DalriRio.Wrapper.Actions.ActionDispatcher
{
	public class GscAct_VideoResultEventArgs : EventArgs
	{
		#region constructor
		/// <summary>
		/// Each nullable value is read into a local of the same type and then assigned, which
		/// behaves like a direct assignment. A null on the action stays null here and a present
		/// value is copied unchanged: an aInt32FieldB of 42 arrives as 42, and a missing one
		/// arrives as null, not 0.
		/// </summary>
		public GscAct_VideoResultEventArgs(GscAct_VideoResult  initAction)
		{
			long?  Int64FieldA = initAction.aInt64FieldA;
			this.aInt64FieldA  = Int64FieldA;
			long?  Int64FieldB = initAction.aInt64FieldB;
			this.aInt64FieldB  = Int64FieldB;
			long?  Int64FieldC = initAction.aInt64FieldC;
			this.aInt64FieldC  = Int64FieldC;
			long?  Int64FieldD = initAction.aInt64FieldD;
			this.aInt64FieldD  = Int64FieldD;
			int?   Int32FieldA = initAction.aInt32FieldA;
			this.aInt32FieldA  = Int32FieldA;
			int?   Int32FieldB = initAction.aInt32FieldB;
			this.aInt32FieldB  = Int32FieldB;
			int?   Int32FieldC = initAction.aInt32FieldC;
			this.aInt32FieldC  = Int32FieldC;
			int?   Int32FieldD = initAction.aInt32FieldD;
			this.aInt32FieldD  = Int32FieldD;
			// DateTimeOffset keeps the offset along with the time, so a value such as 10:00 at
			// +02:00 is stored as that same instant and offset, with no conversion to local time.
			DateTimeOffset?  dateFieldA = initAction.aDateFieldA;
			this.aDateFieldA   = dateFieldA;
			DateTimeOffset?  dateFieldB = initAction.aDateFieldB;
			this.aDateFieldB   = dateFieldB;
			// The doubles are stored without rounding or range checks, and null means no value,
			// which is distinct from 0.0.
			double?  doubleFieldA = initAction.aDoubleFieldA;
			this.aDoubleFieldA = doubleFieldA;
			double?  doubleFieldB = initAction.aDoubleFieldB;
			this.aDoubleFieldB = doubleFieldB;
			// The six strings are assigned directly, so null or empty strings pass through
			// unchanged.
			this.aStringFieldA = initAction.aStringFieldA;
			this.aStringFieldB = initAction.aStringFieldB;
			this.aStringFieldC = initAction.aStringFieldC;
			this.aStringFieldD = initAction.aStringFieldD;
			this.aStringFieldE = initAction.aStringFieldE;
			this.aStringFieldF = initAction.aStringFieldF;
			this.aChannel      = initAction.aChannel;
			// The result data set is taken as given, without inspection.
			this.aResultDataSet = initAction.aResultDataSet;
		}
		
		/// <summary>
		/// Private, so outside code can only build an instance from a video result action.
		/// </summary>
		GscAct_VideoResultEventArgs()
		{
		}
		#endregion
		
		#region methods
		#endregion
		
#region   features
		/// <summary>
		/// Reading .Value on one of these nullable properties when it holds null throws
		/// InvalidOperationException, so callers test HasValue or use ?? first.
		/// </summary>
		public long?                      aInt64FieldA
		{
			get { return this.int64FieldAValue; }
			set { this.int64FieldAValue = value; }
		}

		private long?                      int64FieldAValue;
		
		public long?                      aInt64FieldB
		{
			get { return this.int64FieldBValue; }
			set { this.int64FieldBValue = value; }
		}

		private long?                      int64FieldBValue;
		
		public long?                      aInt64FieldC
		{
			get { return this.int64FieldCValue; }
			set { this.int64FieldCValue = value; }
		}

		private long?                      int64FieldCValue;
		
		public long?                      aInt64FieldD
		{
			get { return this.int64FieldDValue; }
			set { this.int64FieldDValue = value; }
		}

		private long?                      int64FieldDValue;
		
		public int?                       aInt32FieldA
		{
			get { return this.int32FieldAValue; }
			set { this.int32FieldAValue = value; }
		}

		private int?                       int32FieldAValue;
		
		public int?                       aInt32FieldB
		{
			get { return this.int32FieldBValue; }
			set { this.int32FieldBValue = value; }
		}

		private int?                       int32FieldBValue;
		
		public int?                       aInt32FieldC
		{
			get { return this.int32FieldCValue; }
			set { this.int32FieldCValue = value; }
		}

		private int?                       int32FieldCValue;
		
		public int?                       aInt32FieldD
		{
			get { return this.int32FieldDValue; }
			set { this.int32FieldDValue = value; }
		}

		private int?                       int32FieldDValue;
		
		/// <summary>
		/// Both date fields are nullable DateTimeOffset, so a missing date is null rather than
		/// DateTimeOffset.MinValue.
		/// </summary>
		public DateTimeOffset?            aDateFieldA 
		{
			get { return this.dateFieldAValue; }
			set { this.dateFieldAValue = value; }
		}

		private DateTimeOffset?            dateFieldAValue;
		
		public DateTimeOffset?            aDateFieldB 
		{
			get { return this.dateFieldBValue; }
			set { this.dateFieldBValue = value; }
		}

		private DateTimeOffset?            dateFieldBValue;
		
		public double?                    aDoubleFieldA
		{
			get { return this.doubleFieldAValue; }
			set { this.doubleFieldAValue = value; }
		}

		private double?                    doubleFieldAValue;
		
		public double?                    aDoubleFieldB
		{
			get { return this.doubleFieldBValue; }
			set { this.doubleFieldBValue = value; }
		}

		private double?                    doubleFieldBValue;
		
		public string                     aStringFieldA 
		{
			get { return this.stringFieldA; }
			set { this.stringFieldA = value; }
		}

		private string                     stringFieldA;
		
		public string                     aStringFieldB 
		{
			get { return this.stringFieldB; }
			set { this.stringFieldB = value; }
		}

		private string                     stringFieldB;
		
		public string                     aStringFieldC 
		{
			get { return this.stringFieldC; }
			set { this.stringFieldC = value; }
		}

		private string                     stringFieldC;
		
		public string                     aStringFieldD 
		{
			get { return this.stringFieldD; }
			set { this.stringFieldD = value; }
		}

		private string                     stringFieldD;
		
		public string                     aStringFieldE 
		{
			get { return this.stringFieldE; }
			set { this.stringFieldE = value; }
		}

		private string                     stringFieldE;
		
		public string                     aStringFieldF 
		{
			get { return this.stringFieldF; }
			set { this.stringFieldF = value; }
		}

		private string                     stringFieldF;
		
		public GscMediaChannelID          aChannel      
		{
			get { return this.channel; }
			set { this.channel = value; }
		}

		private GscMediaChannelID          channel;
		
		public GscVideoResultDataSet      aResultDataSet
		{
			get { return this.resultDataSet; }
			set { this.resultDataSet = value; }
		}

		private GscVideoResultDataSet      resultDataSet;
#endregion
	}
}
