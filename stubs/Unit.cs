// Stand-in for the laser driver units on USB: each keeps a stored configuration and an operating
// state for as long as the program runs, and answers packets from that state.
using System;
using System.Globalization;
using Wavelength.Prod.FL593;

namespace Wavelength.IO
{
	/// <summary>
	/// One attached unit. It starts in its stored configuration, and recall (13) goes back to it.
	/// </summary>
	internal class Unit
	{
		// Photodiode current in mA for each amp of laser current.
		private const double PDRatio = 4.0;

		internal static readonly Unit[] Attached =
		{
			new Unit("USB::FL593::1", new FLConfig
			{
				ModelNumber = "FL593", FirmwareVersion = "2.10", SerialNumber = "593-1001", DeviceName = "Bench A",
				TrackMode = FLConfig.TrackModeEnum.Dual, Enabled = false,
				Channels = new FLChannel[]
				{
					new FLChannel { Limit = 0.045, Setpoint = 0.02, RPD = 1.0, Feedback = FLChannel.FeedbackModeEnum.ConstCurrent, Description = "Yellow" },
					new FLChannel { Limit = 0.055, Setpoint = 0.0, RPD = 1.0, Feedback = FLChannel.FeedbackModeEnum.ConstCurrent, Description = "Blue" }
				}
			}),
			new Unit("USB::FL593::2", new FLConfig
			{
				ModelNumber = "FL593", FirmwareVersion = "2.12", SerialNumber = "593-1002", DeviceName = "Bench B",
				TrackMode = FLConfig.TrackModeEnum.Parallel, Enabled = true,
				Channels = new FLChannel[]
				{
					new FLChannel { Limit = 0.4, Setpoint = 0.1, RPD = 1.0, Feedback = FLChannel.FeedbackModeEnum.ConstCurrent, Description = "Red" },
					new FLChannel { Limit = 0.2, Setpoint = 0.5, RPD = 2.0, Feedback = FLChannel.FeedbackModeEnum.ConstPower, Description = "Green" }
				}
			})
		};

		internal string Path { get; private set; }
		internal FLConfig Stored { get; private set; }
		private FLConfig state;
		private bool identify;

		private Unit(string path, FLConfig stored)
		{
			Path	= path;
			Stored	= stored;
			state	= stored.Copy();
		}

		internal static Unit Find(string path)
		{
			return Array.Find(Attached, unit => unit.Path == path);
		}

		/// <summary>
		/// A command sets the value of its opcode and a query reads it back into Data; either
		/// way Data then holds the value. False for an opcode the unit does not know.
		/// </summary>
		internal bool Answer(Packet packet)
		{
			bool command = packet.OpType == Packet.OpTypeEnum.Command;
			bool on = packet.Data.StartsWith("1");
			FLChannel chnl = state.Channels[packet.Channel == 2 ? 1 : 0];
			switch (packet.OpCode)
			{
				case 5:
					if (command) identify = on;
					packet.Data = OnOff(identify);
					break;
				case 6:
					if (command) chnl.Description = packet.Data;
					packet.Data = chnl.Description;
					break;
				case 13:
					state = Stored.Copy();
					break;
				case 16:
					// Output, then XEN and LEN, which are tied on.
					packet.Data = (state.Enabled ? "1" : "0") + "1100000";
					break;
				case 17:
					if (command) chnl.Setpoint = Double.Parse(packet.Data, CultureInfo.InvariantCulture);
					packet.Data = Number(chnl.Setpoint);
					break;
				case 18:
					if (command) chnl.Limit = Double.Parse(packet.Data, CultureInfo.InvariantCulture);
					packet.Data = Number(chnl.Limit);
					break;
				case 19:
					if (command) chnl.Feedback = on ? FLChannel.FeedbackModeEnum.ConstPower : FLChannel.FeedbackModeEnum.ConstCurrent;
					packet.Data = OnOff(chnl.Feedback == FLChannel.FeedbackModeEnum.ConstPower);
					break;
				case 20:
					if (command) state.TrackMode = on ? FLConfig.TrackModeEnum.Parallel : FLConfig.TrackModeEnum.Dual;
					packet.Data = OnOff(state.TrackMode == FLConfig.TrackModeEnum.Parallel);
					break;
				case 21:
					packet.Data = Number(LaserCurrent(chnl));
					break;
				case 22:
					packet.Data = Number(LaserCurrent(chnl) * PDRatio);
					break;
				case 23:
					if (command) state.Enabled = on;
					packet.Data = OnOff(state.Enabled);
					break;
				case 25:
					packet.Data = chnl.RPD.ToString("F3", CultureInfo.InvariantCulture);
					break;
				default:
					return false;
			}
			return true;
		}

		/// <summary>
		/// Laser current in amps: the setpoint in constant current, in constant power the current
		/// whose photodiode current meets the setpoint; held under the limit, 0 with output off.
		/// </summary>
		private double LaserCurrent(FLChannel chnl)
		{
			if (!state.Enabled) return 0.0;
			double wanted = chnl.Setpoint;
			if (chnl.Feedback == FLChannel.FeedbackModeEnum.ConstPower) wanted = chnl.Setpoint / PDRatio;
			return Math.Max(0.0, Math.Min(wanted, chnl.Limit));
		}

		private static string OnOff(bool on)
		{
			return on ? "11111111" : "00000000";
		}

		private static string Number(double value)
		{
			return value.ToString("F4", CultureInfo.InvariantCulture);
		}
	}
}
