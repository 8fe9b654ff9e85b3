namespace FlightControl.Data.Surrogate {
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	public partial class BitmapSurrogate {
		/// <summary>
		/// Stores the bitmap as PNG bytes; a null bitmap gives a surrogate with null data.
		/// </summary>
		public static explicit operator BitmapSurrogate(Bitmap value) {
			BitmapSurrogate surrogate = new BitmapSurrogate();
			if (value != null) {
				using (MemoryStream stream = new MemoryStream()) {
					value.Save(stream, ImageFormat.Png);
					surrogate.BitmapData = stream.ToArray();
				}
			}
			return surrogate;
		}

		/// <summary>
		/// Loads the bitmap from its PNG bytes; null data gives null. The stream stays with the
		/// bitmap, which GDI+ reads from for its lifetime.
		/// </summary>
		public static explicit operator Bitmap(BitmapSurrogate value) {
			if (value == null || value.BitmapData == null) {
				return null;
			}
			return new Bitmap(new MemoryStream(value.BitmapData));
		}
	}
}
