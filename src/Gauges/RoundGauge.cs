using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Gauges
{
	/// <summary>
	/// A round dial with a scale, warning zones, a needle at Value and its lamps.
	/// </summary>
	public class RoundGauge : System.Windows.Forms.Control
	{
		private float gaugeValue;
		private bool updating;

		public event HighWarnHandler HighWarn;
		public event LowWarnHandler LowWarn;

		public RoundGauge()
		{
			DoubleBuffered = true;
		}

		public List<Lamp> Lamps { get; } = new List<Lamp>();
		public int ArcWidth { get; set; }
		public Color BezelColor { get; set; }
		public int BezelWidth { get; set; }
		/// <summary>
		/// A caption drawn above the centre; none when null.
		/// </summary>
		public string ControlName { get; set; }
		public int Diameter { get; set; }
		public Color HighWarnColor { get; set; }
		public int HighWarnValue { get; set; }
		public int LineBezelSpacing { get; set; }
		public Color LineColor { get; set; }
		public Color LowWarnColor { get; set; }
		public int LowWarnValue { get; set; }
		public int MaxValue { get; set; }
		public int MinValue { get; set; }
		public Color NeedleColor { get; set; }
		/// <summary>
		/// The needle's width at the hub.
		/// </summary>
		public short NeedleWidth { get; set; }
		public bool ShowTickLabels { get; set; }
		public int TickInterval { get; set; }
		/// <summary>
		/// Every this many ticks, counted from MinValue, carries a label.
		/// </summary>
		public int TickLabelInterval { get; set; }
		public int TickLabelPadding { get; set; }
		public int TickLength { get; set; }
		/// <summary>
		/// The degrees the scale spans, its gap centred at the bottom.
		/// </summary>
		public int ValueArc { get; set; }
		/// <summary>
		/// The least digits of the readout below the centre; 0 shows none.
		/// </summary>
		public int ValueDigits { get; set; }

		/// <summary>
		/// Stored as given, not clamped. Entering or leaving a warning zone raises its event.
		/// </summary>
		public float Value
		{
			get { return gaugeValue; }
			set
			{
				bool wasHigh = gaugeValue > HighWarnValue;
				bool wasLow = gaugeValue < LowWarnValue;
				gaugeValue = value;
				if (wasHigh != gaugeValue > HighWarnValue && HighWarn != null)
					HighWarn(this, !wasHigh);
				if (wasLow != gaugeValue < LowWarnValue && LowWarn != null)
					LowWarn(this, !wasLow);
				if (!updating)
					Invalidate();
			}
		}

		/// <summary>
		/// Holds back repainting until EndUpdate.
		/// </summary>
		public void BeginUpdate()
		{
			updating = true;
		}

		public void EndUpdate()
		{
			updating = false;
			Invalidate();
		}

		/// <summary>
		/// The angle, in degrees clockwise from East, at which a value sits on the scale.
		/// </summary>
		private float AngleOf(float value)
		{
			return 90 + (360 - ValueArc) / 2F + (value - MinValue) * ValueArc / (MaxValue - MinValue);
		}

		private static PointF PointAt(float centre, float radius, float angle)
		{
			double radians = angle * Math.PI / 180;
			return new PointF(centre + radius * (float)Math.Cos(radians), centre + radius * (float)Math.Sin(radians));
		}

		private static void DrawCentred(Graphics g, string text, Font font, Color color, PointF at)
		{
			SizeF size = g.MeasureString(text, font);
			using (Brush brush = new SolidBrush(color))
				g.DrawString(text, font, brush, at.X - size.Width / 2, at.Y - size.Height / 2);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// Only the dial is the gauge: the corners show the parent's colour.
			g.Clear(Parent == null ? Color.Transparent : Parent.BackColor);

			float centre = Diameter / 2F;
			using (Brush bezel = new SolidBrush(BezelColor))
				g.FillEllipse(bezel, 0, 0, Diameter, Diameter);
			using (Brush face = new SolidBrush(BackColor))
				g.FillEllipse(face, BezelWidth, BezelWidth, Diameter - 2 * BezelWidth, Diameter - 2 * BezelWidth);

			// The scale, then its warning zones over it
			float arcRadius = centre - BezelWidth - LineBezelSpacing - ArcWidth / 2F;
			DrawScale(g, LineColor, arcRadius, MinValue, MaxValue);
			DrawScale(g, LowWarnColor, arcRadius, MinValue, LowWarnValue);
			DrawScale(g, HighWarnColor, arcRadius, HighWarnValue, MaxValue);

			float tickRadius = arcRadius - ArcWidth / 2F;
			using (Pen tickPen = new Pen(LineColor))
				for (int tick = 0; MinValue + tick * TickInterval <= MaxValue; tick++)
				{
					int tickValue = MinValue + tick * TickInterval;
					float angle = AngleOf(tickValue);
					g.DrawLine(tickPen, PointAt(centre, tickRadius, angle), PointAt(centre, tickRadius - TickLength, angle));
					if (ShowTickLabels && tick % TickLabelInterval == 0)
					{
						// The label's edge, not its centre, keeps TickLabelPadding from the tick
						string label = tickValue.ToString();
						SizeF size = g.MeasureString(label, Font);
						double radians = angle * Math.PI / 180;
						double halfExtent = Math.Min(size.Width / 2 / Math.Abs(Math.Cos(radians)), size.Height / 2 / Math.Abs(Math.Sin(radians)));
						float labelRadius = tickRadius - TickLength - TickLabelPadding - (float)halfExtent;
						DrawCentred(g, label, Font, LineColor, PointAt(centre, labelRadius, angle));
					}
				}

			if (ValueDigits > 0)
				DrawCentred(g, ((int)Math.Round(gaugeValue)).ToString("D" + ValueDigits), Font, LineColor, new PointF(centre, centre + arcRadius / 2));
			if (ControlName != null)
				DrawCentred(g, ControlName, Font, LineColor, new PointF(centre, centre - arcRadius / 2));

			// A lamp sits halfway out to the scale, at its compass point
			float lampSize = Diameter / 12F;
			foreach (Lamp lamp in Lamps)
				if (lamp.Visible)
				{
					PointF at = PointAt(centre, arcRadius / 2, (int)lamp.Position * 45 - 90);
					RectangleF bounds = new RectangleF(at.X - lampSize / 2, at.Y - lampSize / 2, lampSize, lampSize);
					using (Brush light = new SolidBrush(lamp.State ? lamp.OnColor : lamp.OffColor))
						g.FillEllipse(light, bounds);
					using (Pen ring = new Pen(lamp.BezelColor, lamp.BezelWidth))
						g.DrawEllipse(ring, bounds);
				}

			// The needle tapers from NeedleWidth at the hub to a point at the ticks
			float needleAngle = AngleOf(gaugeValue);
			PointF[] needle =
			{
				PointAt(centre, tickRadius - TickLength, needleAngle),
				PointAt(centre, NeedleWidth / 2F, needleAngle + 90),
				PointAt(centre, NeedleWidth / 2F, needleAngle - 90)
			};
			using (Brush needleBrush = new SolidBrush(NeedleColor))
			{
				g.FillPolygon(needleBrush, needle);
				g.FillEllipse(needleBrush, centre - NeedleWidth / 2F, centre - NeedleWidth / 2F, NeedleWidth, NeedleWidth);
			}
		}

		/// <summary>
		/// Draws the scale's arc from one value to another; nothing where they meet.
		/// </summary>
		private void DrawScale(Graphics g, Color color, float radius, float from, float to)
		{
			if (to <= from)
				return;
			float centre = Diameter / 2F;
			using (Pen pen = new Pen(color, ArcWidth))
				g.DrawArc(pen, centre - radius, centre - radius, 2 * radius, 2 * radius, AngleOf(from), AngleOf(to) - AngleOf(from));
		}
	}
}
