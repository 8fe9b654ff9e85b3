/*
 * Converts a Point to and from a surrogate that holds its X and Y coordinates.
 */
namespace FlightControl.Data.Surrogate {
	using System.Drawing;
	public partial class PointSurrogate {
		public static explicit operator PointSurrogate(Point value) {
			PointSurrogate surrogate = new PointSurrogate();
			surrogate.X = value.X;
			surrogate.Y = value.Y;
			return surrogate;
		}

		public static explicit operator Point(PointSurrogate value) {
			// A null surrogate reads back as the point (0, 0) rather than failing.
			return value == null ? default(Point) : new Point(value.X, value.Y);
		}
	}
}
