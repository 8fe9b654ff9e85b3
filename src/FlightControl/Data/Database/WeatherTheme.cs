using System.Drawing;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// The image is stored through ImageSurrogate as PNG bytes.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class WeatherTheme
    {
        [ProtoMember(1)]
        public string Name { get; set; }

        [ProtoMember(2)]
        public string Title { get; set; }

        [ProtoMember(3)]
        public Image Image { get; set; }
    }
}
