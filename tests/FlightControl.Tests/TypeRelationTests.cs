/*
 * Checks that the type-relation records come back from RoundTrip.Copy with equal values.
 * References shared in the input must still point to one object in the copy, with null and empty
 * entries included.
 */
using AqlaSerializer.Meta.Data;
using FlightControl.Data.Database;
using Xunit;

namespace FlightControl.Tests
{
    /// <summary>The type-relation records ModelTypeRelationsData, TypeData and SubtypeData.</summary>
    public class TypeRelationTests
    {
        /// <summary>
        /// segment appears at Types 0 and 3, and waypointSegment sits in two different Subtypes
        /// arrays. The copy must keep each of them as a single instance.
        /// </summary>
        [Fact]
        public void RelationsComeBackWithSharedRecordsAndNulls()
        {
            var waypointSegment = new SubtypeData { Type = typeof(ProcedureSegmentWaypoint), FieldNumber = 1 };
            var segment = new TypeData
            {
                Type = typeof(ProcedureSegment),
                Subtypes = new[] { waypointSegment, new SubtypeData { Type = typeof(ProcedureSegmentCa), FieldNumber = 2 }, null, new SubtypeData() },
            };
            var entryTypeData = new TypeData { Type = typeof(IDatabase), Subtypes = new[] { new SubtypeData { Type = typeof(Airport), FieldNumber = 1 }, waypointSegment } };
            var relations = new ModelTypeRelationsData { Types = new[] { segment, entryTypeData, null, segment, new TypeData() } };

            ModelTypeRelationsData copy = RoundTrip.Copy(relations);

            RoundTrip.AssertEqual(relations, copy);
            Assert.Same(copy.Types[0], copy.Types[3]);
            Assert.Same(copy.Types[0].Subtypes[0], copy.Types[1].Subtypes[1]);
        }

        /// <summary>
        /// Here the records themselves are copied: shared sits at Subtypes 0 and 2 around a null,
        /// and a lone SubtypeData is copied on its own.
        /// </summary>
        [Fact]
        public void TypeDataAndSubtypeDataComeBackAsRoots()
        {
            var shared = new SubtypeData { Type = typeof(Vor), FieldNumber = 3 };
            var typeData = new TypeData { Type = typeof(IDatabase), Subtypes = new[] { shared, null, shared } };
            TypeData copy = RoundTrip.Copy(typeData);
            RoundTrip.AssertEqual(typeData, copy);
            Assert.Same(copy.Subtypes[0], copy.Subtypes[2]);

            var subtype = new SubtypeData { Type = typeof(ProcedureSegmentVr), FieldNumber = 8 };
            RoundTrip.AssertEqual(subtype, RoundTrip.Copy(subtype));
        }
    }
}
