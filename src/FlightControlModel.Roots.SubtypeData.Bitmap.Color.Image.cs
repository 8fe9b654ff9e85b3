    /*
     * Converts four root types, SubtypeData, Bitmap, Color and Image, to and from AqlaSerializer
     * streams through static WriteRoot and ReadRoot pairs on the FlightControlModel type model.
     * Every pair nests the same layers. The outer layer is a root sub-item framed by RootHelpers'
     * own header and footer. Inside it is a NetObjectHelpers envelope that handles reference
     * tracking, and inside that is a body sub-item holding the fields, with each layer closed in
     * reverse order of opening. SubtypeData writes its own FieldNumber and Type as fields 1 and 2,
     * while Bitmap, Color and Image are converted to surrogate types and only the surrogate's
     * single field 1 goes on the wire. Each ReadRoot consumes exactly what its matching WriteRoot
     * produced, so field numbers, wire types and option flags on the two sides must change
     * together.
     */
    using AqlaSerializer;
    using AqlaSerializer.Internal;
    using AqlaSerializer.Meta;
    using AqlaSerializer.Meta.Data;
    using System;
    
    
    public sealed partial class FlightControlModel : TypeModel {
        
        /// <summary>
        /// Writes one SubtypeData as a root. A reference-tracked envelope comes first, then a body
        /// only when the instance is new to this stream. The body holds FieldNumber as field 1 and
        /// Type as field 2, each left out or marked null instead of written when empty.
        /// </summary>
        private static void WriteRoot(SubtypeData value, ProtoWriter dest) {
            ProtoWriter.ExpectRoot(dest);
            // token0_ is opened with no owning object and is the last token closed, after
            // WriteOwnFooter. Moving either end would break the nesting that ReadRoot(SubtypeData,
            // ProtoReader) walks.
            SubItemToken token0_ = ProtoWriter.StartSubItem(null, false, dest);
            RootHelpers.WriteOwnHeader(dest);
            bool shouldWrite1_;
            int dynamicKey3_;
            // These flags must stay the same as options3_ in ReadRoot(SubtypeData, ProtoReader),
            // which passes AsReference and LateSet to ReadNetObject_Start.
            BclHelpers.NetObjectOptions options2_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
            // AsReference means an instance already written in this stream is written only as a
            // reference, and shouldWrite1_ comes back false. In that case no body is emitted, but
            // objectToken must still be closed below.
            SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, dest, options2_, out dynamicKey3_, out shouldWrite1_);
            if (shouldWrite1_) {
                SubItemToken bodyToken = ProtoWriter.StartSubItem(value, true, dest);
                // Only the exact type SubtypeData is accepted. A derived instance reaching this
                // method throws through ThrowUnexpectedSubtype, because this body writes only the
                // two SubtypeData fields and would drop anything a subclass adds.
                if ((ReferenceEquals(value.GetType(), typeof(SubtypeData)) == false)) {
                    TypeModel.ThrowUnexpectedSubtype(typeof(SubtypeData), value.GetType());
                }
                // The field 1 header is begun before the value is known, then either completed as
                // Variant or cancelled. Example: FieldNumber 7 writes field 1 as the varint 7.
                // FieldNumber 0 writes nothing, so the reader never enters its case 1 and the
                // instance keeps whatever FieldNumber it already had (0 for a new one).
                ProtoWriter.WriteFieldHeaderBegin(1, dest);
                int num1_ = value.FieldNumber;
                if ((num1_ != 0)) {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                    ProtoWriter.WriteInt32(num1_, dest);
                }
                else {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                }
                ProtoWriter.WriteFieldHeaderBegin(2, dest);
                Type type = value.Type;
                // A null Type is written as a header with WireType.Null. The reader checks for
                // that wire type to restore null, so null and an omitted field stay
                // distinguishable.
                if ((type == null)) {
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                }
                else {
                    bool shouldWrite3_;
                    int dynamicKey5_;
                    // DynamicType is added to the Type value's flags on top of the object's own
                    // two flags. The field 2 branch of ReadRoot starts options4_ with the same
                    // three flags.
                    BclHelpers.NetObjectOptions options4_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                    SubItemToken fieldToken = NetObjectHelpers.WriteNetObject_Start(type, dest, options4_, out dynamicKey5_, out shouldWrite3_);
                    // When this Type object was already written earlier in the stream, only its
                    // reference goes out and WriteType is skipped. fieldToken is closed in both
                    // cases.
                    if (shouldWrite3_) {
                        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                        // The Type goes out with a String wire type through WriteType, and the
                        // plain branch of field 2 in ReadRoot reads it back with ReadType.
                        ProtoWriter.WriteType(type, dest);
                    }
                    ProtoWriter.EndSubItem(fieldToken, dest);
                }
                // bodyToken is opened and closed inside the same shouldWrite1_ branch, so a
                // reference-only write has no body to close.
                ProtoWriter.EndSubItem(bodyToken, dest);
            }
            ProtoWriter.EndSubItem(objectToken, dest);
            // The footer must come after the envelope is closed and before the root sub-item ends,
            // mirroring ReadOwnFooter and EndSubItem at the end of ReadRoot.
            RootHelpers.WriteOwnFooter(dest);
            ProtoWriter.EndSubItem(token0_, dest);
        }
        
        /// <summary>
        /// Reads what WriteRoot(SubtypeData, ProtoWriter) wrote. value may be an existing
        /// instance to fill, and null makes the method create one. A root marked WireType.Null
        /// returns null.
        /// </summary>
        private static SubtypeData ReadRoot(SubtypeData value, ProtoReader source) {
            int num0_;
            ProtoReader.ExpectRoot(source);
            SubItemToken token0_ = ProtoReader.StartSubItem(source);
            // The true passed here must match the true passed to ReadOwnFooter at the end of this
            // method, and rootHeader carries the header's result to that call. The Bitmap, Color
            // and Image readers pass false to both.
            int rootHeader = RootHelpers.ReadOwnHeader(true, source);
            // A Null root skips the envelope and body entirely, but the footer and the root
            // EndSubItem below still run, so the stream stays aligned.
            if ((source.WireType == WireType.Null)) {
                value = null;
            }
            else {
                NetObjectHelpers.ReadReturnValue rVal1_;
                Type t2_ = typeof(SubtypeData);
                BclHelpers.NetObjectOptions options3_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                // field0key_ starts at -1. ReadNetObject_Start sets it to zero or more when the
                // object should be read through ReadObject under that key instead of field by
                // field here.
                int field0key_ = -1;
                // new13_ carries the caller's instance into ReadNetObject_Start and may come back
                // replaced, for example by an object read earlier in the stream. netObj12_ keeps
                // what came back, for ReadNetObject_End.
                object new13_ = value;
                rVal1_ = NetObjectHelpers.ReadNetObject_Start(ref new13_, source, ref t2_, options3_, ref field0key_, true);
                object netObj12_ = new13_;
                if (rVal1_.ShouldRead) {
                    if ((field0key_ >= 0)) {
                        new13_ = ProtoReader.ReadObject(new13_, field0key_, source);
                        value = ((SubtypeData)(new13_));
                    }
                    else if (rVal1_.IsDynamic) {
                        // A dynamic type is accepted only if TryReadBuiltinType can read it.
                        // Otherwise the read fails with a ProtoException naming t2_, which
                        // ReadNetObject_Start may have changed through its ref parameter.
                        if (source.TryReadBuiltinType(ref new13_, HelpersInternal.GetTypeCode(t2_), true)) {
                            options3_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                            value = ((SubtypeData)(new13_));
                        }
                        else {
                            throw new ProtoException(("Dynamic type is not a contract-type: " + t2_.Name));
                        }
                    }
                    else if (rVal1_.IsLateReference) {
                        // For a late reference the fields are not read here. An empty instance is
                        // created or reused, noted, and queued with NoteLateReference to be filled
                        // later. Outside a String wire type an Int32 is consumed first.
                        if ((source.WireType != WireType.String)) {
                            num0_ = (source.ReadInt32() - 1);
                            if ((value == null)) {
                                value = new SubtypeData();
                            }
                            ProtoReader.NoteObject(value, source);
                            ProtoReader.NoteLateReference(33, value, source);
                        }
                        else {
                            SubItemToken lateToken = ProtoReader.StartSubItem(source);
                            // Inside a String sub-item the Int32 is optional: HasSubValue checks
                            // for a Variant. When it is present, it has to be read before
                            // EndSubItem closes lateToken.
                            if ((ProtoReader.HasSubValue(WireType.Variant, source) == false)) {
                                ProtoReader.EndSubItem(lateToken, source);
                                if ((value == null)) {
                                    value = new SubtypeData();
                                }
                                ProtoReader.NoteObject(value, source);
                                ProtoReader.NoteLateReference(33, value, source);
                            }
                            else {
                                num0_ = (source.ReadInt32() - 1);
                                ProtoReader.EndSubItem(lateToken, source);
                                if ((value == null)) {
                                    value = new SubtypeData();
                                }
                                ProtoReader.NoteObject(value, source);
                                ProtoReader.NoteLateReference(33, value, source);
                            }
                        }
                        // new13_ is set to the instance actually used, so ReadNetObject_End
                        // receives it rather than the caller's original value, which may have been
                        // null.
                        new13_ = value;
                    }
                    else {
                        SubItemToken bodyToken = ProtoReader.StartSubItem(source);
                        // ReadFieldHeader returns the next field number, and a result of 0 or less
                        // ends the body. The switch accepts fields in any order and any number of
                        // times, and the last occurrence wins.
                        while (((num0_ = source.ReadFieldHeader()) > 0)) {
                            switch (num0_) {
                                case 1:
                                    // The instance is created lazily and noted as soon as it
                                    // exists, ahead of any nested object read in the same field.
                                    // This holds whether the body starts with field 1, field 2 or
                                    // an unknown field.
                                    if ((value == null)) {
                                        value = new SubtypeData();
                                        ProtoReader.NoteObject(value, source);
                                    }
                                    // Read as Int32 to match the writer's WriteInt32 on the
                                    // Variant wire type.
                                    int new14_ = source.ReadInt32();
                                    value.FieldNumber = new14_;
                                    break;
                                case 2:
                                    if ((value == null)) {
                                        value = new SubtypeData();
                                        ProtoReader.NoteObject(value, source);
                                    }
                                    // val5_ is assigned on every path below, so a field 2 that is
                                    // present always overwrites value.Type, with null included.
                                    Type val5_ = null;
                                    if ((source.WireType == WireType.Null)) {
                                        val5_ = null;
                                    }
                                    else {
                                        NetObjectHelpers.ReadReturnValue rVal2_;
                                        Type t3_ = typeof(Type);
                                        BclHelpers.NetObjectOptions options4_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                                        int field5key_ = -1;
                                        object new15_ = null;
                                        // The Type is read through its own envelope with a fresh
                                        // null target, so an existing value.Type is never reused
                                        // as the object to fill.
                                        rVal2_ = NetObjectHelpers.ReadNetObject_Start(ref new15_, source, ref t3_, options4_, ref field5key_, true);
                                        object netObj17_ = new15_;
                                        if (rVal2_.ShouldRead) {
                                            if ((field5key_ >= 0)) {
                                                // When the Type is read by key through ReadObject,
                                                // DynamicType is removed from options4_ before
                                                // ReadNetObject_End receives them.
                                                options4_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                                new15_ = ProtoReader.ReadObject(new15_, field5key_, source);
                                                val5_ = ((Type)(new15_));
                                            }
                                            else if (rVal2_.IsDynamic) {
                                                if (source.TryReadBuiltinType(ref new15_, HelpersInternal.GetTypeCode(t3_), true)) {
                                                    options4_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                                                    val5_ = ((Type)(new15_));
                                                }
                                                else {
                                                    throw new ProtoException(("Dynamic type is not a contract-type: " + t3_.Name));
                                                }
                                            }
                                            else if (rVal2_.IsLateReference) {
                                                // Late references are rejected for the Type field.
                                                // Only a full value or a reference to a Type read
                                                // earlier can fill field 2.
                                                throw new ProtoException("Late reference can\'t be deserialized for type Type");
                                            }
                                            else {
                                                // The plain path uses ReadType to read the String
                                                // written by WriteType. new15_ gets the result so
                                                // that ReadNetObject_End sees the new object.
                                                val5_ = source.ReadType();
                                                new15_ = val5_;
                                            }
                                        }
                                        NetObjectHelpers.ReadNetObject_End(new15_, rVal2_, source, netObj17_, t3_, options4_);
                                        // ShouldRead false means no value was read from the stream
                                        // here. The Type comes from new15_ as the envelope calls
                                        // left it, which is the case when the writer sent only a
                                        // reference.
                                        if ((rVal2_.ShouldRead == false)) {
                                            val5_ = ((Type)(new15_));
                                        }
                                    }
                                    value.Type = val5_;
                                    break;
                                default:
                                    // Unknown field numbers are skipped without error, but they
                                    // still cause the instance to be created and noted.
                                    if ((value == null)) {
                                        value = new SubtypeData();
                                        ProtoReader.NoteObject(value, source);
                                    }
                                    source.SkipField();
                                    break;
                            }
                        }
                        // This covers a body with no fields at all: it still yields a new, noted
                        // SubtypeData with default properties, so this path never returns null.
                        if ((value == null)) {
                            value = new SubtypeData();
                            ProtoReader.NoteObject(value, source);
                        }
                        ProtoReader.EndSubItem(bodyToken, source);
                        new13_ = value;
                    }
                }
                // ReadNetObject_End runs on every non-Null path with options3_ as the dynamic
                // branch may have changed it. The following ShouldRead check picks up a reference
                // resolved instead of a body read.
                NetObjectHelpers.ReadNetObject_End(new13_, rVal1_, source, netObj12_, t2_, options3_);
                if ((rVal1_.ShouldRead == false)) {
                    value = ((SubtypeData)(new13_));
                }
            }
            RootHelpers.ReadOwnFooter(true, rootHeader, source);
            ProtoReader.EndSubItem(token0_, true, source);
            return value;
        }
        
        /// <summary>
        /// Writes a Bitmap through BitmapSurrogate. The Bitmap itself is the reference-tracked
        /// object, but its body holds only the surrogate's BitmapData bytes as field 1.
        /// </summary>
        private static void WriteRoot(System.Drawing.Bitmap value, ProtoWriter dest) {
            ProtoWriter.ExpectRoot(dest);
            SubItemToken token0_ = ProtoWriter.StartSubItem(null, false, dest);
            RootHelpers.WriteOwnHeader(dest);
            bool shouldWrite1_;
            int dynamicKey3_;
            BclHelpers.NetObjectOptions options2_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
            SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, dest, options2_, out dynamicKey3_, out shouldWrite1_);
            if (shouldWrite1_) {
                // The conversion to BitmapSurrogate happens only inside the shouldWrite1_ branch,
                // so a Bitmap already written to this stream goes out as a reference and is not
                // converted again.
                FlightControl.Data.Surrogate.BitmapSurrogate surrogate4_ = ((FlightControl.Data.Surrogate.BitmapSurrogate)(value));
                SubItemToken bodyToken = ProtoWriter.StartSubItem(null, true, dest);
                ProtoWriter.WriteFieldHeaderBegin(1, dest);
                byte[] field6val_ = surrogate4_.BitmapData;
                // Null BitmapData is written as WireType.Null, and the reader turns that back into
                // null.
                if ((field6val_ == null)) {
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                }
                else {
                    bool shouldWrite5_;
                    int dynamicKey7_;
                    BclHelpers.NetObjectOptions options6_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                    // The byte array is reference-tracked on its own with AsReference. If the same
                    // array object is reached again in this stream, its bytes are written once and
                    // later only referenced.
                    SubItemToken fieldToken = NetObjectHelpers.WriteNetObject_Start(field6val_, dest, options6_, out dynamicKey7_, out shouldWrite5_);
                    if (shouldWrite5_) {
                        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                        // WriteBytes emits the bytes as a length-delimited String field. An empty
                        // array still writes a header with length 0, which keeps it apart from
                        // null.
                        ProtoWriter.WriteBytes(field6val_, dest);
                    }
                    ProtoWriter.EndSubItem(fieldToken, dest);
                }
                ProtoWriter.EndSubItem(bodyToken, dest);
            }
            ProtoWriter.EndSubItem(objectToken, dest);
            RootHelpers.WriteOwnFooter(dest);
            ProtoWriter.EndSubItem(token0_, dest);
        }
        
        /// <summary>
        /// Reads a Bitmap written by WriteRoot(System.Drawing.Bitmap, ProtoWriter). WireType.Null
        /// at the root gives null.
        /// </summary>
        private static System.Drawing.Bitmap ReadRoot(System.Drawing.Bitmap value, ProtoReader source) {
            int num8_;
            ProtoReader.ExpectRoot(source);
            SubItemToken token8_ = ProtoReader.StartSubItem(source);
            // The false passed here must match the false passed to ReadOwnFooter at the end of
            // this method.
            int rootHeader = RootHelpers.ReadOwnHeader(false, source);
            if ((source.WireType == WireType.Null)) {
                value = null;
            }
            else {
                NetObjectHelpers.ReadReturnValue rVal9_;
                Type t10_ = typeof(System.Drawing.Bitmap);
                BclHelpers.NetObjectOptions options11_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                int field8key_ = -1;
                object new21_ = value;
                rVal9_ = NetObjectHelpers.ReadNetObject_Start(ref new21_, source, ref t10_, options11_, ref field8key_, true);
                object netObj20_ = new21_;
                if (rVal9_.ShouldRead) {
                    if ((field8key_ >= 0)) {
                        new21_ = ProtoReader.ReadObject(new21_, field8key_, source);
                        value = ((System.Drawing.Bitmap)(new21_));
                    }
                    else if (rVal9_.IsDynamic) {
                        if (source.TryReadBuiltinType(ref new21_, HelpersInternal.GetTypeCode(t10_), true)) {
                            options11_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                            value = ((System.Drawing.Bitmap)(new21_));
                        }
                        else {
                            throw new ProtoException(("Dynamic type is not a contract-type: " + t10_.Name));
                        }
                    }
                    else {
                        // The Bitmap exists only after the surrogate has been filled and converted
                        // back, so it cannot be handed out ahead of its data, and a late reference
                        // is rejected.
                        if (rVal9_.IsLateReference) {
                            throw new ProtoException("Late reference can\'t be deserialized for type Bitmap");
                        }
                        // A slot in the reader's noted objects is reserved before the body is
                        // read, ahead of the byte array that field 1 notes.
                        // NoteReservedTrappedObject fills that slot once the final Bitmap exists.
                        int reserved8_ = ProtoReader.ReserveNoteObject(source);
                        // The incoming value is converted to a surrogate to receive the fields.
                        // The result is replaced by a new conversion below, not updated in place.
                        FlightControl.Data.Surrogate.BitmapSurrogate surrogate22_ = ((FlightControl.Data.Surrogate.BitmapSurrogate)(value));
                        SubItemToken bodyToken = ProtoReader.StartSubItem(source);
                        // Field 1 is the only known field. Any other field is skipped, and a
                        // repeated field 1 replaces BitmapData with the last value read.
                        while (((num8_ = source.ReadFieldHeader()) > 0)) {
                            switch (num8_) {
                                case 1:
                                    // val23_ is assigned on every path, so a field 1 marked
                                    // WireType.Null sets BitmapData to null explicitly.
                                    byte[] val23_ = null;
                                    if ((source.WireType == WireType.Null)) {
                                        val23_ = null;
                                    }
                                    else {
                                        NetObjectHelpers.ReadReturnValue rVal24_;
                                        Type t25_ = typeof(byte[]);
                                        BclHelpers.NetObjectOptions options26_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                        int field21key_ = -1;
                                        object new22_ = null;
                                        rVal24_ = NetObjectHelpers.ReadNetObject_Start(ref new22_, source, ref t25_, options26_, ref field21key_, true);
                                        object netObj28_ = new22_;
                                        if (rVal24_.ShouldRead) {
                                            if ((field21key_ >= 0)) {
                                                new22_ = ProtoReader.ReadObject(new22_, field21key_, source);
                                                val23_ = ((byte[])(new22_));
                                            }
                                            else if (rVal24_.IsDynamic) {
                                                if (source.TryReadBuiltinType(ref new22_, HelpersInternal.GetTypeCode(t25_), true)) {
                                                    options26_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                                                    val23_ = ((byte[])(new22_));
                                                }
                                                else {
                                                    throw new ProtoException(("Dynamic type is not a contract-type: " + t25_.Name));
                                                }
                                            }
                                            else {
                                                if (rVal24_.IsLateReference) {
                                                    throw new ProtoException("Late reference can\'t be deserialized for type Byte[]");
                                                }
                                                byte[] tmp27_ = null;
                                                // tmp27_ is always null here, so AppendBytes reads a
                                                // fresh array and the NoteObject below always runs,
                                                // registering that array for later references to it.
                                                byte[] next27_ = ProtoReader.AppendBytes(tmp27_, source);
                                                if ((tmp27_ == null)) {
                                                    ProtoReader.NoteObject(next27_, source);
                                                }
                                                val23_ = next27_;
                                                new22_ = val23_;
                                            }
                                        }
                                        NetObjectHelpers.ReadNetObject_End(new22_, rVal24_, source, netObj28_, t25_, options26_);
                                        // When the envelope resolved a reference to an array read
                                        // earlier, the bytes come from new22_ and are not read
                                        // from the stream.
                                        if ((rVal24_.ShouldRead == false)) {
                                            val23_ = ((byte[])(new22_));
                                        }
                                    }
                                    // A missing field 1 leaves BitmapData as the conversion of the
                                    // incoming value set it.
                                    surrogate22_.BitmapData = val23_;
                                    break;
                                default:
                                    source.SkipField();
                                    break;
                            }
                        }
                        ProtoReader.EndSubItem(bodyToken, source);
                        // The Bitmap result comes from converting the filled surrogate, and it is
                        // then placed into the slot reserved before the body was read. These two
                        // steps must stay in this order.
                        value = ((System.Drawing.Bitmap)(surrogate22_));
                        ProtoReader.NoteReservedTrappedObject(reserved8_, value, source);
                        new21_ = value;
                    }
                }
                // new21_ holds the converted Bitmap here, so ReadNetObject_End sees the new object
                // rather than the caller's value.
                NetObjectHelpers.ReadNetObject_End(new21_, rVal9_, source, netObj20_, t10_, options11_);
                if ((rVal9_.ShouldRead == false)) {
                    value = ((System.Drawing.Bitmap)(new21_));
                }
            }
            RootHelpers.ReadOwnFooter(false, rootHeader, source);
            ProtoReader.EndSubItem(token8_, true, source);
            return value;
        }
        
        /// <summary>
        /// Color is written with LateSet only, without AsReference, so no reference tracking is
        /// asked for. Its body is the surrogate's Argb as field 1.
        /// </summary>
        private static void WriteRoot(System.Drawing.Color value, ProtoWriter dest) {
            ProtoWriter.ExpectRoot(dest);
            SubItemToken token0_ = ProtoWriter.StartSubItem(null, false, dest);
            RootHelpers.WriteOwnHeader(dest);
            bool shouldWrite1_;
            int dynamicKey3_;
            BclHelpers.NetObjectOptions options2_ = BclHelpers.NetObjectOptions.LateSet;
            SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, dest, options2_, out dynamicKey3_, out shouldWrite1_);
            if (shouldWrite1_) {
                // The Color is converted to ColorSurrogate inside the shouldWrite1_ branch, and
                // only Argb is taken from it.
                FlightControl.Data.Surrogate.ColorSurrogate surrogate4_ = ((FlightControl.Data.Surrogate.ColorSurrogate)(value));
                SubItemToken bodyToken = ProtoWriter.StartSubItem(null, true, dest);
                ProtoWriter.WriteFieldHeaderBegin(1, dest);
                int field6val_ = surrogate4_.Argb;
                // An Argb of 0 is not written at all: the begun header is cancelled. Any nonzero
                // value, a negative one included, is written as an Int32 on the Variant wire type.
                if ((field6val_ != 0)) {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                    ProtoWriter.WriteInt32(field6val_, dest);
                }
                else {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                }
                ProtoWriter.EndSubItem(bodyToken, dest);
            }
            ProtoWriter.EndSubItem(objectToken, dest);
            RootHelpers.WriteOwnFooter(dest);
            ProtoWriter.EndSubItem(token0_, dest);
        }
        
        /// <summary>
        /// Reads a Color. WireType.Null at the root gives default(Color) rather than null, since
        /// Color cannot be null.
        /// </summary>
        private static System.Drawing.Color ReadRoot(System.Drawing.Color value, ProtoReader source) {
            int num7_;
            ProtoReader.ExpectRoot(source);
            SubItemToken token7_ = ProtoReader.StartSubItem(source);
            // The false passed here is matched by the false passed to ReadOwnFooter before the
            // method returns.
            int rootHeader = RootHelpers.ReadOwnHeader(false, source);
            if ((source.WireType == WireType.Null)) {
                // new System.Drawing.Color() is default(Color). The Null root still passes through
                // the footer and the root EndSubItem below.
                value = new System.Drawing.Color();
            }
            else {
                NetObjectHelpers.ReadReturnValue rVal8_;
                Type t9_ = typeof(System.Drawing.Color);
                // These flags match the writer's, which use LateSet without AsReference. The
                // dynamic branch adds DynamicType before ReadNetObject_End receives them.
                BclHelpers.NetObjectOptions options10_ = BclHelpers.NetObjectOptions.LateSet;
                int field7key_ = -1;
                // value is boxed into new20_ for the object-based envelope calls and unboxed on
                // each way out.
                object new20_ = ((object)(value));
                rVal8_ = NetObjectHelpers.ReadNetObject_Start(ref new20_, source, ref t9_, options10_, ref field7key_, true);
                object netObj19_ = new20_;
                if (rVal8_.ShouldRead) {
                    if ((field7key_ >= 0)) {
                        new20_ = ProtoReader.ReadObject(new20_, field7key_, source);
                        value = ((System.Drawing.Color)(new20_));
                    }
                    else if (rVal8_.IsDynamic) {
                        if (source.TryReadBuiltinType(ref new20_, HelpersInternal.GetTypeCode(t9_), true)) {
                            options10_ = BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                            value = ((System.Drawing.Color)(new20_));
                        }
                        else {
                            throw new ProtoException(("Dynamic type is not a contract-type: " + t9_.Name));
                        }
                    }
                    else {
                        if (rVal8_.IsLateReference) {
                            // A late reference is rejected because a Color cannot be created empty
                            // and noted now to be filled later.
                            throw new ProtoException("Late reference can\'t be deserialized for type Color");
                        }
                        // The surrogate starts from the caller's Color. A missing field 1, which
                        // is how an Argb of 0 is written, leaves Argb as it was converted from
                        // that value, so reading into a non-default Color does not reset Argb to
                        // 0.
                        FlightControl.Data.Surrogate.ColorSurrogate surrogate17_ = ((FlightControl.Data.Surrogate.ColorSurrogate)(value));
                        SubItemToken bodyToken = ProtoReader.StartSubItem(source);
                        while (((num7_ = source.ReadFieldHeader()) > 0)) {
                            switch (num7_) {
                                case 1:
                                    // Read as Int32 to match WriteInt32 on the Variant wire type.
                                    // Any other field number is skipped.
                                    int val18_ = source.ReadInt32();
                                    surrogate17_.Argb = val18_;
                                    break;
                                default:
                                    source.SkipField();
                                    break;
                            }
                        }
                        ProtoReader.EndSubItem(bodyToken, source);
                        // The result is a new Color converted from the surrogate, and new20_ gets
                        // it boxed so ReadNetObject_End sees the value actually read.
                        value = ((System.Drawing.Color)(surrogate17_));
                        new20_ = ((object)(value));
                    }
                }
                NetObjectHelpers.ReadNetObject_End(new20_, rVal8_, source, netObj19_, t9_, options10_);
                if ((rVal8_.ShouldRead == false)) {
                    // ShouldRead false with a null new20_ falls back to default(Color), because a
                    // null object cannot be unboxed to a Color.
                    if ((new20_ == null)) {
                        value = new System.Drawing.Color();
                    }
                    else {
                        value = ((System.Drawing.Color)(new20_));
                    }
                }
            }
            RootHelpers.ReadOwnFooter(false, rootHeader, source);
            ProtoReader.EndSubItem(token7_, true, source);
            return value;
        }
        
        /// <summary>
        /// Image is written the same way as Bitmap: through ImageSurrogate, with its ImageData
        /// bytes in field 1 and null written as WireType.Null.
        /// </summary>
        private static void WriteRoot(System.Drawing.Image value, ProtoWriter dest) {
            ProtoWriter.ExpectRoot(dest);
            SubItemToken token0_ = ProtoWriter.StartSubItem(null, false, dest);
            RootHelpers.WriteOwnHeader(dest);
            bool shouldWrite1_;
            int dynamicKey3_;
            BclHelpers.NetObjectOptions options2_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
            // The Image envelope uses AsReference and LateSet, like the Bitmap writer and unlike
            // the Color writer.
            SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, dest, options2_, out dynamicKey3_, out shouldWrite1_);
            if (shouldWrite1_) {
                // The conversion to ImageSurrogate runs only when the body is written, so an Image
                // already written to this stream is not converted again.
                FlightControl.Data.Surrogate.ImageSurrogate surrogate4_ = ((FlightControl.Data.Surrogate.ImageSurrogate)(value));
                SubItemToken bodyToken = ProtoWriter.StartSubItem(null, true, dest);
                ProtoWriter.WriteFieldHeaderBegin(1, dest);
                byte[] field6val_ = surrogate4_.ImageData;
                if ((field6val_ == null)) {
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                }
                else {
                    bool shouldWrite5_;
                    int dynamicKey7_;
                    BclHelpers.NetObjectOptions options6_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                    // The ImageData array is reference-tracked on its own with AsReference. A
                    // second reach of the same array in this stream writes only a reference.
                    SubItemToken fieldToken = NetObjectHelpers.WriteNetObject_Start(field6val_, dest, options6_, out dynamicKey7_, out shouldWrite5_);
                    if (shouldWrite5_) {
                        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                        ProtoWriter.WriteBytes(field6val_, dest);
                    }
                    ProtoWriter.EndSubItem(fieldToken, dest);
                }
                ProtoWriter.EndSubItem(bodyToken, dest);
            }
            ProtoWriter.EndSubItem(objectToken, dest);
            RootHelpers.WriteOwnFooter(dest);
            ProtoWriter.EndSubItem(token0_, dest);
        }
        
        /// <summary>
        /// Reads what WriteRoot(System.Drawing.Image, ProtoWriter) wrote. It returns null for a
        /// WireType.Null root, follows a reference to an Image read earlier, and otherwise fills an
        /// ImageSurrogate and converts it back.
        /// </summary>
        private static System.Drawing.Image ReadRoot(System.Drawing.Image value, ProtoReader source) {
            int num8_;
            ProtoReader.ExpectRoot(source);
            SubItemToken token8_ = ProtoReader.StartSubItem(source);
            // The false passed here must match the false passed to ReadOwnFooter at the end of
            // this method.
            int rootHeader = RootHelpers.ReadOwnHeader(false, source);
            if ((source.WireType == WireType.Null)) {
                value = null;
            }
            else {
                NetObjectHelpers.ReadReturnValue rVal9_;
                Type t10_ = typeof(System.Drawing.Image);
                BclHelpers.NetObjectOptions options11_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                int field8key_ = -1;
                object new21_ = value;
                rVal9_ = NetObjectHelpers.ReadNetObject_Start(ref new21_, source, ref t10_, options11_, ref field8key_, true);
                object netObj20_ = new21_;
                if (rVal9_.ShouldRead) {
                    if ((field8key_ >= 0)) {
                        new21_ = ProtoReader.ReadObject(new21_, field8key_, source);
                        value = ((System.Drawing.Image)(new21_));
                    }
                    else if (rVal9_.IsDynamic) {
                        if (source.TryReadBuiltinType(ref new21_, HelpersInternal.GetTypeCode(t10_), true)) {
                            options11_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                            value = ((System.Drawing.Image)(new21_));
                        }
                        else {
                            throw new ProtoException(("Dynamic type is not a contract-type: " + t10_.Name));
                        }
                    }
                    else {
                        if (rVal9_.IsLateReference) {
                            // An Image exists only after its surrogate has been filled and
                            // converted back, so it cannot be noted ahead of its data, and a late
                            // reference is rejected.
                            throw new ProtoException("Late reference can\'t be deserialized for type Image");
                        }
                        // The Image's slot is reserved before the byte array in field 1 is noted,
                        // and it is filled by NoteReservedTrappedObject after the conversion
                        // below.
                        int reserved8_ = ProtoReader.ReserveNoteObject(source);
                        // The surrogate is converted from the caller's value. A missing field 1
                        // leaves ImageData as that conversion set it.
                        FlightControl.Data.Surrogate.ImageSurrogate surrogate22_ = ((FlightControl.Data.Surrogate.ImageSurrogate)(value));
                        SubItemToken bodyToken = ProtoReader.StartSubItem(source);
                        while (((num8_ = source.ReadFieldHeader()) > 0)) {
                            switch (num8_) {
                                case 1:
                                    byte[] val23_ = null;
                                    if ((source.WireType == WireType.Null)) {
                                        val23_ = null;
                                    }
                                    else {
                                        NetObjectHelpers.ReadReturnValue rVal24_;
                                        Type t25_ = typeof(byte[]);
                                        BclHelpers.NetObjectOptions options26_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                        int field21key_ = -1;
                                        object new22_ = null;
                                        rVal24_ = NetObjectHelpers.ReadNetObject_Start(ref new22_, source, ref t25_, options26_, ref field21key_, true);
                                        object netObj28_ = new22_;
                                        if (rVal24_.ShouldRead) {
                                            if ((field21key_ >= 0)) {
                                                new22_ = ProtoReader.ReadObject(new22_, field21key_, source);
                                                val23_ = ((byte[])(new22_));
                                            }
                                            else if (rVal24_.IsDynamic) {
                                                if (source.TryReadBuiltinType(ref new22_, HelpersInternal.GetTypeCode(t25_), true)) {
                                                    options26_ = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet | BclHelpers.NetObjectOptions.DynamicType;
                                                    val23_ = ((byte[])(new22_));
                                                }
                                                else {
                                                    throw new ProtoException(("Dynamic type is not a contract-type: " + t25_.Name));
                                                }
                                            }
                                            else {
                                                if (rVal24_.IsLateReference) {
                                                    throw new ProtoException("Late reference can\'t be deserialized for type Byte[]");
                                                }
                                                byte[] tmp27_ = null;
                                                // tmp27_ is always null here, so AppendBytes returns
                                                // a fresh array and NoteObject always registers it.
                                                byte[] next27_ = ProtoReader.AppendBytes(tmp27_, source);
                                                if ((tmp27_ == null)) {
                                                    ProtoReader.NoteObject(next27_, source);
                                                }
                                                val23_ = next27_;
                                                new22_ = val23_;
                                            }
                                        }
                                        NetObjectHelpers.ReadNetObject_End(new22_, rVal24_, source, netObj28_, t25_, options26_);
                                        if ((rVal24_.ShouldRead == false)) {
                                            val23_ = ((byte[])(new22_));
                                        }
                                    }
                                    // val23_ is assigned on every path, so a field 1 marked
                                    // WireType.Null sets ImageData to null, and a repeated field 1
                                    // keeps the last array read.
                                    surrogate22_.ImageData = val23_;
                                    break;
                                default:
                                    source.SkipField();
                                    break;
                            }
                        }
                        ProtoReader.EndSubItem(bodyToken, source);
                        // Converting the filled surrogate back gives the Image that is returned.
                        // It must exist before NoteReservedTrappedObject can fill the reserved
                        // slot.
                        value = ((System.Drawing.Image)(surrogate22_));
                        ProtoReader.NoteReservedTrappedObject(reserved8_, value, source);
                        new21_ = value;
                    }
                }
                // ShouldRead false means the envelope resolved the Image without a body read, so
                // the result is taken from new21_.
                NetObjectHelpers.ReadNetObject_End(new21_, rVal9_, source, netObj20_, t10_, options11_);
                if ((rVal9_.ShouldRead == false)) {
                    value = ((System.Drawing.Image)(new21_));
                }
            }
            // The footer is read before the root sub-item ends, mirroring the writer's
            // WriteOwnFooter followed by EndSubItem.
            RootHelpers.ReadOwnFooter(false, rootHeader, source);
            ProtoReader.EndSubItem(token8_, true, source);
            return value;
        }
    }
