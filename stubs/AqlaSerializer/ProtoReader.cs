// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AqlaSerializer.Meta;

namespace AqlaSerializer
{
    /// <summary>
    /// Reads what ProtoWriter writes. It reads the source stream byte by byte as needed, never
    /// past the end of the root, and refuses to read past the end of the current sub-item.
    /// </summary>
    public sealed class ProtoReader
    {
        private const WireType NoWireType = (WireType)(-1);

        private readonly Stream source;
        private readonly TypeModel model;
        private readonly List<Level> levels = new List<Level>();
        // The objects by reference key, in the order the writer numbered them.
        private readonly List<object> objects = new List<object>();
        private readonly Stack<NetObjectFrame> netObjects = new Stack<NetObjectFrame>();
        private readonly Queue<KeyValuePair<int, object>> lateReferences = new Queue<KeyValuePair<int, object>>();
        private long position;
        private bool rootExpected;
        // A header read by TryReadFieldHeader or HasSubValue for another field: the next
        // ReadFieldHeader returns it.
        private bool hasPeek;
        private int peekField;
        private WireType peekWireType;

        internal ProtoReader(Stream source, TypeModel model)
        {
            this.source = source;
            this.model = model;
            levels.Add(new Level(long.MaxValue));
        }

        internal TypeModel Model
        {
            get { return model; }
        }

        internal bool HasLateReferences
        {
            get { return lateReferences.Count != 0; }
        }

        /// <summary>The wire type of the last header read in the current sub-item.</summary>
        public WireType WireType
        {
            get { return Current.WireType; }
        }

        /// <summary>The field number of the last header read in the current sub-item (0 at its end).</summary>
        public int FieldNumber
        {
            get { return Current.Field; }
        }

        private Level Current
        {
            get { return levels[levels.Count - 1]; }
        }

        /// <summary>Reads the next field header; 0 at the end of the current sub-item or stream.</summary>
        public int ReadFieldHeader()
        {
            Level level = Current;
            if (hasPeek)
            {
                hasPeek = false;
                level.Field = peekField;
                level.WireType = peekWireType;
            }
            else if (!TryReadHeader(out level.Field, out level.WireType))
            {
                level.Field = 0;
                level.WireType = NoWireType;
            }
            return level.Field;
        }

        /// <summary>Reads the next header only if it is for the given field.</summary>
        public bool TryReadFieldHeader(int fieldNumber)
        {
            if (!hasPeek)
            {
                if (!TryReadHeader(out peekField, out peekWireType))
                {
                    return false;
                }
                hasPeek = true;
            }
            return peekField == fieldNumber && ReadFieldHeader() > 0;
        }

        public void SkipField()
        {
            switch (Current.WireType)
            {
                case WireType.Variant:
                    ReadVarint();
                    break;
                case WireType.Fixed64:
                    Skip(8);
                    break;
                case WireType.Fixed32:
                    Skip(4);
                    break;
                case WireType.String:
                    Skip(ReadLength());
                    break;
                case WireType.Null:
                    break;
                default:
                    throw new ProtoException("No field to skip.");
            }
        }

        public int ReadInt32()
        {
            return (int)ReadInt64();
        }

        public short ReadInt16()
        {
            return (short)ReadInt64();
        }

        public byte ReadByte()
        {
            return (byte)ReadInt64();
        }

        public bool ReadBoolean()
        {
            return ReadInt64() != 0;
        }

        public double ReadDouble()
        {
            switch (Current.WireType)
            {
                case WireType.Fixed64:
                    return BitConverter.Int64BitsToDouble(ReadFixed(8));
                case WireType.Fixed32:
                    return BitConverter.Int32BitsToSingle((int)ReadFixed(4));
                default:
                    throw new ProtoException("A double cannot be read from " + Current.WireType + ".");
            }
        }

        public float ReadSingle()
        {
            switch (Current.WireType)
            {
                case WireType.Fixed32:
                    return BitConverter.Int32BitsToSingle((int)ReadFixed(4));
                case WireType.Fixed64:
                    return (float)BitConverter.Int64BitsToDouble(ReadFixed(8));
                default:
                    throw new ProtoException("A float cannot be read from " + Current.WireType + ".");
            }
        }

