using System.Drawing;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// Holds the root of the spatial tree of database entries and its bounds.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class DatabaseMain
    {
        [ProtoMember(1)]
        public DatabaseNode root { get; set; }

        [ProtoMember(2)]
        public RectangleF bounds { get; set; }
    }
}
