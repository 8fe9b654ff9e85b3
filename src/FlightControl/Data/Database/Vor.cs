/*
 * Stores one VOR-family navaid as an entry of the database tree, hence IDatabase: identifier,
 * name, position, elevation, frequency, range, capability flags, kind, region and source files.
 * HasNav, HasDme and Tacan are stored as fields separate from Type, so each must be set on its
 * own.
 */
using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Vor : IDatabase
    {
        [ProtoContract]
        public enum VorType
        {
            /// <summary>
            /// Unknown is 0, the value an unset Type reads as; the example program uses VOR_DME.
            /// </summary>
            Unknown = 0,
            VOR = 1,
            VOR_DME = 2,
            DME = 3,
            TACAN = 4,
            VORTAC = 5
        }

        [ProtoMember(1)]
        public string Ident { get; set; }

        [ProtoMember(2)]
        public string Name { get; set; }

        [ProtoMember(3)]
        public double Latitude { get; set; }

        [ProtoMember(4)]
        public double Longitude { get; set; }

        [ProtoMember(5)]
        public float Elevation { get; set; }

        /// <summary>
        /// A float in MHz as the example program prints it, such as 113.6.
        /// </summary>
        [ProtoMember(6)]
        public float Frequency { get; set; }

        [ProtoMember(7)]
        public float Range { get; set; }

        [ProtoMember(8)]
        public bool HasNav { get; set; }

        [ProtoMember(9)]
        public bool HasDme { get; set; }

        [ProtoMember(10)]
        public VorType Type { get; set; }

        [ProtoMember(11)]
        public bool Tacan { get; set; }

        [ProtoMember(12)]
        public string Region { get; set; }

        /// <summary>
        /// The single SourceFile string (101) and the SourceFiles list (102) are separate stored
        /// fields.
        /// </summary>
        [ProtoMember(101)]
        public string SourceFile { get; set; }

        [ProtoMember(102)]
        public List<SourceFile> SourceFiles { get; set; }
    }
}
