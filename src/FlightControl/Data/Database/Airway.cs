/*
 * One airway between a previous and a next Waypoint, with its level kind and altitude limits.
 * Waypoint is reference-tracked, so one waypoint used by several airways can be stored as a single
 * object.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Airway
    {
        [ProtoContract]
        public enum AirwayType
        {
            Hi = 0,
            Lo = 1,
            LoHi = 2,
            Navigation = 3
        }

        [ProtoMember(1)]
        public string Name { get; set; }

        [ProtoMember(2)]
        public AirwayType Type { get; set; }

        [ProtoMember(3)]
        public float AltitudeMin { get; set; }

        [ProtoMember(4)]
        public float AltitudeMax { get; set; }

        [ProtoMember(5)]
        public Waypoint PreviousWaypoint { get; set; }

        [ProtoMember(6)]
        public Waypoint NextWaypoint { get; set; }
    }
}
