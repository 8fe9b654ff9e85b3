using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// Instances are serialized as references, so one TaxiHolding shared by several owners is
    /// written once and comes back as a single shared object.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class TaxiHolding
    {
        [ProtoContract]
        public enum HoldingType : uint
        {
            EndToEnd,
            LeftRight
        }

        /// <summary>
        /// Members are keyed by their numbers, not their order; changing a number breaks reading of
        /// data already stored.
        /// </summary>
        [ProtoMember(2)]
        public HoldingType Type { get; set; }

        [ProtoMember(1)]
        public TaxiPoint TaxiPoint { get; set; }

        [ProtoMember(3)]
        public double Direction { get; set; }

        /// <summary>
        /// The serializer needs a parameterless constructor to create instances on read.
        /// </summary>
        public TaxiHolding()
        {
        }
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class SourceFile
    {
        [ProtoMember(1)]
        public string Path { get; set; }

        public SourceFile()
        {
        }
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class Marker
    {
        [ProtoContract]
        public enum MarkerType
        {
            None,
            TaxiStart,
            TaxiStop,
            HoldingStart,
            HoldingStop
        }

        [ProtoMember(1)]
        public double Latitude { get; set; }

        [ProtoMember(2)]
        public double Longitude { get; set; }

        [ProtoMember(3)]
        public float Elevation { get; set; }

        [ProtoMember(4)]
        public float Heading { get; set; }

        [ProtoMember(5)]
        public MarkerType Type { get; set; }

        /// <summary>
        /// This single path and the SourceFiles list are both stored; the code does not keep them
        /// in step.
        /// </summary>
        [ProtoMember(101)]
        public string SourceFile { get; set; }

        [ProtoMember(102)]
        public List<SourceFile> SourceFiles { get; set; }
    }
}
