/*
 * Checks that System.Drawing values, the surrogate types and the key-value pairs survive a save
 * and load through FlightControlModel. Each value goes through either as a root or as a member of
 * a model type, and the result is compared with RoundTrip.AssertEqual, which checks bitmaps pixel
 * by pixel. SmallBitmap supplies the test image here and in ReferenceTests.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using FlightControl.Data.Database;
using FlightControl.Data.Surrogate;
using Xunit;

namespace FlightControl.Tests
{
    /// <summary>System.Drawing values through the surrogates, and the surrogate and pair types themselves.</summary>
    public class DrawingTests
    {
        /// <summary>
        /// Builds a 3×2 bitmap with three pixels set, each in a different channel and one with
        /// alpha 128, so a dropped, swapped or flattened channel changes at least one compared
        /// pixel.
        /// </summary>
        internal static Bitmap SmallBitmap()
        {
            var bitmap = new Bitmap(3, 2);
            bitmap.SetPixel(0, 0, Color.FromArgb(255, 255, 0, 0));
            bitmap.SetPixel(1, 0, Color.FromArgb(255, 0, 255, 0));
            bitmap.SetPixel(2, 1, Color.FromArgb(128, 0, 0, 255));
            return bitmap;
        }

        [Fact]
        public void DrawingStructsComeBackAsRoots()
        {
            // Each struct goes through as the root type. Size has a zero height, and the
            // RectangleF values are fractions a float holds exactly, so Equals can compare them
            // without tolerance.
            RoundTrip.AssertEqual(Color.FromArgb(200, 10, 20, 30), RoundTrip.Copy(Color.FromArgb(200, 10, 20, 30)));
            RoundTrip.AssertEqual(new Point(-7, 12), RoundTrip.Copy(new Point(-7, 12)));
            RoundTrip.AssertEqual(new Size(640, 0), RoundTrip.Copy(new Size(640, 0)));
            RoundTrip.AssertEqual(new RectangleF(-1.5f, 2.25f, 30f, 0.125f), RoundTrip.Copy(new RectangleF(-1.5f, 2.25f, 30f, 0.125f)));
        }

        [Fact]
        public void BitmapComesBackAsRootPixelByPixel()
        {
            Bitmap bitmap = SmallBitmap();
            RoundTrip.AssertEqual(bitmap, RoundTrip.Copy(bitmap));
        }

        [Fact]
        public void ImageIsReadFromTheStreamOfABitmapRoot()
        {
            Image image = SmallBitmap();
            // The saved value is a Bitmap but the declared type is Image. AssertEqual requires the
            // same runtime type, so the loaded object must come back as a Bitmap.
            Image copy = RoundTrip.Load<Image>(RoundTrip.Save(image));
            RoundTrip.AssertEqual(image, copy);
        }

        [Fact]
        public void ImageComesBackAsWeatherThemeMember()
        {
            var theme = new WeatherTheme { Name = "storm", Title = "Storm", Image = SmallBitmap() };
            WeatherTheme copy = RoundTrip.Copy(theme);
            RoundTrip.AssertEqual(theme, copy);
            // A theme whose Image was never set must come back with a null Image, not with an
            // empty bitmap.
            Assert.Null(RoundTrip.Copy(new WeatherTheme { Name = "none" }).Image);
        }

        [Fact]
        public void RectangleFComesBackAsMember()
        {
            var airport = new Airport { Icao = "EDDF", Bounds = new RectangleF(8.5f, 50f, 0.25f, 0.125f) };
            // Bounds sits at three levels: a property of an Airport entry, the bounds field of
            // DatabaseMain and the m_bounds field of the node. The second assert sends the node
            // alone as the root.
            var main = new DatabaseMain { bounds = new RectangleF(-10f, 40.5f, 30f, 20f), root = new DatabaseNode { m_bounds = new RectangleF(1f, 2f, 3f, 4f), m_contents = new List<IDatabase> { airport } } };
            RoundTrip.AssertEqual(main, RoundTrip.Copy(main));
            RoundTrip.AssertEqual(main.root, RoundTrip.Copy(main.root));
        }

        [Fact]
        public void SurrogatesComeBackAsRoots()
        {
            // PNG bytes of the test bitmap give the surrogates real image data to carry.
            byte[] png;
            using (var stream = new MemoryStream())
            {
                SmallBitmap().Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                png = stream.ToArray();
            }
            object[] values =
            {
                new ImageSurrogate { ImageData = png },
                new BitmapSurrogate { BitmapData = png },
                new BitmapSurrogate(),
                new RectangleFSurrogate { X = 1.5f, Y = -2f, Width = 3f, Height = 4.25f },
                new ColorSurrogate { Argb = unchecked((int)0xFF102030) },
                new PointSurrogate { X = -3, Y = 9 },
                new SizeSurrogate { Width = 16, Height = 9 },
            };
            // The array is typed object, so the generic Copy cannot be used, and each value is
            // loaded with its own runtime type as the declared type.
            foreach (object value in values)
                RoundTrip.AssertEqual(value, Load(value.GetType(), RoundTrip.Save(value)));
        }

        /// <summary>The pairs with a value as a root are in RootTests; here the null and zero members.</summary>
        [Fact]
        public void KeyValuePairsWithNullAndZeroMembersComeBackAsRoots()
        {
            // A zero key with a zero value, and a pair whose key and value are both null.
            var flapPair = new KeyValuePair<int, float>(0, 0f);
            RoundTrip.AssertEqual(flapPair, RoundTrip.Copy(flapPair));
            var aircraftPair = new KeyValuePair<string, Aircraft>(null, null);
            RoundTrip.AssertEqual(aircraftPair, RoundTrip.Copy(aircraftPair));
        }

        /// <summary>
        /// Non-generic counterpart of RoundTrip.Load, for when the type is known only at run time.
        /// </summary>
        private static object Load(System.Type type, byte[] data)
        {
            using (var stream = new MemoryStream(data))
                return new FlightControlModel().Deserialize(stream, null, type);
        }
    }
}
