/*
 * Converts a Color to and from a surrogate that holds its packed 32-bit ARGB value.
 */
namespace FlightControl.Data.Surrogate {
	using System.Drawing;
	public partial class ColorSurrogate {
		public static explicit operator ColorSurrogate(Color value) {
			ColorSurrogate surrogate = new ColorSurrogate();
			surrogate.Argb = value.ToArgb();
			return surrogate;
		}

		public static explicit operator Color(ColorSurrogate value) {
			// A null surrogate gives default(Color), the empty color, not an exception.
			return value == null ? default(Color) : Color.FromArgb(value.Argb);
		}
	}
}
