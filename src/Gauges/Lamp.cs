using System.Drawing;

namespace Gauges
{
	/// <summary>
	/// Raised with true when a gauge's Value enters its high warning zone, with false when it leaves.
	/// </summary>
	public delegate void HighWarnHandler(object sender, bool EnteredZone);

	/// <summary>
	/// Raised with true when a gauge's Value enters its low warning zone, with false when it leaves.
	/// </summary>
	public delegate void LowWarnHandler(object sender, bool EnteredZone);

	/// <summary>
	/// The compass points of a dial, clockwise from North at the top.
	/// </summary>
	public enum LampPosition
	{
		North,
		NorthEast,
		East,
		SouthEast,
		South,
		SouthWest,
		West,
		NorthWest
	}

	/// <summary>
	/// A warning light on a gauge's dial. It is no control of its own: the gauge that holds it
	/// draws it while Visible.
	/// </summary>
	public class Lamp
	{
		public Color BezelColor { get; set; }
		public int BezelWidth { get; set; }
		public Color OffColor { get; set; }
		public Color OnColor { get; set; }
		public LampPosition Position { get; set; }
		public bool State { get; set; }
		public bool Visible { get; set; } = true;
	}
}
