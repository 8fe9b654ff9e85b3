/*
 * Stores one NDB beacon as an entry of the database tree, hence IDatabase: identifier, name,
 * position, elevation, frequency, range, kind and region, plus source file data.
 */
using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Ndb : IDatabase
    {
        [ProtoContract]
        public enum NdbType
        {
            /// <summary>
            /// None is 0, the value an unset Type reads as.
            /// </summary>
            None = 0,
            ILS = 1,
            L = 2,
            LDM = 3,
            LM = 4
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

        [ProtoMember(6)]
        public float Frequency { get; set; }

        [ProtoMember(7)]
        public float Range { get; set; }

        [ProtoMember(8)]
        public NdbType Type { get; set; }

        /// <summary>
        /// Numbers 9 and 10 are unused; Region is stored under 11.
        /// </summary>
        [ProtoMember(11)]
        public string Region { get; set; }

        [ProtoMember(101)]
        public string SourceFile { get; set; }

        [ProtoMember(102)]
        public List<SourceFile> SourceFiles { get; set; }
    }
}
