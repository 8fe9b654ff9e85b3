/*
 * Stores a float frequency together with a ComType; an Airspace holds one of these.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// A radio frequency and what it is used for.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class Com
    {
        /// <summary>
        /// Values run 0 to 15 without gaps and are the stored numbers, so a new kind would take 16
        /// or above.
        /// </summary>
        [ProtoContract]
        public enum ComType
        {
            Atc = 0,
            Pilot = 1,
            WindInfo = 2,
            Position = 3,
            LogOn = 4,
            LogOff = 5,
            Next = 6,
            NextOk = 7,
            Node = 8,
            Ok = 9,
            Time = 10,
            Airport = 11,
            Coordination = 12,
            Handover = 13,
            Acknowledge = 14,
            Unknown = 15
        }

        [ProtoMember(1)]
        public ComType Type { get; set; }

        /// <summary>
        /// The example program prints frequencies in MHz, such as 113.6 for a VOR.
        /// </summary>
        [ProtoMember(2)]
        public float Frequency { get; set; }
    }
}
