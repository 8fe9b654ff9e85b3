/*
 * Checks that a round trip keeps null apart from empty: null strings, lists and objects stay null,
 * and empty ones come back empty. One Database holds an airport whose strings and lists are all
 * empty, beside default-constructed entries of each kind, in a tree with empty and default child
 * nodes. The same kinds are then copied one by one as roots through RootTests.Copy, which loads
 * each by its runtime type.
 */
using System.Collections.Generic;
using System.Drawing;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    public class NullAndEmptyTests
    {
        /// <summary>A null list, string or object comes back null, an empty list or string comes back empty, in the tree and as roots.</summary>
        [Fact]
        public void NullMembersAndEmptyListsAreKeptApart()
        {
            // Every string is "" and every list is empty or holds one all-default item, so that
            // item's own null members are round-tripped as well.
            var empty = new Airport
            {
                Icao = "", Name = "", City = "", Country = "", SourceFile = "", Runways = new List<Runway>(), Helipads = new List<Helipad>(), Coms = new List<Com>(), TaxiPaths = new List<TaxiPath> { new TaxiPath() },
                TaxiParkings = new List<TaxiParking> { new TaxiParking { NameText = "" } }, TaxiNames = new List<TaxiName> { new TaxiName { Name = "" } }, Aprons = new List<Apron> { new Apron { ApronPoints = new List<ApronPoint>() } },
                Procedures = new List<Procedure> { new Procedure { Ident = "", Segments = new List<ProcedureSegment>() }, new Procedure() }, Tower = new Tower(), TaxiHoldings = new List<TaxiHolding> { new TaxiHolding() }, SourceFiles = new List<SourceFile>(),
            };
            // AircraftsOld holds "", null and a name, to test a null inside a string list. The
            // dictionary has an empty-string key whose aircraft holds empty members, beside a
            // default aircraft.
            var database = new Database
            {
                FlightSimulatorName = "", FlightSimulatorMainPath = "", MagneticVariation = new int[0], AircraftsOld = new List<string> { "", null, "B738" },
                Aircrafts = new Dictionary<string, Aircraft> { [""] = new Aircraft { FlapPositions = new Dictionary<int, float>(), Category = "", SourceFiles = new List<SourceFile>() }, ["C172"] = new Aircraft() },
                WeatherThemes = new List<WeatherTheme> { new WeatherTheme { Name = "", Title = null }, new WeatherTheme() },
                Main = new DatabaseMain
                {
                    root = new DatabaseNode
                    {
                        m_contents = new List<IDatabase>
                        {
                            empty, new Airport(), new Waypoint { Ident = "", Region = "", Airways = new List<Airway> { new Airway { Name = "" } } }, new Waypoint(), new Marker { SourceFile = "", SourceFiles = new List<SourceFile>() }, new Marker(),
                            new Vor { Name = "", SourceFiles = new List<SourceFile> { new SourceFile { Path = "" }, new SourceFile() } }, new Vor(), new Ndb { Region = "", SourceFiles = new List<SourceFile>() }, new Ndb(),
                            new Airspace { Name = "", Points = new List<AirspacePoint>(), SourceFiles = new List<SourceFile>() }, new Airspace(), new WeatherStation { Icao = "", Name = "" }, new WeatherStation(),
                        },
                        m_nodes = new List<DatabaseNode> { new DatabaseNode(), new DatabaseNode { m_contents = new List<IDatabase>(), m_nodes = new List<DatabaseNode>() } },
                    },
                },
            };
            // Types mostly come in pairs, one with empty members and one with defaults, so a null
            // turning into "" or an empty list is caught at the root too. The last value is a pair
            // with an empty key and a null aircraft.
            object[] roots =
            {
                database, new Database(), new Database { AircraftsOld = new List<string>(), Aircrafts = new Dictionary<string, Aircraft>(), WeatherThemes = new List<WeatherTheme>(), Main = new DatabaseMain() },
                new DatabaseNode { m_contents = new List<IDatabase>(), m_nodes = new List<DatabaseNode> { new DatabaseNode() } }, empty, new Airport(),
                new Runway { Ident1 = "", IlsName2 = "" }, new Runway(), new Procedure { Ident = "", Segments = new List<ProcedureSegment>() }, new Procedure(), new ProcedureSegmentCi { NavaidIdent = "" }, new ProcedureSegmentPi(),
                new Airway { Name = "" }, new Airway(), new Apron { ApronPoints = new List<ApronPoint>() }, new Apron(), new TaxiPath(), new TaxiName { Name = "" }, new TaxiName(), new TaxiParking { NameText = "" }, new TaxiParking(),
                new TaxiHolding(), new SourceFile { Path = "" }, new SourceFile(), new WeatherTheme { Name = "", Title = "" }, new WeatherTheme(),
                new Aircraft { FlapPositions = new Dictionary<int, float>(), Category = "", SourceFiles = new List<SourceFile>() }, new Aircraft(), new KeyValuePair<string, Aircraft>("", null),
            };

            // RoundTrip.Copy would infer object as the type here, so RootTests.Copy is used to
            // load each value by its own runtime type.
            foreach (object value in roots)
                RoundTrip.AssertEqual(value, RootTests.Copy(value));
        }
    }
}
