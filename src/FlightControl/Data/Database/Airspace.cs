/*
 * Stores one airspace as an entry of the database tree, which is why it implements IDatabase. It
 * keeps a kind, minimum and maximum latitude and longitude, lower and upper altitudes each with
 * its own AltitudeType, a boundary list of AirspacePoint and a Com frequency. The ProtoMember
 * numbers are what the file keeps, so members can be renamed but not renumbered without losing
 * stored data.
 */
using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Airspace : IDatabase
    {
        /// <summary>
        /// Declared values are the stored numbers; they run 0 to 23, then jump to 101 to 104, so a
        /// new member must take a number not already used.
        /// </summary>
        [ProtoContract]
        public enum AirspaceType
        {
            NotSpecified = 0,
            ClassA = 1,
            ClassB = 2,
            ClassC = 3,
            ClassD = 4,
            ClassE = 5,
            ClassF = 6,
            ClassG = 7,
            Danger = 8,
            Restricted = 9,
            Prohibited = 10,
            CTR = 11,
            TMZ = 12,
            RMZ = 13,
            Undefined = 14,
            ATZ = 15,
            MATZ = 16,
            AWY = 17,
            MTR = 18,
            TRA = 19,
            TSA = 20,
            FIS = 21,
            ADIZ = 22,
            TFR = 23,
            TMA = 101,
            MOA = 102,
            SUA = 103,
            APR = 104
        }

        [ProtoContract]
        public enum AltitudeType
        {
            Undefined = 0,
            MSL = 1,
            AGL = 2,
            STD = 3,
            GND = 4
        }

        [ProtoMember(1)]
        public string Name { get; set; }

        [ProtoMember(2)]
        public AirspaceType Type { get; set; }

        [ProtoMember(3)]
        public double LatitudeMin { get; set; }

        [ProtoMember(4)]
        public double LatitudeMax { get; set; }

        [ProtoMember(5)]
        public double LongitudeMin { get; set; }

        [ProtoMember(6)]
        public double LongitudeMax { get; set; }

        [ProtoMember(7)]
        public float AltitudeMin { get; set; }

        [ProtoMember(8)]
        public float AltitudeMax { get; set; }

        /// <summary>
        /// AltitudeType defaults to Undefined (0) when nothing was set.
        /// </summary>
        [ProtoMember(9)]
        public AltitudeType AltitudeTypeMin { get; set; }

        [ProtoMember(10)]
        public AltitudeType AltitudeTypeMax { get; set; }

        [ProtoMember(11)]
        public List<AirspacePoint> Points { get; set; }

        [ProtoMember(12)]
        public Com Com { get; set; }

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
