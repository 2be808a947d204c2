/*
 * Holds one fixed set of activity-detection parameters: eight integer settings, a flags value and
 * two fixed-size arrays. The settings are fixed at construction and exposed through read-only
 * properties. Both constructors allocate the arrays at 4 and 1584 elements before anything else
 * touches them. The getters return the stored arrays themselves, so callers can change elements in
 * place, and FillArraysWithZero clears them through the same InitializeArrays helper that the
 * constructors use.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.DalriRio.Wrapper.DBI
{
    public class GscADParams
    {
        private int _Supression;
        private int _MotionThreshold;
        private int _SignalThreshold;
        private int _MeasureCycle;
        private int _reserved1;
        private int _AudioLevel;
        private int _reserved2;
        private int _AlarmDuration;
        /// <summary>
        /// Always 4 entries. InitializeArrays loops to the literal 4, so changing only this
        /// allocation size would make that loop run past the end or leave entries untouched.
        /// </summary>
        private int[] _AlarmInhibitDuration;
        private GscActivityFlags _Flags;
        /// <summary>
        /// Always 1584 entries, matched by the second loop bound in InitializeArrays; both numbers
        /// must change together.
        /// </summary>
        private short[] _CellParam;

        public GscADParams(
            int SupressionInit,
            int MotionThresholdInit,
            int SignalThresholdInit,
            int MeasureCycleInit,
            int reserved1Init,
            int AudioLevelInit,
            int reserved2Init,
            long AlarmDurationInit,
            GscActivityFlags FlagsInit,
            [MarshalAs(UnmanagedType.U1)] bool initializeArrays
            )
            : base()
        {
            _Supression = SupressionInit;
            _MotionThreshold = MotionThresholdInit;
            _SignalThreshold = SignalThresholdInit;
            _MeasureCycle = MeasureCycleInit;
            _reserved1 = reserved1Init;
            _AudioLevel = AudioLevelInit;
            _reserved2 = reserved2Init;
            // The long argument is narrowed with an unchecked cast that keeps only the low 32
            // bits; for example 4294967297 becomes 1.
            _AlarmDuration = (int) AlarmDurationInit;
            _Flags = FlagsInit;

            _AlarmInhibitDuration = new int[4];
            _CellParam = new short[1584];

            // A new .NET array is already zero-filled, so passing false leaves exactly the same
            // contents as passing true.
            if (initializeArrays)
            {
                InitializeArrays();
            }
        }

        public GscADParams()
            : base()
        {
            _Supression = 0;
            _MotionThreshold = 0;
            _SignalThreshold = 0;
            _MeasureCycle = 0;
            _reserved1 = 0;
            _AudioLevel = 0;
            _reserved2 = 0;
            _AlarmDuration = 0;
            // Unlike every other field here, the flags do not stay at their default value; the
            // parameterless constructor selects this named flag instead.
            _Flags = GscActivityFlags.acfIgnoreFrameRateOnFirstDefaultModePic;

            _AlarmInhibitDuration = new int[4];
            _CellParam = new short[1584];

            InitializeArrays();

        }

        /// <summary>
        /// Zeroes the arrays returned by AlarmInhibitDuration and CellParam. Because those getters
        /// hand out the stored arrays, this also undoes any element writes made through them.
        /// </summary>
        public void FillArraysWithZero()
        {
            InitializeArrays();
        }

        public int Supression
        {
            get { return _Supression; }
        }

        public int MotionThreshold
        {
            get { return _MotionThreshold; }
        }

        public int SignalThreshold
        {
            get { return _SignalThreshold; }
        }

        public int MeasureCycle
        {
            get { return _MeasureCycle; }
        }

        public int reserved1
        {
            get { return _reserved1; }
        }

        public int AudioLevel
        {
            get { return _AudioLevel; }
        }

        public int reserved2
        {
            get { return _reserved2; }
        }

        public int AlarmDuration
        {
            get { return _AlarmDuration; }
        }

        /// <summary>
        /// Returns the stored array, not a copy, so writing an element changes this object.
        /// </summary>
        public int[] AlarmInhibitDuration
        {
            get { return _AlarmInhibitDuration; }
        }

        public GscActivityFlags Flags
        {
            get { return _Flags; }
        }

        public short[] CellParam
        {
            get { return _CellParam; }
        }

        private void InitializeArrays()
        {
            int i;

            for (i = 0; i < 4; i++)
            {
                _AlarmInhibitDuration[i] = 0;
            }

            for (i = 0; i < 1584; i++)
            {
                _CellParam[i] = 0;
            }


        }
    } // class GscADParams
} // namespace
