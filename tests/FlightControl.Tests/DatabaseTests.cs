using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    public class DatabaseTests
    {
        /// <summary>Header fields, magnetic variation, aircraft, weather themes and the tree with entries of every kind.</summary>
        [Fact]
        public void WholeDatabaseComesBackMemberByMember()
        {
            Database database = Samples.Database();

            RoundTrip.AssertEqual(database, RoundTrip.Copy(database));
        }
    }
}
