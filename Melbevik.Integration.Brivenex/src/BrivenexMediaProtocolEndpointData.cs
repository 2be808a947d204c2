/*
 * Holds the per-endpoint state of a media protocol link: a receive byte buffer with its framing
 * counters, the last frame number, and the observed stream settings (frame rates, codecs, frame
 * time, poll failures, whether data arrived). Public properties raise OnPropertyChanged only when
 * the stored value actually differs, so repeated writes of the same value stay silent. Their
 * setters are internal except SaveRawFrames, which callers outside the assembly may toggle.
 */
using System;
using System.Collections.Generic;


namespace Melbevik.Integration.Brivenex
{
    public class BrivenexMediaProtocolEndpointData : ProtocolEndpointData
    {
        /// <summary>
        /// Accumulates incoming bytes between reads; Clear empties it.
        /// </summary>
        internal List<byte> Buffer { get; } = new List<byte>();
        /// <summary>
        /// The initializer and Clear both set UInt32.MaxValue, so a fresh or reset endpoint always
        /// starts from the same value.
        /// </summary>
        internal uint DataCountToRead { get; set; } = UInt32.MaxValue;
        internal bool GotPacketLength { get; set; }

        internal uint LastFrameNum { get; set; }
        private int _videoFrameRate;
        private int _audioFrameRate;
        private MediaPacketType _audioCodec;
        private MediaPacketType _videoCodec;
        private DateTime _frameGmt0Time;
        private bool _saveRawFrame;
        private int _pollFailCount;
        private bool _dataReceived;

        /// <summary>
        /// Plain internal values kept beside the notifying VideoFrameRate and AudioFrameRate;
        /// writing them raises no change notification.
        /// </summary>
        internal int VideoFrameRateInternal { get; set; }
        internal int AudioFrameRateInternal { get; set; }
        internal DateTime FrameGmt0TimeInternal { get; set; }
        public bool HasVideoStreamReceiver { get; set; }

        public BrivenexMediaProtocolEndpointData(EndpointData parent) : base(parent)
        {
            // Runs the full reset so construction and a later Clear leave identical state.
            Clear();
        }

        /// <summary>
        /// Sealed, so a derived class cannot change what the constructor runs. It writes backing
        /// fields directly, so the reset itself raises no notifications. _saveRawFrame,
        /// _frameGmt0Time and FrameGmt0TimeInternal are not reset and survive a Clear.
        /// </summary>
        internal sealed override void Clear()
        {
            _videoFrameRate         = 0;
            _audioFrameRate         = 0;
            _audioCodec             = MediaPacketType.None;
            _videoCodec             = MediaPacketType.None;
            _pollFailCount          = 0;
            _dataReceived           = false;
            H264ConfigFrame         = null;
            DataCountToRead         = UInt32.MaxValue;
            GotPacketLength         = false;
            LastFrameNum            = 0;
            VideoFrameRateInternal  = 0;
            AudioFrameRateInternal  = 0;
            HasVideoStreamReceiver  = false;
            Buffer.Clear();
            // The base reset runs after this class's own fields are cleared.
            base.Clear();
        }

        public int PollFailCount
        {
            get => _pollFailCount;
            internal set
            {
                // Compares before assigning, so setting the current count again (for example 3 to
                // 3) fires nothing.
                if (!Equals(_pollFailCount, value))
                {
                    _pollFailCount = value;
                    OnPropertyChanged();
                }
            }
        }
        public bool DataReceived
        {
            get => _dataReceived;
            internal set
            {
                if (!Equals(_dataReceived, value))
                {
                    _dataReceived = value;
                    OnPropertyChanged();
                }
            }
        }
        public int VideoFrameRate
        {
            get => _videoFrameRate;
            internal set
            {
                if (_videoFrameRate != value)
                {
                    _videoFrameRate = value;
                    OnPropertyChanged();
                }
            }
        }

        public int AudioFrameRate
        {
            get => _audioFrameRate;
            internal set
            {
                if (_audioFrameRate != value)
                {
                    _audioFrameRate = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool SaveRawFrames
        {
            get => _saveRawFrame;
            // The only public setter here, so code outside the assembly can switch raw frame
            // saving on or off.
            set
            {
                if (_saveRawFrame != value)
                {
                    _saveRawFrame = value;
                    OnPropertyChanged();
                }
            }
        }

        public DateTime FrameGmt0Time
        {
            get => _frameGmt0Time;
            internal set
            {
                if (_frameGmt0Time != value)
                {
                    _frameGmt0Time = value;
                    OnPropertyChanged();
                }
            }
        }

        public MediaPacketType AudioCodec
        {
            get => _audioCodec;
            internal set
            {
                if (!Equals(_audioCodec, value))
                {
                    _audioCodec = value;
                    OnPropertyChanged();
                }
            }
        }

        public MediaPacketType VideoCodec
        {
            get => _videoCodec;
            internal set
            {
                if (!Equals(_videoCodec, value))
                {
                    _videoCodec = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// An auto property with no change notification, unlike the properties above; Clear sets it
        /// to null.
        /// </summary>
        public MediaPacket H264ConfigFrame { get; set; }
    }
}
