/*
 * Shape of a state report. Nested objects hold configured and actual bitrates, memory use,
 * buffers, camera and encoder frame rates, H.264 level and profile, battery and packet counters,
 * while cpu and resolution are plain strings. Numbers are floats except packets sent. Every nested
 * object stays null unless assigned, so readers must check for null before walking into them.
 */
namespace Melbevik.Integration.Brivenex.Json
{
    internal class CommandState : Command
    {
		public BitRates bitrates { get; set; }

		public MemoryUsage mem { get; set; }

		public Buffers buffers { get; set; }

        public Fps fps { get; set; }

		public H264 h264 { get; set; }

		public string cpu { get; set; }

		public Battery battery { get; set; }

		public string resolution { get; set; }

		public Packets packets { get; set; }
	}

	internal class BitRates
	{
		public BitRateValue actually { get; set; }
		public BitRateValue setup { get; set; }
	}

	internal class BitRateValue
	{
		public float video { get; set; }
		public float audio { get; set; }
	}

	internal class MemoryUsage
	{
		public float app { get; set; }
		public float device { get; set; }
	}

	internal class Buffers
	{
		public float count { get; set; }
		public float video { get; set; }
		public float audio { get; set; }
	}

	internal class Fps
	{
		public float camera { get; set; }
		public float encoder { get; set; }
	}

	internal class H264
	{
		public float level { get; set; }
		public string profile { get; set; }
	}

	internal class Battery
	{
		public bool charging { get; set; }
		public float level { get; set; }
	}

	internal class Packets
	{
		public bool skip { get; set; }
		public int sent { get; set; }
	}
}
