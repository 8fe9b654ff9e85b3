/*
 * Stores one runway with both of its ends. Position, elevation, length, width, heading and surface
 * are shared; each end has its own identifier and ILS identifier, name, frequency, beam width and
 * glideslope, suffixed 1 and 2. The example program sets 09L and 27R as the two identifiers.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Runway
    {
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

        [ProtoMember(7)]
        public SurfaceType Surface { get; set; }

        [ProtoMember(8)]
        public string Ident1 { get; set; }

        [ProtoMember(9)]
        public string IlsIdent1 { get; set; }

        [ProtoMember(10)]
        public string IlsName1 { get; set; }

        [ProtoMember(11)]
        public float IlsFrequency1 { get; set; }

        [ProtoMember(12)]
        public float IlsBeamWidth1 { get; set; }

        /// <summary>
        /// Number 13 is skipped, so IlsGlideslope1 is stored under 14 and the second end's members
        /// start at 15.
        /// </summary>
        [ProtoMember(14)]
        public float IlsGlideslope1 { get; set; }

        [ProtoMember(15)]
        public string Ident2 { get; set; }

        [ProtoMember(16)]
        public string IlsIdent2 { get; set; }

        [ProtoMember(17)]
        public string IlsName2 { get; set; }

        [ProtoMember(18)]
        public float IlsFrequency2 { get; set; }

        [ProtoMember(19)]
        public float IlsBeamWidth2 { get; set; }

        /// <summary>
        /// Number 20 is skipped in the same way, putting IlsGlideslope2 under 21.
        /// </summary>
        [ProtoMember(21)]
        public float IlsGlideslope2 { get; set; }
    }
}
