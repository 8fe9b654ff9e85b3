/*
 * An apron: its surface type and the list of ApronPoint positions that make up its shape.
 */
using System.Collections.Generic;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    [ProtoContract(AsReferenceDefault = true)]
    public class Apron
    {
        [ProtoMember(1)]
        public SurfaceType Surface { get; set; }

        [ProtoMember(2)]
        public List<ApronPoint> ApronPoints { get; set; }
    }
}
