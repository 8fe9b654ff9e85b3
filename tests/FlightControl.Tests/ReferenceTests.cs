/*
 * Checks that a round trip keeps object identity: an instance reached from several places comes
 * back as one instance, and cycles keep their shape. SharedDatabase builds a database where
 * runways, taxi points, a waypoint, an aircraft, a source file, a string, a bitmap, a theme and
 * whole entries are reached more than once; ErrorTests reuses it. Each test copies with
 * RoundTrip.Copy and compares values with AssertEqual, then proves the sharing with Assert.Same.
 * AssertEqual skips objects it has already seen and so does not check identity itself.
 */
using System.Collections.Generic;
using System.Drawing;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    /// <summary>An object referenced from two places comes back as one instance; cycles keep their shape.</summary>
    public class ReferenceTests
    {
        /// <summary>A database in which runways, taxi points, a waypoint, an aircraft, a source file, a string and entries are shared.</summary>
        internal static Database SharedDatabase()
        {
            // One runway is both the airport's runway and the procedure's runway.
            var runway = new Runway { Ident1 = "07C", Ident2 = "25C", Length = 4000f };
            // Start and middle are used crosswise by two taxi paths, so the two paths form a loop.
            var start = new TaxiPoint { Latitude = 50.1, Longitude = 8.1 };
            var middle = new TaxiPoint { Latitude = 50.2, Longitude = 8.2 };
            var file = new SourceFile { Path = "/scenery/eddf.bgl" };
            // One string instance is used for City, Name and the Vor's Name. The test then
            // requires the copies to be the same instance, which is stricter than equal text.
            string city = "Frankfurt am Main";
            var fix = new Waypoint { Ident = "DF123", Latitude = 50.3, Longitude = 8.3 };
            // The airway points back to fix, and fix.Airways is set at the end, closing the cycle
            // fix to airway to fix.
            var airway = new Airway { Name = "UL607", Type = Airway.AirwayType.Hi, PreviousWaypoint = fix };
            var airport = new Airport
            {
                Icao = "EDDF",
                City = city,
                Name = city,
                Runways = new List<Runway> { runway },
                TaxiPaths = new List<TaxiPath>
                {
                    new TaxiPath { TaxiPointStart = start, TaxiPointEnd = middle },
                    new TaxiPath { TaxiPointStart = middle, TaxiPointEnd = start },
                },
                Procedures = new List<Procedure>
                {
                    new Procedure { Ident = "TOBAK1A", Runway = runway, Segments = new List<ProcedureSegment> { new ProcedureSegmentTf { Waypoint = fix, Distance = 4.5 } } },
                },
                SourceFiles = new List<SourceFile> { file },
            };
            var vor = new Vor { Ident = "FFM", Name = city, SourceFiles = new List<SourceFile> { file } };
            var a320 = new Aircraft { Category = "Jet" };
            // One bitmap is shared by two different themes, and fog appears twice in the theme
            // list.
            Bitmap image = DrawingTests.SmallBitmap();
            var fog = new WeatherTheme { Name = "fog", Image = image };
            var database = new Database
            {
                Aircrafts = new Dictionary<string, Aircraft> { ["A320"] = a320, ["A20N"] = a320 },
                WeatherThemes = new List<WeatherTheme> { fog, new WeatherTheme { Name = "mist", Image = image }, fog },
                Main = new DatabaseMain
                {
                    root = new DatabaseNode
                    {
                        m_contents = new List<IDatabase> { airport, vor, fix },
                        m_nodes = new List<DatabaseNode> { new DatabaseNode { m_bounds = new RectangleF(0f, 0f, 1f, 1f), m_contents = new List<IDatabase> { vor, airport } } },
                    },
                },
            };
            // Set after the graph is built, so the waypoint in the root's contents also leads back
            // through its airway to itself.
            fix.Airways = new List<Airway> { airway };
            return database;
        }

        [Fact]
        public void SharedObjectsInADatabaseComeBackAsOneInstance()
        {
            Database database = SharedDatabase();

            Database copy = RoundTrip.Copy(database);

            RoundTrip.AssertEqual(database, copy);
            // The indexes follow the root's contents order: airport, vor, fix.
            Airport airportCopy = (Airport)copy.Main.root.m_contents[0];
            Vor vorCopy = (Vor)copy.Main.root.m_contents[1];
            Waypoint fixCopy = (Waypoint)copy.Main.root.m_contents[2];
            // The child node holds vor at 0 and airport at 1, the reverse of the root.
            Assert.Same(airportCopy, copy.Main.root.m_nodes[0].m_contents[1]);
            Assert.Same(vorCopy, copy.Main.root.m_nodes[0].m_contents[0]);
            Assert.Same(airportCopy.Runways[0], airportCopy.Procedures[0].Runway);
            Assert.Same(airportCopy.TaxiPaths[0].TaxiPointStart, airportCopy.TaxiPaths[1].TaxiPointEnd);
            Assert.Same(airportCopy.TaxiPaths[0].TaxiPointEnd, airportCopy.TaxiPaths[1].TaxiPointStart);
            Assert.Same(fixCopy, ((ProcedureSegmentTf)airportCopy.Procedures[0].Segments[0]).Waypoint);
            Assert.Same(fixCopy, fixCopy.Airways[0].PreviousWaypoint);
            Assert.Same(copy.Aircrafts["A320"], copy.Aircrafts["A20N"]);
            Assert.Same(airportCopy.SourceFiles[0], vorCopy.SourceFiles[0]);
            Assert.Same(airportCopy.City, airportCopy.Name);
            Assert.Same(airportCopy.City, vorCopy.Name);
            Assert.Same(copy.WeatherThemes[0], copy.WeatherThemes[2]);
            Assert.Same(copy.WeatherThemes[0].Image, copy.WeatherThemes[1].Image);
        }

        [Fact]
        public void WaypointAirwayCycleKeepsItsShape()
        {
            var first = new Waypoint { Ident = "ABC", Latitude = 1, Longitude = 2 };
            var second = new Waypoint { Ident = "DEF", Latitude = 3, Longitude = 4 };
            var airway = new Airway { Name = "A1", Type = Airway.AirwayType.LoHi, AltitudeMin = 5000f, PreviousWaypoint = first, NextWaypoint = second };
            first.Airways = new List<Airway> { airway };
            second.Airways = new List<Airway> { airway };

            // Only first is passed in, so second is reached only through the airway's
            // NextWaypoint. The last assert checks that second's list points back to the same
            // airway instance.
            Waypoint copy = RoundTrip.Copy(first);

            RoundTrip.AssertEqual(first, copy);
            Airway airwayCopy = copy.Airways[0];
            Assert.Same(copy, airwayCopy.PreviousWaypoint);
            Assert.Same(airwayCopy, airwayCopy.NextWaypoint.Airways[0]);
        }

        /// <summary>A ring long enough that the writer goes past half its nesting limit and writes late references.</summary>
        [Fact]
        public void LongAirwayRingKeepsItsShape()
        {
            // Builds a ring of 300 waypoints, each with its outgoing airway at Airways[0] and its
            // incoming airway at Airways[1]. For i = 299 the modulo makes waypoints[0] the next
            // waypoint, closing the ring.
            const int count = 300;
            var waypoints = new List<Waypoint>();
            for (int i = 0; i < count; i++)
                waypoints.Add(new Waypoint { Ident = "W" + i, Latitude = i, Airways = new List<Airway>() });
            for (int i = 0; i < count; i++)
                waypoints[i].Airways.Add(new Airway { Name = "A" + i, PreviousWaypoint = waypoints[i], NextWaypoint = waypoints[(i + 1) % count] });
            // Runs only after every outgoing airway is added, so Airways[0] is the outgoing one
            // everywhere, including waypoints[0], whose incoming airway from waypoint 299 comes
            // second.
            for (int i = 0; i < count; i++)
                waypoints[(i + 1) % count].Airways.Add(waypoints[i].Airways[0]);
            var node = new DatabaseNode { m_contents = new List<IDatabase>(waypoints) };

            DatabaseNode copy = RoundTrip.Copy(node);

            RoundTrip.AssertEqual(node, copy);
            // For each copied waypoint: its outgoing airway starts at itself and ends at the next
            // copied waypoint, and its incoming airway ends at itself.
            for (int i = 0; i < count; i++)
            {
                var waypoint = (Waypoint)copy.m_contents[i];
                Assert.Same(waypoint, waypoint.Airways[0].PreviousWaypoint);
                Assert.Same(copy.m_contents[(i + 1) % count], waypoint.Airways[0].NextWaypoint);
                Assert.Same(waypoint, waypoint.Airways[1].NextWaypoint);
            }
        }
    }
}
