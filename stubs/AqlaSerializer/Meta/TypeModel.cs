// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;
using System.IO;

namespace AqlaSerializer.Meta
{
    /// <summary>
    /// Base of a precompiled model: the model maps types to keys and reads and writes each key;
    /// this class provides the stream entry points.
    /// </summary>
    public abstract class TypeModel
    {
        protected TypeModel()
        {
        }

        /// <summary>Writes value as the root of dest, through the model key of its type.</summary>
        public void Serialize(Stream dest, object value)
        {
            if (dest == null)
            {
                throw new ArgumentNullException(nameof(dest));
            }
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            ProtoWriter writer = new ProtoWriter(dest, this);
            Serialize(GetKnownKey(value.GetType()), value, writer, true);
            writer.Close();
        }

        /// <summary>Reads a root of the given type from source; value, if any, is filled.</summary>
        public object Deserialize(Stream source, object value, Type type)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (type == null)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(type));
                }
                type = value.GetType();
            }
            ProtoReader reader = new ProtoReader(source, this);
            object result = Deserialize(GetKnownKey(type), value, reader, true);
            reader.Close();
            return result;
        }

        /// <summary>The model key of a type, or -1 when the model does not know it.</summary>
        protected abstract int GetKeyImpl(Type type);

        /// <summary>Whether BclHelpers.WriteDateTime also writes DateTime.Kind.</summary>
        protected internal virtual bool SerializeDateTimeKind()
        {
            return false;
        }

        protected internal abstract void Serialize(int key, object value, ProtoWriter dest, bool isRoot);

        protected internal abstract object Deserialize(int key, object value, ProtoReader source, bool isRoot);

        /// <summary>Refuses a subtype where the model writes only the exact type.</summary>
        protected static void ThrowUnexpectedSubtype(Type expected, object actual)
        {
            object actualType = actual as Type ?? actual?.GetType();
            throw new InvalidOperationException("Unexpected subtype " + actualType + " where " + expected + " is expected.");
        }

        internal int GetKey(Type type)
        {
            return GetKeyImpl(type);
        }

        private int GetKnownKey(Type type)
        {
            int key = GetKeyImpl(type);
            if (key < 0)
            {
                throw new InvalidOperationException("The type " + type.FullName + " is not known to " + GetType().Name + ".");
            }
            return key;
        }
    }
}
