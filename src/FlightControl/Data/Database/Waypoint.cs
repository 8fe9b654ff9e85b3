/*
 * A named fix in the database tree with ICAO code, region, position and its airways. Airway points
 * back to Waypoint, so the two can form cycles; both are reference-tracked.
 */
using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Waypoint : IDatabase
    {
        [ProtoMember(1)]
        public string Ident { get; set; }

        [ProtoMember(2)]
        public string Icao { get; set; }

        [ProtoMember(3)]
        public string Region { get; set; }

        [ProtoMember(4)]
        public double Latitude { get; set; }

        [ProtoMember(5)]
        public double Longitude { get; set; }

        [ProtoMember(6)]
        public List<Airway> Airways { get; set; }
    }
}
