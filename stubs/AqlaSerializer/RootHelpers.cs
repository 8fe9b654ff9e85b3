// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.
using System;
using System.Collections.Generic;

namespace AqlaSerializer
{
    /// <summary>
    /// The root frame, inside the root sub-item: field 1 a fixed mark, field 2 the root value,
    /// then one field 3 per late reference (a sub-item: field 1 the object key, field 2 the body
    /// written by the model), and field 4 the number of late references.
    /// </summary>
    public static class RootHelpers
    {
        private const int MarkField = 1;
        private const int ValueField = 2;
        private const int LateReferenceField = 3;
        private const int EndField = 4;
        private const int Mark = 0x41514C41;

        /// <summary>Writes the mark and begins the field that WriteNetObject_Start completes.</summary>
        public static void WriteOwnHeader(ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(MarkField, WireType.Variant, dest);
            ProtoWriter.WriteInt32(Mark, dest);
            ProtoWriter.WriteFieldHeaderBegin(ValueField, dest);
        }

        /// <summary>Writes the bodies of the late references, including those noted meanwhile.</summary>
        public static void WriteOwnFooter(ProtoWriter dest)
        {
            int count = 0;
            ProtoWriter.LateReference lateReference;
            while (dest.TryTakeLateReference(out lateReference))
            {
                ProtoWriter.WriteFieldHeaderBegin(LateReferenceField, dest);
                SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(lateReference.ObjectKey, dest);
                ProtoWriter.WriteFieldHeaderBegin(2, dest);
                dest.Model.Serialize(lateReference.ModelKey, lateReference.Value, dest, false);
                ProtoWriter.EndSubItem(token, dest);
                count++;
            }
            ProtoWriter.WriteFieldHeader(EndField, WireType.Variant, dest);
            ProtoWriter.WriteInt32(count, dest);
        }

        /// <summary>
        /// Checks the mark and reads the header of the root value, so WireType tells whether it is
        /// null. The result goes to ReadOwnFooter with the same flag.
        /// </summary>
        public static int ReadOwnHeader(bool flag, ProtoReader source)
        {
            if (source.ReadFieldHeader() != MarkField || source.WireType != WireType.Variant || source.ReadInt32() != Mark)
            {
                throw new ProtoException("The stream does not hold a root frame.");
            }
            if (source.ReadFieldHeader() != ValueField)
            {
                throw new ProtoException("The root frame holds no value.");
            }
            return FooterToken(flag);
        }

        /// <summary>Reads the late reference bodies into their placeholders and checks the end of the frame.</summary>
        public static void ReadOwnFooter(bool flag, int header, ProtoReader source)
        {
            if (header != FooterToken(flag))
            {
                throw new InvalidOperationException("ReadOwnFooter does not match ReadOwnHeader.");
            }
            int count = 0;
            int field;
            while ((field = source.ReadFieldHeader()) == LateReferenceField)
            {
                SubItemToken token = ProtoReader.StartSubItem(source);
                if (source.ReadFieldHeader() != 1)
                {
                    throw new ProtoException("A late reference body has no object key.");
                }
                KeyValuePair<int, object> lateReference = source.TakeLateReference(source.ReadInt32());
                if (source.ReadFieldHeader() == 2)
                {
                    source.Model.Deserialize(lateReference.Key, lateReference.Value, source, false);
                }
                ProtoReader.EndSubItem(token, source);
                count++;
            }
            if (field != EndField || source.WireType != WireType.Variant || source.ReadInt32() != count || source.HasLateReferences)
            {
                throw new ProtoException("The root frame footer is missing or does not match its late references.");
            }
        }

        private static int FooterToken(bool flag)
        {
            return ValueField << 1 | (flag ? 1 : 0);
        }
    }
}
