/*
 * Drives the Device Operation page of an opened unit and checks each action twice: on the form,
 * and by querying the unit over a second link. The opcodes are 23 output, 20 tracking, 5 identify,
 * 17 setpoint, 18 limit and 19 feedback mode. The unit holds amps, or mA of photodiode current in
 * constant power, while the form shows mA and uA. In Dual, a slider's 2000 counts span 250 mA, so
 * each mA is 8 counts.
 */
using System.Windows.Forms;
using Xunit;
using static FL593.Tests.FormDriver;

namespace FL593.Tests
{
	/// <summary>
	/// The Device Operation page on an open unit: what the form shows and what the unit then holds.
	/// </summary>
	public class OperationTests
	{
		[Fact]
		public void EnableSwitchesTheOutputOnAndOff()
		{
			using (frmMain form = Start())
			{
				// Unit1 starts with output off, so the first click turns it on.
				Open(form, Unit1);

				Click(form, "Enable");
				Assert.Equal("ON", Text(form, "EnableText"));
				Assert.Equal("11111111", Query(Unit1, 23, 0));

				Click(form, "Enable");
				Assert.Equal("OFF", Text(form, "EnableText"));
				Assert.Equal("00000000", Query(Unit1, 23, 0));
			}
		}

		[Fact]
		public void TrackingSwitchesBetweenDualAndParallelWithItsLimitCap()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit1);
				Type(form, "VSet2Entry", "30");
				Click(form, "Set2");
				Click(form, "Enable");

				// Parallel turns the output off, hides channel 2, raises channel 1's top to 500 mA
				// and zeroes both setpoints, including the 30 mA just set on channel 2.
				Click(form, "Tracking");
				Assert.Equal("Parallel", Text(form, "TrackText"));
				Assert.Equal("OFF", Text(form, "EnableText"));
				Assert.False(Find<GroupBox>(form, "Channel2Group").Visible);
				Assert.Equal("500", Text(form, "VS1Hi"));
				Assert.Equal("11111111", Query(Unit1, 20, 1));
				Assert.Equal("00000000", Query(Unit1, 23, 0));
				Assert.Equal(new[] { "0.0000", "0.0000" }, new[] { Query(Unit1, 17, 1), Query(Unit1, 17, 2) });

				// 600 mA is over the 500 mA Parallel cap, so 0.5 A is sent.
				Type(form, "Limit1", "600");
				Click(form, "SetLim1");
				Assert.Equal("500.0", Text(form, "Limit1"));
				Assert.Equal("0.5000", Query(Unit1, 18, 1));

				// Back in Dual the cap is 250 mA, so the 500 mA limit drops to 250 on both the
				// form and the unit.
				Click(form, "Tracking");
				Assert.Equal("Dual", Text(form, "TrackText"));
				Assert.True(Find<GroupBox>(form, "Channel2Group").Visible);
				Assert.Equal("250.0", Text(form, "Limit1"));
				Assert.Equal("0.2500", Query(Unit1, 18, 1));
				Assert.Equal("250", Text(form, "VS1Hi"));
				Assert.Equal("00000000", Query(Unit1, 20, 1));

