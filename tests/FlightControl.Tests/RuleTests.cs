/*
 * Checks the rules that round trips rely on. Entries of the database tree and procedure segments
 * loaded through their base type come back as their own type. Each value of the listed enums is
 * written as its declared number, as a root and as a member. A stream saved for one root type is
 * not read as another, and roots written one after another into one stream are read back in order.
 * Member finds an enum's byte by comparing two saves, Varint decodes a base-128 varint from raw
 * bytes, and Fill gives each segment kind non-default members.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    /// <summary>The rules the round trips rest on: subtype dispatch, enum wire numbers and root frames.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Enum types whose values are each written as bare roots and checked byte for byte.
        /// </summary>
        private static readonly Type[] Enums =
        {
            typeof(SurfaceType), typeof(Helipad.HelipadType), typeof(Com.ComType), typeof(TaxiPath.PathType),
            typeof(TaxiParking.ParkingName), typeof(TaxiParking.ParkingType), typeof(Procedure.ProcedureType), typeof(Airway.AirwayType),
            typeof(ProcedureSegment.AltitudeConstraintType), typeof(ProcedureSegment.SpeedConstraintType), typeof(ProcedureSegment.SpecialWaypointType),
            typeof(TaxiHolding.HoldingType), typeof(Marker.MarkerType), typeof(Vor.VorType), typeof(Ndb.NdbType),
            typeof(Airspace.AirspaceType), typeof(Airspace.AltitudeType), typeof(AirspacePoint.AirspacePointType),
        };

        [Fact]
        public void DatabaseEntriesComeBackAsTheirOwnTypeThroughKey43()
        {
            // One of each entry kind, loaded through IDatabase. AssertEqual requires the runtime
            // type, so each must come back as its own class and not as a base type.
            IDatabase[] entries =
            {
                new Airport { Icao = "EDDF" }, new Marker { Latitude = 1 }, new Vor { Ident = "FFM" }, new Ndb { Ident = "F" },
                new Airspace { Name = "TMA" }, new Waypoint { Ident = "ABC" }, new WeatherStation { Icao = "EDDF" },
            };
            foreach (IDatabase entry in entries)
                RoundTrip.AssertEqual(entry, RoundTrip.Load<IDatabase>(RoundTrip.Save(entry)));
            var node = new DatabaseNode { m_contents = entries.ToList() };
            RoundTrip.AssertEqual(node, RoundTrip.Copy(node));
        }

        [Fact]
        public void SegmentsComeBackAsTheirOwnKindThroughKey61()
        {
            // Finds the segment kinds by reflection: every type in the segment namespace
            // assignable to ProcedureSegment, including the base class itself. They are sorted by
            // name so the list order is stable. The count of 25 makes an added or missing kind
            // fail here.
            List<ProcedureSegment> segments = typeof(ProcedureSegment).Assembly.GetTypes()
                .Where(type => type.Namespace == typeof(ProcedureSegment).Namespace && typeof(ProcedureSegment).IsAssignableFrom(type)).OrderBy(type => type.Name)
                .Select(type => (ProcedureSegment)Fill(Activator.CreateInstance(type))).ToList();
            Assert.Equal(25, segments.Count);
            foreach (ProcedureSegment segment in segments)
                RoundTrip.AssertEqual(segment, RoundTrip.Load<ProcedureSegment>(RoundTrip.Save(segment)));
            var procedure = new Procedure { Ident = "TOBAK1A", Segments = segments };
            RoundTrip.AssertEqual(procedure, RoundTrip.Copy(procedure));
        }

        [Fact]
        public void EnumAsRootValueGoesOnTheWireAsItsDeclaredValue()
        {
            foreach (Type type in Enums)
                foreach (object value in Enum.GetValues(type))
                {
                    // A root enum must be exactly the byte 0x08, which is field 1 with wire type
                    // varint in protobuf, followed by the varint of the value and nothing more.
                    // For example, 3 must be 08 03, and 300 must be 08 AC 02.
                    byte[] data = RoundTrip.Save(value);
                    int index = 1;
                    Assert.True(data[0] == 0x08 && Varint(data, ref index) == Convert.ToInt64(value) && index == data.Length,
                        type.Name + "." + value + " went on the wire as " + BitConverter.ToString(data));
                    Assert.Equal(value, Load(type, data));
                }
        }

        [Fact]
        public void EnumMembersOfAirportPartsGoOnTheWireAsTheirDeclaredValue()
        {
            // For each enum member, the value is checked both in its holder alone and with the
            // holder placed in its usual container.
            Member<SurfaceType, Runway>(v => new Runway { Surface = v }, h => new Airport { Runways = List(h) });
            Member<SurfaceType, Helipad>(v => new Helipad { Surface = v }, h => new Airport { Helipads = List(h) });
            Member<Helipad.HelipadType, Helipad>(v => new Helipad { Type = v }, h => new Airport { Helipads = List(h) });
            Member<SurfaceType, TaxiPath>(v => new TaxiPath { Surface = v }, h => new Airport { TaxiPaths = List(h) });
            Member<TaxiPath.PathType, TaxiPath>(v => new TaxiPath { Type = v }, h => new Airport { TaxiPaths = List(h) });
            Member<SurfaceType, Apron>(v => new Apron { Surface = v }, h => new Airport { Aprons = List(h) });
            Member<Com.ComType, Com>(v => new Com { Type = v }, h => new Airport { Coms = List(h) });
            Member<TaxiParking.ParkingName, TaxiParking>(v => new TaxiParking { Name = v }, h => new Airport { TaxiParkings = List(h) });
            Member<TaxiParking.ParkingType, TaxiParking>(v => new TaxiParking { Type = v }, h => new Airport { TaxiParkings = List(h) });
            Member<TaxiHolding.HoldingType, TaxiHolding>(v => new TaxiHolding { Type = v }, h => new Airport { TaxiHoldings = List(h) });
        }

        [Fact]
        public void EnumMembersOfProceduresAndNavigationGoOnTheWireAsTheirDeclaredValue()
        {
            Member<Procedure.ProcedureType, Procedure>(v => new Procedure { Type = v }, h => new Airport { Procedures = List(h) });
            // The base ProcedureSegment class is used directly as the holder for the constraint
            // enums.
            Member<ProcedureSegment.AltitudeConstraintType, ProcedureSegment>(v => new ProcedureSegment { AltitudeConstraint = v }, h => new Procedure { Segments = List(h) });
            Member<ProcedureSegment.SpeedConstraintType, ProcedureSegment>(v => new ProcedureSegment { SpeedConstraint = v }, h => new Procedure { Segments = List(h) });
            Member<ProcedureSegment.SpecialWaypointType, ProcedureSegment>(v => new ProcedureSegment { SpecialWaypoint = v }, h => new Procedure { Segments = List(h) });
            Member<Airway.AirwayType, Airway>(v => new Airway { Type = v }, h => new Waypoint { Airways = List(h) });
            Member<Marker.MarkerType, Marker>(v => new Marker { Type = v }, h => new DatabaseNode { m_contents = List<IDatabase>(h) });
            Member<Vor.VorType, Vor>(v => new Vor { Type = v }, h => new DatabaseNode { m_contents = List<IDatabase>(h) });
            Member<Ndb.NdbType, Ndb>(v => new Ndb { Type = v }, h => new DatabaseNode { m_contents = List<IDatabase>(h) });
            Member<Airspace.AirspaceType, Airspace>(v => new Airspace { Type = v }, h => new DatabaseNode { m_contents = List<IDatabase>(h) });
            Member<Airspace.AltitudeType, Airspace>(v => new Airspace { AltitudeTypeMin = v }, h => new DatabaseNode { m_contents = List<IDatabase>(h) });
            Member<Airspace.AltitudeType, Airspace>(v => new Airspace { AltitudeTypeMax = v }, h => new DatabaseNode { m_contents = List<IDatabase>(h) });
            // Here the container is the Airspace's single Com member, not a list.
            Member<Com.ComType, Com>(v => new Com { Type = v }, h => new Airspace { Com = h });
            Member<AirspacePoint.AirspacePointType, AirspacePoint>(v => new AirspacePoint { Type = v }, h => new Airspace { Points = List(h) });
        }

        /// <summary>Roots of other kinds, or whose fields have other wire types, are refused (fields are not typed beyond their wire type).</summary>
        [Fact]
        public void StreamOfOneRootTypeIsNotReadAsAnother()
        {
            byte[] databaseData = RoundTrip.Save(new Database { DatabaseVersion = 7, FlightSimulatorName = "Sim" });
            byte[] runwayData = RoundTrip.Save(new Runway { Latitude = 50.0, Ident1 = "07C" });
            byte[] surfaceData = RoundTrip.Save(SurfaceType.Ramp);
            Assert.ThrowsAny<Exception>(() => RoundTrip.Load<Runway>(databaseData));
            Assert.ThrowsAny<Exception>(() => RoundTrip.Load<Helipad>(runwayData));
            Assert.ThrowsAny<Exception>(() => RoundTrip.Load<Runway>(RoundTrip.Save(new Vor { Ident = "FFM" })));
            // Enum roots and object roots are mixed in both directions: a runway stream read as an
            // enum, and an enum stream read as a runway.
            Assert.ThrowsAny<Exception>(() => RoundTrip.Load<SurfaceType>(runwayData));
            Assert.ThrowsAny<Exception>(() => RoundTrip.Load<Runway>(surfaceData));
            Assert.ThrowsAny<Exception>(() => RoundTrip.Load<Bitmap>(RoundTrip.Save(Color.Red)));
        }

        [Fact]
        public void RootsWrittenOneAfterAnotherAreReadInOrder()
        {
            var runway = new Runway { Ident1 = "07C", Surface = SurfaceType.Taxiway };
            var point = new Point(3, -4);
            var model = new FlightControlModel();
            using (var stream = new MemoryStream())
            {
                // Four roots of three kinds are appended to one stream by one model and read back
                // with the same declared types in the same order. The final position check proves
                // that each read stopped exactly at the end of its root.
                model.Serialize(stream, runway);
                model.Serialize(stream, Vor.VorType.TACAN);
                model.Serialize(stream, point);
                model.Serialize(stream, runway);
                stream.Position = 0;
                RoundTrip.AssertEqual(runway, model.Deserialize(stream, null, typeof(Runway)));
                Assert.Equal(Vor.VorType.TACAN, model.Deserialize(stream, null, typeof(Vor.VorType)));
                Assert.Equal(point, model.Deserialize(stream, null, typeof(Point)));
                RoundTrip.AssertEqual(runway, model.Deserialize(stream, null, typeof(Runway)));
                Assert.Equal(stream.Length, stream.Position);
            }
        }

        /// <summary>
        /// Each value of E in holder, saved as the root and inside its container, comes back equal; and
        /// between two nonzero values the one byte that differs is the declared value.
        /// </summary>
        private static void Member<E, H>(Func<E, H> make, Func<H, object> wrap) where E : struct, Enum
        {
            E[] values = Enum.GetValues<E>();
            // There are two builders per value: the holder alone as the root, and the holder
            // wrapped in its container.
            foreach (Func<E, object> build in new Func<E, object>[] { v => make(v), v => wrap(make(v)) })
                for (int i = 0; i < values.Length; i++)
                {
                    object holder = build(values[i]);
                    byte[] data = RoundTrip.Save(holder);
                    RoundTrip.AssertEqual(holder, Load(holder.GetType(), data));
                    long number = Convert.ToInt64(values[i]);
                    // The partner is the first other nonzero value on the same side of 128, so
                    // both values take one varint byte or both take more. For values {0, 1, 2}, 1
                    // pairs with 2, 2 pairs with 1, and 0 is skipped.
                    E other = values.FirstOrDefault(v => Convert.ToInt64(v) != 0 && Convert.ToInt64(v) != number && (Convert.ToInt64(v) < 128) == (number < 128));
                    // FirstOrDefault gives default(E), which converts to 0, when no partner
                    // exists, so such values and 0 itself get only the round-trip check.
                    if (number == 0 || Convert.ToInt64(other) == 0)
                        continue;
                    byte[] otherData = RoundTrip.Save(build(other));
                    // The first index where the two saves differ, or where the partner's save
                    // ends, is taken as the start of the enum's varint. For a Runway with Surface
                    // 3 against 4, that byte decodes to 3.
                    int index = Enumerable.Range(0, data.Length).First(k => k >= otherData.Length || data[k] != otherData[k]);
                    Assert.True(Varint(data, ref index) == number, typeof(H).Name + " (" + holder.GetType().Name + "): " + typeof(E).Name + "." + values[i] + " did not go on the wire as " + number);
                }
        }

        private static List<T> List<T>(T item)
        {
            return new List<T> { item };
        }

        private static object Load(Type type, byte[] data)
        {
            using (var stream = new MemoryStream(data))
                return new FlightControlModel().Deserialize(stream, null, type);
        }

        /// <summary>
        /// Reads 7 bits per byte, lowest group first, until a byte below 0x80, and advances index
        /// past the bytes read. AC 02 gives 0x2C + (2 &lt;&lt; 7) = 300. A stream that ends
        /// mid-varint gives -1, which never equals a value under test.
        /// </summary>
        private static long Varint(byte[] data, ref int index)
        {
            long value = 0;
            for (int shift = 0; index < data.Length; shift += 7)
            {
                byte b = data[index++];
                value |= (long)(b & 0x7F) << shift;
                if (b < 0x80)
                    return value;
            }
            return -1;
        }

        /// <summary>Sets every public settable member of a segment to a value other than its default.</summary>
        private static object Fill(object segment)
        {
            // Each writable property gets a fixed value by type: int 7, double 2.5, bool true, a
            // string set to the property's own name, a new Waypoint, or an enum's second value in
            // Enum.GetValues order. Any other type is set to null.
            foreach (PropertyInfo property in segment.GetType().GetProperties().Where(p => p.CanWrite))
            {
                Type type = property.PropertyType;
                object value = type == typeof(int) ? 7 : type == typeof(double) ? 2.5 : type == typeof(bool) ? true
                    : type == typeof(string) ? property.Name : type == typeof(Waypoint) ? new Waypoint { Ident = "WPT" }
                    : type.IsEnum ? Enum.GetValues(type).GetValue(1) : null;
                property.SetValue(segment, value);
            }
            return segment;
        }
    }
}
