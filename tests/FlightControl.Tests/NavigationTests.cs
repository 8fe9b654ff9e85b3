using System.Collections.Generic;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    public class NavigationTests
    {
        /// <summary>Waypoints, markers, VORs, NDBs, airspaces with their points and weather stations.</summary>
        [Fact]
        public void NavaidsAirspacesAndWeatherStationsComeBack()
        {
            var node = new DatabaseNode { m_contents = new List<IDatabase>(Samples.Waypoints()) };
            node.m_contents.AddRange(Samples.Navaids());

            RoundTrip.AssertEqual(node, RoundTrip.Copy(node));
        }
    }
}
