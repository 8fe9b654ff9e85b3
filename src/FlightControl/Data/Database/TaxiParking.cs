/*
 * Defines a plain serializable record for one parking spot: an enum-coded name plus free text, a
 * short number, latitude and longitude, a heading and a spot type. It has no behavior, and
 * AqlaSerializer reads and writes its seven tagged properties.
 */
namespace FlightControl.Data.Database
{
    using System; using AqlaSerializer;using FlightControl.Data;using FlightControl.Data.Database;using System.Drawing;

/// <summary>
    /// Represents a spot on the airport map where planes can rest
    /// </summary>
    [SerializableType]
    public sealed class TaxiParking
    {      
        /// <summary>
        /// Members take implicit values from 0, so A1 is 0 and OUTSIDE is 37. Inserting or
        /// reordering entries shifts the later values and changes how stored numbers read back.
        /// </summary>
        public enum ParkingName
        {
            A1,
            A2,
            B1,
            B2,
            B2b,
            B3,
            B4,
            C1,
            C2,
            C3,
            D1,
            D2,
            D3,
            D4,
            E1,
            E2,
            E3,
            E4,
            F1,
            F2,
            F3,
            G1,
            G2,
            G3,
            H2,
            H3,
            H4,
            K1,
            K2,
            K3,
            K4,
            K5,
            K6,
            L1,
            L2,
            L3,
            L4,
            OUTSIDE
        }
          
        public enum ParkingType
        {     
            Premium,
            ShortTerm,
            LongTerm,
            Children,
            Disabled,
            BusLeft,
            BusRight,
            BusMiddle,
            TruckLeft,
            TruckRight,
            Airship,
            PlaneSmall,
            PlaneMedium,
            PlaneLarge,
            PlaneXLarge,
            Double,
            NA,
            Other,

            /// <summary>
            /// Set explicitly to 101, which leaves 18 through 100 unassigned after Other.
            /// </summary>
            Default = 101
        }

        /// <summary>
        /// Tags 1 to 7 identify members in serialized data, so keep each tag fixed.
        /// </summary>
        [SerializableMember(1)]
        public ParkingName Name { get; set; }

        [SerializableMember(2)]
        public short Number { get; set; }

        [SerializableMember(3)]
        public double Latitude { get; set; }

        [SerializableMember(4)]
        public double Longitude { get; set; }

        [SerializableMember(5)]
        public float Heading { get; set; }

        [SerializableMember(6)]
        public ParkingType Type { get; set; }

        /// <summary>
        /// Set independently of Name, and nothing keeps the two in agreement.
        /// </summary>
        [SerializableMember(7)]
        public string NameText { get; set; }

    }
}
