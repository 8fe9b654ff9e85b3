// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AqlaSerializer.Meta;

namespace AqlaSerializer
{
    /// <summary>
    /// Writes the wire format: each field is a varint header (field number &lt;&lt; 3 | wire type)
    /// and its payload; a sub-item is a varint length and the bytes of its fields. Every open
    /// sub-item buffers its bytes and is copied, length first, into its parent when it ends; the
    /// top level writes straight to the destination stream.
    /// </summary>
    public sealed class ProtoWriter
    {
        /// <summary>Sub-items nested deeper than this are refused (a recursive graph, most likely).</summary>
        internal const int MaxDepth = 512;

        private const int NoPayload = -1;

        private readonly Stream dest;
        private readonly List<Level> levels = new List<Level>();
        private readonly Dictionary<object, int> objectKeys = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private readonly Queue<LateReference> lateReferences = new Queue<LateReference>();
        // A field number given to WriteFieldHeaderBegin whose header is not written yet, or 0.
        private int pendingField;
        // The wire type of a written header whose payload is still due, or NoPayload.
        private int payloadWireType = NoPayload;

        internal ProtoWriter(Stream dest, TypeModel model)
        {
            this.dest = dest;
            Model = model;
            levels.Add(new Level(null));
        }

        internal TypeModel Model { get; }

        private Level Current
        {
            get { return levels[levels.Count - 1]; }
        }

        private Stream Output
        {
            get { return (Stream)Current.Buffer ?? dest; }
        }

        /// <summary>Keeps the field number pending until its wire type is known.</summary>
        public static void WriteFieldHeaderBegin(int fieldNumber, ProtoWriter writer)
        {
            if (fieldNumber <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(fieldNumber));
            }
            writer.CheckNoHeaderOpen();
            writer.pendingField = fieldNumber;
            writer.Current.LastField = fieldNumber;
        }

        /// <summary>The next list item reuses the field number of the previous one at this level.</summary>
        public static void WriteFieldHeaderBeginIgnored(ProtoWriter writer)
        {
            writer.CheckNoHeaderOpen();
            if (writer.Current.LastField == 0)
            {
                throw new InvalidOperationException("WriteFieldHeaderBeginIgnored needs an earlier WriteFieldHeaderBegin in the same sub-item.");
            }
            writer.pendingField = writer.Current.LastField;
        }

        public static void WriteFieldHeaderComplete(WireType wireType, ProtoWriter writer)
        {
            if (writer.pendingField == 0)
            {
                throw new InvalidOperationException("No field header was begun.");
            }
            int field = writer.pendingField;
            writer.pendingField = 0;
            writer.WriteHeader(field, wireType);
        }

        public static void WriteFieldHeaderCompleteAnyType(WireType wireType, ProtoWriter writer)
        {
            WriteFieldHeaderComplete(wireType, writer);
        }

        /// <summary>Drops the begun header: nothing is written for the field.</summary>
        public static void WriteFieldHeaderCancelBegin(ProtoWriter writer)
        {
            writer.pendingField = 0;
        }