				// A limit sent later re-sends the zeroed setpoint, not the one from before.
				Type(form, "Limit2", "100");
				Click(form, "SetLim2");
				Assert.Equal("0.0000", Query(Unit1, 17, 2));
			}
		}

		[Fact]
		public void IdentifySwitchesOnAndOff()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit1);

				Click(form, "Identify");
				Assert.Equal("ON", Text(form, "IdentifyText"));
				Assert.Equal("11111111", Query(Unit1, 5, 0));

				Click(form, "Identify");
				Assert.Equal("OFF", Text(form, "IdentifyText"));
				Assert.Equal("00000000", Query(Unit1, 5, 0));
			}
		}

		[Fact]
		public void SetpointsFollowSliderAndEntryUnderTheLimit()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit1);

				// 200 counts at 8 per mA give 25 mA, which is sent as 0.025 A.
				Drag(form, "VSet1", 200);
				Assert.Equal("25.0", Text(form, "VSet1Entry"));
				Assert.Equal("0.0250", Query(Unit1, 17, 1));

				// 1000 counts are 125 mA, over the 45 mA limit.
				Drag(form, "VSet1", 1000);
				// The slider is pulled back to the 45 mA limit: 45 times 8 is 360 counts.
				Assert.Equal(360, Find<TrackBar>(form, "VSet1").Value);
				Assert.Equal("45.0", Text(form, "VSet1Entry"));
				Assert.Equal("0.0450", Query(Unit1, 17, 1));

				Type(form, "VSet2Entry", "30");
				Click(form, "Set2");
				// 30 mA at 8 counts per mA puts the slider at 240.
				Assert.Equal(240, Find<TrackBar>(form, "VSet2").Value);
				Assert.Equal("0.0300", Query(Unit1, 17, 2));

				// 100 mA is over channel 2's 55 mA limit, so 0.055 A is sent instead.
				Type(form, "VSet2Entry", "100");
				Click(form, "Set2");
				Assert.Equal("0.0550", Query(Unit1, 17, 2));

				// An entry that is not a number is not taken.
				Type(form, "VSet2Entry", "abc");
				Click(form, "Set2");
				Assert.Equal("0.0550", Query(Unit1, 17, 2));
			}
		}

		[Fact]
		public void LimitsAreCappedAndPullTheSetpointDown()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit1);

				Type(form, "Limit1", "300");
				Click(form, "SetLim1");
				// 300 mA is over the 250 mA Dual cap. The 20 mA setpoint stays, since it is under
				// the new limit.
				Assert.Equal("250.0", Text(form, "Limit1"));
				Assert.Equal("0.2500", Query(Unit1, 18, 1));
				Assert.Equal("0.0200", Query(Unit1, 17, 1));

				// A 10 mA limit is below the 20 mA setpoint, so the setpoint drops to 10 mA and
				// its slider to 80 counts.
				Type(form, "Limit1", "10");
				Click(form, "SetLim1");
				Assert.Equal("10.0", Text(form, "VSet1Entry"));
				Assert.Equal(80, Find<TrackBar>(form, "VSet1").Value);
				Assert.Equal("0.0100", Query(Unit1, 17, 1));

				Type(form, "Limit2", "300");
				Click(form, "SetLim2");
				Assert.Equal("250.0", Text(form, "Limit2"));
				Assert.Equal("0.2500", Query(Unit1, 18, 2));

				// An empty limit entry sends nothing, and the unit keeps 0.25 A.
				Type(form, "Limit2", "");
				Click(form, "SetLim2");
				Assert.Equal("0.2500", Query(Unit1, 18, 2));
			}
		}

		[Fact]
		public void ModeSwitchesFeedbackScaleAndZeroesTheSetpoint()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit1);

				// Constant power switches the scale to photodiode uA with a top of 1,000.0 over
				// the same 2000 counts, which is 2 counts per uA, and sends a zero setpoint.
				Click(form, "Mode1");
				Assert.Equal("Constant Power", Text(form, "CCCP1label"));
				Assert.Equal("PD (uA)", Text(form, "VScale1"));
				Assert.Equal("1,000.0", Text(form, "VS1Hi"));
				Assert.Equal("11111111", Query(Unit1, 19, 1));
				Assert.Equal("0.0000", Query(Unit1, 17, 1));

				// A photodiode setpoint is not held under the current limit.
				Drag(form, "VSet1", 1000);
				Assert.Equal("500.0", Text(form, "VSet1Entry"));
				Assert.Equal("0.5000", Query(Unit1, 17, 1));

				// An entry above the scale's top puts the slider at its top.
				Type(form, "VSet1Entry", "2000");
				// 2000 uA is sent as 2.0 mA of photodiode current.
				Click(form, "Set1");
				Assert.Equal(2000, Find<TrackBar>(form, "VSet1").Value);
				Assert.Equal("2.0000", Query(Unit1, 17, 1));

				// Back in constant current the scale returns to mA with a 250 top and the setpoint
				// is zeroed again, so a later 40 mA limit leaves it at 0.
				Click(form, "Mode1");
				Assert.Equal("Constant Current", Text(form, "CCCP1label"));
				Assert.Equal("LD (mA)", Text(form, "VScale1"));
				Assert.Equal("250", Text(form, "VS1Hi"));
				Assert.Equal("00000000", Query(Unit1, 19, 1));
				Assert.Equal("0.0000", Query(Unit1, 17, 1));
				Type(form, "Limit1", "40");
				Click(form, "SetLim1");
				Assert.Equal("0.0", Text(form, "VSet1Entry"));
				Assert.Equal("0.0000", Query(Unit1, 17, 1));

				Type(form, "VSet2Entry", "30");
				Click(form, "Set2");
				// The mode change zeroes channel 2's 30 mA setpoint, and the later limit re-sends
				// that zero.
				Click(form, "Mode2");
				Assert.Equal("Constant Power", Text(form, "CCCP2label"));
				Assert.Equal("1,000.0", Text(form, "VS2Hi"));
				Assert.Equal("11111111", Query(Unit1, 19, 2));
				Type(form, "Limit2", "100");
				Click(form, "SetLim2");
				Assert.Equal("0.0000", Query(Unit1, 17, 2));
			}
		}

		[Fact]
		public void PollingShowsStatusAndMonitorsOfTheUnit()
		{
			using (frmMain form = Start())
			{
				// Channel 1 holds 100 mA; channel 2 holds 500 uA of photodiode current, 125 mA.
				Open(form, Unit2);
				Wait();
				Assert.Equal(new[] { "OUTPUT = ON", "XEN = ON", "LEN = ON" }, new[] { Text(form, "Output"), Text(form, "XEN"), Text(form, "LEN") });
				// With output on, channel 1 runs at its 0.1 A setpoint. At 4 mA of photodiode
				// current per amp, that reads 400 uA. Channel 2's 0.125 A is under its 0.2 A
				// limit.
				Assert.Equal(new[] { "100.0 mA", "400.0 uA" }, new[] { Text(form, "IMON1Value"), Text(form, "PMON1Value") });
				Assert.Equal(new[] { "125.0 mA", "500.0 uA" }, new[] { Text(form, "IMON2Value"), Text(form, "PMON2Value") });

				// This click turns Unit2's output off, and with output off the unit reports zero
				// laser and photodiode current.
				Click(form, "Enable");
				Wait();
				Assert.Equal("OUTPUT = OFF", Text(form, "Output"));
				Assert.Equal(new[] { "0.0 mA", "0.0 uA" }, new[] { Text(form, "IMON1Value"), Text(form, "PMON1Value") });
			}
		}
	}
}
