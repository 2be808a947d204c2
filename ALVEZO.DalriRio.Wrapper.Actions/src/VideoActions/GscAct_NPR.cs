/*
 * Defines two GscAction subclasses that carry plate-reading data as plain fields behind get/set
 * properties. Each constructor stamps its own GscActionCode onto the base object first and then
 * copies every argument into a field, with no checks or conversion. If anything in that sequence
 * throws, the half-built action is disposed and the exception rethrown. GscAct_NPRRawData holds
 * the full measurement set: plate size, angle and symbol height, zone state and place, and a
 * best-result flag. GscAct_NPRRecognition holds a smaller set plus a restriction value and a
 * category string, and the two classes share no state.
 */
using System;
using System.Runtime.InteropServices;

using ALVEZO.DalriRio.Wrapper.GscPLC;

namespace ALVEZO.DalriRio.Wrapper.Actions.VideoActions
{
	/// <summary>
	/// Action object for a raw plate reading: seventeen values covering the plate text, country,
	/// channel, time, zone rectangle and plate geometry, all settable after construction.
	/// </summary>
	public class GscAct_NPRRawData
	:
	GscAction
	{
		private string _aPlateNo;
		private string _aCountry;
		private GscMediaChannelID _aChannel;
		private DateTimeOffset _aTimeStamp;
		private GscRect _aZoneRect;
		private Int32 _aWeight;
		private Int32 _aZoneState;
		private Int32 _aZonePlace;
		private Int32 _aSpeed;
		private Int32 _aDirection;
		private Int32 _aZoneIndex;
		private bool _aCurBest;
		private Int32 _aPlateWidth;
		private Int32 _aPlateHeight;
		private Int32 _aPlateAngle;
		private Int32 _aSymHeight;
		private string _aType;

		#region "Constructors"

		/// <summary>
		/// Arguments map one-to-one, in declaration order, onto the private fields. Strings may be
		/// null and are stored as given, because nothing here trims, validates or copies them. The
		/// action code is fixed to NPRRawData before any field is filled.
		/// </summary>
		public GscAct_NPRRawData(
			string initPlateNo,
			string initCountry,
			GscMediaChannelID initChannel,
			DateTimeOffset initTimeStamp,
			GscRect initZoneRect,
			Int32 initWeight,
			Int32 initZoneState,
			Int32 initZonePlace,
			Int32 initSpeed,
			Int32 initDirection,
			Int32 initZoneIndex,
			[MarshalAsAttribute(UnmanagedType.U1)] bool initCurBest,
			Int32 initPlateWidth,
			Int32 initPlateHeight,
			Int32 initPlateAngle,
			Int32 initSymHeight,
			string initType)
		{
			// Wraps the whole initialisation so that a failure at any step, including the
			// ActionCode assignment on the base class, releases what the base object holds instead
			// of leaving a partly initialised instance for the finaliser.
			try
			{
				this.ActionCode = GscActionCode.NPRRawData;
				_aPlateNo = initPlateNo;
				_aCountry = initCountry;
				_aChannel = initChannel;
				_aTimeStamp = initTimeStamp;
				_aZoneRect = initZoneRect;
				_aWeight = initWeight;
				_aZoneState = initZoneState;
				_aZonePlace = initZonePlace;
				_aSpeed = initSpeed;
				_aDirection = initDirection;
				_aZoneIndex = initZoneIndex;
				_aCurBest = initCurBest;
				_aPlateWidth = initPlateWidth;
				_aPlateHeight = initPlateHeight;
				_aPlateAngle = initPlateAngle;
				_aSymHeight = initSymHeight;
				_aType = initType;
			}
			catch
			{
				// Dispose runs before the bare throw, and the bare throw rethrows the original
				// exception with its stack trace intact, so callers see the real cause rather than
				// a disposal error.
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

		public string aPlateNo
		{
			get
			{
				return _aPlateNo;
			}
			set
			{
				_aPlateNo = value;
			}
		}
		
		public string aCountry
		{
			get
			{
				return _aCountry;
			}
			set
			{
				_aCountry = value;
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
		
		public GscRect aZoneRect
		{
			get
			{
				return _aZoneRect;
			}
			set
			{
				_aZoneRect = value;
			}
		}
		
		public Int32 aWeight
		{
			get
			{
				return _aWeight;
			}
			set
			{
				_aWeight = value;
			}
		}
		
		public Int32 aZoneState
		{
			get
			{
				return _aZoneState;
			}
			set
			{
				_aZoneState = value;
			}
		}
		
		public Int32 aZonePlace
		{
			get
			{
				return _aZonePlace;
			}
			set
			{
				_aZonePlace = value;
			}
		}
		
		public Int32 aSpeed
		{
			get
			{
				return _aSpeed;
			}
			set
			{
				_aSpeed = value;
			}
		}
		
		public Int32 aDirection
		{
			get
			{
				return _aDirection;
			}
			set
			{
				_aDirection = value;
			}
		}
		
		public Int32 aZoneIndex
		{
			get
			{
				return _aZoneIndex;
			}
			set
			{
				_aZoneIndex = value;
			}
		}
		
		/// <summary>
		/// The MarshalAs U1 attributes on the getter return and setter parameter, like the one on
		/// the constructor argument, tell interop marshalling to pass this bool as one unsigned
		/// byte (1 for true, 0 for false) instead of the default four-byte form.
		/// </summary>
		public bool aCurBest
		{
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			get
			{
				return _aCurBest;
			}
			[param: MarshalAsAttribute(UnmanagedType.U1)]
			set
			{
				_aCurBest = value;
			}
		}
		
		public Int32 aPlateWidth
		{
			get
			{
				return _aPlateWidth;
			}
			set
			{
				_aPlateWidth = value;
			}
		}
		
		public Int32 aPlateHeight
		{
			get
			{
				return _aPlateHeight;
			}
			set
			{
				_aPlateHeight = value;
			}
		}
		
		public Int32 aPlateAngle
		{
			get
			{
				return _aPlateAngle;
			}
			set
			{
				_aPlateAngle = value;
			}
		}
		
		public Int32 aSymHeight
		{
			get
			{
				return _aSymHeight;
			}
			set
			{
				_aSymHeight = value;
			}
		}
		
		public string aType
		{
			get
			{
				return _aType;
			}
			set
			{
				_aType = value;
			}
		}

		#endregion
	}
	
	/// <summary>
	/// Action object for a recognised plate. It shares the plate, country, channel, time, zone,
	/// speed, direction, zone index, type and weight values with the raw-data class. It drops the
	/// plate geometry and best-result flag and adds a restriction value and a category string.
	/// </summary>
	public class GscAct_NPRRecognition
	:
	GscAction
	{
		private string _aPlateNo;
		private string _aCountry;
		private GscMediaChannelID _aChannel;
		private DateTimeOffset _aTimeStamp;
		private GscRect _aZoneRect;
		private GscPlcNPRRestriction _aRestriction;
		private string _aCategory;
		private Int32 _aSpeed;
		private Int32 _aDirection;
		private Int32 _aZoneIndex;
		private string _aType;
		private Int32 _aWeight;

		#region "Constructors"

		/// <summary>
		/// Parameter order differs from GscAct_NPRRawData: restriction and category follow the zone
		/// rectangle, and type and weight come last, so positional calls cannot be copied between
		/// the two classes.
		/// </summary>
		public GscAct_NPRRecognition(
			string initPlateNo,
			string initCountry,
			GscMediaChannelID initChannel,
			DateTimeOffset initTimeStamp,
			GscRect initZoneRect,
			GscPlcNPRRestriction initRestriction,
			string initCategory,
			Int32 initSpeed,
			Int32 initDirection,
			Int32 initZoneIndex,
			string initType,
			Int32 initWeight)
		{
			try
			{
				this.ActionCode = GscActionCode.NPRRecognition;
				_aPlateNo = initPlateNo;
				_aCountry = initCountry;
				_aChannel = initChannel;
				_aTimeStamp = initTimeStamp;
				_aZoneRect = initZoneRect;
				_aRestriction = initRestriction;
				_aCategory = initCategory;
				_aSpeed = initSpeed;
				_aDirection = initDirection;
				_aZoneIndex = initZoneIndex;
				_aType = initType;
				_aWeight = initWeight;
			}
			catch
			{
				// Same cleanup as the raw-data constructor: the object is disposed, then the
				// original exception is rethrown unchanged.
				this.Dispose();
				throw;
			}
		}
		#endregion

		#region "Properties"

		public string aPlateNo
		{
			get
			{
				return _aPlateNo;
			}
			set
			{
				_aPlateNo = value;
			}
		}
		
		public string aCountry
		{
			get
			{
				return _aCountry;
			}
			set
			{
				_aCountry = value;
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
		
		public GscRect aZoneRect
		{
			get
			{
				return _aZoneRect;
			}
			set
			{
				_aZoneRect = value;
			}
		}
		
		public GscPlcNPRRestriction aRestriction
		{
			get
			{
				return _aRestriction;
			}
			set
			{
				_aRestriction = value;
			}
		}
		
		public string aCategory
		{
			get
			{
				return _aCategory;
			}
			set
			{
				_aCategory = value;
			}
		}
		
		public Int32 aSpeed
		{
			get
			{
				return _aSpeed;
			}
			set
			{
				_aSpeed = value;
			}
		}
		
		public Int32 aDirection
		{
			get
			{
				return _aDirection;
			}
			set
			{
				_aDirection = value;
			}
		}
		
		public Int32 aZoneIndex
		{
			get
			{
				return _aZoneIndex;
			}
			set
			{
				_aZoneIndex = value;
			}
		}
		
		public string aType
		{
			get
			{
				return _aType;
			}
			set
			{
				_aType = value;
			}
		}
		
		public Int32 aWeight
		{
			get
			{
				return _aWeight;
			}
			set
			{
				_aWeight = value;
			}
		}
		
		#endregion
	}
}
