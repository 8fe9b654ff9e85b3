/*
 * Builds a complete in-memory flight database graph for tests, from Database down through the
 * spatial tree, one airport, its procedures, the navaids, the aircraft and the weather themes.
 * Database calls Tree, Aircrafts and WeatherThemes. Tree makes the waypoints and navaids once and
 * hands the same waypoints to Airport, whose Procedures and Segments reference them, so one object
 * can be reached along several paths. Waypoints ties its two waypoints into a cycle through their
 * airways. Apart from waypoints passed in as arguments, every call builds new objects, so objects
 * are shared only inside one graph.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using FlightControl.Data.Database;

namespace FlightControl.Tests
{
    /// <summary>Full sample values: every member non-default, strings distinct per member, lists of two or more;
    /// objects are shared where the data shares them (runways, taxi points and names, waypoints, airways).</summary>
    internal static class Samples
    {
        /// <summary>
        /// Top-level sample. MagneticVariation mixes a negative, a zero and two positive values,
        /// and AircraftsOld and Aircrafts carry unrelated data.
        /// </summary>
        public static Database Database()
        {
            return new Database
            {
                DatabaseVersion = 7, DatabaseGenerationTime = new DateTime(2026, 12, 1, 8, 30, 15),
                FlightSimulatorName = "Sim", FlightSimulatorVersion = "11.2", FlightSimulatorMainPath = "/sim",
                FlightSimulatorSceneryPath = "/sim/scenery", FlightSimulatorAppDataPath = "/sim/appdata",
                NavDataProvider = "NavProvider", NavDataAiracCycle = 2612, NavDataRevision = 3,
                Main = Tree(),
                MagneticVariation = new[] { -3, 0, 2, 5 },
                AircraftsOld = new List<string> { "B738", "A320", "C172" },
                Aircrafts = Aircrafts(),
                WeatherThemes = WeatherThemes(),
            };
        }

        /// <summary>The tree: entries of every kind, the waypoints shared by the airport's procedures and the airways.</summary>
        public static DatabaseMain Tree()
        {
            // Made once here so the same Waypoint objects end up both in the tree contents and
            // inside the airport's procedure segments.
            Waypoint[] waypoints = Waypoints();
            // The indices used below depend on the order in Navaids: 0 marker, 1 and 2 VORs, 3 and
            // 4 NDBs, 5 airspace, 6 weather station. Each one lands in exactly one node.
            List<IDatabase> navaids = Navaids();
            // A RectangleF is origin plus width and height, so the root spans x -10.5 to 19.5 and
            // y 40.25 to 60.25. Both child rectangles, x 0 to 5 and 5 to 10 at y 45 to 50, lie
            // inside it. The children have empty, not null, child lists.
            return new DatabaseMain
            {
                bounds = new RectangleF(-10.5f, 40.25f, 30f, 20f),
                root = new DatabaseNode
                {
                    m_bounds = new RectangleF(-10.5f, 40.25f, 30f, 20f),
                    m_contents = new List<IDatabase> { Airport(waypoints), waypoints[0], navaids[0], navaids[1], navaids[3], navaids[5], navaids[6] },
                    m_nodes = new List<DatabaseNode>
                    {
                        new DatabaseNode { m_bounds = new RectangleF(0f, 45f, 5f, 5f), m_contents = new List<IDatabase> { waypoints[1], navaids[2] }, m_nodes = new List<DatabaseNode>() },
                        new DatabaseNode { m_bounds = new RectangleF(5f, 45f, 5f, 5f), m_contents = new List<IDatabase> { navaids[4] }, m_nodes = new List<DatabaseNode>() },
                    },
                },
            };
        }

        /// <summary>
        /// Standalone airport with its own fresh waypoints, not shared with any tree.
        /// </summary>
        public static Airport Airport() => Airport(Waypoints());

        /// <summary>
        /// Builds the airport around the given waypoints, which reach it only through Procedures. A
        /// caller passing the tree's waypoints therefore gets them referenced from two places in
        /// one graph.
        /// </summary>
        public static Airport Airport(Waypoint[] waypoints)
        {
            // Kept in a local because runways[0] also becomes the Runway of both procedures, which
            // makes it a shared object.
            var runways = new List<Runway>
            {
                new Runway { Latitude = 50.0401, Longitude = 8.5401, Elevation = 111f, Length = 4000f, Width = 60f, Heading = 69.5f, Surface = SurfaceType.Runway, Ident1 = "07C", IlsIdent1 = "IFC", IlsName1 = "ILS 07C", IlsFrequency1 = 111.55f, IlsBeamWidth1 = 4f, IlsGlideslope1 = 3f, Ident2 = "25C", IlsIdent2 = "IFR", IlsName2 = "ILS 25C", IlsFrequency2 = 109.5f, IlsBeamWidth2 = 5f, IlsGlideslope2 = 3.1f },
                new Runway { Latitude = 50.05, Longitude = 8.6, Elevation = 110f, Length = 2800f, Width = 45f, Heading = 180.5f, Surface = SurfaceType.Taxiway, Ident1 = "18", IlsIdent1 = "IFW", IlsName1 = "ILS 18", IlsFrequency1 = 111.15f, IlsBeamWidth1 = 4.5f, IlsGlideslope1 = 3.2f, Ident2 = "36", IlsIdent2 = "IFE", IlsName2 = "ILS 36", IlsFrequency2 = 109.9f, IlsBeamWidth2 = 5.5f, IlsGlideslope2 = 2.8f },
            };
            // b ends the first taxi path and starts the second, and b and c are also the holding
            // points, so these points are each referenced from several members.
            TaxiPoint a = new TaxiPoint { Latitude = 50.031, Longitude = 8.571 }, b = new TaxiPoint { Latitude = 50.032, Longitude = 8.572 }, c = new TaxiPoint { Latitude = 50.033, Longitude = 8.573 };
            // The same TaxiName objects go into TaxiNames and into each taxi path's TaxiName.
            var names = new List<TaxiName> { new TaxiName { Name = "N1" }, new TaxiName { Name = "N2" } };
            // Every list gets two entries with distinct values, and the helipads, paths and aprons
            // spread over different SurfaceType members.
            return new Airport
            {
                Icao = "EDDF", Name = "Frankfurt Main", City = "Frankfurt", Country = "Germany",
                Latitude = 50.0333, Longitude = 8.5706, Bounds = new RectangleF(8.5f, 50f, 0.1f, 0.07f),
                Runways = runways,
                Helipads = new List<Helipad>
                {
                    new Helipad { Latitude = 50.04, Longitude = 8.58, Elevation = 112f, Length = 20f, Width = 21f, Heading = 90.5f, Surface = SurfaceType.Pavement, Type = Helipad.HelipadType.Hospital },
                    new Helipad { Latitude = 50.041, Longitude = 8.581, Elevation = 113f, Length = 22f, Width = 23f, Heading = 91.5f, Surface = SurfaceType.Invalid, Type = Helipad.HelipadType.Rooftop },
                },
                Coms = new List<Com> { new Com { Type = Com.ComType.Position, Frequency = 118.7f }, new Com { Type = Com.ComType.Unknown, Frequency = 121.9f } },
                TaxiPaths = new List<TaxiPath>
                {
                    new TaxiPath { TaxiPointStart = a, TaxiPointEnd = b, Surface = SurfaceType.Cinder, Type = TaxiPath.PathType.EntExitBus, TaxiName = names[0] },
                    new TaxiPath { TaxiPointStart = b, TaxiPointEnd = c, Surface = SurfaceType.AirBuilding, Type = TaxiPath.PathType.ArrivalHubCheckIn, TaxiName = names[1] },
                },
                TaxiParkings = new List<TaxiParking>
                {
                    new TaxiParking { Name = TaxiParking.ParkingName.D2, Number = 12, Latitude = 50.035, Longitude = 8.575, Heading = 270.5f, Type = TaxiParking.ParkingType.PlaneLarge, NameText = "D2 gate" },
                    new TaxiParking { Name = TaxiParking.ParkingName.OUTSIDE, Number = 301, Latitude = 50.036, Longitude = 8.576, Heading = 10.5f, Type = TaxiParking.ParkingType.Default, NameText = "remote" },
                },
                TaxiNames = names,
                Aprons = new List<Apron>
                {
                    new Apron { Surface = SurfaceType.RescueService, ApronPoints = new List<ApronPoint> { new ApronPoint { Latitude = 50.037, Longitude = 8.577 }, new ApronPoint { Latitude = 50.038, Longitude = 8.578 } } },
                    new Apron { Surface = SurfaceType.VOR, ApronPoints = new List<ApronPoint> { new ApronPoint { Latitude = 50.039, Longitude = 8.579 }, new ApronPoint { Latitude = 50.0391, Longitude = 8.5791 } } },
                },
                Procedures = Procedures(runways[0], waypoints),
                Tower = new Tower { Latitude = 50.0345, Longitude = 8.5745 },
                TaxiHoldings = new List<TaxiHolding>
                {
                    new TaxiHolding { TaxiPoint = b, Type = TaxiHolding.HoldingType.LeftRight, Direction = 123.5 },
                    new TaxiHolding { TaxiPoint = c, Type = TaxiHolding.HoldingType.LeftRight, Direction = 45.25 },
                },
                TransitionAltitude = 5000,
                SourceFile = "eddf.bgl",
                SourceFiles = SourceFiles("eddf"),
            };
        }

        /// <summary>
        /// Two procedures on the same runway: a STAR carrying every segment kind between the two
        /// waypoints, and a transition with a single TF segment. That segment is constrained with
        /// index 30, beyond the 0 to 24 used in Segments. This gives altitude type 1 + 30 % 4 = 3,
        /// speed type 1 + 31 % 4 = 4, special type 1 + 30 % 3 = 1, altitudes 1030 and 2030, and
        /// speeds 230 and 330.
        /// </summary>
        public static List<Procedure> Procedures(Runway runway, Waypoint[] waypoints)
        {
            return new List<Procedure>
            {
                new Procedure { Ident = "ANEK1A", Runway = runway, RunwayPrimary = true, Type = Procedure.ProcedureType.Star, Segments = Segments(waypoints[0], waypoints[1]), SubIdent = "RW07C" },
                new Procedure { Ident = "I07C", Runway = runway, RunwayPrimary = true, Type = Procedure.ProcedureType.Transition, Segments = new List<ProcedureSegment> { Constrain(new ProcedureSegmentTf { Waypoint = waypoints[1], TurnDirection = 2, NavaidIdent = "TF2", WaypointBearing = 1.5, WaypointDistance = 2.5, MagneticCourse = 3, Distance = 4.5 }, 30) }, SubIdent = "TRANS" },
            };
        }

        /// <summary>All 25 kinds of segment, every own member set, the constraints going through all their values.</summary>
        public static List<ProcedureSegment> Segments(Waypoint first, Waypoint second)
        {
            // Segments alternate the two waypoints and turn directions 1 and 2, and each ident
            // string names its kind so the strings stay distinct. The base ProcedureSegment and
            // the last seven kinds set no Waypoint. ProcedureSegmentVm gives a position through
            // WaypointLatitude and WaypointLongitude instead.
            var segments = new List<ProcedureSegment>
            {
                new ProcedureSegment(),
                new ProcedureSegmentWaypoint { Waypoint = first },
                new ProcedureSegmentAf { Waypoint = second, TurnDirection = 1, NavaidIdent = "AF", SweepAngle = 11.5, DmeDistance = 12.5, StartRadial = 13 },
                new ProcedureSegmentCd { Waypoint = first, TurnDirection = 2, NavaidIdent = "CD", WaypointBearing = 21.5, WaypointDistance = 22.5, MagneticCourse = 23, DmeDistance = 24.5 },
                new ProcedureSegmentCf { Waypoint = second, TurnDirection = 1, NavaidIdent = "CF", WaypointBearing = 31.5, WaypointDistance = 32.5, MagneticCourse = 33, Distance = 34.5 },
                new ProcedureSegmentDf { Waypoint = first, TurnDirection = 2, NavaidIdent = "DF", WaypointBearing = 41.5, WaypointDistance = 42.5 },
                new ProcedureSegmentFa { Waypoint = second, TurnDirection = 1, NavaidIdent = "FA", WaypointBearing = 51.5, WaypointDistance = 52.5, MagneticCourse = 53 },
                new ProcedureSegmentFc { Waypoint = first, TurnDirection = 2, NavaidIdent = "FC", WaypointBearing = 61.5, WaypointDistance = 62.5, MagneticCourse = 63, TrackDistance = 64.5 },
                new ProcedureSegmentFd { Waypoint = second, TurnDirection = 1, DmeIdent = "FD", WaypointBearing = 71.5, DmeDistance = 72.5, MagneticCourse = 73, Distance = 74.5 },
                new ProcedureSegmentFm { Waypoint = first, TurnDirection = 2, NavaidIdent = "FM", WaypointBearing = 81.5, WaypointDistance = 82.5, MagneticCourse = 83 },
                new ProcedureSegmentHa { Waypoint = second, TurnDirection = 1, NavaidIdent = "HA", WaypointBearing = 91.5, WaypointDistance = 92.5, InboundCourse = 93, LegDistance = 94.5, LegDistanceInSeconds = true },
                new ProcedureSegmentHf { Waypoint = first, TurnDirection = 2, NavaidIdent = "HF", WaypointBearing = 101.5, WaypointDistance = 102.5, InboundCourse = 103, LegDistance = 104.5, LegDistanceInSeconds = true },
                new ProcedureSegmentHm { Waypoint = second, TurnDirection = 1, NavaidIdent = "HM", WaypointBearing = 111.5, WaypointDistance = 112.5, InboundCourse = 113, LegDistance = 114.5, LegDistanceInSeconds = true },
                new ProcedureSegmentIf { Waypoint = first, NavaidIdent = "IF", WaypointBearing = 121.5, WaypointDistance = 122.5 },
                new ProcedureSegmentPi { Waypoint = second, TurnDirection = 2, FixIdent = "PI", FirstTurnAngle = 131.5, TurnLimitToFixDistance = 132.5, OutboundFromFixCourse = 133, OutboundFromFixDistance = 134.5, InboundCourse = 135, LegDistance = 136.5, LegDistanceInSeconds = true },
                new ProcedureSegmentRf { Waypoint = first, TurnDirection = 1, ArcCenterIdent = "RF", SweepAngle = 141.5, Radius = 142.5 },
                new ProcedureSegmentTf { Waypoint = second, TurnDirection = 2, NavaidIdent = "TF", WaypointBearing = 151.5, WaypointDistance = 152.5, MagneticCourse = 153, Distance = 154.5 },
                new ProcedureSegmentVd { Waypoint = first, TurnDirection = 1, DmeIdent = "VD", WaypointBearing = 161.5, DmeDistance = 162.5, Heading = 163, Distance = 164.5 },
                new ProcedureSegmentCa { TurnDirection = 2, MagneticCourse = 171 },
                new ProcedureSegmentCi { TurnDirection = 1, NavaidIdent = "CI", InterceptCourse = 181, MagneticCourse = 182, ShortRadial = 183 },
                new ProcedureSegmentCr { TurnDirection = 2, NavaidIdent = "CR", Radial = 191.5, Course = 192 },
                new ProcedureSegmentVa { TurnDirection = 1, Heading = 201 },
                new ProcedureSegmentVi { TurnDirection = 2, NavaidIdent = "VI", InterceptCourse = 211, Heading = 212 },
                new ProcedureSegmentVm { WaypointLatitude = 22.5, WaypointLongitude = 23.5, TurnDirection = 1, Heading = 224 },
                new ProcedureSegmentVr { TurnDirection = 2, NavaidIdent = "VR", Radial = 231.5, Heading = 232 },
            };
            // The list index drives Constrain, so the constraint values differ from one segment to
            // the next. For example, i = 5 gives altitude type 2, speed type 3, special type 3,
            // altitudes 1005 and 2005, and speeds 205 and 305.
            for (int i = 0; i < segments.Count; i++)
                Constrain(segments[i], i);
            return segments;
        }

        /// <summary>
        /// Sets the constraint members common to all segment kinds from an index and returns the
        /// same segment, so it can be used inline in an initializer. The + 1 keeps every enum cast
        /// away from 0, the default of an unset enum field. The speed type is shifted one index
        /// ahead of the altitude type, so at any index the two differ: i = 0 gives altitude type 1
        /// and speed type 2.
        /// </summary>
        private static ProcedureSegment Constrain(ProcedureSegment segment, int i)
        {
            segment.AltitudeConstraint = (ProcedureSegment.AltitudeConstraintType)(1 + i % 4);
            segment.Altitude1 = 1000 + i;
            segment.Altitude2 = 2000 + i;
            segment.SpeedConstraint = (ProcedureSegment.SpeedConstraintType)(1 + (i + 1) % 4);
            segment.Speed1 = 200 + i;
            segment.Speed2 = 300 + i;
            segment.SpecialWaypoint = (ProcedureSegment.SpecialWaypointType)(1 + i % 3);
            // Both flags are true for every segment, the non-default bool value.
            segment.OverflyWaypoint = true;
            segment.MissedApproachFix = true;
            return segment;
        }

        /// <summary>Two waypoints joined by two airways, each airway in the Airways of both its waypoints.</summary>
        public static Waypoint[] Waypoints()
        {
            var first = new Waypoint { Ident = "ANEKI", Icao = "ED", Region = "EU", Latitude = 49.9, Longitude = 8.3 };
            var second = new Waypoint { Ident = "BOMBI", Icao = "EH", Region = "EUR", Latitude = 49.8, Longitude = 8.2 };
            // Airway 0 runs from first to second and airway 1 runs back. Each waypoint therefore
            // reaches the other, and the graph has cycles through Airways, PreviousWaypoint and
            // NextWaypoint.
            var airways = new List<Airway>
            {
                new Airway { Name = "UL602", Type = Airway.AirwayType.Navigation, AltitudeMin = 10000f, AltitudeMax = 45000f, PreviousWaypoint = first, NextWaypoint = second },
                new Airway { Name = "T161", Type = Airway.AirwayType.LoHi, AltitudeMin = 5000f, AltitudeMax = 19500f, PreviousWaypoint = second, NextWaypoint = first },
            };
            first.Airways = airways;
            // Holds the same two Airway objects as first.Airways, but in reverse order. Identity,
            // not list position, links the two lists.
            second.Airways = new List<Airway> { airways[1], airways[0] };
            return new[] { first, second };
        }

        /// <summary>Marker, two VORs, two NDBs, an airspace and a weather station.</summary>
        public static List<IDatabase> Navaids()
        {
            // The order matters because Tree picks these entries by index. Every entry except the
            // weather station gets its own SourceFiles list.
            return new List<IDatabase>
            {
                new Marker { Latitude = 50.2, Longitude = 8.2, Elevation = 101f, Heading = 69.5f, Type = Marker.MarkerType.HoldingStart, SourceFile = "marker.bgl", SourceFiles = SourceFiles("marker") },
                new Vor { Ident = "FFM", Name = "Frankfurt VOR", Latitude = 50.05, Longitude = 8.63, Elevation = 102f, Frequency = 114.2f, Range = 130f, HasNav = true, HasDme = true, Type = Vor.VorType.VORTAC, Tacan = true, Region = "ED-VOR", SourceFile = "vor.bgl", SourceFiles = SourceFiles("vor") },
                new Vor { Ident = "RID", Name = "Ried", Latitude = 49.9, Longitude = 8.4, Elevation = 98f, Frequency = 112.2f, Range = 80f, HasNav = true, HasDme = true, Type = Vor.VorType.DME, Tacan = true, Region = "ED-R", SourceFile = "rid.bgl", SourceFiles = SourceFiles("rid") },
                new Ndb { Ident = "F", Name = "Frankfurt NDB", Latitude = 50.06, Longitude = 8.64, Elevation = 103f, Frequency = 354f, Range = 25f, Type = Ndb.NdbType.LDM, Region = "ED-NDB", SourceFile = "ndb.bgl", SourceFiles = SourceFiles("ndb") },
                new Ndb { Ident = "G", Name = "Gedern", Latitude = 50.4, Longitude = 9.1, Elevation = 104f, Frequency = 325f, Range = 15f, Type = Ndb.NdbType.LM, Region = "ED-G", SourceFile = "g.bgl", SourceFiles = SourceFiles("g") },
                new Airspace
                {
                    Name = "Frankfurt TMA", Type = Airspace.AirspaceType.MOA, LatitudeMin = 49.5, LatitudeMax = 50.5, LongitudeMin = 8.1, LongitudeMax = 9.2,
                    AltitudeMin = 1500f, AltitudeMax = 10500f, AltitudeTypeMin = Airspace.AltitudeType.AGL, AltitudeTypeMax = Airspace.AltitudeType.STD,
                    Points = new List<AirspacePoint>
                    {
                        new AirspacePoint { Latitude = 49.55, Longitude = 8.15, Radius = 8.5f, OriginIndex = 3, Type = AirspacePoint.AirspacePointType.CcwEnd },
                        new AirspacePoint { Latitude = 49.6, Longitude = 8.2, Radius = 12.5f, OriginIndex = 1, Type = AirspacePoint.AirspacePointType.Virtual },
                    },
                    Com = new Com { Type = Com.ComType.Handover, Frequency = 120.8f },
                    SourceFile = "airspace.txt", SourceFiles = SourceFiles("airspace"),
                },
                new WeatherStation { Icao = "EDDF-WX", Name = "Frankfurt weather", Latitude = 50.07, Longitude = 8.65 },
            };
        }

        /// <summary>
        /// Keys are aircraft codes. The flap dictionaries use non-contiguous integer keys, 1, 2, 5
        /// in one and 3, 4 in the other.
        /// </summary>
        public static Dictionary<string, Aircraft> Aircrafts()
        {
            return new Dictionary<string, Aircraft>
            {
                ["A320"] = new Aircraft { FlapPositions = new Dictionary<int, float> { [1] = 10f, [2] = 20f, [5] = 35.5f }, AfterburnerStagesAvailable = 2, AfterburnerThrottleThreshold = 0.95f, Category = "Jet", SourceFiles = SourceFiles("a320") },
                ["B744"] = new Aircraft { FlapPositions = new Dictionary<int, float> { [3] = 15f, [4] = 25f }, AfterburnerStagesAvailable = 4, AfterburnerThrottleThreshold = 0.85f, Category = "Heavy", SourceFiles = SourceFiles("b744") },
            };
        }

        /// <summary>
        /// The first bitmap is 3 by 2 with only two pixels set, one opaque red and one with alpha
        /// 128, so both pixel position and transparency are present in the data. The second is a
        /// blank 1 by 1 image.
        /// </summary>
        public static List<WeatherTheme> WeatherThemes()
        {
            var image = new Bitmap(3, 2);
            image.SetPixel(0, 0, Color.Red);
            image.SetPixel(2, 1, Color.FromArgb(128, 10, 20, 30));
            return new List<WeatherTheme> { new WeatherTheme { Name = "fog", Title = "Fog", Image = image }, new WeatherTheme { Name = "rain", Title = "Rain", Image = new Bitmap(1, 1) } };
        }

        /// <summary>
        /// Returns a new two-entry list on each call, for example "eddf" gives eddf-a.bgl and
        /// eddf-b.bgl, so no two owners share SourceFile objects.
        /// </summary>
        public static List<SourceFile> SourceFiles(string name)
        {
            return new List<SourceFile> { new SourceFile { Path = name + "-a.bgl" }, new SourceFile { Path = name + "-b.bgl" } };
        }
    }
}
