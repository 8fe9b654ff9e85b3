/*
 * Defines the stored data model for an airport and its map markers, serialized with
 * AqlaSerializer. Airport gathers lists of runways, helipads, taxi elements, aprons, procedures,
 * holdings and source files, plus a tower. Every class contract sets AsReferenceDefault, so an
 * object referenced from several places is written once and restored as one shared instance. The
 * ProtoMember numbers are the keys written to the data, so they, not declaration order, must stay
 * fixed for stored data to read back.
 */
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// An airport with everything it holds.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class Airport : IDatabase
    {
        /// <summary>
        /// Renumbering or reusing a tag here makes previously written data load into the wrong
        /// property or be lost.
        /// </summary>
        [ProtoMember(1)]
        public string Icao { get; set; }

        [ProtoMember(2)]
        public string Name { get; set; }

        [ProtoMember(3)]
        public string City { get; set; }

        [ProtoMember(4)]
        public string Country { get; set; }

        [ProtoMember(5)]
        public double Latitude { get; set; }

        [ProtoMember(6)]
        public double Longitude { get; set; }

        [ProtoMember(7)]
        public RectangleF Bounds { get; set; }

        [ProtoMember(8)]
        public List<Runway> Runways { get; set; }

        [ProtoMember(9)]
        public List<Helipad> Helipads { get; set; }

        [ProtoMember(10)]
        public List<Com> Coms { get; set; }

        [ProtoMember(11)]
        public List<TaxiPath> TaxiPaths { get; set; }

        [ProtoMember(12)]
        public List<TaxiParking> TaxiParkings { get; set; }

        [ProtoMember(13)]
        public List<TaxiName> TaxiNames { get; set; }

        [ProtoMember(14)]
        public List<Apron> Aprons { get; set; }

        [ProtoMember(15)]
        public List<Procedure> Procedures { get; set; }

        [ProtoMember(16)]
        public Tower Tower { get; set; }

        [ProtoMember(17)]
        public List<TaxiHolding> TaxiHoldings { get; set; }

        /// <summary>
        /// Tags need not be contiguous: 21 follows 17 and the source fields sit at 101 and 102.
        /// </summary>
        [ProtoMember(21)]
        public int TransitionAltitude { get; set; }

        [ProtoMember(101)]
        public string SourceFile { get; set; }

        [ProtoMember(102)]
        public List<SourceFile> SourceFiles { get; set; }
    }

    [ProtoContract(AsReferenceDefault = true)]
    public class TaxiHolding
    {
        [ProtoContract]
        public enum HoldingType : uint
        {
            /// <summary>
            /// Members take implicit values, EndToEnd 0 and LeftRight 1, and are stored as those
            /// numbers, so new members belong at the end.
            /// </summary>
            EndToEnd,
            LeftRight
        }

        /// <summary>
        /// Declared before tag 1; only the tag numbers matter to the serializer.
        /// </summary>
        [ProtoMember(2)]
        public HoldingType Type { get; set; }

        [ProtoMember(1)]
        public TaxiPoint TaxiPoint { get; set; }

        [ProtoMember(3)]
        public double Direction { get; set; }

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
    public class Marker : IDatabase
    {
        [ProtoContract]
        public enum MarkerType
        {
            /// <summary>
            /// None is 0, the enum default, so a marker whose type was never set reads as None.
            /// </summary>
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

        [ProtoMember(101)]
        public string SourceFile { get; set; }

        [ProtoMember(102)]
        public List<SourceFile> SourceFiles { get; set; }
    }
}
