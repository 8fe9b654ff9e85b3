// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.

namespace AqlaSerializer
{
    /// <summary>
    /// The kind of payload that follows a field header. The numbers are part of the stream format.
    /// </summary>
    public enum WireType
    {
        /// <summary>A varint (int, bool, enum numbers).</summary>
        Variant = 0,
        /// <summary>Eight bytes, little-endian (double).</summary>
        Fixed64 = 1,
        /// <summary>A varint length followed by that many bytes (strings, bytes, sub-items).</summary>
        String = 2,
        /// <summary>Four bytes, little-endian (float).</summary>
        Fixed32 = 5,
        /// <summary>An explicit null: the header alone, with no payload.</summary>
        Null = 7
    }
}
