/*
 * Holds one device's control-channel data: a video-receiver flag, a bind request counter starting
 * at 1, and a State snapshot of what the client reports. Property changes inside State are
 * re-raised on this object with a "State." prefix. Clear resets the flag, counter and state to
 * their starting values. State.Update and State.Clear touch only the actual audio and video
 * bitrates.
 */
using System.ComponentModel;
using Flekosoft.Common;

namespace Melbevik.Integration.Brivenex
{
    public class BrivenexControlProtocolEndpointData : ProtocolEndpointData
    {
        public BrivenexControlProtocolEndpointData(EndpointData parent) : base(parent)
        {
            // Runs before the State subscription below, so resets made here raise no "State."
            // notifications.
            Clear();
            State.PropertyChanged += State_PropertyChanged;
        }

        private void State_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change to a State property named "Cpu" is raised here as "State.Cpu".
            OnPropertyChanged($"State.{e.PropertyName}");
        }

        /// <summary>
        /// Raises no change notification. The protocol's polling thread compares it with the media
        /// side's flag and copies that flag here.
        /// </summary>
        public bool HasVideoStreamReceiver { get; set; }

        private uint _request = 1;
        public uint Request
        {
            get => _request;
            // Raises PropertyChanged only when the value actually changes. The protocol increments
            // it once per get_bind.
            internal set
            {
                if (!Equals(_request, value))
                {
                    _request = value;
                    OnPropertyChanged();
                }
            }
        }

        public State State { get; } = new State();

        internal sealed override void Clear()
        {
            HasVideoStreamReceiver = false;
            // Returns the counter to its initial 1, so the next get_bind sends 1 again.
            Request = 1;
            State.Clear();
            base.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // State is owned by this object and disposed with it.
                State.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    public class State : PropertyChangedErrorNotifyDisposableBase
    {
        public BitRates Bitrates { get; } = new BitRates();
        public string Cpu { get; set; }
        public string Resolution { get; set; }
        public MemoryUsage Mem { get; } = new MemoryUsage();
        public Buffers Buffers { get; } = new Buffers();
        public Fps Fps { get; } = new Fps();
        public H264 H264 { get; } = new H264();
        public Battery Battery { get; } = new Battery();
        public Packets Packets { get; } = new Packets();

        internal void Update(Json.CommandState commandState)
        {
            // Only the actual bitrates are copied. All other fields of the command and all other
            // State members are left unchanged.
            Bitrates.Actually.Audio = commandState.bitrates.actually.audio;
            Bitrates.Actually.Video = commandState.bitrates.actually.video;
        }

        internal void Clear()
        {
            // Resets only the two values that Update writes.
            Bitrates.Actually.Audio = 0;
            Bitrates.Actually.Video = 0;
        }
    }

    public class BitRates
    {
        public BitRateValue Actually { get; } = new BitRateValue();
        public BitRateValue Setup { get; } = new BitRateValue();
    }

    public class BitRateValue
    {
        public float Video { get; set; }
        public float Audio { get; set; }
    }

    public class MemoryUsage
    {
        public float App { get; set; }
        public float Device { get; set; }
    }

    public class Buffers
    {
        public float Count { get; set; }
        public float Video { get; set; }
        public float Audio { get; set; }
    }

    public class Fps
    {
        public float Camera { get; set; }
        public float Encoder { get; set; }
    }

    public class H264
    {
        public float Level { get; set; }
        public string Profile { get; set; }
    }

    public class Battery
    {
        public bool Charging { get; set; }
        public float Level { get; set; }
    }

    public class Packets
    {
        public bool Skip { get; set; }
        public int Sent { get; set; }
    }
}
