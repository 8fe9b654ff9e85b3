using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// A node of the spatial tree: its bounds, the entries it holds and its child nodes.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public class DatabaseNode
    {
        [ProtoMember(1)]
        public RectangleF m_bounds { get; set; }

        [ProtoMember(2)]
        public List<IDatabase> m_contents { get; set; }

        [ProtoMember(3)]
        public List<DatabaseNode> m_nodes { get; set; }
    }
}
