// Stand-in for the device maker's configuration record of a unit, as its configuration manager hands it over.
namespace Wavelength.Prod.FL593
{
	/// <summary>
	/// One output channel: limit and setpoint in amps (the setpoint in mA of photodiode
	/// current in constant power), RPD in kOhm.
	/// </summary>
	public class FLChannel
	{
		public enum FeedbackModeEnum
		{
			ConstCurrent,
			ConstPower
		}

		public double Limit { get; set; }
		public double Setpoint { get; set; }
		public double RPD { get; set; }
		public FeedbackModeEnum Feedback { get; set; }
		public string Description { get; set; }

		internal FLChannel Copy()
		{
			return (FLChannel)MemberwiseClone();
		}
	}

	/// <summary>
	/// Identity, name and operating values of a unit, with its two channels.
	/// </summary>
	public class FLConfig
	{
		public enum TrackModeEnum
		{
			Dual,
			Parallel
		}

		public string ModelNumber { get; set; }
		public string FirmwareVersion { get; set; }
		public string SerialNumber { get; set; }
		public string DeviceName { get; set; }
		public TrackModeEnum TrackMode { get; set; }
		public bool Enabled { get; set; }
		public FLChannel[] Channels { get; set; }

		internal FLConfig Copy()
		{
			FLConfig copy = (FLConfig)MemberwiseClone();
			copy.Channels = new FLChannel[] { Channels[0].Copy(), Channels[1].Copy() };
			return copy;
		}
	}
}
