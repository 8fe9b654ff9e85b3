using AqlaSerializer;

namespace FlightControl.Data.Database
{
    /// <summary>
    /// An entry of the database tree: airport, marker, VOR, NDB, airspace, waypoint or weather station.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    public interface IDatabase
    {
    }
}