        public string ReadString()
        {
            return Encoding.UTF8.GetString(AppendBytes(null, this));
        }

        public Type ReadType()
        {
            string name = ReadString();
            Type type = Type.GetType(name, false);
            if (type == null)
            {
                throw new ProtoException("The type " + name + " cannot be found.");
            }
            return type;
        }

        /// <summary>Reads the current field as a value of a built-in type; false for other types.</summary>
        public bool TryReadBuiltinType(ref object value, TypeCode typeCode, bool allowSystemType)
        {
            switch (typeCode)
            {
                case TypeCode.Boolean:
                    value = ReadBoolean();
                    return true;
                case TypeCode.Byte:
                    value = ReadByte();
                    return true;
                case TypeCode.Int16:
                    value = ReadInt16();
                    return true;
                case TypeCode.Int32:
                    value = ReadInt32();
                    return true;
                case TypeCode.Int64:
                    value = ReadInt64();
                    return true;
                case TypeCode.Single:
                    value = ReadSingle();
                    return true;
                case TypeCode.Double:
                    value = ReadDouble();
                    return true;
                case TypeCode.DateTime:
                    value = BclHelpers.ReadDateTime(this);
                    return true;
                case TypeCode.String:
                    value = ReadString();
                    return true;
                default:
                    return false;
            }
        }

        public void ThrowEnumException(Type enumType, object wireValue)
        {
            throw new ProtoException("The wire value " + wireValue + " is not mapped to any value of the enum " + enumType.FullName + ".");
        }

        /// <summary>A root is only read at the top level; its frame is the one sub-item without a header.</summary>
        public static void ExpectRoot(ProtoReader reader)
        {
            if (reader.levels.Count != 1)
            {
                throw new InvalidOperationException("A root can only be read at the top level of the stream.");
            }
            reader.rootExpected = true;
        }

        /// <summary>Enters the length-prefixed payload of the current String field, or the root frame.</summary>
        public static SubItemToken StartSubItem(ProtoReader reader)
        {
            if (reader.hasPeek)
            {
                throw new InvalidOperationException("StartSubItem was called with an unread field header pending.");
            }
            if (!(reader.rootExpected && reader.levels.Count == 1) && reader.Current.WireType != WireType.String)
            {
                throw new ProtoException("Expected a sub-item, found wire type " + reader.Current.WireType + ".");
            }
            reader.rootExpected = false;
            long end = reader.ReadLength() + reader.position;
            reader.levels.Add(new Level(end));
            return new SubItemToken(reader.levels.Count - 1);
        }

        /// <summary>Leaves the sub-item, skipping whatever of it was not read.</summary>
        public static void EndSubItem(SubItemToken token, ProtoReader reader)
        {
            reader.EndSubItem(token, false);
        }

        /// <summary>Leaves the root frame, which must have been read to its end.</summary>
        public static void EndSubItem(SubItemToken token, bool fullyRead, ProtoReader reader)
        {
            reader.EndSubItem(token, fullyRead);
        }

        /// <summary>
        /// True when more of the current sub-item remains. In a list (a field was read in this
        /// sub-item) it also reads the next item's header, which must repeat that field number;
        /// in a sub-item of bare values (no header read yet) the next value is of the given type.
        /// </summary>
        public static bool HasSubValue(WireType wireType, ProtoReader reader)
        {
            Level level = reader.Current;
            if (level.Field == 0 && !reader.hasPeek)
            {
                if (reader.position >= level.End)
                {
                    return false;
                }
                level.WireType = wireType;
                return true;
            }
            return reader.TryReadFieldHeader(level.Field);
        }

        /// <summary>The bytes of the current String field, appended to value when it is not null.</summary>
        public static byte[] AppendBytes(byte[] value, ProtoReader reader)
        {
            if (reader.Current.WireType != WireType.String)
            {
                throw new ProtoException("Bytes cannot be read from " + reader.Current.WireType + ".");
            }
            int length = checked((int)reader.ReadLength());
            int offset = value == null ? 0 : value.Length;
            byte[] result = new byte[offset + length];
            if (offset > 0)
            {
                Buffer.BlockCopy(value, 0, result, 0, offset);
            }
            reader.ReadExactly(result, offset, length);
            return result;
        }

