// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;

namespace AqlaSerializer
{
    /// <summary>
    /// Reference tracking. A non-null value goes into a sub-item of the begun field that starts
    /// with a bare varint, its kind (plus 4 when a model type key follows as a second varint):
    /// 0 a plain value, 1 a new object, 2 a back-reference (its object key follows and nothing
    /// else), 3 a late reference (a placeholder now, the body in the root footer). Except for a
    /// back-reference, the body follows as field 1, written by the caller. Writer and reader number
    /// new objects and late references alike, in stream order, from 0. A null value is the begun
    /// field with the Null wire type.
    /// </summary>
    public static class NetObjectHelpers
    {
        private const int Plain = 0;
        private const int NewObject = 1;
        private const int Reference = 2;
        private const int LateReference = 3;
        private const int WithTypeKey = 4;
        private const int BodyField = 1;

        /// <summary>
        /// Starts the value of the begun field. writeBody says whether the caller writes the body
        /// (as the value of the field then begun); dynamicTypeKey is the model key written for
        /// DynamicType, or -1. The token is closed with ProtoWriter.EndSubItem either way.
        /// </summary>
        public static SubItemToken WriteNetObject_Start(object value, ProtoWriter dest, BclHelpers.NetObjectOptions options, out int dynamicTypeKey, out bool writeBody)
        {
            dynamicTypeKey = -1;
            writeBody = false;
            if (value == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                return SubItemToken.Nothing;
            }
            SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
            bool late = (options & BclHelpers.NetObjectOptions.WriteAsLateReference) != 0;
            bool tracked = late || (options & (BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.AsReferenceDefault)) != 0;
            int objectKey;
            if (tracked && dest.TryGetObjectKey(value, out objectKey))
            {
                dest.WriteRawVarint(Reference);
                dest.WriteRawVarint(objectKey);
                return token;
            }
            if (tracked)
            {
                dest.AddObject(value);
            }
            int kind = !tracked ? Plain : late ? LateReference : NewObject;
            if ((options & BclHelpers.NetObjectOptions.DynamicType) != 0)
            {
                dynamicTypeKey = dest.Model.GetKey(value.GetType());
            }
            if (dynamicTypeKey >= 0)
            {
                dest.WriteRawVarint(kind | WithTypeKey);
                dest.WriteRawVarint(dynamicTypeKey);
            }
            else
            {
                dest.WriteRawVarint(kind);
            }
            ProtoWriter.WriteFieldHeaderBegin(BodyField, dest);
            writeBody = true;
            return token;
        }

        /// <summary>
        /// Starts reading the value of the current (non-null) field. A back-reference sets value
        /// to the earlier object and ShouldRead to false; otherwise the reader is left on the
        /// body's header, and typeKey is set when the stream names a model type. The options are
        /// not needed: the stream says how the value was written.
        /// </summary>
        public static ReadReturnValue ReadNetObject_Start(ref object value, ProtoReader source, ref Type type, BclHelpers.NetObjectOptions options, ref int typeKey, bool handleMissingKeys)
        {
            ProtoReader.NetObjectFrame frame = new ProtoReader.NetObjectFrame();
            frame.Token = ProtoReader.StartSubItem(source);
            frame.Type = type;
            int header = source.ReadRawVarint();
            int kind = header & ~WithTypeKey;
            if (header > (LateReference | WithTypeKey) || (kind == Reference && header != Reference))
            {
                throw new ProtoException("Malformed net object.");
            }
            if (kind == Reference)
            {
                value = source.GetObject(source.ReadRawVarint());
                source.PushNetObject(frame, false);
                return new ReadReturnValue(false, false, false);
            }
            bool isDynamic = (header & WithTypeKey) != 0;
            if (isDynamic)
            {
                typeKey = source.ReadRawVarint();
            }
            int field = source.ReadFieldHeader();
            if (field != 0 && field != BodyField)
            {
                throw new ProtoException("Malformed net object.");
            }
            source.PushNetObject(frame, kind != Plain);
            return new ReadReturnValue(true, kind == LateReference, isDynamic);
        }

        /// <summary>
        /// Finishes the net object: a new object that NoteObject did not register yet is
        /// registered as value (strings, values read through a key), and its sub-item is left.
        /// </summary>
        public static void ReadNetObject_End(object value, ReadReturnValue readReturnValue, ProtoReader source, object oldValue, Type type, BclHelpers.NetObjectOptions options)
        {
            ProtoReader.NetObjectFrame frame = source.PopNetObject(value);
            ProtoReader.EndSubItem(frame.Token, source);
        }

        /// <summary>What ReadNetObject_Start found in the stream.</summary>
        public struct ReadReturnValue
        {
            internal ReadReturnValue(bool shouldRead, bool isLateReference, bool isDynamic)
            {
                ShouldRead = shouldRead;
                IsLateReference = isLateReference;
                IsDynamic = isDynamic;
            }

            /// <summary>False for a back-reference: the value is already known and nothing is read.</summary>
            public bool ShouldRead { get; }

            /// <summary>A placeholder is read now; the body comes later.</summary>
            public bool IsLateReference { get; }

            /// <summary>The stream named the model type of the value (typeKey).</summary>
            public bool IsDynamic { get; }
        }
    }
}
