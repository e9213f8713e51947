using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Wavelength.IO;

// The tests share one screen and the units, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FL593.Tests
{
	/// <summary>
	/// Drives the main window as a user does, and reads a unit back through a link of its own.
	/// </summary>
	internal static class FormDriver
	{
		internal const string Unit1 = "USB::FL593::1";
		internal const string Unit2 = "USB::FL593::2";

		/// <summary>
		/// The main window as Main creates it, shown.
		/// </summary>
		internal static frmMain Start()
		{
			frmMain form = new frmMain();
			form.Show();
			Application.DoEvents();
			return form;
		}

		internal static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		internal static string Text(Control parent, string name)
		{
			return Find<Control>(parent, name).Text;
		}

		internal static void Click(Control parent, string name)
		{
			Find<Button>(parent, name).PerformClick();
		}

		internal static void Type(Control parent, string name, string text)
		{
			Find<TextBox>(parent, name).Text = text;
		}

		/// <summary>
		/// Moves a slider to value as a drag does, which raises its Scroll event.
		/// </summary>
		internal static void Drag(Control parent, string name, int value)
		{
			TrackBar bar = Find<TrackBar>(parent, name);
			bar.Value = value;
			typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Runs act; the modal window that it opens (the chooser or a message box) is handed to answer.
		/// </summary>
		internal static void Answer(Action act, Action<Form> answer)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (modal == null) return;
				timer.Stop();
				answer(modal);
			};
			timer.Start();
			act();
			timer.Dispose();
		}

		/// <summary>
		/// Recalls the unit's stored configuration, then opens it with OPEN and the chooser.
		/// </summary>
		internal static void Open(frmMain form, string path)
		{
			Send(path, 13, 0, "1111111");
			Answer(() => Click(form, "Connect"), chooser =>
			{
				Find<ListBox>(chooser, "Units").SelectedItem = path;
				Click(chooser, "OK");
			});
		}

		/// <summary>
		/// Lets the polling timer tick a few times.
		/// </summary>
		internal static void Wait()
		{
			DateTime end = DateTime.Now.AddMilliseconds(500);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// What the unit at path now holds for opCode on channel.
		/// </summary>
		internal static string Query(string path, int opCode, int channel)
		{
			return Exchange(path, new Packet { OpCode = opCode, Channel = channel });
		}

		private static string Send(string path, int opCode, int channel, string data)
		{
			return Exchange(path, new Packet { OpType = Packet.OpTypeEnum.Command, OpCode = opCode, Channel = channel, Data = data });
		}

		private static string Exchange(string path, Packet packet)
		{
			Device link = new Device();
			link.Open(path);
			if (!link.Query(packet)) throw new InvalidOperationException("no unit at " + path);
			link.Close();
			return packet.Data;
		}
	}
}
