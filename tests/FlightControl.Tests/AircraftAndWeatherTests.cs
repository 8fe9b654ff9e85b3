using System.Collections.Generic;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    public class AircraftAndWeatherTests
    {
        /// <summary>Aircraft with their flap positions, keyed by name, and weather themes with their images.</summary>
        [Fact]
        public void AircraftAndWeatherThemesComeBackWithTheirEntries()
        {
            var database = new Database { Aircrafts = Samples.Aircrafts(), AircraftsOld = new List<string> { "MD11", "DC10" }, WeatherThemes = Samples.WeatherThemes() };

            RoundTrip.AssertEqual(database, RoundTrip.Copy(database));
        }
    }
}
