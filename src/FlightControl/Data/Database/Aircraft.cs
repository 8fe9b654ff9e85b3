/*
 * Holds one aircraft type's stored data: flap positions keyed by int, afterburner figures, a
 * category string and source files. Being AsReferenceDefault, instances are tracked by reference
 * when serialized.
 */
using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Aircraft
    {
        [ProtoMember(1)]
        public Dictionary<int, float> FlapPositions { get; set; }

        [ProtoMember(11)]
        public int AfterburnerStagesAvailable { get; set; }

        [ProtoMember(12)]
        public float AfterburnerThrottleThreshold { get; set; }

        [ProtoMember(21)]
        public string Category { get; set; }

        [ProtoMember(102)]
        public List<SourceFile> SourceFiles { get; set; }
    }
}
