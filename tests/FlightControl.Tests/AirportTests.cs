using System.Collections.Generic;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    public class AirportTests
    {
        /// <summary>An airport as the database holds it, with runways, helipads, frequencies, taxiways, parkings, aprons, tower, holdings and source files.</summary>
        [Fact]
        public void AirportComesBackWithEverythingItHolds()
        {
            var node = new DatabaseNode { m_contents = new List<IDatabase> { Samples.Airport() } };

            RoundTrip.AssertEqual(node, RoundTrip.Copy(node));
        }
    }
}
