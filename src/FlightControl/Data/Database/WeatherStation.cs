/*
 * Describes a weather station by its code, its name and its latitude and longitude, tagged 1 to 4
 * for the serializer and marked for reference tracking by default.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class WeatherStation : IDatabase
    {
        [ProtoMember(1)]
        public string Icao { get; set; }

        [ProtoMember(2)]
        public string Name { get; set; }

        [ProtoMember(3)]
        public double Latitude { get; set; }

        [ProtoMember(4)]
        public double Longitude { get; set; }
    }
}
