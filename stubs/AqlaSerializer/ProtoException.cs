// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;

namespace AqlaSerializer
{
    /// <summary>
    /// Thrown for data that cannot be written or read: malformed or truncated streams, enum values
    /// without a wire number, references that do not resolve.
    /// </summary>
    public class ProtoException : Exception
    {
        public ProtoException(string message)
            : base(message)
        {
        }
    }
}
