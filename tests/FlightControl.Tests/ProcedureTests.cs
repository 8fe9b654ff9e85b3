using System.Collections.Generic;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    public class ProcedureTests
    {
        /// <summary>Procedures with segments of all 25 kinds and their constraints, on the airport's runway and the tree's waypoints; airways.</summary>
        [Fact]
        public void ProceduresWithEverySegmentKindAndAirwaysComeBack()
        {
            Waypoint[] waypoints = Samples.Waypoints();
            Airport full = Samples.Airport(waypoints);
            var airport = new Airport { Icao = "EDDM", Runways = full.Runways, Procedures = full.Procedures };
            var node = new DatabaseNode { m_contents = new List<IDatabase> { airport, waypoints[0], waypoints[1] } };

            RoundTrip.AssertEqual(node, RoundTrip.Copy(node));
        }
    }
}
