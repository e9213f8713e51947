/*
 * Checks the main window at start, opening a unit through the chooser, cancelling the chooser,
 * closing the unit, and what happens when the link stops answering. Controls are found by name,
 * and their values are compared with the attached units' records.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static FL593.Tests.FormDriver;

namespace FL593.Tests
{
	/// <summary>
	/// Start, opening and closing a unit, and a failed link.
	/// </summary>
	public class MainWindowTests
	{
		[Fact]
		public void StartShowsTheWindowWithItsIconAndPagesAndLocksTheDevice()
		{
			using (frmMain form = Start())
			{
				Assert.Equal("FL593 QuickConnect", form.Text);
				// The resource's icon is a blank placeholder; the default icon is not.
				Bitmap icon = form.Icon.ToBitmap();
				// Walks all 256 pixels of a 16 by 16 image row by row and requires each one to be
				// fully transparent.
				Assert.True(Enumerable.Range(0, 256).All(i => icon.GetPixel(i % 16, i / 16).A == 0));
				Assert.Equal(new[] { "Device Operation", "Configuration Page" }, new[] { Text(form, "pageControl"), Text(form, "pageConfig") });
				Assert.False(Find<Button>(form, "Enable").Enabled);
				Assert.False(Find<Button>(form, "Tracking").Enabled);
				Assert.False(Find<GroupBox>(form, "Channel1Group").Enabled);
			}
		}

		[Fact]
		public void OpenReadsTheChosenUnitAndUnlocksTheControls()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit2);

				Assert.Equal("CLOSE", Text(form, "Connect"));
				// Unit2 is in Parallel, so channel 2's group is hidden. Its 0.4 A limit and 0.1 A
				// setpoint show as 400.0 and 100.0. The slider reads 400 because 100 mA is a fifth
				// of the 500 mA top of a 2000-count scale.
				Assert.Equal(new[] { "FL593", "593-1002", "2.12" }, new[] { Text(form, "DeviceNameLabel2"), Text(form, "SerialLabel2"), Text(form, "VersionLabel2") });
				Assert.Equal("Parallel", Text(form, "TrackText"));
				Assert.False(Find<GroupBox>(form, "Channel2Group").Visible);
				Assert.Equal("ON", Text(form, "EnableText"));
				Assert.Equal("400.0", Text(form, "Limit1"));
				Assert.Equal("100.0", Text(form, "VSet1Entry"));
				Assert.Equal(400, Find<TrackBar>(form, "VSet1").Value);
				Assert.Equal("500", Text(form, "VS1Hi"));
				Assert.Equal("Constant Power", Text(form, "CCCP2label"));
				Assert.Equal("500.0", Text(form, "VS2Hi"));
				Assert.Equal(2000, Find<TrackBar>(form, "VSet2").Value);
				Assert.Equal("Channel 1 (Red)", Text(form, "Channel1Group"));
				Assert.Equal("XEN = ON", Text(form, "XEN"));
				Assert.True(Find<Button>(form, "Enable").Enabled);
				Assert.True(Find<GroupBox>(form, "Channel1Group").Enabled);
			}
		}

		[Fact]
		public void CancelInTheChooserOpensNothing()
		{
			using (frmMain form = Start())
			{
				Answer(() => Click(form, "Connect"), chooser => Click(chooser, "Cancel"));

				Assert.Equal("OPEN", Text(form, "Connect"));
				Assert.False(Find<Button>(form, "Enable").Enabled);
			}
		}

		[Fact]
		public void CloseClearsTheIdentificationAndLocksTheControls()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit1);
				Assert.Equal("593-1001", Text(form, "SerialLabel2"));

				Click(form, "Connect");
				// Lets the polling timer tick after the close, so the cleared labels and locked
				// controls are checked after any pending poll.
				Wait();

				Assert.Equal("OPEN", Text(form, "Connect"));
				Assert.Equal("", Text(form, "SerialLabel2"));
				Assert.False(Find<Button>(form, "Enable").Enabled);
				Assert.False(Find<GroupBox>(form, "Channel1Group").Enabled);
			}
		}

		[Fact]
		public void AFailedQueryClosesTheUnitAndSaysIOFailed()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit1);
				// Reads the form's private link and closes it without the form knowing, so the
				// next poll's Query returns false.
				Wavelength.IO.Device device = (Wavelength.IO.Device)typeof(frmMain).GetField("FLObject", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
				device.Close();

				string caption = null;
				// Wait runs the polling ticks while Answer's timer looks for the modal message
				// box. The timer records the box's caption and closes it so that Wait can finish.
				Answer(Wait, box =>
				{
					caption = box.Text;
					box.Close();
				});

				Assert.Equal("IO Failed", caption);
				Assert.Equal("OPEN", Text(form, "Connect"));
				Assert.False(Find<Button>(form, "Enable").Enabled);
			}
		}
	}
}