        /// <summary>Writes a complete header, without WriteFieldHeaderBegin.</summary>
        public static void WriteFieldHeader(int fieldNumber, WireType wireType, ProtoWriter writer)
        {
            if (fieldNumber <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(fieldNumber));
            }
            writer.CheckNoHeaderOpen();
            writer.WriteHeader(fieldNumber, wireType);
        }

        /// <summary>
        /// Opens a length-prefixed sub-item. With a begun header (the usual case, prefixLength
        /// true) the header is completed as String; without one (prefixLength false) it is the
        /// root frame at the top of the stream, which has no header.
        /// </summary>
        public static SubItemToken StartSubItem(object instance, bool prefixLength, ProtoWriter writer)
        {
            if (prefixLength)
            {
                if (writer.pendingField == 0)
                {
                    throw new InvalidOperationException("StartSubItem needs a begun field header.");
                }
                WriteFieldHeaderComplete(WireType.String, writer);
                writer.payloadWireType = NoPayload;
            }
            else if (writer.levels.Count != 1 || writer.pendingField != 0 || writer.payloadWireType != NoPayload)
            {
                throw new InvalidOperationException("A sub-item without a field header can only be the root frame.");
            }
            return writer.PushLevel();
        }

        public static void EndSubItem(SubItemToken token, ProtoWriter writer)
        {
            if (token.Level == SubItemToken.Nothing.Level)
            {
                return;
            }
            if (token.Level < 1 || token.Level != writer.levels.Count - 1)
            {
                throw new InvalidOperationException("Sub-items must be closed in the reverse order of opening.");
            }
            if (writer.payloadWireType != NoPayload)
            {
                throw new InvalidOperationException("A field header was written but not its value.");
            }
            // A begun header that nothing completed (an empty body) is dropped.
            writer.pendingField = 0;
            MemoryStream buffer = writer.Current.Buffer;
            writer.levels.RemoveAt(writer.levels.Count - 1);
            writer.WriteVarint((ulong)buffer.Length);
            buffer.WriteTo(writer.Output);
        }

        /// <summary>A root is only written at the top level of the stream.</summary>
        public static void ExpectRoot(ProtoWriter writer)
        {
            if (writer.levels.Count != 1 || writer.pendingField != 0 || writer.payloadWireType != NoPayload)
            {
                throw new InvalidOperationException("A root can only be written at the top level of the stream.");
            }
        }

        public static void WriteInt32(int value, ProtoWriter writer)
        {
            WriteInt64(value, writer);
        }

        public static void WriteInt16(short value, ProtoWriter writer)
        {
            WriteInt64(value, writer);
        }

        public static void WriteByte(byte value, ProtoWriter writer)
        {
            WriteInt64(value, writer);
        }

        public static void WriteBoolean(bool value, ProtoWriter writer)
        {
            WriteInt64(value ? 1 : 0, writer);
        }

        public static void WriteDouble(double value, ProtoWriter writer)
        {
            WireType wireType = writer.TakePayload();
            if (wireType == WireType.Fixed64)
            {
                writer.WriteFixed(BitConverter.DoubleToInt64Bits(value), 8);
            }
            else if (wireType == WireType.Fixed32)
            {
                writer.WriteFixed(BitConverter.SingleToInt32Bits((float)value), 4);
            }
            else
            {
                throw new InvalidOperationException("A double cannot be written as " + wireType + ".");
            }
        }

        public static void WriteSingle(float value, ProtoWriter writer)
        {
            WireType wireType = writer.TakePayload();
            if (wireType == WireType.Fixed32)
            {
                writer.WriteFixed(BitConverter.SingleToInt32Bits(value), 4);
            }
            else if (wireType == WireType.Fixed64)
            {
                writer.WriteFixed(BitConverter.DoubleToInt64Bits(value), 8);
            }
            else
            {
                throw new InvalidOperationException("A float cannot be written as " + wireType + ".");
            }
        }

        public static void WriteString(string value, ProtoWriter writer)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            WriteBytes(Encoding.UTF8.GetBytes(value), writer);
        }

        public static void WriteBytes(byte[] value, ProtoWriter writer)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            WireType wireType = writer.TakePayload();
            if (wireType != WireType.String)
            {
                throw new InvalidOperationException("Strings and bytes are written as String, not " + wireType + ".");
            }
            writer.WriteVarint((ulong)value.Length);
            writer.Output.Write(value, 0, value.Length);
        }

        /// <summary>A Type is written as its assembly-qualified name.</summary>
        public static void WriteType(Type value, ProtoWriter writer)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            WriteString(value.AssemblyQualifiedName, writer);
        }

        public static void ThrowEnumException(ProtoWriter writer, object enumValue)
        {
            string typeName = enumValue == null ? "enum" : enumValue.GetType().FullName;
            throw new ProtoException("No wire value is mapped to the enum value " + enumValue + " of " + typeName + ".");
        }

        /// <summary>True once half of the nesting limit is used: callers then write late references.</summary>
        public static bool CheckIsOnHalfToRecursionDepthLimit(ProtoWriter writer)
        {
            return writer.levels.Count - 1 >= MaxDepth / 2;
        }

        /// <summary>
        /// Notes an object whose body goes out later, in the root footer, through the model's
        /// Serialize(key, value, writer, false). It must have come through WriteNetObject_Start.
        /// </summary>
        public static void NoteLateReference(int key, object value, ProtoWriter writer)
        {
            int objectKey;
            if (value == null || !writer.objectKeys.TryGetValue(value, out objectKey))
            {
                throw new InvalidOperationException("A late reference must first go through NetObjectHelpers.WriteNetObject_Start.");
            }
            writer.lateReferences.Enqueue(new LateReference(key, value, objectKey));
        }

        internal static void WriteInt64(long value, ProtoWriter writer)
        {
            WireType wireType = writer.TakePayload();
            if (wireType == WireType.Variant)
            {
                // Negative numbers take ten bytes, sign-extended to 64 bits.
                writer.WriteVarint((ulong)value);
            }
            else if (wireType == WireType.Fixed32)
            {
                writer.WriteFixed(value, 4);
            }
            else if (wireType == WireType.Fixed64)
            {
                writer.WriteFixed(value, 8);
            }
            else
            {
                throw new InvalidOperationException("A number cannot be written as " + wireType + ".");
            }
        }

        /// <summary>Opens the payload of a header completed as String as a sub-item (a nested message).</summary>
        internal SubItemToken StartPayloadSubItem()
        {
            if (TakePayload() != WireType.String)
            {
                throw new InvalidOperationException("A nested message is written after a String header.");
            }
            return PushLevel();
        }

        /// <summary>Writes a varint with no header, for the bookkeeping inside a net-object sub-item.</summary>
        internal void WriteRawVarint(int value)
        {
            WriteVarint((ulong)value);
        }

        internal bool TryGetObjectKey(object value, out int objectKey)
        {
            return objectKeys.TryGetValue(value, out objectKey);
        }

        /// <summary>Gives the object the next reference key; the reader numbers its objects alike.</summary>
        internal void AddObject(object value)
        {
            objectKeys.Add(value, objectKeys.Count);
        }

        internal bool TryTakeLateReference(out LateReference lateReference)
        {
            return lateReferences.TryDequeue(out lateReference);
        }

        /// <summary>Ends the write: everything opened must have been closed.</summary>
        internal void Close()
        {
            if (levels.Count != 1 || pendingField != 0 || payloadWireType != NoPayload)
            {
                throw new InvalidOperationException("The stream was left with an open sub-item or field header.");
            }
            if (lateReferences.Count != 0)
            {
                throw new InvalidOperationException("Late references were noted outside a root frame.");
            }
            dest.Flush();
        }

        private void CheckNoHeaderOpen()
        {
            if (pendingField != 0)
            {
                throw new InvalidOperationException("The header of field " + pendingField + " was begun but neither completed nor cancelled.");
            }
            if (payloadWireType != NoPayload)
            {
                throw new InvalidOperationException("A field header was written but not its value.");
            }
        }

        private void WriteHeader(int field, WireType wireType)
        {
            WriteVarint(((ulong)field << 3) | (uint)wireType);
            payloadWireType = wireType == WireType.Null ? NoPayload : (int)wireType;
        }

        private WireType TakePayload()
        {
            if (payloadWireType == NoPayload)
            {
                throw new InvalidOperationException("A value needs a completed field header first.");
            }
            WireType wireType = (WireType)payloadWireType;
            payloadWireType = NoPayload;
            return wireType;
        }

        private SubItemToken PushLevel()
        {
            if (levels.Count > MaxDepth)
            {
                throw new ProtoException("Sub-items are nested more than " + MaxDepth + " deep; the object graph is probably recursive.");
            }
            levels.Add(new Level(new MemoryStream()));
            return new SubItemToken(levels.Count - 1);
        }

        private void WriteVarint(ulong value)
        {
            Stream output = Output;
            while (value >= 0x80)
            {
                output.WriteByte((byte)(value | 0x80));
                value >>= 7;
            }
            output.WriteByte((byte)value);
        }

        private void WriteFixed(long value, int size)
        {
            Stream output = Output;
            for (int i = 0; i < size; i++)
            {
                output.WriteByte((byte)(value >> (8 * i)));
            }
        }

        private sealed class Level
        {
            public Level(MemoryStream buffer)
            {
                Buffer = buffer;
            }

            /// <summary>The bytes of this sub-item; null at the top level.</summary>
            public MemoryStream Buffer { get; }

            /// <summary>The field number of the last WriteFieldHeaderBegin in this sub-item.</summary>
            public int LastField { get; set; }
        }

        internal struct LateReference
        {
            public LateReference(int modelKey, object value, int objectKey)
            {
                ModelKey = modelKey;
                Value = value;
                ObjectKey = objectKey;
            }

            public int ModelKey { get; }

            public object Value { get; }

            public int ObjectKey { get; }
        }
    }
}
