/*
 * Defines GscAction subclasses for object-tracking counter and frame data, each a flat set of
 * fields exposed through unvalidated get/set properties. Every constructor sets the matching
 * GscActionCode first, copies its arguments into fields, and on any exception disposes the object
 * and rethrows. Three classes are keyed by a media channel: a counter reading, a threshold
 * crossing and a counter preset. GscAct_ObtrackGroupCounter is keyed by a group id and name
 * instead. Counter values are Int64 throughout, and the reset timestamps are nullable, while the
 * event timestamps are not. GscAct_ObtrackFrameRawData carries per-frame brightness and contrast
 * for a channel.
 */
using System;

using ALVEZO.DalriRio.Wrapper.GscPLC;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
	/// <summary>
	/// Reports the current value of one counter type on a channel, with the object direction as a
	/// raw Int32 and the time of the reading.
	/// </summary>
	public class GscAct_ObtrackChannelCounter
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private GscPlcObtrackCounterType _aCounterType;
		private Int64 _aCounterValue;
		private Int32 _aObjectDirection;
		private DateTimeOffset _aTimeStamp;
		/// <summary>
		/// Nullable: null is stored unchanged when the constructor or setter receives it. Readers
		/// must check HasValue before using the value, unlike the non-nullable _aTimeStamp.
		/// </summary>
		private DateTimeOffset? _aResetTimeStamp;

		#region "Constructors"

		/// <summary>
		/// Copies the six arguments in order. initResetTimeStamp is the last parameter, so callers
		/// without a reset time must pass null explicitly because no overload is shown.
		/// </summary>
		public GscAct_ObtrackChannelCounter(
			GscMediaChannelID initChannel,
			GscPlcObtrackCounterType initCounterType,
			Int64 initCounterValue,
			Int32 initObjectDirection,
			DateTimeOffset initTimeStamp,
			DateTimeOffset? initResetTimeStamp
		)
		{
			try
			{
				this.ActionCode = GscActionCode.ObtrackChannelCounter;
				_aChannel = initChannel;
				_aCounterType = initCounterType;
				_aCounterValue = initCounterValue;
				_aObjectDirection = initObjectDirection;
				_aTimeStamp = initTimeStamp;
				_aResetTimeStamp = initResetTimeStamp;
			}
			catch
			{
				// Releases the base object's resources before rethrowing, so a failed construction
				// leaves nothing for the caller to dispose.
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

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
		
		public GscPlcObtrackCounterType aCounterType
		{
			get
			{
				return _aCounterType;
			}
			set
			{
				_aCounterType = value;
			}
		}
		
		public Int64 aCounterValue
		{
			get
			{
				return _aCounterValue;
			}
			set
			{
				_aCounterValue = value;
			}
		}
		
		public Int32 aObjectDirection
		{
			get
			{
				return _aObjectDirection;
			}
			set
			{
				_aObjectDirection = value;
			}
		}
		
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return _aTimeStamp;
			}
			set
			{
				_aTimeStamp = value;
			}
		}

		public DateTimeOffset? aResetTimeStamp
		{
			get
			{
				return _aResetTimeStamp;
			}
			set
			{
				_aResetTimeStamp = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// Reports that a channel counter passed a threshold. The direction of the crossing is a
	/// GscPlcObtrackExceedingDirection rather than the Int32 object direction used by the counter
	/// classes, and there is no reset timestamp.
	/// </summary>
	public class GscAct_ObtrackChannelCounterThreshold
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private GscPlcObtrackCounterType _aCounterType;
		private Int64 _aCounterValue;
		private GscPlcObtrackExceedingDirection _aExceedingDirection;
		private DateTimeOffset _aTimeStamp;

		#region "Constructors"

		public GscAct_ObtrackChannelCounterThreshold(
			GscMediaChannelID initChannel,
			GscPlcObtrackCounterType initCounterType,
			Int64 initCounterValue,
			GscPlcObtrackExceedingDirection initExceedingDirection,
			DateTimeOffset initTimeStamp
		)
		{
			try
			{
				this.ActionCode = GscActionCode.ObtrackChannelCounterThreshold;
				_aChannel = initChannel;
				_aCounterType = initCounterType;
				_aCounterValue = initCounterValue;
				_aExceedingDirection = initExceedingDirection;
				_aTimeStamp = initTimeStamp;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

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
		
		public GscPlcObtrackCounterType aCounterType
		{
			get
			{
				return _aCounterType;
			}
			set
			{
				_aCounterType = value;
			}
		}
		
		public Int64 aCounterValue
		{
			get
			{
				return _aCounterValue;
			}
			set
			{
				_aCounterValue = value;
			}
		}
		
		public GscPlcObtrackExceedingDirection aExceedingDirection
		{
			get
			{
				return _aExceedingDirection;
			}
			set
			{
				_aExceedingDirection = value;
			}
		}
		
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return _aTimeStamp;
			}
			set
			{
				_aTimeStamp = value;
			}
		}
		
		#endregion
	}

	/// <summary>
	/// Carries a counter type and the value to set it to for one channel, with a timestamp. It has
	/// no direction or reset field.
	/// </summary>
	public class GscAct_ObtrackChannelSetCounter
	:
	GscAction
	{
		private GscMediaChannelID _aChannel;
		private GscPlcObtrackCounterType _aCounterType;
		private Int64 _aCounterValue;
		private DateTimeOffset _aTimeStamp;

		#region "Constructors"

		public GscAct_ObtrackChannelSetCounter(
			GscMediaChannelID initChannel,
			GscPlcObtrackCounterType initCounterType,
			Int64 initCounterValue,
			DateTimeOffset initTimeStamp
		)
		{
			try
			{
				this.ActionCode = GscActionCode.ObtrackChannelSetCounter;
				_aChannel = initChannel;
				_aCounterType = initCounterType;
				_aCounterValue = initCounterValue;
				_aTimeStamp = initTimeStamp;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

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
		
		public GscPlcObtrackCounterType aCounterType
		{
			get
			{
				return _aCounterType;
			}
			set
			{
				_aCounterType = value;
			}
		}
		
		public Int64 aCounterValue
		{
			get
			{
				return _aCounterValue;
			}
			set
			{
				_aCounterValue = value;
			}
		}
		
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return _aTimeStamp;
			}
			set
			{
				_aTimeStamp = value;
			}
		}
		
		#endregion
	}

	/// <summary>
	/// Per-frame image measurements for a channel. Unlike the other classes here, the timestamp is
	/// the first constructor parameter and the channel second, so argument order must follow this
	/// signature.
	/// </summary>
	public class GscAct_ObtrackFrameRawData
	:
	GscAction
	{
		private DateTimeOffset _aTimeStamp;
		private GscMediaChannelID _aChannel;
		private Int32 _aBrightness;
		private Int32 _aContrast;

		#region "Constructors"

		/// <summary>
		/// Brightness and contrast are stored as raw Int32 values, and no range is enforced here.
		/// </summary>
		public GscAct_ObtrackFrameRawData(
			DateTimeOffset initTimeStamp,
			GscMediaChannelID initChannel,
			Int32 initBrightness,
			Int32 initContrast
		)
		{
			try
			{
				this.ActionCode = GscActionCode.ObtrackFrameRawData;
				_aTimeStamp = initTimeStamp;
				_aChannel = initChannel;
				_aBrightness = initBrightness;
				_aContrast = initContrast;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion
		#region "Properties"

		public DateTimeOffset aTimeStamp
		{
			get
			{
				return _aTimeStamp;
			}
			set
			{
				_aTimeStamp = value;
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
		
		public Int32 aBrightness
		{
			get
			{
				return _aBrightness;
			}
			set
			{
				_aBrightness = value;
			}
		}
		
		public Int32 aContrast
		{
			get
			{
				return _aContrast;
			}
			set
			{
				_aContrast = value;
			}
		}
		
		#endregion
	}

	/// <summary>
	/// Same counter data as GscAct_ObtrackChannelCounter, but identified by an Int32 group id plus
	/// a group name string instead of a media channel. A null name is kept as null.
	/// </summary>
	public class GscAct_ObtrackGroupCounter
	:
	GscAction
	{
		private Int32 _aGroupId;
		private GscPlcObtrackCounterType _aCounterType;
		private Int64 _aCounterValue;
		private Int32 _aObjectDirection;
		private DateTimeOffset _aTimeStamp;
		private DateTimeOffset? _aResetTimeStamp;
		private string _aGroupName;

		#region "Constructors"

		public GscAct_ObtrackGroupCounter(
			Int32 initGroupId,
			GscPlcObtrackCounterType initCounterType,
			Int64 initCounterValue,
			Int32 initObjectDirection,
			DateTimeOffset initTimeStamp,
			DateTimeOffset? initResetTimeStamp,
			string initGroupName
		)
		{
			try
			{
				// ActionCode is assigned before the fields so that the object reports its action
				// kind even if a later step throws.
				this.ActionCode = GscActionCode.ObtrackGroupCounter;
				_aGroupId = initGroupId;
				_aCounterType = initCounterType;
				_aCounterValue = initCounterValue;
				_aObjectDirection = initObjectDirection;
				_aTimeStamp = initTimeStamp;
				_aResetTimeStamp = initResetTimeStamp;
				_aGroupName = initGroupName;
			}
			catch
			{
				this.Dispose();
				throw;
			}
		}
		#endregion
		
		#region "Properties"

		public Int32 aGroupId
		{
			get
			{
				return _aGroupId;
			}
			set
			{
				_aGroupId = value;
			}
		}
		
		public GscPlcObtrackCounterType aCounterType
		{
			get
			{
				return _aCounterType;
			}
			set
			{
				_aCounterType = value;
			}
		}
		
		public Int64 aCounterValue
		{
			get
			{
				return _aCounterValue;
			}
			set
			{
				_aCounterValue = value;
			}
		}
		
		public Int32 aObjectDirection
		{
			get
			{
				return _aObjectDirection;
			}
			set
			{
				_aObjectDirection = value;
			}
		}

		public DateTimeOffset aTimeStamp
		{
			get
			{
				return _aTimeStamp;
			}
			set
			{
				_aTimeStamp = value;
			}
		}

		public DateTimeOffset? aResetTimeStamp
		{
			get
			{
				return _aResetTimeStamp;
			}
			set
			{
				_aResetTimeStamp = value;
			}
		}

		public string aGroupName
		{
			get
			{
				return _aGroupName;
			}
			set
			{
				_aGroupName = value;
			}
		}

		#endregion
	}
}
