/*
 * Converts a Size to and from a surrogate that holds its width and height.
 */
namespace FlightControl.Data.Surrogate {
	using System.Drawing;
	public partial class SizeSurrogate {
		public static explicit operator SizeSurrogate(Size value) {
			SizeSurrogate surrogate = new SizeSurrogate();
			surrogate.Width = value.Width;
			surrogate.Height = value.Height;
			return surrogate;
		}

		public static explicit operator Size(SizeSurrogate value) {
			// A null surrogate reads back as a 0 by 0 size, so it cannot be told apart from a
			// stored empty size.
			return value == null ? default(Size) : new Size(value.Width, value.Height);
		}
	}
}
