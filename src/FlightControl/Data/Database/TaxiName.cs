/*
 * A taxiway name, stored as one reference-tracked string.
 */
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class TaxiName
    {
        [ProtoMember(1)]
        public string Name { get; set; }
    }
}
