/*
 * Displays a borderless, maximized dashboard of round gauges and animates them from a 100 ms timer
 * that the Start button turns on and off. On each tick, four gauges sweep back and forth using the
 * static step fields, whose sign flips at a limit. Four other gauges take bounded random steps.
 * High and low warning events from three gauges switch lamps attached to the gauge that raised
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Gauges;


//.... Sample Application #1 - Gauge V1.3

namespace Dart
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		private System.Windows.Forms.Button button4;
		private Gauges.RoundGauge speedometer;
		private Gauges.RoundGauge tachometer;
		private Gauges.RoundGauge tempgauge;
		private Gauges.RoundGauge voltmeter;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Gauges.RoundGauge roundGauge1;
		private Gauges.RoundGauge roundGauge2;
		private Gauges.RoundGauge roundGauge3;
		private Gauges.RoundGauge roundGauge4;
		private Gauges.Lamp lamp1;
		// Misc.
		private System.Windows.Forms.Timer rpmtimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Step sizes per tick, where the sign holds the current direction and timer_Tick flips it;
		/// being static, they are shared by every instance and keep their direction between runs.
		/// </summary>
		private static int speeddiff = 2;
		private static int rpmdiff = 10;
		private static int tempdiff = 1;
		private	static float voltdiff = 0.25F;
		System.Random random = new System.Random();

		public Form1()
		{
			// Handlers are attached only after InitializeComponent, because the gauges are created
			// there.
			InitializeComponent();
			tachometer.HighWarn +=new HighWarnHandler(lamp_HighWarn);
			tempgauge.HighWarn +=new HighWarnHandler(lamp_HighWarn);
			voltmeter.HighWarn +=new HighWarnHandler(lamp_HighWarn);
			voltmeter.LowWarn +=new LowWarnHandler(lamp_LowWarn);
			// The timer starts disabled, so nothing moves until button4 is clicked.
			timer.Interval = 100;
			timer.Tick +=new EventHandler(timer_Tick);
		}
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.button4 = new System.Windows.Forms.Button();
			this.speedometer = new Gauges.RoundGauge();
			this.tachometer = new Gauges.RoundGauge();
			this.tempgauge = new Gauges.RoundGauge();
			this.voltmeter = new Gauges.RoundGauge();
			this.button1 = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.roundGauge1 = new Gauges.RoundGauge();
			this.roundGauge2 = new Gauges.RoundGauge();
			this.roundGauge3 = new Gauges.RoundGauge();
			this.roundGauge4 = new Gauges.RoundGauge();
			this.lamp1 = new Gauges.Lamp();
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(936, 660);
			this.button4.Size = new System.Drawing.Size(80, 24);
			this.button4.Text = "Start";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// speedometer
			// 
			this.speedometer.BeginUpdate();
			this.speedometer.ArcWidth = 3;
			this.speedometer.BackColor = System.Drawing.Color.Cornsilk;
			this.speedometer.BezelColor = System.Drawing.Color.SlateGray;
			this.speedometer.BezelWidth = 5;
			this.speedometer.ControlName = null;
			this.speedometer.Diameter = 268;
			this.speedometer.HighWarnColor = System.Drawing.Color.Blue;
			this.speedometer.HighWarnValue = 80;
			this.speedometer.LineBezelSpacing = 10;
			this.speedometer.LineColor = System.Drawing.Color.Black;
			this.speedometer.Location = new System.Drawing.Point(40, 32);
			this.speedometer.LowWarnColor = System.Drawing.Color.Red;
			this.speedometer.LowWarnValue = 0;
			this.speedometer.MaxValue = 125;
			this.speedometer.MinValue = 0;
			this.speedometer.NeedleColor = System.Drawing.Color.Black;
			this.speedometer.NeedleWidth = ((short)(10));
			this.speedometer.ShowTickLabels = true;
			this.speedometer.Size = new System.Drawing.Size(268, 268);
			this.speedometer.Text = "roundGauge2";
			this.speedometer.TickInterval = 5;
			this.speedometer.TickLabelInterval = 2;
			this.speedometer.TickLabelPadding = 10;
			this.speedometer.TickLength = 10;
			this.speedometer.Value = 0F;
			this.speedometer.ValueArc = 300;
			this.speedometer.ValueDigits = 3;
			this.speedometer.EndUpdate();
			// 
			// tachometer
			// 
			this.tachometer.BeginUpdate();
			this.tachometer.ArcWidth = 3;
			this.tachometer.BackColor = System.Drawing.Color.Cornsilk;
			this.tachometer.BezelColor = System.Drawing.Color.SlateGray;
			this.tachometer.BezelWidth = 5;
			this.tachometer.ControlName = null;
			this.tachometer.Diameter = 268;
			this.tachometer.HighWarnColor = System.Drawing.Color.Red;
			this.tachometer.HighWarnValue = 450;
			this.tachometer.Lamps.Add(this.lamp1);
			this.tachometer.LineBezelSpacing = 10;
			this.tachometer.LineColor = System.Drawing.Color.Black;
			this.tachometer.Location = new System.Drawing.Point(724, 32);
			this.tachometer.LowWarnColor = System.Drawing.Color.Red;
			this.tachometer.LowWarnValue = 0;
			this.tachometer.MaxValue = 600;
			this.tachometer.MinValue = 0;
			this.tachometer.NeedleColor = System.Drawing.Color.Black;
			this.tachometer.NeedleWidth = ((short)(10));
			this.tachometer.ShowTickLabels = true;
			this.tachometer.Size = new System.Drawing.Size(268, 268);
			this.tachometer.Text = "roundGauge3";
			this.tachometer.TickInterval = 10;
			this.tachometer.TickLabelInterval = 10;
			this.tachometer.TickLabelPadding = 10;
			this.tachometer.TickLength = 10;
			this.tachometer.Value = 0F;
			this.tachometer.ValueArc = 300;
			this.tachometer.ValueDigits = 3;
			this.tachometer.EndUpdate();
			// 
			// tempgauge
			// 
			this.tempgauge.BeginUpdate();
			this.tempgauge.ArcWidth = 3;
			this.tempgauge.BackColor = System.Drawing.Color.Khaki;
			this.tempgauge.BezelColor = System.Drawing.Color.SlateGray;
			this.tempgauge.BezelWidth = 3;
			this.tempgauge.ControlName = null;
			this.tempgauge.Diameter = 108;
			this.tempgauge.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.tempgauge.HighWarnColor = System.Drawing.Color.Red;
			this.tempgauge.HighWarnValue = 210;
			this.tempgauge.LineBezelSpacing = 5;
			this.tempgauge.LineColor = System.Drawing.Color.Black;
			this.tempgauge.Location = new System.Drawing.Point(528, 328);
			this.tempgauge.LowWarnColor = System.Drawing.Color.Red;
			this.tempgauge.LowWarnValue = 120;
			this.tempgauge.MaxValue = 260;
			this.tempgauge.MinValue = 120;
			this.tempgauge.NeedleColor = System.Drawing.Color.Black;
			this.tempgauge.NeedleWidth = ((short)(8));
			this.tempgauge.ShowTickLabels = true;
			this.tempgauge.Size = new System.Drawing.Size(108, 108);
			this.tempgauge.Text = "roundGauge4";
			this.tempgauge.TickInterval = 20;
			this.tempgauge.TickLabelInterval = 2;
			this.tempgauge.TickLabelPadding = 10;
			this.tempgauge.TickLength = 7;
			this.tempgauge.Value = 140F;
			this.tempgauge.ValueArc = 240;
			this.tempgauge.ValueDigits = 0;
			this.tempgauge.EndUpdate();
			// 
			// voltmeter
			// 
			this.voltmeter.BeginUpdate();
			this.voltmeter.ArcWidth = 3;
			this.voltmeter.BackColor = System.Drawing.Color.Khaki;
			this.voltmeter.BezelColor = System.Drawing.Color.SlateGray;
			this.voltmeter.BezelWidth = 3;
			this.voltmeter.ControlName = null;
			this.voltmeter.Diameter = 108;
			this.voltmeter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.voltmeter.HighWarnColor = System.Drawing.Color.Red;
			this.voltmeter.HighWarnValue = 14;
			this.voltmeter.LineBezelSpacing = 5;
			this.voltmeter.LineColor = System.Drawing.Color.Black;
			this.voltmeter.Location = new System.Drawing.Point(384, 328);
			this.voltmeter.LowWarnColor = System.Drawing.Color.Red;
			this.voltmeter.LowWarnValue = 11;
			this.voltmeter.MaxValue = 16;
			this.voltmeter.MinValue = 10;
			this.voltmeter.NeedleColor = System.Drawing.Color.Black;
			this.voltmeter.NeedleWidth = ((short)(8));
			this.voltmeter.ShowTickLabels = true;
			this.voltmeter.Size = new System.Drawing.Size(108, 108);
			this.voltmeter.TickInterval = 1;
			this.voltmeter.TickLabelInterval = 2;
			this.voltmeter.TickLabelPadding = 10;
			this.voltmeter.TickLength = 7;
			this.voltmeter.Value = 12F;
			this.voltmeter.ValueArc = 240;
			this.voltmeter.ValueDigits = 0;
			this.voltmeter.EndUpdate();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(856, 660);
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.Text = "Exit";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(352, 264);
			this.pictureBox1.Size = new System.Drawing.Size(52, 32);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(368, 56);
			this.pictureBox2.Size = new System.Drawing.Size(304, 148);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(36)), ((System.Byte)(146)), ((System.Byte)(224)));
			this.label1.Location = new System.Drawing.Point(368, 204);
			this.label1.Size = new System.Drawing.Size(304, 56);
			this.label1.Text = "This application was created entirely in C# using";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(36)), ((System.Byte)(146)), ((System.Byte)(224)));
			this.label2.Location = new System.Drawing.Point(404, 268);
			this.label2.Size = new System.Drawing.Size(272, 20);
			this.label2.Text = "Microsoft Visual Studio .NET 2003";
			// 
			// roundGauge1
			// 
			this.roundGauge1.BeginUpdate();
			this.roundGauge1.ArcWidth = 3;
			this.roundGauge1.BackColor = System.Drawing.Color.Cornsilk;
			this.roundGauge1.BezelColor = System.Drawing.Color.SlateGray;
			this.roundGauge1.BezelWidth = 5;
			this.roundGauge1.ControlName = null;
			this.roundGauge1.Diameter = 268;
			this.roundGauge1.HighWarnColor = System.Drawing.Color.Red;
			this.roundGauge1.HighWarnValue = 800;
			this.roundGauge1.LineBezelSpacing = 10;
			this.roundGauge1.LineColor = System.Drawing.Color.Navy;
			this.roundGauge1.Location = new System.Drawing.Point(40, 312);
			this.roundGauge1.LowWarnColor = System.Drawing.Color.Green;
			this.roundGauge1.LowWarnValue = 200;
			this.roundGauge1.MaxValue = 1250;
			this.roundGauge1.MinValue = 0;
			this.roundGauge1.NeedleColor = System.Drawing.Color.Black;
			this.roundGauge1.NeedleWidth = ((short)(10));
			this.roundGauge1.ShowTickLabels = true;
			this.roundGauge1.Size = new System.Drawing.Size(268, 268);
			this.roundGauge1.Text = "roundGauge3";
			this.roundGauge1.TickInterval = 25;
			this.roundGauge1.TickLabelInterval = 10;
			this.roundGauge1.TickLabelPadding = 10;
			this.roundGauge1.TickLength = 10;
			this.roundGauge1.Value = 0F;
			this.roundGauge1.ValueArc = 300;
			this.roundGauge1.ValueDigits = 3;
			this.roundGauge1.EndUpdate();
			// 
			// roundGauge2
			// 
			this.roundGauge2.BeginUpdate();
			this.roundGauge2.ArcWidth = 3;
			this.roundGauge2.BackColor = System.Drawing.Color.Cornsilk;
			this.roundGauge2.BezelColor = System.Drawing.Color.SlateGray;
			this.roundGauge2.BezelWidth = 5;
			this.roundGauge2.ControlName = null;
			this.roundGauge2.Diameter = 268;
			this.roundGauge2.HighWarnColor = System.Drawing.Color.Yellow;
			this.roundGauge2.HighWarnValue = 300;
			this.roundGauge2.LineBezelSpacing = 10;
			this.roundGauge2.LineColor = System.Drawing.Color.SaddleBrown;
			this.roundGauge2.Location = new System.Drawing.Point(724, 304);
			this.roundGauge2.LowWarnColor = System.Drawing.Color.Red;
			this.roundGauge2.LowWarnValue = 0;
			this.roundGauge2.MaxValue = 750;
			this.roundGauge2.MinValue = 0;
			this.roundGauge2.NeedleColor = System.Drawing.Color.Black;
			this.roundGauge2.NeedleWidth = ((short)(10));
			this.roundGauge2.ShowTickLabels = true;
			this.roundGauge2.Size = new System.Drawing.Size(268, 268);
			this.roundGauge2.Text = "roundGauge3";
			this.roundGauge2.TickInterval = 20;
			this.roundGauge2.TickLabelInterval = 10;
			this.roundGauge2.TickLabelPadding = 10;
			this.roundGauge2.TickLength = 10;
			this.roundGauge2.Value = 0F;
			this.roundGauge2.ValueArc = 300;
			this.roundGauge2.ValueDigits = 3;
			this.roundGauge2.EndUpdate();
			// 
			// roundGauge3
			// 
			this.roundGauge3.BeginUpdate();
			this.roundGauge3.ArcWidth = 3;
			this.roundGauge3.BackColor = System.Drawing.Color.Honeydew;
			this.roundGauge3.BezelColor = System.Drawing.Color.SlateGray;
			this.roundGauge3.BezelWidth = 3;
			this.roundGauge3.ControlName = null;
			this.roundGauge3.Diameter = 132;
			this.roundGauge3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.roundGauge3.HighWarnColor = System.Drawing.Color.Red;
			this.roundGauge3.HighWarnValue = 40;
			this.roundGauge3.LineBezelSpacing = 5;
			this.roundGauge3.LineColor = System.Drawing.Color.Black;
			this.roundGauge3.Location = new System.Drawing.Point(372, 444);
			this.roundGauge3.LowWarnColor = System.Drawing.Color.Red;
			this.roundGauge3.LowWarnValue = 30;
			this.roundGauge3.MaxValue = 40;
			this.roundGauge3.MinValue = 30;
			this.roundGauge3.NeedleColor = System.Drawing.Color.Black;
			this.roundGauge3.NeedleWidth = ((short)(8));
			this.roundGauge3.ShowTickLabels = true;
			this.roundGauge3.Size = new System.Drawing.Size(132, 132);
			this.roundGauge3.TickInterval = 1;
			this.roundGauge3.TickLabelInterval = 2;
			this.roundGauge3.TickLabelPadding = 10;
			this.roundGauge3.TickLength = 7;
			this.roundGauge3.Value = 30F;
			this.roundGauge3.ValueArc = 240;
			this.roundGauge3.ValueDigits = 0;
			this.roundGauge3.EndUpdate();
			// 
			// roundGauge4
			// 
			this.roundGauge4.BeginUpdate();
			this.roundGauge4.ArcWidth = 3;
			this.roundGauge4.BackColor = System.Drawing.Color.Honeydew;
			this.roundGauge4.BezelColor = System.Drawing.Color.SlateGray;
			this.roundGauge4.BezelWidth = 3;
			this.roundGauge4.ControlName = null;
			this.roundGauge4.Diameter = 132;
			this.roundGauge4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			this.roundGauge4.HighWarnColor = System.Drawing.Color.Red;
			this.roundGauge4.HighWarnValue = 450;
			this.roundGauge4.LineBezelSpacing = 5;
			this.roundGauge4.LineColor = System.Drawing.Color.Black;
			this.roundGauge4.Location = new System.Drawing.Point(516, 444);
			this.roundGauge4.LowWarnColor = System.Drawing.Color.Red;
			this.roundGauge4.LowWarnValue = 300;
			this.roundGauge4.MaxValue = 500;
			this.roundGauge4.MinValue = 300;
			this.roundGauge4.NeedleColor = System.Drawing.Color.Brown;
			this.roundGauge4.NeedleWidth = ((short)(8));
			this.roundGauge4.ShowTickLabels = true;
			this.roundGauge4.Size = new System.Drawing.Size(132, 132);
			this.roundGauge4.Text = "roundGauge4";
			this.roundGauge4.TickInterval = 20;
			this.roundGauge4.TickLabelInterval = 2;
			this.roundGauge4.TickLabelPadding = 10;
			this.roundGauge4.TickLength = 7;
			this.roundGauge4.Value = 300F;
			this.roundGauge4.ValueArc = 240;
			this.roundGauge4.ValueDigits = 0;
			this.roundGauge4.EndUpdate();
			// 
			// lamp1
			// 
			this.lamp1.BezelColor = System.Drawing.Color.SlateGray;
			this.lamp1.BezelWidth = 2;
			this.lamp1.OffColor = System.Drawing.Color.DarkRed;
			this.lamp1.OnColor = System.Drawing.Color.Red;
			this.lamp1.Position = LampPosition.NorthEast;
			this.lamp1.State = false;
			this.lamp1.Visible = false;
			// 
			// Form1
			// 
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(1020, 700);
			this.ControlBox = false;
			this.Controls.Add(this.roundGauge3);
			this.Controls.Add(this.roundGauge4);
			this.Controls.Add(this.roundGauge2);
			this.Controls.Add(this.roundGauge1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.voltmeter);
			this.Controls.Add(this.tempgauge);
			this.Controls.Add(this.tachometer);
			this.Controls.Add(this.speedometer);
			this.Controls.Add(this.button4);
			this.MinimizeBox = false;
			this.Text = "Form1";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load +=new System.EventHandler(this.Form1_Load);

		}

		static void Main()
		{
			// The main class of the Windows Forms system. Manages the initialization of and 
			// closedown of a thread that is capable of executing message loops for forms. 
			// http://msdn.microsoft.com/library/en-us/cpref/html/frlrfSystemWindowsFormsApplicationClassTopic.asp			
			Application.Run(new Form1());
		}
		/// <summary>
		/// The caption always shows the action the next click will perform.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			// Toggle timer state to enable/disable the update code
			timer.Enabled = !timer.Enabled;
			
			// Simple way to change text based on state
			button4.Text = timer.Enabled ? "Stop" : "Start";
		}

		private void timer_Tick(object sender, System.EventArgs e)
		{
			// Use preset indicator values to demostrate how the gauge can be updated
			// Check bounderies before applying the change to prevent going beyond the edges

			// Speedometer
			speedometer.Value +=speeddiff;
			// The test runs after the step, so a value can touch a limit before turning; for
			// example the voltmeter goes from 12 to 16 in 16 steps of 0.25, then voltdiff becomes
			// -0.25 and it heads back down.
			if (speedometer.Value >=speedometer.MaxValue || speedometer.Value <=speedometer.MinValue)
			// Reverse values if lower or higher the the Min/Max value.
				speeddiff = speeddiff * -1;			

			// Tachometer
			tachometer.Value +=rpmdiff;
			if (tachometer.Value >=tachometer.MaxValue || tachometer.Value <=tachometer.MinValue)
			// Reverse values if lower or higher the the Min/Max value.
				rpmdiff = rpmdiff * -1;

			// Voltmeter
			voltmeter.Value +=voltdiff;
			if (voltmeter.Value >=voltmeter.MaxValue || voltmeter.Value <=voltmeter.MinValue)
			// Reverse values if lower or higher the the Min/Max value.
				voltdiff = voltdiff * -1;

			// Temp gauge
			tempgauge.Value +=tempdiff;
			if (tempgauge.Value >=tempgauge.MaxValue || tempgauge.Value <=tempgauge.MinValue)
				// Reverse values if lower or higher the the Min/Max value.
				tempdiff = tempdiff * -1;

			int Increment;

            // random change
			Increment = random.Next(-25, 25);
			if (roundGauge1.Value + Increment >= roundGauge1.MinValue && 
				roundGauge1.Value + Increment <= roundGauge1.MaxValue)
			roundGauge1.Value +=Increment;

			Increment = random.Next(-15, 15);
			if (roundGauge2.Value + Increment >= roundGauge2.MinValue && 
				roundGauge2.Value + Increment <= roundGauge2.MaxValue)
				roundGauge2.Value +=Increment;

			// Yields only -2, -1, 0 or 1.
			Increment = random.Next(-2, 2);
			if (roundGauge3.Value + Increment >= roundGauge3.MinValue && 
				roundGauge3.Value + Increment <= roundGauge3.MaxValue)
				roundGauge3.Value +=Increment;

			Increment = random.Next(-10, 10);
			if (roundGauge4.Value + Increment >= roundGauge4.MinValue && 
				roundGauge4.Value + Increment <= roundGauge4.MaxValue)
				roundGauge4.Value +=Increment;

		}


		//.... Events....................................................................
		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Lamps[0] follows the high warning zone of the gauge passed as sender.
		/// </summary>
		private void lamp_HighWarn(object sender, bool EnteredZone)
		{
			// If the gauge has no lamp at that index or the access fails, the exception is
			// discarded and no lamp changes.
			try
			{
				((RoundGauge)sender).Lamps[0].State = EnteredZone;
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Lamps[1] follows the low warning zone; only the voltmeter raises this event here.
		/// </summary>
		private void lamp_LowWarn(object sender, bool EnteredZone)
		{
			try
			{
				((RoundGauge)sender).Lamps[1].State = EnteredZone;
			}
			catch(Exception)
			{
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Ends the message loop started by Application.Run in Main, which closes the form.
			Application.Exit();
		}





	}
}
