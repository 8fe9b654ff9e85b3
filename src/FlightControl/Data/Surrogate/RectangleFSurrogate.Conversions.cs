/*
 * Converts a RectangleF to and from a surrogate that holds its position and size as four floats,
 * copied unchanged.
 */
namespace FlightControl.Data.Surrogate {
	using System.Drawing;
	public partial class RectangleFSurrogate {
		public static explicit operator RectangleFSurrogate(RectangleF value) {
			RectangleFSurrogate surrogate = new RectangleFSurrogate();
			surrogate.X = value.X;
			surrogate.Y = value.Y;
			surrogate.Width = value.Width;
			surrogate.Height = value.Height;
			return surrogate;
		}

		public static explicit operator RectangleF(RectangleFSurrogate value) {
			// A null surrogate reads back as an empty rectangle at (0, 0) with zero width and
			// height.
			return value == null ? default(RectangleF) : new RectangleF(value.X, value.Y, value.Width, value.Height);
		}
	}
}
