/*
 * Runs the main window that opens one laser driver through a chooser dialog, reads its state into
 * the controls, and turns button, slider and text input into command packets. Every exchange goes
 * through one shared Packet and the Device's Query call, which returns success and leaves the
 * reply in the same packet's Data. Any failed call ends in BailOut, which closes the device and
 * locks the controls. Opening runs InitOpPageFromDevice, and only a full successful pass through
 * its query chain unlocks the toggle buttons and starts the polling timer. The timer then polls
 * status and monitor readings, while the configuration tab pulls stored settings through ConfigMgr
 * whenever it is selected or synchronized.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Wavelength.Prod.FL593;
using Wavelength.IO;

namespace FL593
{
	/// <summary>
	/// Main window for operating and inspecting the laser driver.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		// Operational information fields
		private double vset1;
		/// <summary>
		/// vset1 and vset2 hold each channel's setpoint in the units sent to the device, which is
		/// the entry text divided by 1000; the setting handlers clamp them to lim1 or lim2 in
		/// constant-current mode.
		/// </summary>
		private double vset2;
		/// <summary>
		/// lim1 and lim2 are the limit text in mA divided by 1000; SetLim1 caps lim1 at 0.5 in
		/// parallel tracking and at 0.25 otherwise, and SetLim2 always caps at 0.25.
		/// </summary>
		private double lim1;
		private double lim2;
		/// <summary>
		/// Latest monitor readings from the timer poll, shown multiplied by 1000.
		/// </summary>
		private double imon1;
		private double imon2;
		private double pmon1;
		private double pmon2;
		/// <summary>
		/// Read from the device on open, defaulting to 1.0; in constant-power mode a setpoint s
		/// sits at slider position s*2000*RPD and the top scale label reads 1000/RPD.
		/// </summary>
		private double RPD1;
		private double RPD2;
		/// <summary>
		/// These flags mirror the device so each toggle can flip and send the opposite value;
		/// trackingState is true for parallel, and the mode flags are true for constant power.
		/// </summary>
		private bool enableState;
		private bool identifyState;
		private bool trackingState;
		private bool mode1State;
		private bool mode2State;
		/// <summary>
		/// True from a successful open until Connect closes or BailOut runs; it decides whether the
		/// Connect button opens or closes.
		/// </summary>
		private bool openState;

		// Device family information
		private Device FLObject;
		/// <summary>
		/// The one packet reused by most exchanges; any property a handler does not set keeps its
		/// value from the previous exchange, including Channel and OpType.
		/// </summary>
		private Packet CRPacket;
		/// <summary>
		/// Result of the most recent Query; each handler checks it before taking its next step.
		/// </summary>
		private bool status;

		// Main application UI
		private System.Windows.Forms.TabControl tabCtl;
		private System.Windows.Forms.TabPage pageControl;
		private System.Windows.Forms.TabPage pageConfig;
		private System.Windows.Forms.TextBox VSet1textBox;
		private System.Windows.Forms.TextBox Limit1Default;
		/// <summary>
		/// Polling timer, left at the WinForms default interval of 100 ms and disabled until a
		/// device has been fully read.
		/// </summary>
		private System.Windows.Forms.Timer UpdateCadence;
		private System.Windows.Forms.Button btnSync;
		private System.Windows.Forms.Label Title;
		private System.Windows.Forms.PictureBox LORDERELLogo;
		private System.Windows.Forms.Label Set1Label;
		/// <summary>
		/// Vertical slider with range 0 to 2000; every handler converts between its position and
		/// vset1 with a factor chosen by mode and tracking.
		/// </summary>
		private System.Windows.Forms.TrackBar VSet1;
		private System.Windows.Forms.Button Set1;
		private System.Windows.Forms.Label Lim1Label;
		private System.Windows.Forms.TextBox Limit1;
		private System.Windows.Forms.Button SetLim1;
		private System.Windows.Forms.Label Limit1label;
		private System.Windows.Forms.Label Vset1label;
		private System.Windows.Forms.Label VS1Value;
		private System.Windows.Forms.Label VS1Hi;
		private System.Windows.Forms.Label VS1Low;
		private System.Windows.Forms.Label IMON1Value;
		private System.Windows.Forms.Label IMON1label;
		private System.Windows.Forms.Label PMON1Value;
		private System.Windows.Forms.Label PMON1Label;
		private System.Windows.Forms.Button Mode1;
		private System.Windows.Forms.Label CCCP1label;
		private System.Windows.Forms.Label Set2Label;
		private System.Windows.Forms.TrackBar VSet2;
		private System.Windows.Forms.Button Set2;
		private System.Windows.Forms.Label Limit2label;
		private System.Windows.Forms.TextBox Limit2;
		private System.Windows.Forms.Button SetLim2;
		private System.Windows.Forms.Label Vset2label;
		private System.Windows.Forms.Label VS2Value;
		private System.Windows.Forms.Label VS2Hi;
		private System.Windows.Forms.Label VS2Low;
		private System.Windows.Forms.Label PMON2Value;
		private System.Windows.Forms.Label IMON2Value;
		private System.Windows.Forms.Label PMON2label;
		private System.Windows.Forms.Label IMON2label;
		private System.Windows.Forms.Button Mode2;
		private System.Windows.Forms.Label CCCP2label;
		private System.Windows.Forms.Label Lim2Label;
		private System.Windows.Forms.Button Tracking;
		private System.Windows.Forms.Label TrackText;
		private System.Windows.Forms.Button Enable;
		private System.Windows.Forms.Label EnableText;
		private System.Windows.Forms.Button Identify;
		private System.Windows.Forms.Label IdentifyText;
		private System.Windows.Forms.Label RPDlabel;
		private System.Windows.Forms.TextBox RPD2textBox;
		private System.Windows.Forms.Label RPD2Label;
		private System.Windows.Forms.TextBox RPD1textBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox Channel2Group;
		private System.Windows.Forms.GroupBox Channel1Group;
		private System.Windows.Forms.TextBox VSet2Entry;
		private System.Windows.Forms.TextBox VSet1Entry;
		private System.Windows.Forms.TextBox VSet2textBox;
		private System.Windows.Forms.TextBox Limit2Default;
		private System.Windows.Forms.Label Designator1Label;
		private System.Windows.Forms.TextBox Designator1;
		private System.Windows.Forms.Label Designtor2Label;
		private System.Windows.Forms.TextBox Designator2;
		private System.Windows.Forms.Label ModelLabel;
		private System.Windows.Forms.TextBox ModelText;
		private System.Windows.Forms.Label VersionLabel;
		private System.Windows.Forms.TextBox VersionText;
		private System.Windows.Forms.Label Seriallabel;
		private System.Windows.Forms.Label SerialLabel2;
		private System.Windows.Forms.TextBox SerialText;
		private System.Windows.Forms.Label Modellabel2;
		private System.Windows.Forms.TextBox DeviceNametextBox;
		private System.Windows.Forms.Label DeviceLabel;
		private System.Windows.Forms.Label DeviceNameLabel2;
		private System.Windows.Forms.Label VersionLabel2;
		private System.Windows.Forms.GroupBox Identification;
		private System.Windows.Forms.GroupBox System;
		private System.Windows.Forms.Button Connect;
		private System.Windows.Forms.Label VScale1;
		private System.Windows.Forms.Label VScale2;
		private System.Windows.Forms.GroupBox DefaultTracking;
		private System.Windows.Forms.GroupBox DefaultEnable;
		private System.Windows.Forms.RadioButton DefaultDisable;
		private System.Windows.Forms.RadioButton Def_Enable;
		private System.Windows.Forms.RadioButton DefaultPara;
		private System.Windows.Forms.RadioButton DefaultDual;
		private System.Windows.Forms.GroupBox DefMode2;
		private System.Windows.Forms.GroupBox DefMode1;
		private System.Windows.Forms.RadioButton DefCP2;
		private System.Windows.Forms.RadioButton DefCC2;
		private System.Windows.Forms.RadioButton DefCP1;
		private System.Windows.Forms.RadioButton DefCC1;
		private System.Windows.Forms.GroupBox StatusBox;
		private System.Windows.Forms.Label LEN;
		private System.Windows.Forms.Label XEN;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Label Output;
		private System.ComponentModel.IContainer components;

		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent because it sets Enabled on buttons that only exist
			// once the designer code has created them.
			InitializeVariables();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer's container, which also owns the polling
			// timer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.tabCtl = new System.Windows.Forms.TabControl();
			this.pageControl = new System.Windows.Forms.TabPage();
			this.StatusBox = new System.Windows.Forms.GroupBox();
			this.Output = new System.Windows.Forms.Label();
			this.LEN = new System.Windows.Forms.Label();
			this.XEN = new System.Windows.Forms.Label();
			this.System = new System.Windows.Forms.GroupBox();
			this.Connect = new System.Windows.Forms.Button();
			this.EnableText = new System.Windows.Forms.Label();
			this.Enable = new System.Windows.Forms.Button();
			this.IdentifyText = new System.Windows.Forms.Label();
			this.Identify = new System.Windows.Forms.Button();
			this.TrackText = new System.Windows.Forms.Label();
			this.Tracking = new System.Windows.Forms.Button();
			this.Channel1Group = new System.Windows.Forms.GroupBox();
			this.VScale1 = new System.Windows.Forms.Label();
			this.Set1 = new System.Windows.Forms.Button();
			this.VSet1Entry = new System.Windows.Forms.TextBox();
			this.Vset1label = new System.Windows.Forms.Label();
			this.CCCP1label = new System.Windows.Forms.Label();
			this.Mode1 = new System.Windows.Forms.Button();
			this.PMON1Value = new System.Windows.Forms.Label();
			this.IMON1Value = new System.Windows.Forms.Label();
			this.PMON1Label = new System.Windows.Forms.Label();
			this.IMON1label = new System.Windows.Forms.Label();
			this.Limit1label = new System.Windows.Forms.Label();
			this.VS1Value = new System.Windows.Forms.Label();
			this.VS1Hi = new System.Windows.Forms.Label();
			this.VS1Low = new System.Windows.Forms.Label();
			this.VSet1 = new System.Windows.Forms.TrackBar();
			this.SetLim1 = new System.Windows.Forms.Button();
			this.Limit1 = new System.Windows.Forms.TextBox();
			this.Channel2Group = new System.Windows.Forms.GroupBox();
			this.VScale2 = new System.Windows.Forms.Label();
			this.Set2 = new System.Windows.Forms.Button();
			this.VSet2Entry = new System.Windows.Forms.TextBox();
			this.Vset2label = new System.Windows.Forms.Label();
			this.CCCP2label = new System.Windows.Forms.Label();
			this.Mode2 = new System.Windows.Forms.Button();
			this.PMON2Value = new System.Windows.Forms.Label();
			this.IMON2Value = new System.Windows.Forms.Label();
			this.PMON2label = new System.Windows.Forms.Label();
			this.IMON2label = new System.Windows.Forms.Label();
			this.VS2Value = new System.Windows.Forms.Label();
			this.VS2Hi = new System.Windows.Forms.Label();
			this.VS2Low = new System.Windows.Forms.Label();
			this.Limit2label = new System.Windows.Forms.Label();
			this.VSet2 = new System.Windows.Forms.TrackBar();
			this.SetLim2 = new System.Windows.Forms.Button();
			this.Limit2 = new System.Windows.Forms.TextBox();
			this.Identification = new System.Windows.Forms.GroupBox();
			this.DeviceNameLabel2 = new System.Windows.Forms.Label();
			this.SerialLabel2 = new System.Windows.Forms.Label();
			this.VersionLabel2 = new System.Windows.Forms.Label();
			this.Modellabel2 = new System.Windows.Forms.Label();
			this.pageConfig = new System.Windows.Forms.TabPage();
			this.btnReset = new System.Windows.Forms.Button();
			this.DefaultEnable = new System.Windows.Forms.GroupBox();
			this.DefaultDisable = new System.Windows.Forms.RadioButton();
			this.Def_Enable = new System.Windows.Forms.RadioButton();
			this.DefaultTracking = new System.Windows.Forms.GroupBox();
			this.DefaultPara = new System.Windows.Forms.RadioButton();
			this.DefaultDual = new System.Windows.Forms.RadioButton();
			this.DeviceNametextBox = new System.Windows.Forms.TextBox();
			this.DeviceLabel = new System.Windows.Forms.Label();
			this.VersionText = new System.Windows.Forms.TextBox();
			this.SerialText = new System.Windows.Forms.TextBox();
			this.ModelText = new System.Windows.Forms.TextBox();
			this.VersionLabel = new System.Windows.Forms.Label();
			this.Seriallabel = new System.Windows.Forms.Label();
			this.ModelLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DefMode2 = new System.Windows.Forms.GroupBox();
			this.DefCP2 = new System.Windows.Forms.RadioButton();
			this.DefCC2 = new System.Windows.Forms.RadioButton();
			this.Designator2 = new System.Windows.Forms.TextBox();
			this.Designtor2Label = new System.Windows.Forms.Label();
			this.RPD2textBox = new System.Windows.Forms.TextBox();
			this.RPD2Label = new System.Windows.Forms.Label();
			this.Set2Label = new System.Windows.Forms.Label();
			this.Lim2Label = new System.Windows.Forms.Label();
			this.VSet2textBox = new System.Windows.Forms.TextBox();
			this.Limit2Default = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DefMode1 = new System.Windows.Forms.GroupBox();
			this.DefCP1 = new System.Windows.Forms.RadioButton();
			this.DefCC1 = new System.Windows.Forms.RadioButton();
			this.Designator1 = new System.Windows.Forms.TextBox();
			this.RPD1textBox = new System.Windows.Forms.TextBox();
			this.Designator1Label = new System.Windows.Forms.Label();
			this.RPDlabel = new System.Windows.Forms.Label();
			this.Set1Label = new System.Windows.Forms.Label();
			this.Lim1Label = new System.Windows.Forms.Label();
			this.VSet1textBox = new System.Windows.Forms.TextBox();
			this.Limit1Default = new System.Windows.Forms.TextBox();
			this.btnSync = new System.Windows.Forms.Button();
			this.Title = new System.Windows.Forms.Label();
			this.LORDERELLogo = new System.Windows.Forms.PictureBox();
			this.UpdateCadence = new System.Windows.Forms.Timer(this.components);
			this.tabCtl.SuspendLayout();
			this.pageControl.SuspendLayout();
			this.StatusBox.SuspendLayout();
			this.System.SuspendLayout();
			this.Channel1Group.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VSet1)).BeginInit();
			this.Channel2Group.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VSet2)).BeginInit();
			this.Identification.SuspendLayout();
			this.pageConfig.SuspendLayout();
			this.DefaultEnable.SuspendLayout();
			this.DefaultTracking.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.DefMode2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.DefMode1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LORDERELLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// tabCtl
			// 
			this.tabCtl.Controls.Add(this.pageControl);
			this.tabCtl.Controls.Add(this.pageConfig);
			this.tabCtl.Location = new System.Drawing.Point(29, 95);
			this.tabCtl.Name = "tabCtl";
			this.tabCtl.SelectedIndex = 0;
			this.tabCtl.Size = new System.Drawing.Size(691, 490);
			this.tabCtl.TabIndex = 0;
			this.tabCtl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtl_Selected);
			// 
			// pageControl
			// 
			this.pageControl.AutoScroll = true;
			this.pageControl.Controls.Add(this.StatusBox);
			this.pageControl.Controls.Add(this.System);
			this.pageControl.Controls.Add(this.Channel1Group);
			this.pageControl.Controls.Add(this.Channel2Group);
			this.pageControl.Controls.Add(this.Identification);
			this.pageControl.Location = new System.Drawing.Point(4, 22);
			this.pageControl.Name = "pageControl";
			this.pageControl.Padding = new System.Windows.Forms.Padding(3);
			this.pageControl.Size = new System.Drawing.Size(683, 464);
			this.pageControl.TabIndex = 0;
			this.pageControl.Text = "Device Operation";
			this.pageControl.UseVisualStyleBackColor = true;
			// 
			// StatusBox
			// 
			this.StatusBox.Controls.Add(this.Output);
			this.StatusBox.Controls.Add(this.LEN);
			this.StatusBox.Controls.Add(this.XEN);
			this.StatusBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatusBox.Location = new System.Drawing.Point(527, 337);
			this.StatusBox.Name = "StatusBox";
			this.StatusBox.Size = new System.Drawing.Size(123, 99);
			this.StatusBox.TabIndex = 52;
			this.StatusBox.TabStop = false;
			this.StatusBox.Text = "Status";
			// 
			// Output
			// 
			this.Output.AutoSize = true;
			this.Output.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Output.Location = new System.Drawing.Point(15, 66);
			this.Output.Name = "Output";
			this.Output.Size = new System.Drawing.Size(84, 13);
			this.Output.TabIndex = 2;
			this.Output.Text = "OUTPUT = OFF";
			// 
			// LEN
			// 
			this.LEN.AutoSize = true;
			this.LEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LEN.Location = new System.Drawing.Point(15, 43);
			this.LEN.Name = "LEN";
			this.LEN.Size = new System.Drawing.Size(60, 13);
			this.LEN.TabIndex = 1;
			this.LEN.Text = "LEN = OFF";
			// 
			// XEN
			// 
			this.XEN.AutoSize = true;
			this.XEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.XEN.Location = new System.Drawing.Point(15, 20);
			this.XEN.Name = "XEN";
			this.XEN.Size = new System.Drawing.Size(61, 13);
			this.XEN.TabIndex = 0;
			this.XEN.Text = "XEN = OFF";
			// 
			// System
			// 
			this.System.Controls.Add(this.Connect);
			this.System.Controls.Add(this.EnableText);
			this.System.Controls.Add(this.Enable);
			this.System.Controls.Add(this.IdentifyText);
			this.System.Controls.Add(this.Identify);
			this.System.Controls.Add(this.TrackText);
			this.System.Controls.Add(this.Tracking);
			this.System.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.System.Location = new System.Drawing.Point(527, 73);
			this.System.Name = "System";
			this.System.Size = new System.Drawing.Size(124, 239);
			this.System.TabIndex = 51;
			this.System.TabStop = false;
			this.System.Text = "System";
			// 
			// Connect
			// 
			this.Connect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Connect.Location = new System.Drawing.Point(32, 21);
			this.Connect.Name = "Connect";
			this.Connect.Size = new System.Drawing.Size(59, 33);
			this.Connect.TabIndex = 53;
			this.Connect.Text = "OPEN";
			this.Connect.UseVisualStyleBackColor = true;
			this.Connect.Click += new System.EventHandler(this.Connect_Click);
			// 
			// EnableText
			// 
			this.EnableText.AutoSize = true;
			this.EnableText.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.EnableText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EnableText.Location = new System.Drawing.Point(48, 100);
			this.EnableText.Name = "EnableText";
			this.EnableText.Size = new System.Drawing.Size(27, 13);
			this.EnableText.TabIndex = 39;
			this.EnableText.Text = "OFF";
			// 
			// Enable
			// 
			this.Enable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Enable.Location = new System.Drawing.Point(32, 70);
			this.Enable.Name = "Enable";
			this.Enable.Size = new System.Drawing.Size(59, 27);
			this.Enable.TabIndex = 38;
			this.Enable.Text = "Enable";
			this.Enable.UseVisualStyleBackColor = true;
			this.Enable.Click += new System.EventHandler(this.Enable_Click);
			// 
			// IdentifyText
			// 
			this.IdentifyText.AutoSize = true;
			this.IdentifyText.BackColor = global::System.Drawing.SystemColors.Control;
			this.IdentifyText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IdentifyText.ForeColor = global::System.Drawing.SystemColors.ControlText;
			this.IdentifyText.Location = new System.Drawing.Point(48, 213);
			this.IdentifyText.Name = "IdentifyText";
			this.IdentifyText.Size = new System.Drawing.Size(27, 13);
			this.IdentifyText.TabIndex = 37;
			this.IdentifyText.Text = "OFF";
			// 
			// Identify
			// 
			this.Identify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Identify.Location = new System.Drawing.Point(32, 183);
			this.Identify.Name = "Identify";
			this.Identify.Size = new System.Drawing.Size(59, 27);
			this.Identify.TabIndex = 36;
			this.Identify.Text = "Identify";
			this.Identify.UseVisualStyleBackColor = true;
			this.Identify.Click += new System.EventHandler(this.Identify_Click);
			// 
			// TrackText
			// 
			this.TrackText.AutoSize = true;
			this.TrackText.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.TrackText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TrackText.Location = new System.Drawing.Point(48, 157);
			this.TrackText.Name = "TrackText";
			this.TrackText.Size = new System.Drawing.Size(29, 13);
			this.TrackText.TabIndex = 32;
			this.TrackText.Text = "Dual";
			// 
			// Tracking
			// 
			this.Tracking.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tracking.Location = new System.Drawing.Point(32, 127);
			this.Tracking.Name = "Tracking";
			this.Tracking.Size = new System.Drawing.Size(59, 27);
			this.Tracking.TabIndex = 25;
			this.Tracking.Text = "Tracking";
			this.Tracking.UseVisualStyleBackColor = true;
			this.Tracking.Click += new System.EventHandler(this.Tracking_Click);
			// 
			// Channel1Group
			// 
			this.Channel1Group.Controls.Add(this.VScale1);
			this.Channel1Group.Controls.Add(this.Set1);
			this.Channel1Group.Controls.Add(this.VSet1Entry);
			this.Channel1Group.Controls.Add(this.Vset1label);
			this.Channel1Group.Controls.Add(this.CCCP1label);
			this.Channel1Group.Controls.Add(this.Mode1);
			this.Channel1Group.Controls.Add(this.PMON1Value);
			this.Channel1Group.Controls.Add(this.IMON1Value);
			this.Channel1Group.Controls.Add(this.PMON1Label);
			this.Channel1Group.Controls.Add(this.IMON1label);
			this.Channel1Group.Controls.Add(this.Limit1label);
			this.Channel1Group.Controls.Add(this.VS1Value);
			this.Channel1Group.Controls.Add(this.VS1Hi);
			this.Channel1Group.Controls.Add(this.VS1Low);
			this.Channel1Group.Controls.Add(this.VSet1);
			this.Channel1Group.Controls.Add(this.SetLim1);
			this.Channel1Group.Controls.Add(this.Limit1);
			this.Channel1Group.Enabled = false;
			this.Channel1Group.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Channel1Group.Location = new System.Drawing.Point(20, 73);
			this.Channel1Group.Name = "Channel1Group";
			this.Channel1Group.Size = new System.Drawing.Size(237, 364);
			this.Channel1Group.TabIndex = 49;
			this.Channel1Group.TabStop = false;
			this.Channel1Group.Text = "Channel 1";
			// 
			// VScale1
			// 
			this.VScale1.AutoSize = true;
			this.VScale1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VScale1.Location = new System.Drawing.Point(26, 50);
			this.VScale1.Name = "VScale1";
			this.VScale1.Size = new System.Drawing.Size(45, 13);
			this.VScale1.TabIndex = 52;
			this.VScale1.Text = "LD (mA)";
			this.VScale1.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
			// 
			// Set1
			// 
			this.Set1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Set1.Location = new System.Drawing.Point(25, 94);
			this.Set1.Name = "Set1";
			this.Set1.Size = new System.Drawing.Size(62, 23);
			this.Set1.TabIndex = 47;
			this.Set1.Text = "Set";
			this.Set1.UseVisualStyleBackColor = true;
			this.Set1.Click += new System.EventHandler(this.Set1_Click);
			// 
			// VSet1Entry
			// 
			this.VSet1Entry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VSet1Entry.Location = new System.Drawing.Point(25, 68);
			this.VSet1Entry.Name = "VSet1Entry";
			this.VSet1Entry.Size = new System.Drawing.Size(63, 20);
			this.VSet1Entry.TabIndex = 45;
			this.VSet1Entry.Text = "0.0";
			this.VSet1Entry.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Vset1label
			// 
			this.Vset1label.AutoSize = true;
			this.Vset1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vset1label.Location = new System.Drawing.Point(140, 330);
			this.Vset1label.Name = "Vset1label";
			this.Vset1label.Size = new System.Drawing.Size(47, 13);
			this.Vset1label.TabIndex = 34;
			this.Vset1label.Text = "SetPoint";
			// 
			// CCCP1label
			// 
			this.CCCP1label.AutoSize = true;
			this.CCCP1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CCCP1label.Location = new System.Drawing.Point(25, 294);
			this.CCCP1label.Name = "CCCP1label";
			this.CCCP1label.Size = new System.Drawing.Size(86, 13);
			this.CCCP1label.TabIndex = 27;
			this.CCCP1label.Text = "Constant Current";
			// 
			// Mode1
			// 
			this.Mode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Mode1.Location = new System.Drawing.Point(25, 264);
			this.Mode1.Name = "Mode1";
			this.Mode1.Size = new System.Drawing.Size(63, 27);
			this.Mode1.TabIndex = 26;
			this.Mode1.Text = "Mode";
			this.Mode1.UseVisualStyleBackColor = true;
			this.Mode1.Click += new System.EventHandler(this.Mode1_Click);
			// 
			// PMON1Value
			// 
			this.PMON1Value.AutoSize = true;
			this.PMON1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PMON1Value.Location = new System.Drawing.Point(67, 235);
			this.PMON1Value.Name = "PMON1Value";
			this.PMON1Value.Size = new System.Drawing.Size(34, 13);
			this.PMON1Value.TabIndex = 19;
			this.PMON1Value.Text = "Value";
			// 
			// IMON1Value
			// 
			this.IMON1Value.AutoSize = true;
			this.IMON1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IMON1Value.Location = new System.Drawing.Point(67, 213);
			this.IMON1Value.Name = "IMON1Value";
			this.IMON1Value.Size = new System.Drawing.Size(34, 13);
			this.IMON1Value.TabIndex = 18;
			this.IMON1Value.Text = "Value";
			// 
			// PMON1Label
			// 
			this.PMON1Label.AutoSize = true;
			this.PMON1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PMON1Label.Location = new System.Drawing.Point(25, 235);
			this.PMON1Label.Name = "PMON1Label";
			this.PMON1Label.Size = new System.Drawing.Size(45, 13);
			this.PMON1Label.TabIndex = 17;
			this.PMON1Label.Text = "PMON1";
			// 
			// IMON1label
			// 
			this.IMON1label.AutoSize = true;
			this.IMON1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IMON1label.Location = new System.Drawing.Point(25, 213);
			this.IMON1label.Name = "IMON1label";
			this.IMON1label.Size = new System.Drawing.Size(41, 13);
			this.IMON1label.TabIndex = 16;
			this.IMON1label.Text = "IMON1";
			// 
			// Limit1label
			// 
			this.Limit1label.AutoSize = true;
			this.Limit1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Limit1label.Location = new System.Drawing.Point(25, 127);
			this.Limit1label.Name = "Limit1label";
			this.Limit1label.Size = new System.Drawing.Size(61, 13);
			this.Limit1label.TabIndex = 10;
			this.Limit1label.Text = "Limit 1 (mA)";
			// 
			// VS1Value
			// 
			this.VS1Value.AutoSize = true;
			this.VS1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VS1Value.Location = new System.Drawing.Point(26, 34);
			this.VS1Value.Name = "VS1Value";
			this.VS1Value.Size = new System.Drawing.Size(53, 13);
			this.VS1Value.TabIndex = 9;
			this.VS1Value.Text = "SetPoint1";
			// 
			// VS1Hi
			// 
			this.VS1Hi.AutoSize = true;
			this.VS1Hi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VS1Hi.Location = new System.Drawing.Point(186, 25);
			this.VS1Hi.Name = "VS1Hi";
			this.VS1Hi.Size = new System.Drawing.Size(25, 13);
			this.VS1Hi.TabIndex = 8;
			this.VS1Hi.Text = "250";
			// 
			// VS1Low
			// 
			this.VS1Low.AutoSize = true;
			this.VS1Low.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VS1Low.Location = new System.Drawing.Point(186, 307);
			this.VS1Low.Name = "VS1Low";
			this.VS1Low.Size = new System.Drawing.Size(13, 13);
			this.VS1Low.TabIndex = 7;
			this.VS1Low.Text = "0";
			// 
			// VSet1
			// 
			this.VSet1.BackColor = global::System.Drawing.SystemColors.Info;
			this.VSet1.Location = new System.Drawing.Point(143, 25);
			this.VSet1.Maximum = 2000;
			this.VSet1.Name = "VSet1";
			this.VSet1.Orientation = global::System.Windows.Forms.Orientation.Vertical;
			this.VSet1.Size = new System.Drawing.Size(45, 302);
			this.VSet1.TabIndex = 2;
			this.VSet1.TickFrequency = 400;
			this.VSet1.Scroll += new System.EventHandler(this.VSet1_Scroll);
			// 
			// SetLim1
			// 
			this.SetLim1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SetLim1.Location = new System.Drawing.Point(25, 172);
			this.SetLim1.Name = "SetLim1";
			this.SetLim1.Size = new System.Drawing.Size(63, 28);
			this.SetLim1.TabIndex = 1;
			this.SetLim1.Text = "Set Limit";
			this.SetLim1.UseVisualStyleBackColor = true;
			this.SetLim1.Click += new System.EventHandler(this.SetLim1_Click);
			// 
			// Limit1
			// 
			this.Limit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Limit1.Location = new System.Drawing.Point(25, 142);
			this.Limit1.Multiline = true;
			this.Limit1.Name = "Limit1";
			this.Limit1.Size = new System.Drawing.Size(63, 24);
			this.Limit1.TabIndex = 0;
			this.Limit1.Text = "0";
			this.Limit1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Channel2Group
			// 
			this.Channel2Group.Controls.Add(this.VScale2);
			this.Channel2Group.Controls.Add(this.Set2);
			this.Channel2Group.Controls.Add(this.VSet2Entry);
			this.Channel2Group.Controls.Add(this.Vset2label);
			this.Channel2Group.Controls.Add(this.CCCP2label);
			this.Channel2Group.Controls.Add(this.Mode2);
			this.Channel2Group.Controls.Add(this.PMON2Value);
			this.Channel2Group.Controls.Add(this.IMON2Value);
			this.Channel2Group.Controls.Add(this.PMON2label);
			this.Channel2Group.Controls.Add(this.IMON2label);
			this.Channel2Group.Controls.Add(this.VS2Value);
			this.Channel2Group.Controls.Add(this.VS2Hi);
			this.Channel2Group.Controls.Add(this.VS2Low);
			this.Channel2Group.Controls.Add(this.Limit2label);
			this.Channel2Group.Controls.Add(this.VSet2);
			this.Channel2Group.Controls.Add(this.SetLim2);
			this.Channel2Group.Controls.Add(this.Limit2);
			this.Channel2Group.Enabled = false;
			this.Channel2Group.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Channel2Group.Location = new System.Drawing.Point(270, 73);
			this.Channel2Group.Name = "Channel2Group";
			this.Channel2Group.Size = new System.Drawing.Size(237, 364);
			this.Channel2Group.TabIndex = 50;
			this.Channel2Group.TabStop = false;
			this.Channel2Group.Text = "Channel 2";
			// 
			// VScale2
			// 
			this.VScale2.AutoSize = true;
			this.VScale2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VScale2.Location = new System.Drawing.Point(24, 50);
			this.VScale2.Name = "VScale2";
			this.VScale2.Size = new System.Drawing.Size(45, 13);
			this.VScale2.TabIndex = 49;
			this.VScale2.Text = "LD (mA)";
			this.VScale2.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
			// 
			// Set2
			// 
			this.Set2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Set2.Location = new System.Drawing.Point(24, 94);
			this.Set2.Name = "Set2";
			this.Set2.Size = new System.Drawing.Size(63, 23);
			this.Set2.TabIndex = 48;
			this.Set2.Text = "Set";
			this.Set2.UseVisualStyleBackColor = true;
			this.Set2.Click += new System.EventHandler(this.Set2_Click);
			// 
			// VSet2Entry
			// 
			this.VSet2Entry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VSet2Entry.Location = new System.Drawing.Point(24, 68);
			this.VSet2Entry.Name = "VSet2Entry";
			this.VSet2Entry.Size = new System.Drawing.Size(63, 20);
			this.VSet2Entry.TabIndex = 46;
			this.VSet2Entry.Text = "0.0";
			this.VSet2Entry.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Vset2label
			// 
			this.Vset2label.AutoSize = true;
			this.Vset2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Vset2label.Location = new System.Drawing.Point(140, 330);
			this.Vset2label.Name = "Vset2label";
			this.Vset2label.Size = new System.Drawing.Size(47, 13);
			this.Vset2label.TabIndex = 35;
			this.Vset2label.Text = "SetPoint";
			// 
			// CCCP2label
			// 
			this.CCCP2label.AutoSize = true;
			this.CCCP2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CCCP2label.Location = new System.Drawing.Point(24, 294);
			this.CCCP2label.Name = "CCCP2label";
			this.CCCP2label.Size = new System.Drawing.Size(86, 13);
			this.CCCP2label.TabIndex = 33;
			this.CCCP2label.Text = "Constant Current";
			// 
			// Mode2
			// 
			this.Mode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Mode2.Location = new System.Drawing.Point(27, 264);
			this.Mode2.Name = "Mode2";
			this.Mode2.Size = new System.Drawing.Size(63, 27);
			this.Mode2.TabIndex = 31;
			this.Mode2.Text = "Mode";
			this.Mode2.UseVisualStyleBackColor = true;
			this.Mode2.Click += new System.EventHandler(this.Mode2_Click);
			// 
			// PMON2Value
			// 
			this.PMON2Value.AutoSize = true;
			this.PMON2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PMON2Value.Location = new System.Drawing.Point(71, 235);
			this.PMON2Value.Name = "PMON2Value";
			this.PMON2Value.Size = new System.Drawing.Size(34, 13);
			this.PMON2Value.TabIndex = 23;
			this.PMON2Value.Text = "Value";
			// 
			// IMON2Value
			// 
			this.IMON2Value.AutoSize = true;
			this.IMON2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IMON2Value.Location = new System.Drawing.Point(71, 213);
			this.IMON2Value.Name = "IMON2Value";
			this.IMON2Value.Size = new System.Drawing.Size(34, 13);
			this.IMON2Value.TabIndex = 22;
			this.IMON2Value.Text = "Value";
			// 
			// PMON2label
			// 
			this.PMON2label.AutoSize = true;
			this.PMON2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PMON2label.Location = new System.Drawing.Point(24, 235);
			this.PMON2label.Name = "PMON2label";
			this.PMON2label.Size = new System.Drawing.Size(45, 13);
			this.PMON2label.TabIndex = 21;
			this.PMON2label.Text = "PMON2";
			// 
			// IMON2label
			// 
			this.IMON2label.AutoSize = true;
			this.IMON2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IMON2label.Location = new System.Drawing.Point(24, 213);
			this.IMON2label.Name = "IMON2label";
			this.IMON2label.Size = new System.Drawing.Size(41, 13);
			this.IMON2label.TabIndex = 20;
			this.IMON2label.Text = "IMON2";
			// 
			// VS2Value
			// 
			this.VS2Value.AutoSize = true;
			this.VS2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VS2Value.Location = new System.Drawing.Point(24, 34);
			this.VS2Value.Name = "VS2Value";
			this.VS2Value.Size = new System.Drawing.Size(53, 13);
			this.VS2Value.TabIndex = 14;
			this.VS2Value.Text = "SetPoint2";
			// 
			// VS2Hi
			// 
			this.VS2Hi.AutoSize = true;
			this.VS2Hi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VS2Hi.Location = new System.Drawing.Point(186, 21);
			this.VS2Hi.Name = "VS2Hi";
			this.VS2Hi.Size = new System.Drawing.Size(25, 13);
			this.VS2Hi.TabIndex = 13;
			this.VS2Hi.Text = "250";
			// 
			// VS2Low
			// 
			this.VS2Low.AutoSize = true;
			this.VS2Low.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VS2Low.Location = new System.Drawing.Point(186, 307);
			this.VS2Low.Name = "VS2Low";
			this.VS2Low.Size = new System.Drawing.Size(13, 13);
			this.VS2Low.TabIndex = 12;
			this.VS2Low.Text = "0";
			// 
			// Limit2label
			// 
			this.Limit2label.AutoSize = true;
			this.Limit2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Limit2label.Location = new System.Drawing.Point(21, 127);
			this.Limit2label.Name = "Limit2label";
			this.Limit2label.Size = new System.Drawing.Size(61, 13);
			this.Limit2label.TabIndex = 11;
			this.Limit2label.Text = "Limit 2 (mA)";
			// 
			// VSet2
			// 
			this.VSet2.BackColor = global::System.Drawing.SystemColors.Info;
			this.VSet2.LargeChange = 40;
			this.VSet2.Location = new System.Drawing.Point(143, 25);
			this.VSet2.Maximum = 2000;
			this.VSet2.Name = "VSet2";
			this.VSet2.Orientation = global::System.Windows.Forms.Orientation.Vertical;
			this.VSet2.Size = new System.Drawing.Size(45, 302);
			this.VSet2.TabIndex = 5;
			this.VSet2.TickFrequency = 400;
			this.VSet2.Scroll += new System.EventHandler(this.VSet2_Scroll);
			// 
			// SetLim2
			// 
			this.SetLim2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SetLim2.Location = new System.Drawing.Point(24, 173);
			this.SetLim2.Name = "SetLim2";
			this.SetLim2.Size = new System.Drawing.Size(63, 27);
			this.SetLim2.TabIndex = 4;
			this.SetLim2.Text = "Set Limit";
			this.SetLim2.UseVisualStyleBackColor = true;
			this.SetLim2.Click += new System.EventHandler(this.SetLim2_Click);
			// 
			// Limit2
			// 
			this.Limit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Limit2.Location = new System.Drawing.Point(24, 142);
			this.Limit2.Multiline = true;
			this.Limit2.Name = "Limit2";
			this.Limit2.Size = new System.Drawing.Size(63, 24);
			this.Limit2.TabIndex = 3;
			this.Limit2.Text = "0";
			this.Limit2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Identification
			// 
			this.Identification.Controls.Add(this.DeviceNameLabel2);
			this.Identification.Controls.Add(this.SerialLabel2);
			this.Identification.Controls.Add(this.VersionLabel2);
			this.Identification.Controls.Add(this.Modellabel2);
			this.Identification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Identification.Location = new System.Drawing.Point(20, 6);
			this.Identification.Name = "Identification";
			this.Identification.Size = new System.Drawing.Size(631, 49);
			this.Identification.TabIndex = 44;
			this.Identification.TabStop = false;
			this.Identification.Text = "Identification";
			// 
			// DeviceNameLabel2
			// 
			this.DeviceNameLabel2.AutoSize = true;
			this.DeviceNameLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DeviceNameLabel2.Location = new System.Drawing.Point(475, 16);
			this.DeviceNameLabel2.Name = "DeviceNameLabel2";
			this.DeviceNameLabel2.Size = new System.Drawing.Size(95, 19);
			this.DeviceNameLabel2.TabIndex = 43;
			this.DeviceNameLabel2.Text = "Device Name";
			// 
			// SerialLabel2
			// 
			this.SerialLabel2.AutoSize = true;
			this.SerialLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SerialLabel2.Location = new System.Drawing.Point(331, 17);
			this.SerialLabel2.Name = "SerialLabel2";
			this.SerialLabel2.Size = new System.Drawing.Size(54, 19);
			this.SerialLabel2.TabIndex = 42;
			this.SerialLabel2.Text = "Serial#";
			// 
			// VersionLabel2
			// 
			this.VersionLabel2.AutoSize = true;
			this.VersionLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.VersionLabel2.Location = new System.Drawing.Point(196, 16);
			this.VersionLabel2.Name = "VersionLabel2";
			this.VersionLabel2.Size = new System.Drawing.Size(66, 19);
			this.VersionLabel2.TabIndex = 41;
			this.VersionLabel2.Text = "Version#";
			// 
			// Modellabel2
			// 
			this.Modellabel2.AutoSize = true;
			this.Modellabel2.Font = new System.Drawing.Font("Times New Roman", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Modellabel2.Location = new System.Drawing.Point(57, 18);
			this.Modellabel2.Name = "Modellabel2";
			this.Modellabel2.Size = new System.Drawing.Size(62, 17);
			this.Modellabel2.TabIndex = 40;
			this.Modellabel2.Text = "FL593A";
			// 
			// pageConfig
			// 
			this.pageConfig.Controls.Add(this.btnReset);
			this.pageConfig.Controls.Add(this.DefaultEnable);
			this.pageConfig.Controls.Add(this.DefaultTracking);
			this.pageConfig.Controls.Add(this.DeviceNametextBox);
			this.pageConfig.Controls.Add(this.DeviceLabel);
			this.pageConfig.Controls.Add(this.VersionText);
			this.pageConfig.Controls.Add(this.SerialText);
			this.pageConfig.Controls.Add(this.ModelText);
			this.pageConfig.Controls.Add(this.VersionLabel);
			this.pageConfig.Controls.Add(this.Seriallabel);
			this.pageConfig.Controls.Add(this.ModelLabel);
			this.pageConfig.Controls.Add(this.groupBox2);
			this.pageConfig.Controls.Add(this.groupBox1);
			this.pageConfig.Controls.Add(this.btnSync);
			this.pageConfig.ImeMode = global::System.Windows.Forms.ImeMode.Disable;
			this.pageConfig.Location = new System.Drawing.Point(4, 22);
			this.pageConfig.Name = "pageConfig";
			this.pageConfig.Padding = new System.Windows.Forms.Padding(3);
			this.pageConfig.Size = new System.Drawing.Size(683, 464);
			this.pageConfig.TabIndex = 1;
			this.pageConfig.Text = "Configuration Page";
			this.pageConfig.UseVisualStyleBackColor = true;
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(183, 26);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(115, 26);
			this.btnReset.TabIndex = 36;
			this.btnReset.Text = "Recall From NVM";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// DefaultEnable
			// 
			this.DefaultEnable.Controls.Add(this.DefaultDisable);
			this.DefaultEnable.Controls.Add(this.Def_Enable);
			this.DefaultEnable.Location = new System.Drawing.Point(183, 80);
			this.DefaultEnable.Name = "DefaultEnable";
			this.DefaultEnable.Size = new System.Drawing.Size(115, 69);
			this.DefaultEnable.TabIndex = 35;
			this.DefaultEnable.TabStop = false;
			this.DefaultEnable.Text = "Default Enable";
			// 
			// DefaultDisable
			// 
			this.DefaultDisable.AutoSize = true;
			this.DefaultDisable.Checked = true;
			this.DefaultDisable.Location = new System.Drawing.Point(18, 42);
			this.DefaultDisable.Name = "DefaultDisable";
			this.DefaultDisable.Size = new System.Drawing.Size(60, 17);
			this.DefaultDisable.TabIndex = 1;
			this.DefaultDisable.TabStop = true;
			this.DefaultDisable.Text = "Disable";
			this.DefaultDisable.UseVisualStyleBackColor = true;
			// 
			// Def_Enable
			// 
			this.Def_Enable.AutoSize = true;
			this.Def_Enable.Location = new System.Drawing.Point(18, 19);
			this.Def_Enable.Name = "Def_Enable";
			this.Def_Enable.Size = new System.Drawing.Size(58, 17);
			this.Def_Enable.TabIndex = 0;
			this.Def_Enable.Text = "Enable";
			this.Def_Enable.UseVisualStyleBackColor = true;
			// 
			// DefaultTracking
			// 
			this.DefaultTracking.Controls.Add(this.DefaultPara);
			this.DefaultTracking.Controls.Add(this.DefaultDual);
			this.DefaultTracking.Location = new System.Drawing.Point(42, 80);
			this.DefaultTracking.Name = "DefaultTracking";
			this.DefaultTracking.Size = new System.Drawing.Size(115, 69);
			this.DefaultTracking.TabIndex = 34;
			this.DefaultTracking.TabStop = false;
			this.DefaultTracking.Text = "Default Tracking";
			// 
			// DefaultPara
			// 
			this.DefaultPara.AutoSize = true;
			this.DefaultPara.Location = new System.Drawing.Point(17, 42);
			this.DefaultPara.Name = "DefaultPara";
			this.DefaultPara.Size = new System.Drawing.Size(59, 17);
			this.DefaultPara.TabIndex = 1;
			this.DefaultPara.Text = "Parallel";
			this.DefaultPara.UseVisualStyleBackColor = true;
			// 
			// DefaultDual
			// 
			this.DefaultDual.AutoSize = true;
			this.DefaultDual.Checked = true;
			this.DefaultDual.Location = new System.Drawing.Point(17, 19);
			this.DefaultDual.Name = "DefaultDual";
			this.DefaultDual.Size = new System.Drawing.Size(47, 17);
			this.DefaultDual.TabIndex = 0;
			this.DefaultDual.TabStop = true;
			this.DefaultDual.Text = "Dual";
			this.DefaultDual.UseVisualStyleBackColor = true;
			// 
			// DeviceNametextBox
			// 
			this.DeviceNametextBox.Location = new System.Drawing.Point(449, 127);
			this.DeviceNametextBox.Name = "DeviceNametextBox";
			this.DeviceNametextBox.Size = new System.Drawing.Size(135, 20);
			this.DeviceNametextBox.TabIndex = 33;
			this.DeviceNametextBox.Text = "FirstTry";
			// 
			// DeviceLabel
			// 
			this.DeviceLabel.AutoSize = true;
			this.DeviceLabel.Location = new System.Drawing.Point(373, 130);
			this.DeviceLabel.Name = "DeviceLabel";
			this.DeviceLabel.Size = new System.Drawing.Size(70, 13);
			this.DeviceLabel.TabIndex = 32;
			this.DeviceLabel.Text = "Device name";
			// 
			// VersionText
			// 
			this.VersionText.Enabled = false;
			this.VersionText.Location = new System.Drawing.Point(449, 75);
			this.VersionText.Name = "VersionText";
			this.VersionText.Size = new System.Drawing.Size(135, 20);
			this.VersionText.TabIndex = 31;
			// 
			// SerialText
			// 
			this.SerialText.Enabled = false;
			this.SerialText.Location = new System.Drawing.Point(449, 101);
			this.SerialText.Name = "SerialText";
			this.SerialText.Size = new System.Drawing.Size(135, 20);
			this.SerialText.TabIndex = 30;
			// 
			// ModelText
			// 
			this.ModelText.Enabled = false;
			this.ModelText.Location = new System.Drawing.Point(449, 49);
			this.ModelText.Name = "ModelText";
			this.ModelText.Size = new System.Drawing.Size(135, 20);
			this.ModelText.TabIndex = 29;
			this.ModelText.Text = "FL593";
			// 
			// VersionLabel
			// 
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Location = new System.Drawing.Point(401, 80);
			this.VersionLabel.Name = "VersionLabel";
			this.VersionLabel.Size = new System.Drawing.Size(42, 13);
			this.VersionLabel.TabIndex = 27;
			this.VersionLabel.Text = "Version";
			// 
			// Seriallabel
			// 
			this.Seriallabel.AutoSize = true;
			this.Seriallabel.Location = new System.Drawing.Point(410, 104);
			this.Seriallabel.Name = "Seriallabel";
			this.Seriallabel.Size = new System.Drawing.Size(33, 13);
			this.Seriallabel.TabIndex = 26;
			this.Seriallabel.Text = "Serial";
			// 
			// ModelLabel
			// 
			this.ModelLabel.AutoSize = true;
			this.ModelLabel.Location = new System.Drawing.Point(407, 52);
			this.ModelLabel.Name = "ModelLabel";
			this.ModelLabel.Size = new System.Drawing.Size(36, 13);
			this.ModelLabel.TabIndex = 25;
			this.ModelLabel.Text = "Model";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.DefMode2);
			this.groupBox2.Controls.Add(this.Designator2);
			this.groupBox2.Controls.Add(this.Designtor2Label);
			this.groupBox2.Controls.Add(this.RPD2textBox);
			this.groupBox2.Controls.Add(this.RPD2Label);
			this.groupBox2.Controls.Add(this.Set2Label);
			this.groupBox2.Controls.Add(this.Lim2Label);
			this.groupBox2.Controls.Add(this.VSet2textBox);
			this.groupBox2.Controls.Add(this.Limit2Default);
			this.groupBox2.Location = new System.Drawing.Point(328, 165);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(256, 274);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Channel 2";
			// 
			// DefMode2
			// 
			this.DefMode2.Controls.Add(this.DefCP2);
			this.DefMode2.Controls.Add(this.DefCC2);
			this.DefMode2.Location = new System.Drawing.Point(11, 152);
			this.DefMode2.Name = "DefMode2";
			this.DefMode2.Size = new System.Drawing.Size(220, 67);
			this.DefMode2.TabIndex = 35;
			this.DefMode2.TabStop = false;
			this.DefMode2.Text = "Default Mode 2";
			// 
			// DefCP2
			// 
			this.DefCP2.AutoSize = true;
			this.DefCP2.Location = new System.Drawing.Point(110, 42);
			this.DefCP2.Name = "DefCP2";
			this.DefCP2.Size = new System.Drawing.Size(100, 17);
			this.DefCP2.TabIndex = 1;
			this.DefCP2.Text = "Constant Power";
			this.DefCP2.UseVisualStyleBackColor = true;
			// 
			// DefCC2
			// 
			this.DefCC2.AutoSize = true;
			this.DefCC2.Checked = true;
			this.DefCC2.Location = new System.Drawing.Point(110, 19);
			this.DefCC2.Name = "DefCC2";
			this.DefCC2.Size = new System.Drawing.Size(101, 17);
			this.DefCC2.TabIndex = 0;
			this.DefCC2.TabStop = true;
			this.DefCC2.Text = "ConstantCurrent";
			this.DefCC2.UseVisualStyleBackColor = true;
			// 
			// Designator2
			// 
			this.Designator2.Location = new System.Drawing.Point(96, 236);
			this.Designator2.Name = "Designator2";
			this.Designator2.Size = new System.Drawing.Size(135, 20);
			this.Designator2.TabIndex = 34;
			this.Designator2.Text = "Blue";
			// 
			// Designtor2Label
			// 
			this.Designtor2Label.AutoSize = true;
			this.Designtor2Label.Location = new System.Drawing.Point(8, 239);
			this.Designtor2Label.Name = "Designtor2Label";
			this.Designtor2Label.Size = new System.Drawing.Size(64, 13);
			this.Designtor2Label.TabIndex = 33;
			this.Designtor2Label.Text = "Designator2";
			// 
			// RPD2textBox
			// 
			this.RPD2textBox.Location = new System.Drawing.Point(121, 114);
			this.RPD2textBox.Name = "RPD2textBox";
			this.RPD2textBox.Size = new System.Drawing.Size(110, 20);
			this.RPD2textBox.TabIndex = 17;
			this.RPD2textBox.Text = "1.0";
			this.RPD2textBox.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// RPD2Label
			// 
			this.RPD2Label.AutoSize = true;
			this.RPD2Label.Location = new System.Drawing.Point(8, 108);
			this.RPD2Label.Name = "RPD2Label";
			this.RPD2Label.Size = new System.Drawing.Size(66, 26);
			this.RPD2Label.TabIndex = 16;
			this.RPD2Label.Text = "RPD2 Value\r\n(kOhm)";
			// 
			// Set2Label
			// 
			this.Set2Label.AutoSize = true;
			this.Set2Label.Location = new System.Drawing.Point(8, 29);
			this.Set2Label.Name = "Set2Label";
			this.Set2Label.Size = new System.Drawing.Size(83, 26);
			this.Set2Label.TabIndex = 14;
			this.Set2Label.Text = "Channel 2\r\nDefault Setpoint";
			// 
			// Lim2Label
			// 
			this.Lim2Label.AutoSize = true;
			this.Lim2Label.Location = new System.Drawing.Point(8, 70);
			this.Lim2Label.Name = "Lim2Label";
			this.Lim2Label.Size = new System.Drawing.Size(65, 26);
			this.Lim2Label.TabIndex = 13;
			this.Lim2Label.Text = "Channel 2\r\nDefault Limit";
			// 
			// VSet2textBox
			// 
			this.VSet2textBox.Location = new System.Drawing.Point(121, 35);
			this.VSet2textBox.Name = "VSet2textBox";
			this.VSet2textBox.Size = new System.Drawing.Size(110, 20);
			this.VSet2textBox.TabIndex = 12;
			this.VSet2textBox.Text = "0";
			this.VSet2textBox.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Limit2Default
			// 
			this.Limit2Default.Location = new System.Drawing.Point(121, 76);
			this.Limit2Default.Name = "Limit2Default";
			this.Limit2Default.Size = new System.Drawing.Size(110, 20);
			this.Limit2Default.TabIndex = 11;
			this.Limit2Default.Text = "55";
			this.Limit2Default.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.DefMode1);
			this.groupBox1.Controls.Add(this.Designator1);
			this.groupBox1.Controls.Add(this.RPD1textBox);
			this.groupBox1.Controls.Add(this.Designator1Label);
			this.groupBox1.Controls.Add(this.RPDlabel);
			this.groupBox1.Controls.Add(this.Set1Label);
			this.groupBox1.Controls.Add(this.Lim1Label);
			this.groupBox1.Controls.Add(this.VSet1textBox);
			this.groupBox1.Controls.Add(this.Limit1Default);
			this.groupBox1.Location = new System.Drawing.Point(42, 165);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(256, 274);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Channel 1";
			// 
			// DefMode1
			// 
			this.DefMode1.Controls.Add(this.DefCP1);
			this.DefMode1.Controls.Add(this.DefCC1);
			this.DefMode1.Location = new System.Drawing.Point(22, 152);
			this.DefMode1.Name = "DefMode1";
			this.DefMode1.Size = new System.Drawing.Size(214, 67);
			this.DefMode1.TabIndex = 33;
			this.DefMode1.TabStop = false;
			this.DefMode1.Text = "Default Mode 1";
			// 
			// DefCP1
			// 
			this.DefCP1.AutoSize = true;
			this.DefCP1.Location = new System.Drawing.Point(104, 42);
			this.DefCP1.Name = "DefCP1";
			this.DefCP1.Size = new System.Drawing.Size(100, 17);
			this.DefCP1.TabIndex = 1;
			this.DefCP1.Text = "Constant Power";
			this.DefCP1.UseVisualStyleBackColor = true;
			// 
			// DefCC1
			// 
			this.DefCC1.AutoSize = true;
			this.DefCC1.Checked = true;
			this.DefCC1.Location = new System.Drawing.Point(104, 19);
			this.DefCC1.Name = "DefCC1";
			this.DefCC1.Size = new System.Drawing.Size(104, 17);
			this.DefCC1.TabIndex = 0;
			this.DefCC1.TabStop = true;
			this.DefCC1.Text = "Constant Current";
			this.DefCC1.UseVisualStyleBackColor = true;
			// 
			// Designator1
			// 
			this.Designator1.Location = new System.Drawing.Point(101, 236);
			this.Designator1.Name = "Designator1";
			this.Designator1.Size = new System.Drawing.Size(135, 20);
			this.Designator1.TabIndex = 32;
			this.Designator1.Text = "Yellow";
			// 
			// RPD1textBox
			// 
			this.RPD1textBox.Location = new System.Drawing.Point(126, 114);
			this.RPD1textBox.Name = "RPD1textBox";
			this.RPD1textBox.Size = new System.Drawing.Size(110, 20);
			this.RPD1textBox.TabIndex = 9;
			this.RPD1textBox.Text = "1.0";
			this.RPD1textBox.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Designator1Label
			// 
			this.Designator1Label.AutoSize = true;
			this.Designator1Label.Location = new System.Drawing.Point(19, 236);
			this.Designator1Label.Name = "Designator1Label";
			this.Designator1Label.Size = new System.Drawing.Size(64, 13);
			this.Designator1Label.TabIndex = 28;
			this.Designator1Label.Text = "Designator1";
			// 
			// RPDlabel
			// 
			this.RPDlabel.AutoSize = true;
			this.RPDlabel.Location = new System.Drawing.Point(19, 108);
			this.RPDlabel.Name = "RPDlabel";
			this.RPDlabel.Size = new System.Drawing.Size(66, 26);
			this.RPDlabel.TabIndex = 8;
			this.RPDlabel.Text = "RPD1 Value\r\n(kOhm)";
			// 
			// Set1Label
			// 
			this.Set1Label.AutoSize = true;
			this.Set1Label.Location = new System.Drawing.Point(19, 29);
			this.Set1Label.Name = "Set1Label";
			this.Set1Label.Size = new System.Drawing.Size(83, 26);
			this.Set1Label.TabIndex = 5;
			this.Set1Label.Text = "Channel 1\r\nDefault Setpoint";
			// 
			// Lim1Label
			// 
			this.Lim1Label.AutoSize = true;
			this.Lim1Label.Location = new System.Drawing.Point(20, 70);
			this.Lim1Label.Name = "Lim1Label";
			this.Lim1Label.Size = new System.Drawing.Size(65, 26);
			this.Lim1Label.TabIndex = 4;
			this.Lim1Label.Text = "Channel 1\r\nDefault Limit";
			// 
			// VSet1textBox
			// 
			this.VSet1textBox.Location = new System.Drawing.Point(126, 35);
			this.VSet1textBox.Name = "VSet1textBox";
			this.VSet1textBox.Size = new System.Drawing.Size(110, 20);
			this.VSet1textBox.TabIndex = 1;
			this.VSet1textBox.Text = "0";
			this.VSet1textBox.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Limit1Default
			// 
			this.Limit1Default.Location = new System.Drawing.Point(126, 76);
			this.Limit1Default.Name = "Limit1Default";
			this.Limit1Default.Size = new System.Drawing.Size(110, 20);
			this.Limit1Default.TabIndex = 0;
			this.Limit1Default.Text = "45";
			this.Limit1Default.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnSync
			// 
			this.btnSync.Location = new System.Drawing.Point(42, 26);
			this.btnSync.Name = "btnSync";
			this.btnSync.Size = new System.Drawing.Size(115, 26);
			this.btnSync.TabIndex = 3;
			this.btnSync.Text = "Synchronize";
			this.btnSync.UseVisualStyleBackColor = true;
			this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
			// 
			// Title
			// 
			this.Title.BackColor = global::System.Drawing.Color.FromArgb(((byte)(50)), ((byte)(192)), ((byte)(50)));
			this.Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Title.Location = new System.Drawing.Point(385, 21);
			this.Title.Name = "Title";
			this.Title.Size = new System.Drawing.Size(300, 50);
			this.Title.TabIndex = 30;
			this.Title.Text = "FL593 Dual Channel Laser Driver";
			this.Title.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LORDERELLogo
			// 
			this.LORDERELLogo.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right));
			this.LORDERELLogo.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
			this.LORDERELLogo.ImageLocation = "F:\\eng\\Projects\\fl593\\FL593GetStarted\\lorderel_logo_clean_padded.bmp";
			this.LORDERELLogo.Location = new System.Drawing.Point(29, 3);
			this.LORDERELLogo.Name = "LORDERELLogo";
			this.LORDERELLogo.Size = new System.Drawing.Size(691, 86);
			this.LORDERELLogo.TabIndex = 29;
			this.LORDERELLogo.TabStop = false;
			// 
			// UpdateCadence
			// 
			this.UpdateCadence.Tick += new System.EventHandler(this.UpdateCadence_Tick);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(743, 609);
			this.Controls.Add(this.Title);
			this.Controls.Add(this.tabCtl);
			this.Controls.Add(this.LORDERELLogo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmMain";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FL593 QuickConnect";
			this.tabCtl.ResumeLayout(false);
			this.pageControl.ResumeLayout(false);
			this.StatusBox.ResumeLayout(false);
			this.StatusBox.PerformLayout();
			this.System.ResumeLayout(false);
			this.System.PerformLayout();
			this.Channel1Group.ResumeLayout(false);
			this.Channel1Group.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VSet1)).EndInit();
			this.Channel2Group.ResumeLayout(false);
			this.Channel2Group.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.VSet2)).EndInit();
			this.Identification.ResumeLayout(false);
			this.Identification.PerformLayout();
			this.pageConfig.ResumeLayout(false);
			this.pageConfig.PerformLayout();
			this.DefaultEnable.ResumeLayout(false);
			this.DefaultEnable.PerformLayout();
			this.DefaultTracking.ResumeLayout(false);
			this.DefaultTracking.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.DefMode2.ResumeLayout(false);
			this.DefMode2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.DefMode1.ResumeLayout(false);
			this.DefMode1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LORDERELLogo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Puts the form in its closed state: the three system toggles stay locked until
		/// InitOpPageFromDevice unlocks them, and both RPDs start at 1.0 so the constant-power
		/// scale is defined before any device is read.
		/// </summary>
		private void InitializeVariables()
		{
			enableState		= false;
			Enable.Enabled	= false;

			trackingState		= false;
			Tracking.Enabled	= false;

			identifyState		= false;
			Identify.Enabled	= false;

			mode1State	= false;
			mode2State	= false;
			openState	= false;
			RPD1		= 1.0;
			RPD2		= 1.0;
			imon1		= 0.0;
			imon2		= 0.0;
			pmon1		= 0.0;
			pmon2		= 0.0;
		}

		/// <summary>
		/// Reads a limit in mA, caps it, clamps the setpoint under it, then sends the limit and the
		/// setpoint in that order; the setpoint goes out too because it may have just been lowered.
		/// </summary>
		private void SetLim1_Click(object sender, System.EventArgs e)
		{
			double vin;
			// Text that does not parse leaves every field unchanged and sends nothing.
			if (!Double.TryParse(Limit1.Text,out vin)) return;
			vin = vin/1000.0;
			lim1 = vin;
			// Example: 300 entered in parallel gives 0.3, under the 0.5 cap, so lim1 is 0.3; in
			// dual the same entry becomes 0.25 and the box is rewritten as 250.0.
			if (trackingState)	lim1 = vin < 0.5?vin:0.5;
			else lim1 = vin < 0.25?vin:0.25;

			Limit1.Text = String.Format("{0:N1}",lim1*1000);

			// Only a constant-current setpoint is clamped to the limit; in constant-power mode the
			// slider uses the RPD scale, so the setpoint and slider are left alone.
			if(!mode1State)
			{
				vset1 = vset1 <= lim1?vset1:lim1;
				// Parallel uses 4000 counts per unit so 0.5 lands on the slider maximum of 2000;
				// dual uses 8000 so 0.25 lands there, which keeps a clamped value within the
				// slider range.
				if(trackingState)
				{
					VSet1.Value = (int) (vset1*4000);
				}
				else
				{
					VSet1.Value = (int) (vset1*8000);
				}
				VSet1Entry.Text = String.Format("{0:N1}",vset1*1000);
			}
			// OpType and Channel are set here because the shared packet may still hold a query
			// from the timer.
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.OpCode = 18;
			CRPacket.Channel = 1;
			// Values go out with four decimals, so 0.25 is sent as 0.2500.
			CRPacket.Data = String.Format("{0:F4}",lim1);
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
			else
			{
				// Only opcode and data change, so the setpoint goes to the same channel as a
				// command, right after the limit.
				CRPacket.OpCode = 17;
				CRPacket.Data = String.Format("{0:F4}",vset1);
				status = FLObject.Query(CRPacket);
				if(!status)
				{
					BailOut();
				}
			}
		}

		/// <summary>
		/// Same sequence as SetLim1 for channel 2, but the cap is 0.25 in every tracking state and
		/// the slider always uses 8000 counts per unit, since channel 2 is hidden while parallel
		/// tracking is on.
		/// </summary>
		private void SetLim2_Click(object sender, System.EventArgs e)
		{
			double vin;
			if (!Double.TryParse(Limit2.Text,out vin)) return;
			vin = vin/1000.0;
			lim2 = vin;
			lim2 = vin < 0.25?vin:0.25;

			Limit2.Text = String.Format("{0:N1}",lim2*1000);

			if(!mode2State)
			{
				vset2 = vset2 <= lim2?vset2:lim2;
				VSet2.Value = (int) (vset2*8000);
				VSet2Entry.Text = String.Format("{0:N1}",vset2*1000);
			}
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.OpCode = 18;
			CRPacket.Channel = 2;
			CRPacket.Data = String.Format("{0:F4}",lim2);
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
			else
			{
				CRPacket.OpCode = 17;
				CRPacket.Data = String.Format("{0:F4}",vset2);
				status = FLObject.Query(CRPacket);
				if(!status)
				{
					BailOut();
				}
			}
		}

		/// <summary>
		/// Converts the slider position to a setpoint, clamps it and snaps the slider back in
		/// constant-current mode, updates the entry box and sends the setpoint on every scroll
		/// event.
		/// </summary>
		private void VSet1_Scroll(object sender, System.EventArgs e)
		{
			if (!mode1State)
			{
				if (trackingState)
				{
					vset1 = VSet1.Value/4000.0;
				}
				else
				{
					vset1 = VSet1.Value/8000.0;
				}
				// Example: in dual with lim1 at 0.1, dragging to 1200 gives 0.15, which is clamped
				// to 0.1, and the slider is pushed back to 800.
				vset1 = vset1 <= lim1?vset1:lim1;
				if(trackingState)
				{
					VSet1.Value = (int)(vset1*4000);
				}
				else
				{
					VSet1.Value = (int)(vset1*8000);
				}
			}
			else
			{
				// Constant power: position 2000 with RPD1 of 1.0 gives 1.0, shown as 1000.0; no
				// limit clamp applies on this path.
				vset1 = VSet1.Value/(RPD1*2000.0);
			}

			VSet1Entry.Text = String.Format("{0:N1}",vset1*1000);
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.OpCode = 17;
			CRPacket.Channel = 1;
			CRPacket.Data = String.Format("{0:F4}",vset1);
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
		}

		/// <summary>
		/// Channel 2 counterpart of VSet1_Scroll, using only the dual 8000-count scale.
		/// </summary>
		private void VSet2_Scroll(object sender, System.EventArgs e)
		{
			if(!mode2State)
			{
				vset2 = VSet2.Value/8000.0;					
				vset2 = vset2 <= lim2?vset2:lim2;
				VSet2.Value = (int)(vset2*8000);
			}
			else
			{
				vset2 = VSet2.Value/(RPD2*2000.0);
			}
			VSet2Entry.Text = String.Format("{0:N1}",vset2*1000);
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.OpCode = 17;
			CRPacket.Channel = 2;
			CRPacket.Data = String.Format("{0:F4}",vset2);
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
		}

		/// <summary>
		/// Flips the enable state and sends all ones or all zeros; the label changes before the
		/// reply arrives. Channel is not set here, so the packet keeps the channel from its
		/// previous use.
		/// </summary>
		private void Enable_Click(object sender, System.EventArgs e)
		{
			enableState = !enableState;
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.OpCode = 23;
			if (enableState)
			{
				CRPacket.Data = "11111111";
				EnableText.Text = "ON";
			}
			else
			{
				CRPacket.Data = "00000000";
				EnableText.Text = "OFF";
			}
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
		}

		/// <summary>
		/// Polls the status flags, then the current monitors and the power monitors for channel 1
		/// and then channel 2; each query runs only if the one before it succeeded, and the first
		/// failure marks its label Error and closes the device.
		/// </summary>
		private void UpdateCadence_Tick(object sender, System.EventArgs e)
		{
			// Status is read as a query on channel 0; the reply is read as at least three
			// characters, one flag each for output, XEN and LEN.
			CRPacket.Channel = 0;
			CRPacket.OpType = Packet.OpTypeEnum.Query;
			CRPacket.OpCode = 16;
			status = FLObject.Query(CRPacket);
			if (!status)
			{
				BailOut();
			}
			else
			{
				if(CRPacket.Data[0] =='1') Output.Text = "OUTPUT = ON";
				else Output.Text = "OUTPUT = OFF";
				if(CRPacket.Data[1] =='1') XEN.Text = "XEN = ON";
				else XEN.Text = "XEN = OFF";
				if(CRPacket.Data[2] =='1') LEN.Text = "LEN = ON";
				else LEN.Text = "LEN = OFF";
				CRPacket.OpCode = 21;
				CRPacket.Channel = 1;
				status = FLObject.Query(CRPacket);
				if(status)
				{
					imon1 = Convert.ToDouble(CRPacket.Data);
					// Example: a reply of 0.0452 is displayed as 45.2 mA.
					IMON1Value.Text = String.Format("{0:N1} mA",imon1*1000);
					CRPacket.Channel = 2;
					status = FLObject.Query(CRPacket);
					if(status)
					{
						imon2 = Convert.ToDouble(CRPacket.Data);
						IMON2Value.Text = String.Format("{0:N1} mA",imon2*1000);
						CRPacket.OpCode = 22;
						CRPacket.Channel = 1;
						status = FLObject.Query(CRPacket);
						if (status)
						{
							pmon1 = Convert.ToDouble(CRPacket.Data);
							// Power monitor readings use the same times-1000 scaling but carry a
							// uA label.
							PMON1Value.Text = String.Format("{0:N1} uA",pmon1*1000);
							CRPacket.Channel = 2;
							status = FLObject.Query(CRPacket);
							if(status)
							{
								pmon2 = Convert.ToDouble(CRPacket.Data);
								PMON2Value.Text = String.Format("{0:N1} uA",pmon2*1000);
							}
							else
							{
								PMON2Value.Text = "Error";
								BailOut();
							}
						}
						else
						{
							PMON1Value.Text = "Error";
							BailOut();
						}
					}
					else
					{
						IMON2Value.Text = "Error";
						BailOut();
					}
				}
				else
				{
					IMON1Value.Text = "Error";
					BailOut();
				}
			}
		}

		/// <summary>
		/// Takes a setpoint typed in display units, moves the slider to match, and sends the
		/// setpoint to channel 1.
		/// </summary>
		private void Set1_Click(object sender, System.EventArgs e)
		{
			double vin;
			if (!Double.TryParse(VSet1Entry.Text,out vin)) return;
			vin = vin/1000.0;
			vset1 = vin;
			VSet1Entry.Text = String.Format("{0:N1}",vin*1000);
			if (mode1State)
			{
				// In constant-power mode the slider position is setpoint * 2000 * RPD1, the
				// inverse of the scroll handler's conversion, held at the slider's top.
				VSet1.Value = Math.Min((int) (vset1*2000*RPD1),VSet1.Maximum);
			}
			else
			{
				// Example: 200 typed in dual with lim1 at 0.25 stays 0.2 and puts the slider at
				// 1600; 300 would be clamped to 0.25 and land at 2000.
				vset1 = vset1 <= lim1?vset1:lim1;
				if (trackingState)
				{
					VSet1.Value = (int) (vset1*4000);
				}
				else
				{
					VSet1.Value = (int) (vset1*8000);
				}
			}
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.OpCode = 17;
			CRPacket.Channel = 1;
			CRPacket.Data = String.Format("{0:F4}",vset1);
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
		}

		/// <summary>
		/// Channel 2 counterpart of Set1_Click, always on the dual 8000-count scale in
		/// constant-current mode.
		/// </summary>
		private void Set2_Click(object sender, System.EventArgs e)
		{
			double vin;
			if (!Double.TryParse(VSet2Entry.Text,out vin)) return;
			vin = vin/1000.0;
			vset2 = vin;
			VSet2Entry.Text = String.Format("{0:N1}",vin*1000);
			if (mode2State)
			{
				// Math.Min keeps the position within the slider's range, since setting
				// TrackBar.Value above Maximum throws.
				VSet2.Value = Math.Min((int) (vset2*2000*RPD2),VSet2.Maximum);
			}
			else
			{
				vset2 = vset2 <= lim2?vset2:lim2;
				VSet2.Value = (int) (vset2*8000);
			}
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.OpCode = 17;
			CRPacket.Channel = 2;
			CRPacket.Data = String.Format("{0:F4}",vset2);
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
		}

		/// <summary>
		/// Switching tracking first disables output, then flips the state, zeroes the setpoints on
		/// the device and on screen, and sends the new tracking mode; each step runs only if the
		/// previous query succeeded.
		/// </summary>
		private void Tracking_Click(object sender, System.EventArgs e)
		{
			// enableState and its label are cleared before the reply arrives, so they read OFF
			// even if the disable command then fails.
			enableState = false;
			EnableText.Text = "OFF";
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.Channel = 1;
			CRPacket.OpCode = 23;
			CRPacket.Data = "00000000";
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
			else
			{
				trackingState = !trackingState;
				if (trackingState)
				{
					TrackText.Text = "Parallel";
					// In constant-power mode the top label shows 1000/RPD1, so it is left
					// unchanged.
					if (!mode1State) VS1Hi.Text = "500";
					Limit1.Text = String.Format("{0:N1}",lim1*1000);
					VSet1Entry.Text = "0";
					VSet1.Value = 0;
					vset1 = 0;
					CRPacket.OpCode = 17;
					CRPacket.Channel = 1;
					CRPacket.Data = "0.0000";
					status = FLObject.Query(CRPacket);
					if (!status)
					{
						BailOut();
					}
					else
					{
						VSet2Entry.Text = "0";
						VSet2.Value = 0;
						vset2 = 0;
						CRPacket.OpCode = 17;
						CRPacket.Channel = 2;
						CRPacket.Data = "0.0000";
						status = FLObject.Query(CRPacket);
						if (!status)
						{
							BailOut();
						}
						else
						{
							// Channel 2 is hidden only after both setpoints are zero; the tracking
							// command that follows goes out with the channel 2 address left from
							// the previous step.
							Channel2Group.Enabled = false;
							Channel2Group.Visible = false;
							CRPacket.OpCode = 20;
							CRPacket.Data ="11111111";
							status = FLObject.Query(CRPacket);
							if(!status)
							{
								BailOut();
							}
						}
					}
				}
				else
				{
					TrackText.Text = "Dual";
					if (!mode1State) VS1Hi.Text = "250";
					// Returning to dual brings the limit back under the 0.25 A dual cap; lim1 is
					// sent to the device once dual tracking is set.
					if (lim1 > 0.25) lim1 = 0.25;
					Limit1.Text = String.Format("{0:N1}",lim1*1000);
					VSet1Entry.Text = "0";
					VSet1.Value = 0;
					vset1 = 0;
					CRPacket.OpCode = 17;
					CRPacket.Channel = 1;
					CRPacket.Data = "0.0000";
					status = FLObject.Query(CRPacket);
					if(!status)
					{
						BailOut();
					}
					else
					{
						// Dual tracking is sent before channel 2 is shown again and before the
						// capped lim1 is resent.
						CRPacket.OpCode = 20;
						CRPacket.Data = "00000000";
						status = FLObject.Query(CRPacket);
						if(!status)
						{
							BailOut();
						}
						else
						{
							Channel2Group.Enabled = true;
							Channel2Group.Visible = true;
							CRPacket.OpCode = 18;
							CRPacket.Data = String.Format("{0:F4}",lim1);
							status = FLObject.Query(CRPacket);
							if(!status)
							{
								BailOut();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Flips identify, recolors its label, and sends all ones or all zeros, with the channel
		/// left from the previous exchange.
		/// </summary>
		private void Identify_Click(object sender, System.EventArgs e)
		{
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.OpCode = 5;
			identifyState = !identifyState;
			if (identifyState)
			{
				IdentifyText.Text = "ON";
				IdentifyText.ForeColor = global::System.Drawing.Color.White;
				CRPacket.Data = "11111111";
			}
			else
			{
				IdentifyText.Text = "OFF";
				IdentifyText.ForeColor = global::System.Drawing.Color.Black;
				CRPacket.Data = "00000000";
			}
			status = FLObject.Query(CRPacket);
			if(!status)
			{
				BailOut();
			}
		}

		/// <summary>
		/// Zeroes channel 1's setpoint on the device before switching its feedback mode, then
		/// resets the slider and entry, because the slider scale differs between the two modes.
		/// </summary>
		private void Mode1_Click(object sender, System.EventArgs e)
		{
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.Channel = 1;
			CRPacket.OpCode = 17;
			CRPacket.Data = "0.000000";
			status = FLObject.Query(CRPacket);
			if (!status)
			{
				BailOut();
			}
			else
			{
				VSet1.Value = 0;
				vset1 = 0;
				VSet1Entry.Text = "0.0";
				CRPacket.OpCode = 19;
				// The mode flag flips only after the zero setpoint is accepted; the labels show
				// the new mode before the mode command's reply arrives.
				mode1State = !mode1State;
				if(mode1State)
				{
					CCCP1label.Text = "Constant Power";
					VScale1.Text = "PD (uA)";
					// Example: RPD1 of 2.0 gives a top label of 500.0.
					VS1Hi.Text = String.Format("{0:N1}",1000/RPD1);
					CRPacket.Data = "11111111";
				}
				else
				{
					CCCP1label.Text = "Constant Current";
					VScale1.Text = "LD (mA)";
					if (trackingState) VS1Hi.Text = "500";
					else VS1Hi.Text = "250";
					CRPacket.Data = "00000000";
				}
				status = FLObject.Query(CRPacket);
				if(!status)
				{
					BailOut();
				}
			}
		}

		/// <summary>
		/// Same sequence as Mode1_Click for channel 2; its constant-current top label is always
		/// 250.
		/// </summary>
		private void Mode2_Click(object sender, System.EventArgs e)
		{
			CRPacket.OpType = Packet.OpTypeEnum.Command;
			CRPacket.Channel = 2;
			CRPacket.OpCode = 17;
			CRPacket.Data = "0.000000";
			status = FLObject.Query(CRPacket);
			if (!status)
			{
				BailOut();
			}
			else
			{
				VSet2.Value = 0;
				vset2 = 0;
				VSet2Entry.Text = "0.0";
				CRPacket.OpCode = 19;
				mode2State = !mode2State;
				if(mode2State)
				{
					CCCP2label.Text = "Constant Power";
					VScale2.Text = "PD (uA)";
					VS2Hi.Text = String.Format("{0:N1}",1000/RPD2);
					CRPacket.Data = "11111111";
				}
				else
				{
					CCCP2label.Text = "Constant Current";
					VScale2.Text = "LD (mA)";
					VS2Hi.Text = "250";
					CRPacket.Data = "00000000";
				}
				status = FLObject.Query(CRPacket);
				if(!status)
				{
					BailOut();
				}
			}
		}

		/// <summary>
		/// Reads the device state in a fixed order: tracking first because it picks the slider
		/// scale, RPDs before modes because constant-power labels divide by them, and modes before
		/// setpoints because the position formula depends on the mode. Each query runs only if the
		/// one before succeeded, and a failure stops the chain through BailOut.
		/// </summary>
		private void InitOpPageFromDevice()
		{
			// Initialize some fields
			openState			= true;				
			// Identity strings come from the opened Device object rather than from a query.
			DeviceNameLabel2.Text	= FLObject.DeviceInfo.ModelNumber;
			SerialLabel2.Text		= FLObject.DeviceInfo.SerialNumber;
			VersionLabel2.Text		= FLObject.DeviceInfo.FirmwareVersion;			
			Connect.Text			= "CLOSE";

			// Get the device configuration
			// Start by finding out if dual or parallel is operative
			CRPacket.OpType = Packet.OpTypeEnum.Query;
			CRPacket.OpCode = 20;
			CRPacket.Channel = 1;
			status = FLObject.Query(CRPacket);
			if (!status)
			{
				BailOut();
			}
			else
			{
				// A first reply character of 1 selects parallel; channel 1 is unlocked either way,
				// and channel 2 only in dual.
				if(CRPacket.Data[0] =='1')
				{
					trackingState			= true;
					TrackText.Text			= "Parallel";
					Channel1Group.Enabled	= true;
					Channel1Group.Visible	= true;
					Channel2Group.Enabled	= false;
					Channel2Group.Visible	= false;
				}
				else
				{
					trackingState			= false;
					TrackText.Text			= "Dual";
					Channel1Group.Enabled	= true;
					Channel1Group.Visible	= true;
					Channel2Group.Enabled	= true;
					Channel2Group.Visible	= true;
				}

				// Now get the RPDs
				CRPacket.OpCode = 25;
				CRPacket.Channel = 1;
				CRPacket.Data = "00000000";
				status = FLObject.Query(CRPacket);
				if(!status)
				{
					BailOut();
				}
				else
				{
					// RPD replies are parsed straight into the RPD fields, which the mode and
					// setpoint steps below depend on.
					RPD1 = Convert.ToDouble(CRPacket.Data);

					CRPacket.OpCode = 25;
					CRPacket.Channel = 2;
					CRPacket.Data = "00000000";
					status = FLObject.Query(CRPacket);
					if(!status)
					{
						BailOut();
					}
					else
					{
						RPD2 = Convert.ToDouble(CRPacket.Data);

						int intval, val1, val2;

						// Now get the limits
						CRPacket = new Packet();
						// A fresh Packet is created for each limit and mode query, so nothing from
						// the previous exchange carries into it.
						CRPacket.OpCode = 18;
						CRPacket.Channel = 1;
						status = FLObject.Query(CRPacket);
						if(!status)
						{
							BailOut();
						}
						else
						{
							if(Double.TryParse(CRPacket.Data,out lim1))
							{
								Limit1.Text = String.Format("{0:N1}",lim1*1000);
							}
							else
							{
								MessageBox.Show("Invalid LIMIT1 value retrieved from device.");
							}

							CRPacket = new Packet();
							CRPacket.OpCode = 18;
							CRPacket.Channel = 2;
							status = FLObject.Query(CRPacket);
							if (!status)
							{
								BailOut();
							}
							else
							{
								lim2 = Convert.ToDouble(CRPacket.Data);
								Limit2.Text = String.Format("{0:N1}",lim2*1000);

								// And modes
								CRPacket = new Packet();
								CRPacket.OpCode = 19;
								CRPacket.Channel = 1;
								status = FLObject.Query(CRPacket);
								if (!status)
								{
									BailOut();
								}
								else
								{
									if (CRPacket.Data[0] =='1')
									{
										mode1State = true;
										CCCP1label.Text = "Constant Power";
										VScale1.Text	= "PD (uA)";
										VS1Hi.Text		= String.Format("{0:N1}",1000/RPD1);
									}
									else
									{
										mode1State		= false;	
										CCCP1label.Text = "Constant Current";
										VScale1.Text	= "LD (mA)";
										if(trackingState) VS1Hi.Text = "500";
										else VS1Hi.Text = "250";
									}

									CRPacket = new Packet();
									CRPacket.OpCode = 19;
									CRPacket.Channel = 2;
									status = FLObject.Query(CRPacket);
									if(!status)
									{
										BailOut();
									}
									else
									{
										if (CRPacket.Data[0] =='1')
										{
											mode2State		= true;
											CCCP2label.Text = "Constant Power";
											VScale2.Text	= "PD (uA)";
											VS2Hi.Text		= String.Format("{0:N1}",1000/RPD2);
										}
										else
										{
											mode2State		= false;
											CCCP2label.Text = "Constant Current";
											VScale2.Text	= "LD (mA)";
											VS2Hi.Text		= "250";
										}

										// Check on enable state and entries into scroll bars
										CRPacket.OpCode = 23;
										status = FLObject.Query(CRPacket);
										if (!status)
										{
											BailOut();
										}
										else
										{
											if (CRPacket.Data[0] =='1')
											{
												enableState		= true;
												EnableText.Text = "ON";
											}
											else
											{
												enableState		= false;
												EnableText.Text = "OFF";
											}

											CRPacket.OpCode = 17;
											CRPacket.Channel = 1;
											status = FLObject.Query(CRPacket);
											if (!status)
											{
												BailOut();
											}
											else
											{
												// If the channel 1 setpoint does not parse, the
												// slider and entry keep their previous values.
												if (Double.TryParse(CRPacket.Data,out vset1))
												{
													// Example: vset1 of 0.1 in dual gives 800; in
													// constant power with RPD1 of 2.0, a value of 0.6
													// gives 2400, which is held at the maximum of 2000.
													if (mode1State)	intval = (int)(vset1*2000.0*RPD1);
													else
													{
														if(trackingState) intval = (int)(vset1*4000.0);
														else intval = (int)(vset1*8000.0);
													}
													if(intval > VSet1.Maximum) val1 = VSet1.Maximum;
													else val1 = intval;
													VSet1.Value = val1;
													VSet1Entry.Text = String.Format("{0:N1}", vset1*1000);
												}

												CRPacket.OpCode = 17;
												CRPacket.Channel = 2;
												status = FLObject.Query(CRPacket);
												if(!status)
												{
													BailOut();
												}
												else
												{
													vset2 = Convert.ToDouble(CRPacket.Data);
													if (mode2State)intval = (int)(RPD2*(vset2*2000.0));
													else intval = (int)(vset2*8000.0);
													if(intval > VSet2.Maximum) val2 = VSet2.Maximum;
													else val2 = intval;
													VSet2.Value = val2;
													VSet2Entry.Text = String.Format("{0:N1}",vset2*1000);

													// Look at the status
													CRPacket.OpCode = 16;
													status = FLObject.Query(CRPacket);
													if (!status)
													{
														BailOut();
													}
													else
													{
														// The output flag in the first character is not read
														// here; the timer fills that label on its first
														// tick.
														if (CRPacket.Data[1] =='1') XEN.Text = "XEN = ON";
														else XEN.Text = "XEN = OFF";
														if (CRPacket.Data[2] =='1') LEN.Text = "LEN = ON";
														else LEN.Text = "LEN = OFF";

														// Finally get the designators
														CRPacket.OpCode = 6;
														CRPacket.Channel = 1;
														status = FLObject.Query(CRPacket);														
														if (!status)
														{
															BailOut();
														}
														else
														{
															// Designator replies are shown in the channel group
															// titles.
															Channel1Group.Text = "Channel 1 (" + CRPacket.Data + ")";
														
															CRPacket.Channel = 2;
															status = FLObject.Query(CRPacket);
															if (!status)
															{
																BailOut();
															}
															else
															{
																Channel2Group.Text = "Channel 2 (" + CRPacket.Data + ")";

																// Everything is operational, so unlock the selected controls
																Enable.Enabled			= true;
																Tracking.Enabled		= true;
																Identify.Enabled		= true;
																btnReset.Enabled		= true;
																// The timer is enabled only here, at the end of a
																// fully successful chain.
																UpdateCadence.Enabled	= true;
																// Status fields remain operative
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Toggles the connection: when open it stops polling, closes the device and locks the
		/// controls; when closed it lets the user pick a unit and reads that unit's state.
		/// </summary>
		private void Connect_Click(object sender, System.EventArgs e)
		{
			if (openState)
			{
				// Shut down processing on this object
				UpdateCadence.Enabled	= false;
				FLObject.Close();

				Connect.Text			= "OPEN";
				openState				= false;		// Only setting
				DeviceNameLabel2.Text	= "";		// Clear fields
				SerialLabel2.Text		= "";
				VersionLabel2.Text		= "";
				
				Channel1Group.Enabled	= false;		//Disable modifications
				Channel2Group.Enabled	= false;
				Enable.Enabled			= false;
				Tracking.Enabled		= false;
				Identify.Enabled		= false;
				btnReset.Enabled		= false;
			}
			else
			{
				if (SelectUnit() == true)
				{
					InitOpPageFromDevice();					
				}
				else
				{
					// A cancelled chooser leaves the form closed with polling stopped.
					UpdateCadence.Enabled = false;
					openState = false;
				}
			}
		}

		/// <summary>
		/// Replaces FLObject and CRPacket with new instances before showing the chooser, so even a
		/// cancel leaves an unopened Device in place; it returns true only after OK and Open.
		/// </summary>
		private bool SelectUnit()
		{
			// Instantiate Device object
			FLObject	= new Device();
			CRPacket	= new Packet();

			// Show chooser and bail if not OK
			using (Chooser frmChooser = new Chooser())
			{
				if (frmChooser.ShowDialog() != DialogResult.OK) return false;		

				// OK to continue
				FLObject.Open(frmChooser.DevicePath);
			}

			return true;	
		}

		/// <summary>
		/// Sends a recall command on channel 0 with polling paused, then rereads the whole device
		/// state, which starts the timer again only if every query succeeds.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			CRPacket.OpType		= Packet.OpTypeEnum.Command;
			CRPacket.OpCode		= 13;
			CRPacket.Channel	= 0;
			CRPacket.Data		= "1111111";

			// Ignore the timer while we're doing this
			UpdateCadence.Enabled = false;

			// Now change device settings
			status = FLObject.Query(CRPacket);
			// On failure BailOut closes the device and the timer stays off.
			if (!status) BailOut();
			else
			{
				// Now refresh the operational side of the GUI
				InitOpPageFromDevice();
			}
		}

		/// <summary>
		/// Cleans things up in case we run into an IO exception
		/// </summary>
		private void BailOut()
		{
			// Shut down processing on this object
			UpdateCadence.Enabled	= false;
			// Teardown matches the close branch of Connect_Click, so the form is left ready to
			// open again, and a message box then reports the failure.
			FLObject.Close();

			Connect.Text			= "OPEN";
			openState				= false;		// Only setting
			DeviceNameLabel2.Text	= "";		// Clear fields
			SerialLabel2.Text		= "";
			VersionLabel2.Text		= "";
				
			Channel1Group.Enabled	= false;		//Disable modifications
			Channel2Group.Enabled	= false;
			Enable.Enabled			= false;
			Tracking.Enabled		= false;
			Identify.Enabled		= false;
			btnReset.Enabled		= false;

			MessageBox.Show("A failure occurred while trying to communicate with the device.",
				"IO Failed",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Refreshes the configuration tab only when it is the selected page: with an open device
		/// it loads the stored configuration through ConfigMgr, otherwise it resets the fields to
		/// blank defaults.
		/// </summary>
		private void UpdateConfigTabData()
		{
			// We need to be sure that datafields are up to date, whether
			// we hit the button or went to the page by wandering there
			if (tabCtl.SelectedIndex == 0)
			{
				// Don't care, on control page.
			}
			else if (tabCtl.SelectedIndex == 1)
			{			
				// On config page, if the device is open, refresh data from device
				if(FLObject?.IsDeviceOpen == true)
				{
					ConfigMgr cfgMgr = new ConfigMgr();
					btnReset.Enabled = true;
					// Polling is paused during the transfer and turned back on afterwards, whether
					// or not the transfer worked.
					UpdateCadence.Enabled = false;
					cfgMgr.Device = FLObject;

					// OK, grab the data, stuff it into the fields
					if (cfgMgr.DoTransferFromDevice(true))
					{
						FLConfig data = cfgMgr.Config;

						ModelText.Text			= data.ModelNumber;
						VersionText.Text		= data.FirmwareVersion;
						SerialText.Text			= data.SerialNumber;
						DeviceNametextBox.Text	= data.DeviceName;

						if (data.TrackMode == FLConfig.TrackModeEnum.Dual) DefaultDual.Checked	= true;
						else DefaultPara.Checked = true;

						if (data.Enabled) Def_Enable.Checked = true;
						else DefaultDisable.Checked	= true;

						// Channel 1 stuff
						FLChannel chnl = data.Channels[0];
						// Limits and setpoints are shown times 1000, so a stored 0.25 appears as
						// 250.
						Limit1Default.Text	= (chnl.Limit*1000).ToString();
						VSet1textBox.Text	= (chnl.Setpoint*1000).ToString();
						RPD1textBox.Text	= chnl.RPD.ToString();
						if (chnl.Feedback == FLChannel.FeedbackModeEnum.ConstCurrent) DefCC1.Checked = true;
						else DefCP1.Checked = true;
						Designator1.Text	= chnl.Description;

						// Channel 2 stuff
						chnl = data.Channels[1];
						Limit2Default.Text	= (chnl.Limit*1000).ToString();
						VSet2textBox.Text	= (chnl.Setpoint*1000).ToString();
						RPD2textBox.Text	= chnl.RPD.ToString();
						if (chnl.Feedback == FLChannel.FeedbackModeEnum.ConstCurrent) DefCC2.Checked = true;
						else DefCP2.Checked = true;
						Designator2.Text	= chnl.Description;
					}
					else
					{
						MessageBox.Show("Unable to retrieve current device configuration.","FL593 Configuration",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					}
					UpdateCadence.Enabled = true;
				}
				else
				{
					// With no open device the page shows defaults and the recall button is locked.
					btnReset.Enabled		= false;
					ModelText.Text			= "";
					VersionText.Text		= "";
					SerialText.Text			= "";
					DeviceNametextBox.Text	= "";
					DefaultDual.Checked		= true;
					DefaultDisable.Checked	= true;
					DefCC1.Checked			= true;
					Limit1Default.Text		= "0";
					RPD1textBox.Text		= "1.000";
					VSet1textBox.Text		= "0";
					Designator1.Text		= "";
					DefCC2.Checked			= true;
					Limit2Default.Text		= "0";
					RPD2textBox.Text		= "1.000";
					VSet2textBox.Text		= "0";
					Designator2.Text		= "";
				}
			}
		}

		private void btnSync_Click(object sender, System.EventArgs e)
		{
			// Both the Synchronize button and tab selection go through UpdateConfigTabData, which
			// checks the selected tab itself.
			UpdateConfigTabData();
		}

		private void tabCtl_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			// Selecting the control tab reaches UpdateConfigTabData too, where index 0 does
			// nothing.
			UpdateConfigTabData();
		}
	}
}
