namespace FlightControl.Data.Surrogate {
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	public partial class ImageSurrogate {
		/// <summary>
		/// Stores the image as PNG bytes; a null image gives a surrogate with null data.
		/// </summary>
		public static explicit operator ImageSurrogate(Image value) {
			ImageSurrogate surrogate = new ImageSurrogate();
			if (value != null) {
				using (MemoryStream stream = new MemoryStream()) {
					value.Save(stream, ImageFormat.Png);
					surrogate.ImageData = stream.ToArray();
				}
			}
			return surrogate;
		}

		/// <summary>
		/// Loads the image from its PNG bytes; null data gives null. The stream stays with the
		/// image, which GDI+ reads from for its lifetime.
		/// </summary>
		public static explicit operator Image(ImageSurrogate value) {
			if (value == null || value.ImageData == null) {
				return null;
			}
			return Image.FromStream(new MemoryStream(value.ImageData));
		}
	}
}
