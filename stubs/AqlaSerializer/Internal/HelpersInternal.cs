// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;

namespace AqlaSerializer.Internal
{
    public static class HelpersInternal
    {
        /// <summary>The TypeCode that ProtoReader.TryReadBuiltinType reads a value of this type by.</summary>
        public static TypeCode GetTypeCode(Type type)
        {
            return Type.GetTypeCode(type);
        }
    }
}
