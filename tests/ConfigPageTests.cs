/*
 * Opens a unit through FormDriver, moves tabCtl to its second page and checks that page against
 * the unit's stored record, then checks what Synchronize, a closed link and recall do to it. Each
 * test starts from the stored values because Open recalls them first.
 */
using System.Windows.Forms;
using Xunit;
using static FL593.Tests.FormDriver;

namespace FL593.Tests
{
	/// <summary>
	/// The Configuration Page: the unit's stored configuration, Synchronize and recall.
	/// </summary>
	public class ConfigPageTests
	{
		[Fact]
		public void ThePageShowsTheStoredConfigurationAndSynchronizeReadsItAgain()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit2);
				// Index 1 is the Configuration Page, where amps show as mA: Unit2's 0.4 A limit
				// reads "400", its 0.1 A setpoint "100", and channel 2's 0.5 mA constant-power
				// setpoint "500".
				Find<TabControl>(form, "tabCtl").SelectedIndex = 1;

				Assert.Equal(new[] { "FL593", "2.12", "593-1002", "Bench B" }, new[] { Text(form, "ModelText"), Text(form, "VersionText"), Text(form, "SerialText"), Text(form, "DeviceNametextBox") });
				Assert.True(Find<RadioButton>(form, "DefaultPara").Checked);
				Assert.True(Find<RadioButton>(form, "Def_Enable").Checked);
				Assert.Equal(new[] { "400", "100", "1", "Red" }, new[] { Text(form, "Limit1Default"), Text(form, "VSet1textBox"), Text(form, "RPD1textBox"), Text(form, "Designator1") });
				Assert.True(Find<RadioButton>(form, "DefCC1").Checked);
				Assert.Equal(new[] { "200", "500", "2", "Green" }, new[] { Text(form, "Limit2Default"), Text(form, "VSet2textBox"), Text(form, "RPD2textBox"), Text(form, "Designator2") });
				Assert.True(Find<RadioButton>(form, "DefCP2").Checked);

				// Both fields change without anything being sent, so only a fresh read from the
				// unit can bring back "Bench B" and "200".
				Type(form, "DeviceNametextBox", "Typed over");
				Type(form, "Limit2Default", "7");
				Click(form, "btnSync");
				Assert.Equal("Bench B", Text(form, "DeviceNametextBox"));
				Assert.Equal("200", Text(form, "Limit2Default"));
			}
		}

		[Fact]
		public void WithNoUnitOpenThePageShowsPlaceholders()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit2);
				TabControl tabs = Find<TabControl>(form, "tabCtl");
				tabs.SelectedIndex = 1;
				Assert.Equal("593-1002", Text(form, "SerialText"));
				tabs.SelectedIndex = 0;
				// Connect reads CLOSE at this point, so this click closes the unit. The page then
				// shows empty text, a zero limit, an RPD of 1.000, Dual, constant current and a
				// disabled recall button.
				Click(form, "Connect");
				tabs.SelectedIndex = 1;

				Assert.Equal(new[] { "", "", "" }, new[] { Text(form, "ModelText"), Text(form, "VersionText"), Text(form, "SerialText") });
				Assert.Equal(new[] { "", "0", "1.000", "" }, new[] { Text(form, "DeviceNametextBox"), Text(form, "Limit1Default"), Text(form, "RPD1textBox"), Text(form, "Designator1") });
				Assert.True(Find<RadioButton>(form, "DefaultDual").Checked);
				Assert.True(Find<RadioButton>(form, "DefCC2").Checked);
				Assert.False(Find<Button>(form, "btnReset").Enabled);
			}
		}

		[Fact]
		public void RecallBringsBackTheStoredValuesAndReadsThemIn()
		{
			using (frmMain form = Start())
			{
				Open(form, Unit1);
				Type(form, "Limit1", "30");
				Click(form, "SetLim1");
				Click(form, "Enable");
				Find<TabControl>(form, "tabCtl").SelectedIndex = 1;

				Click(form, "btnReset");

				// Recall copies the stored record back to the unit: 0.045 A, 0.02 A and output
				// off. The form shows 45.0, 20.0 and OFF only if it reads the unit again after
				// recalling.
				Assert.Equal(new[] { "0.0450", "0.0200", "00000000" }, new[] { Query(Unit1, 18, 1), Query(Unit1, 17, 1), Query(Unit1, 23, 0) });
				Assert.Equal(new[] { "45.0", "20.0", "OFF" }, new[] { Text(form, "Limit1"), Text(form, "VSet1Entry"), Text(form, "EnableText") });
			}
		}
	}
}
