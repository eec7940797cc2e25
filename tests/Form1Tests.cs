/*
 * Drives the dashboard form through its private members by reflection, so each test builds a fresh
 * Form1 and acts on it as a user or its timer would. Field and SetField read and overwrite fields
 * by name. Click raises a button's Click handlers, and Tick runs one timer step directly without
 * the timer running. Field is internal so RoundGaugeTests can reach the form's gauges the same
 * way.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Gauges;
using Xunit;

// Windows Forms under Mono wants one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dart.Tests
{
	/// <summary>
	/// The dashboard's jobs, through new Form1() as Main builds it.
	/// </summary>
	public class Form1Tests
	{
		/// <summary>
		/// Instance and Static together let one lookup find a private field or method whether it is
		/// static or not.
		/// </summary>
		private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		/// <summary>
		/// A misspelt name makes GetField return null, so GetValue throws; a wrong T makes the cast
		/// throw.
		/// </summary>
		internal static T Field<T>(Form1 form, string name)
		{
			return (T)typeof(Form1).GetField(name, Hidden).GetValue(form);
		}

		private static void SetField(Form1 form, string name, object value)
		{
			typeof(Form1).GetField(name, Hidden).SetValue(form, value);
		}

		/// <summary>
		/// Clicks a button the way a user does: through its Click event.
		/// </summary>
		private static void Click(Button button)
		{
			// OnClick is protected on Control, so it is reached by reflection; it runs the
			// handlers attached to Click.
			typeof(Control).GetMethod("OnClick", Hidden).Invoke(button, new object[] { EventArgs.Empty });
		}

		private static void Tick(Form1 form)
		{
			// The handler gets a null sender, so each call is exactly one step.
			typeof(Form1).GetMethod("timer_Tick", Hidden).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void StartBuildsWithResourcesAndTheTachometerLamp()
		{
			Form1 form = new Form1();
			Assert.NotNull(Field<PictureBox>(form, "pictureBox1").Image);
			Assert.NotNull(Field<PictureBox>(form, "pictureBox2").Image);
			Assert.Same(Field<Lamp>(form, "lamp1"), Field<RoundGauge>(form, "tachometer").Lamps[0]);
		}

		[Fact]
		public void StartButtonTogglesTheTimerAndItsText()
		{
			Form1 form = new Form1();
			Button button4 = Field<Button>(form, "button4");
			Timer timer = Field<Timer>(form, "timer");
			Click(button4);
			Assert.True(timer.Enabled);
			Assert.Equal("Stop", button4.Text);
			Click(button4);
			Assert.False(timer.Enabled);
			Assert.Equal("Start", button4.Text);
		}

		[Fact]
		public void TickSweepsAndReversesAtEitherEnd()
		{
			Form1 form = new Form1();
			// The assertions expect the step to be applied before it reverses: 124 + 2 gives 126
			// and turns speeddiff to -2, and 2 - 2 gives 0 and turns it back to 2.
			SetField(form, "speeddiff", 2);
			RoundGauge speedometer = Field<RoundGauge>(form, "speedometer");
			speedometer.Value = 124;
			Tick(form);
			Assert.Equal(126F, speedometer.Value);
			Assert.Equal(-2, Field<int>(form, "speeddiff"));
			speedometer.Value = 2;
			Tick(form);
			Assert.Equal(0F, speedometer.Value);
			Assert.Equal(2, Field<int>(form, "speeddiff"));
		}

		[Fact]
		public void TickSkipsARandomStepThatWouldLeaveTheRange()
		{
			Form1 form = new Form1();
			// Both generators share seed 7, so the mirror yields the form's numbers as long as it
			// draws the same calls in the same order.
			SetField(form, "random", new Random(7));
			Random mirror = new Random(7);
			RoundGauge roundGauge1 = Field<RoundGauge>(form, "roundGauge1");
			roundGauge1.Value = 10;
			int skipped = 0;
			for (int i = 0; i < 20; i++)
			{
				// The same draws as the tick: one per random gauge, roundGauge1's first
				int increment = mirror.Next(-25, 25);
				// These draws are discarded only to keep the mirror in step with the other three
				// gauges.
				mirror.Next(-15, 15);
				mirror.Next(-2, 2);
				mirror.Next(-10, 10);
				float expected = roundGauge1.Value + increment;
				// A step that would leave MinValue..MaxValue is expected to leave the value
				// unchanged.
				if (expected < roundGauge1.MinValue || expected > roundGauge1.MaxValue)
				{
					expected = roundGauge1.Value;
					skipped++;
				}
				Tick(form);
				Assert.Equal(expected, roundGauge1.Value);
			}
			// This proves seed 7 reaches the skipping branch at least once within 20 ticks.
			Assert.True(skipped > 0);
		}

		[Fact]
		public void TachometerWarningSwitchesTheLampAndOthersChangeNothing()
		{
			Form1 form = new Form1();
			Lamp lamp1 = Field<Lamp>(form, "lamp1");
			RoundGauge tachometer = Field<RoundGauge>(form, "tachometer");
			// 460 and 450 fall on opposite sides of the tachometer's high warning boundary, as
			// these assertions expect.
			tachometer.Value = 460;
			Assert.True(lamp1.State);
			tachometer.Value = 450;
			Assert.False(lamp1.State);

			// Changing the other gauges must leave lamp1 off.
			RoundGauge voltmeter = Field<RoundGauge>(form, "voltmeter");
			voltmeter.Value = 15;
			voltmeter.Value = 10.5F;
			Field<RoundGauge>(form, "tempgauge").Value = 220;
			Assert.False(lamp1.State);
		}

		[Fact]
		public void ExitEndsTheMessageLoop()
		{
			Form1 form = new Form1();
			bool timedOut = false;
			// If button1 does not end the loop, this guard closes the form after 10 seconds and
			// records the timeout instead of hanging.
			Timer guard = new Timer { Interval = 10000 };
			guard.Tick += delegate { timedOut = true; form.Close(); };
			guard.Start();
			// Waiting for Shown means the click lands inside the running message loop.
			form.Shown += delegate { Click(Field<Button>(form, "button1")); };
			Application.Run(form);
			guard.Stop();
			Assert.False(timedOut);
		}
	}
}
