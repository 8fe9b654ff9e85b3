// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;
using System.Runtime.CompilerServices;

namespace AqlaSerializer
{
    public static class BclHelpers
    {
        /// <summary>How WriteNetObject_Start writes a value; the reader learns it from the stream.</summary>
        [Flags]
        public enum NetObjectOptions
        {
            /// <summary>The first sight of an object writes it, later sights only its key.</summary>
            AsReference = 1,
            /// <summary>The model key of the value's own type goes into the stream.</summary>
            DynamicType = 2,
            UseConstructor = 4,
            LateSet = 8,
            /// <summary>Same as AsReference for writing.</summary>
            AsReferenceDefault = 16,
            AfterConstructor = 32,
            /// <summary>The first sight of an object writes a placeholder; the body follows in the root footer.</summary>
            WriteAsLateReference = 64
        }

        /// <summary>An instance made without running a constructor.</summary>
        public static object GetUninitializedObject(Type type)
        {
            return RuntimeHelpers.GetUninitializedObject(type);
        }

        /// <summary>
        /// Writes a DateTime as a nested message after a String header: field 1 the ticks, and
        /// field 2 the kind when the model's SerializeDateTimeKind() says so.
        /// </summary>
        public static void WriteDateTime(DateTime value, ProtoWriter dest)
        {
            SubItemToken token = dest.StartPayloadSubItem();
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(value.Ticks, dest);
            if (dest.Model.SerializeDateTimeKind())
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32((int)value.Kind, dest);
            }
            ProtoWriter.EndSubItem(token, dest);
        }

        public static DateTime ReadDateTime(ProtoReader source)
        {
            SubItemToken token = ProtoReader.StartSubItem(source);
            long ticks = 0;
            DateTimeKind kind = DateTimeKind.Unspecified;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    ticks = source.ReadInt64();
                }
                else if (field == 2)
                {
                    kind = (DateTimeKind)source.ReadInt32();
                }
                else
                {
                    source.SkipField();
                }
            }
            ProtoReader.EndSubItem(token, source);
            if (ticks < DateTime.MinValue.Ticks || ticks > DateTime.MaxValue.Ticks || kind < DateTimeKind.Unspecified || kind > DateTimeKind.Local)
            {
                throw new ProtoException("Invalid DateTime in the stream.");
            }
            return new DateTime(ticks, kind);
        }
    }
}
