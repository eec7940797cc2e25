/*
 * Checks RoundGauge's warning events and, by rendering it with DrawToBitmap into a 268 by 268
 * bitmap, where it paints its zones, needle and lamp. Shows samples a 3 by 3 patch at a polar
 * point around the centre at 134, and Quarters reports which quarters hold a colour. The pixel
 * tests use gauges from a new Form1, so their expected colours depend on how that form sets them
 * up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Gauges;
using Xunit;

namespace Dart.Tests
{
	public class RoundGaugeTests
	{
		[Fact]
		public void WarningsFireOnEnteringAndLeavingTheirZonesOnly()
		{
			RoundGauge gauge = new RoundGauge { LowWarnValue = 100, HighWarnValue = 450 };
			List<string> raised = new List<string>();
			gauge.HighWarn += (sender, entered) => raised.Add("high " + entered);
			gauge.LowWarn += (sender, entered) => raised.Add("low " + entered);
			// The value starts at 0, already low: 50 raises nothing, 200 leaves low, 460 enters
			// high, 450 leaves it because the test is strictly above, and 99 enters low.
			foreach (float value in new float[] { 50, 200, 300, 460, 500, 450, 99 })
				gauge.Value = value;
			Assert.Equal(new[] { "low False", "high True", "high False", "low True" }, raised);
		}

		/// <summary>
		/// Whether the pixel a radius out from the centre of a 268 dial, at an angle clockwise
		/// from East, or one beside it, has the colour.
		/// </summary>
		private static bool Shows(Bitmap bitmap, Color color, float angle, float radius)
		{
			double radians = angle * Math.PI / 180;
			int x = (int)Math.Round(134 + radius * Math.Cos(radians));
			int y = (int)Math.Round(134 + radius * Math.Sin(radians));
			// Checking the neighbours absorbs rounding and anti-aliased edges.
			for (int dx = -1; dx <= 1; dx++)
				for (int dy = -1; dy <= 1; dy++)
					if (bitmap.GetPixel(x + dx, y + dy).ToArgb() == color.ToArgb())
						return true;
			return false;
		}

		private static Bitmap Draw(RoundGauge gauge)
		{
			Bitmap bitmap = new Bitmap(268, 268);
			gauge.DrawToBitmap(bitmap, new Rectangle(0, 0, 268, 268));
			return bitmap;
		}

		[Fact]
		public void TachometerPaintsItsZonesAndNeedle()
		{
			RoundGauge tachometer = Form1Tests.Field<RoundGauge>(new Form1(), "tachometer");
			// 0 to 600 over 300 degrees from 120: 300 points straight up, 150 at 195 degrees.
			// The arc's middle is 134 - 5 - 10 - 1.5 = 117.5 out.
			tachometer.Value = 300;
			Bitmap bitmap = Draw(tachometer);
			// A value v sits at 120 + v / 2 degrees, so 525 is expected in the red high zone and
			// 250 on the plain black scale.
			Assert.True(Shows(bitmap, Color.Red, 120 + 525 / 2F, 117.5F));
			Assert.True(Shows(bitmap, Color.Black, 120 + 250 / 2F, 117.5F));
			Assert.False(Shows(bitmap, Color.Red, 120 + 250 / 2F, 117.5F));
			// Radius 40 lies along the needle, so black straight up and none 30 degrees away place
			// it.
			Assert.True(Shows(bitmap, Color.Black, 270, 40));
			Assert.False(Shows(bitmap, Color.Black, 300, 40));

			tachometer.Value = 150;
			bitmap = Draw(tachometer);
			Assert.True(Shows(bitmap, Color.Black, 195, 40));
			Assert.False(Shows(bitmap, Color.Black, 270, 40));
		}

		[Fact]
		public void VisibleLampShowsItsStateAtItsPosition()
		{
			Form1 form = new Form1();
			RoundGauge tachometer = Form1Tests.Field<RoundGauge>(form, "tachometer");
			Lamp lamp1 = Form1Tests.Field<Lamp>(form, "lamp1");
			// Lime and Blue give the lamp's two states colours that the quarter search can pick
			// out.
			lamp1.Visible = true;
			lamp1.OnColor = Color.Lime;
			lamp1.OffColor = Color.Blue;
			tachometer.Value = 460;
			Assert.Equal(new[] { 1, 0, 0, 0 }, Quarters(Draw(tachometer), Color.Lime));
			// Leaving the high zone switches the lamp off, so only its off colour remains in its
			// quarter.
			tachometer.Value = 0;
			Bitmap bitmap = Draw(tachometer);
			Assert.Equal(new[] { 0, 0, 0, 0 }, Quarters(bitmap, Color.Lime));
			Assert.Equal(new[] { 1, 0, 0, 0 }, Quarters(bitmap, Color.Blue));
		}

		/// <summary>
		/// Which quarters of the dial, NorthEast first and then clockwise, show the colour: 1 where it does.
		/// </summary>
		private static int[] Quarters(Bitmap bitmap, Color color)
		{
			int[] found = new int[4];
			for (int x = 0; x < bitmap.Width; x++)
				for (int y = 0; y < bitmap.Height; y++)
					if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
						found[x >= 134 ? (y < 134 ? 0 : 1) : (y >= 134 ? 2 : 3)] = 1;
			return found;
		}
	}
}
