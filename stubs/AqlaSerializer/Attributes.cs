// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;

namespace AqlaSerializer
{
    // Plain markers: the precompiled model in src/ does all the work and never reads them.

    public enum DataFormat
    {
        Default
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class ProtoContractAttribute : Attribute
    {
        public bool AsReferenceDefault { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class ProtoMemberAttribute : Attribute
    {
        public ProtoMemberAttribute(int tag)
        {
        }

        public bool IsRequired { get; set; }

        public DataFormat DataFormat { get; set; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
    public sealed class SerializableTypeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class SerializableMemberAttribute : Attribute
    {
        public SerializableMemberAttribute(int tag)
        {
        }
    }
}
