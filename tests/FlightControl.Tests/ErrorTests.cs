/*
 * Checks that FlightControlModel throws rather than write or read what it cannot represent. The
 * cases are types absent from the model, subclasses placed where the model expects an exact type,
 * enum numbers with no wire number in either direction, and streams cut short. The private
 * subclasses exist only to be those unknown subtypes. WithByte makes a stream that cannot be read
 * by comparing two valid saves that differ in one enum value and overwriting that byte.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AqlaSerializer;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    /// <summary>The errors the code checks for.</summary>
    public class ErrorTests
    {
        /// <summary>
        /// Empty subclasses declared only in the tests, so the model holds no entry for them.
        /// </summary>
        private class TestRunway : Runway
        {
        }

        private class TestProcedure : Procedure
        {
        }

        private class TestVor : Vor
        {
        }

        private class TestSegmentCa : ProcedureSegmentCa
        {
        }

        [Fact]
        public void TypeUnknownToTheModelIsRefused()
        {
            // Both a foreign type and a list as the root are refused on save. A valid TaxiPoint
            // stream loaded as Uri is refused on read.
            Assert.ThrowsAny<Exception>(() => RoundTrip.Save(new Uri("http://example.org/")));
            Assert.ThrowsAny<Exception>(() => RoundTrip.Save(new List<Runway>()));
            byte[] data = RoundTrip.Save(new TaxiPoint { Latitude = 1 });
            Assert.ThrowsAny<Exception>(() => RoundTrip.Load<Uri>(data));
        }

        [Fact]
        public void SubtypeWhereTheExactTypeIsRequiredIsRefused()
        {
            var runwayInList = new Airport { Icao = "EDDF", Runways = new List<Runway> { new TestRunway() } };
            var procedureInList = new Airport { Icao = "EDDF", Procedures = new List<Procedure> { new TestProcedure { Ident = "X" } } };
            var runwayOfProcedure = new Airport { Icao = "EDDF", Procedures = new List<Procedure> { new Procedure { Runway = new TestRunway() } } };
            var segmentKind = new Procedure { Segments = new List<ProcedureSegment> { new TestSegmentCa() } };
            var databaseEntry = new DatabaseNode { m_contents = new List<IDatabase> { new TestVor() } };
            // Each case puts a test subtype in a different place: the runway list, the procedure
            // list, a procedure's runway, the segment list and the node's contents. The message
            // must mention "subtype", ignoring case.
            foreach (object value in new object[] { runwayInList, procedureInList, runwayOfProcedure, segmentKind, databaseEntry })
                Assert.Contains("subtype", Assert.ThrowsAny<Exception>(() => RoundTrip.Save(value)).Message, StringComparison.OrdinalIgnoreCase);
            // As the root the subtype must also fail, though no message text is required.
            Assert.ThrowsAny<Exception>(() => RoundTrip.Save(new TestRunway()));
        }

        [Fact]
        public void EnumValueWithoutWireNumberIsRefusedOnWrite()
        {
            // The same numbers are tried nested in a runway, in an airport's runway list, in a
            // Vor, and as bare enum roots.
            object[] values = { new Runway { Surface = (SurfaceType)5 }, new Airport { Runways = new List<Runway> { new Runway { Surface = (SurfaceType)5 } } },
                new Vor { Type = (Vor.VorType)99 }, (SurfaceType)5, (Vor.VorType)99 };
            foreach (object value in values)
                Assert.Contains("enum", Assert.Throws<ProtoException>(() => RoundTrip.Save(value)).Message);
        }

        [Fact]
        public void WireNumberWithoutEnumValueIsRefusedOnRead()
        {
            // Ramp and Cinder saves differ only in the surface byte, and that byte is replaced
            // with 5. The same is done for a Vor type and for a bare enum root.
            byte[] runwayData = WithByte(RoundTrip.Save(new Runway { Surface = SurfaceType.Ramp }), RoundTrip.Save(new Runway { Surface = SurfaceType.Cinder }), 5);
            Assert.Contains("enum", Assert.Throws<ProtoException>(() => RoundTrip.Load<Runway>(runwayData)).Message);
            byte[] vorData = WithByte(RoundTrip.Save(new Vor { Type = Vor.VorType.VOR }), RoundTrip.Save(new Vor { Type = Vor.VorType.DME }), 99);
            Assert.Contains("enum", Assert.Throws<ProtoException>(() => RoundTrip.Load<Vor>(vorData)).Message);
            byte[] surfaceData = WithByte(RoundTrip.Save(SurfaceType.Ramp), RoundTrip.Save(SurfaceType.Cinder), 5);
            Assert.Contains("enum", Assert.Throws<ProtoException>(() => RoundTrip.Load<SurfaceType>(surfaceData)).Message);
        }

        [Fact]
        public void EveryTruncationOfASavedDatabaseThrows()
        {
            // Every prefix from 0 bytes up to one byte short is loaded, the empty stream included.
            // The full length is left out because it is the valid stream, so a 120-byte save gives
            // 120 failed loads.
            byte[] data = RoundTrip.Save(ReferenceTests.SharedDatabase());
            for (int length = 0; length < data.Length; length++)
            {
                byte[] part = new byte[length];
                Array.Copy(data, part, length);
                Exception error = Record.Exception(() => RoundTrip.Load<Database>(part));
                Assert.True(error != null, "a stream cut at " + length + " of " + data.Length + " bytes was read without an error");
            }
        }

        /// <summary>
        /// Two streams that differ in one byte (the wire number of an enum member): the first with
        /// that byte set to another number.
        /// </summary>
        private static byte[] WithByte(byte[] first, byte[] second, byte value)
        {
            // Both streams must be equally long and differ at exactly one index; a second
            // difference or none fails the assert. For example, streams of length 6 that differ
            // only at index 4 give a copy of first with index 4 set to value.
            Assert.Equal(first.Length, second.Length);
            int index = -1;
            for (int i = 0; i < first.Length; i++)
                if (first[i] != second[i])
                {
                    Assert.Equal(-1, index);
                    index = i;
                }
            Assert.NotEqual(-1, index);
            byte[] result = (byte[])first.Clone();
            result[index] = value;
            return result;
        }
    }
}
