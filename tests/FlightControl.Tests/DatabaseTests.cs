using System;
using System.Collections.Generic;
using System.Drawing;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void WholeDatabaseComesBackMemberByMember()
        {
            var airport = new Airport { Icao = "EDDF", Name = "Frankfurt", Latitude = 50.03, Longitude = 8.57, Runways = new List<Runway> { new Runway { Ident1 = "07C", Length = 4000f } } };
            var database = new Database
            {
                DatabaseVersion = 7,
                DatabaseGenerationTime = new DateTime(2026, 12, 1, 8, 30, 0),
                FlightSimulatorName = "Sim",
                FlightSimulatorVersion = "11",
                FlightSimulatorMainPath = "/sim",
                FlightSimulatorSceneryPath = "/sim/scenery",
                FlightSimulatorAppDataPath = "/sim/data",
                NavDataProvider = "Nav",
                NavDataAiracCycle = 2612,
                NavDataRevision = 3,
                MagneticVariation = new[] { -3, 0, 2, 5 },
                AircraftsOld = new List<string> { "B738", "A320" },
                Aircrafts = new Dictionary<string, Aircraft>
                {
                    ["A320"] = new Aircraft { Category = "Jet", AfterburnerStagesAvailable = 0, FlapPositions = new Dictionary<int, float> { [1] = 10f, [2] = 20f } },
                },
                WeatherThemes = new List<WeatherTheme> { new WeatherTheme { Name = "fog", Title = "Fog" } },
                Main = new DatabaseMain
                {
                    bounds = new RectangleF(-10f, 40f, 30f, 20f),
                    root = new DatabaseNode
                    {
                        m_bounds = new RectangleF(-10f, 40f, 30f, 20f),
                        m_contents = new List<IDatabase>
                        {
                            airport,
                            new Waypoint { Ident = "ABC", Latitude = 50.1, Longitude = 8.1 },
                            new Marker { Latitude = 50.2, Type = Marker.MarkerType.HoldingStart },
                            new Vor { Ident = "FFM", Frequency = 114.2f, Type = Vor.VorType.VORTAC },
                            new Ndb { Ident = "F", Type = Ndb.NdbType.LDM },
                            new Airspace { Name = "TMA", Type = Airspace.AirspaceType.TMA, Points = new List<AirspacePoint> { new AirspacePoint { Latitude = 1, Type = AirspacePoint.AirspacePointType.Cw } } },
                            new WeatherStation { Icao = "EDDF", Name = "Frankfurt" },
                        },
                        m_nodes = new List<DatabaseNode> { new DatabaseNode { m_bounds = new RectangleF(0f, 45f, 5f, 5f) } },
                    },
                },
            };

            Database copy = RoundTrip.Copy(database);

            RoundTrip.AssertEqual(database, copy);
        }
    }
}