        /// <summary>
        /// Registers an object created for the net object being read, before its members are
        /// read, so that references inside it resolve to it. Other objects are ignored.
        /// </summary>
        public static void NoteObject(object value, ProtoReader reader)
        {
            NetObjectFrame frame = reader.UnboundFrame();
            if (value != null && frame != null && (frame.Type == null || frame.Type.IsInstanceOfType(value)))
            {
                reader.objects[frame.ObjectKey] = value;
                frame.Bound = true;
            }
        }

        /// <summary>Keeps the reference key of the net object being read for an object made later.</summary>
        public static int ReserveNoteObject(ProtoReader reader)
        {
            NetObjectFrame frame = reader.UnboundFrame();
            if (frame == null)
            {
                return -1;
            }
            frame.Bound = true;
            return frame.ObjectKey;
        }

        public static void NoteReservedTrappedObject(int reservedKey, object value, ProtoReader reader)
        {
            if (reservedKey >= 0)
            {
                reader.objects[reservedKey] = value;
            }
        }

        /// <summary>Notes a placeholder whose body comes later, at the latest in the root footer.</summary>
        public static void NoteLateReference(int key, object value, ProtoReader reader)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            reader.lateReferences.Enqueue(new KeyValuePair<int, object>(key, value));
        }

        /// <summary>Reads a value through the model, by its model key.</summary>
        public static object ReadObject(object value, int key, ProtoReader reader)
        {
            return reader.model.Deserialize(key, value, reader, false);
        }

        internal long ReadInt64()
        {
            switch (Current.WireType)
            {
                case WireType.Variant:
                    return (long)ReadVarint();
                case WireType.Fixed32:
                    return (int)ReadFixed(4);
                case WireType.Fixed64:
                    return ReadFixed(8);
                default:
                    throw new ProtoException("A number cannot be read from " + Current.WireType + ".");
            }
        }

        /// <summary>Reads a varint with no header, from the bookkeeping inside a net-object sub-item.</summary>
        internal int ReadRawVarint()
        {
            ulong value = ReadVarint();
            if (value > int.MaxValue)
            {
                throw new ProtoException("Malformed net object.");
            }
            return (int)value;
        }

        /// <summary>A new object key for the net object being read; NoteObject or ReadNetObject_End fills it.</summary>
        internal void PushNetObject(NetObjectFrame frame, bool newObject)
        {
            if (newObject)
            {
                frame.ObjectKey = objects.Count;
                objects.Add(null);
            }
            netObjects.Push(frame);
        }

        internal NetObjectFrame PopNetObject(object value)
        {
            if (netObjects.Count == 0)
            {
                throw new InvalidOperationException("ReadNetObject_End has no matching ReadNetObject_Start.");
            }
            NetObjectFrame frame = netObjects.Pop();
            if (frame.ObjectKey >= 0 && !frame.Bound)
            {
                objects[frame.ObjectKey] = value;
            }
            return frame;
        }

        internal object GetObject(int objectKey)
        {
            if (objectKey >= objects.Count || objects[objectKey] == null)
            {
                throw new ProtoException("The stream refers to object " + objectKey + ", which has not been read.");
            }
            return objects[objectKey];
        }

        /// <summary>The next noted late reference; its body in the root footer names its object key.</summary>
        internal KeyValuePair<int, object> TakeLateReference(int objectKey)
        {
            KeyValuePair<int, object> lateReference;
            if (!lateReferences.TryDequeue(out lateReference) || objectKey < 0 || objectKey >= objects.Count
                || !ReferenceEquals(objects[objectKey], lateReference.Value))
            {
                throw new ProtoException("A late reference body does not match the late references read.");
            }
            return lateReference;
        }


        /// <summary>Ends the read: everything entered must have been left.</summary>
        internal void Close()
        {
            if (levels.Count != 1 || netObjects.Count != 0)
            {
                throw new InvalidOperationException("The read left a sub-item or net object open.");
            }
            if (lateReferences.Count != 0)
            {
                throw new ProtoException("Late references were read but their bodies never arrived.");
            }
        }

