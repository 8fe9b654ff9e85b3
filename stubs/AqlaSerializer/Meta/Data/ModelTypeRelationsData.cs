// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;

namespace AqlaSerializer.Meta.Data
{
    // Plain data records; FlightControlModel serializes them itself.

    public class ModelTypeRelationsData
    {
        public TypeData[] Types { get; set; }
    }

    public class TypeData
    {
        public Type Type { get; set; }

        public SubtypeData[] Subtypes { get; set; }
    }

    public class SubtypeData
    {
        public Type Type { get; set; }

        public int FieldNumber { get; set; }
    }
}
