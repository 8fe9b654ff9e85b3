/*
 * One helipad: position, elevation, length, width and heading, its SurfaceType and what kind of
 * site it is.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Helipad
    {
        [ProtoContract]
        public enum HelipadType
        {
            Grass = 0,
            Hospital = 1,
            OilPlatform = 2,
            Police = 3,
            Rooftop = 4
        }

        /// <summary>
        /// Latitude and longitude are doubles while elevation and dimensions are floats, the same
        /// split Runway uses.
        /// </summary>
        [ProtoMember(1)]
        public double Latitude { get; set; }

        [ProtoMember(2)]
        public double Longitude { get; set; }

        [ProtoMember(3)]
        public float Elevation { get; set; }

        [ProtoMember(4)]
        public float Length { get; set; }

        [ProtoMember(5)]
        public float Width { get; set; }

        [ProtoMember(6)]
        public float Heading { get; set; }

        /// <summary>
        /// Uses the shared SurfaceType, whose stored numbers have gaps.
        /// </summary>
        [ProtoMember(7)]
        public SurfaceType Surface { get; set; }

        [ProtoMember(8)]
        public HelipadType Type { get; set; }
    }
}