        private NetObjectFrame UnboundFrame()
        {
            if (netObjects.Count == 0)
            {
                return null;
            }
            NetObjectFrame frame = netObjects.Peek();
            return frame.ObjectKey >= 0 && !frame.Bound ? frame : null;
        }

        private void EndSubItem(SubItemToken token, bool fullyRead)
        {
            if (token.Level < 1 || token.Level != levels.Count - 1)
            {
                throw new InvalidOperationException("Sub-items must be closed in the reverse order of opening.");
            }
            hasPeek = false;
            long remaining = Current.End - position;
            if (fullyRead && remaining != 0)
            {
                throw new ProtoException("The root frame has unexpected data at its end.");
            }
            Skip(remaining);
            levels.RemoveAt(levels.Count - 1);
        }

        private bool TryReadHeader(out int field, out WireType wireType)
        {
            field = 0;
            wireType = NoWireType;
            if (position >= Current.End)
            {
                return false;
            }
            int first = source.ReadByte();
            if (first < 0)
            {
                // A clean end of the stream between top-level fields ends the top level.
                if (levels.Count == 1)
                {
                    return false;
                }
                throw EndOfStream();
            }
            position++;
            ulong header = ReadVarint(first);
            wireType = (WireType)(header & 7);
            if (header >> 3 == 0 || header >> 3 > int.MaxValue
                || (wireType != WireType.Variant && wireType != WireType.Fixed64 && wireType != WireType.String
                    && wireType != WireType.Fixed32 && wireType != WireType.Null))
            {
                throw new ProtoException("Invalid field header " + header + ".");
            }
            field = (int)(header >> 3);
            return true;
        }

        private long ReadLength()
        {
            ulong length = ReadVarint();
            if (length > (ulong)(Current.End - position))
            {
                throw new ProtoException("A length runs past the end of its sub-item.");
            }
            return (long)length;
        }

        private ulong ReadVarint()
        {
            return ReadVarint(ReadRawByte());
        }

        private ulong ReadVarint(int currentByte)
        {
            ulong value = (ulong)(currentByte & 0x7F);
            int shift = 7;
            while ((currentByte & 0x80) != 0)
            {
                if (shift > 63)
                {
                    throw new ProtoException("Malformed varint.");
                }
                currentByte = ReadRawByte();
                value |= (ulong)(currentByte & 0x7F) << shift;
                shift += 7;
            }
            return value;
        }

        private long ReadFixed(int size)
        {
            long value = 0;
            for (int i = 0; i < size; i++)
            {
                value |= (long)ReadRawByte() << (8 * i);
            }
            return value;
        }

        private int ReadRawByte()
        {
            if (position >= Current.End)
            {
                throw new ProtoException("Read past the end of a sub-item.");
            }
            int value = source.ReadByte();
            if (value < 0)
            {
                throw EndOfStream();
            }
            position++;
            return value;
        }

        private void ReadExactly(byte[] buffer, int offset, int count)
        {
            if (count > Current.End - position)
            {
                throw new ProtoException("Read past the end of a sub-item.");
            }
            while (count > 0)
            {
                int read = source.Read(buffer, offset, count);
                if (read <= 0)
                {
                    throw EndOfStream();
                }
                position += read;
                offset += read;
                count -= read;
            }
        }

        private void Skip(long count)
        {
            if (count == 0)
            {
                return;
            }
            byte[] buffer = new byte[(int)Math.Min(count, 4096)];
            while (count > 0)
            {
                int chunk = (int)Math.Min(count, buffer.Length);
                ReadExactly(buffer, 0, chunk);
                count -= chunk;
            }
        }

        private static ProtoException EndOfStream()
        {
            return new ProtoException("The stream ended unexpectedly.");
        }

        private sealed class Level
        {
            // Fields, so that ReadFieldHeader can fill them through out arguments.
            public readonly long End;
            public int Field;
            public WireType WireType = NoWireType;

            public Level(long end)
            {
                End = end;
            }
        }

        /// <summary>A net object being read, from ReadNetObject_Start to ReadNetObject_End.</summary>
        internal sealed class NetObjectFrame
        {
            public int ObjectKey = -1;
            public bool Bound;
            public Type Type;
            public SubItemToken Token;
        }
    }
}
