// Stand-in for the device maker's unit chooser: a dialog listing the attached units' paths.
using System.Drawing;
using System.Windows.Forms;

namespace Wavelength.IO
{
	/// <summary>
	/// Lists the attached units; DevicePath is the one chosen with OK.
	/// </summary>
	public class Chooser : Form
	{
		private ListBox Units;

		public Chooser()
		{
			Units = new ListBox();
			Units.Name = "Units";
			Units.Location = new Point(12, 12);
			Units.Size = new Size(276, 95);
			foreach (Unit unit in Unit.Attached) Units.Items.Add(unit.Path);
			Units.SelectedIndex = 0;

			Button ok = new Button();
			ok.Name = "OK";
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(132, 120);

			Button cancel = new Button();
			cancel.Name = "Cancel";
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(213, 120);

			Controls.AddRange(new Control[] { Units, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(300, 155);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Select a unit";
		}

		public string DevicePath
		{
			get { return (string)Units.SelectedItem; }
		}
	}
}
