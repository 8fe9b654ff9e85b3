/*
 * One point of an airspace boundary: a position, a radius, a byte OriginIndex limited to 0 to 255,
 * and a kind separating plain points, clockwise and counter-clockwise arc points, arc centres and
 * virtual points.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class AirspacePoint
    {
        [ProtoContract]
        public enum AirspacePointType
        {
            Normal = 0,
            Ccw = 1,
            Cw = 2,
            ArcCenter = 3,
            CcwEnd = 4,
            CwEnd = 5,
            Virtual = 6
        }

        [ProtoMember(1)]
        public double Latitude { get; set; }

        [ProtoMember(2)]
        public double Longitude { get; set; }

        [ProtoMember(3)]
        public float Radius { get; set; }

        [ProtoMember(4)]
        public byte OriginIndex { get; set; }

        [ProtoMember(5)]
        public AirspacePointType Type { get; set; }
    }
}
