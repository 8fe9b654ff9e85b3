/*
 * Serializes the surrogate contracts and a ModelTypeRelationsData root through AqlaSerializer's
 * ProtoWriter and ProtoReader, with one static Write or Read overload per type. Each writer opens
 * a sub-item, emits the fields that are not zero under their numbers and closes the sub-item. Each
 * reader opens the matching sub-item and loops over field headers until ReadFieldHeader returns
 * zero. It assigns known fields onto the instance passed in, skips unknown ones and returns that
 * same instance. Byte arrays go through NetObjectHelpers reference tracking, so an array seen
 * twice is stored once and read back as one shared instance.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Internal;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Fills value.ImageData from field 1 and returns the same instance. When field 1 never
    /// appears, ImageData keeps whatever the caller's instance held, and when it appears twice the
    /// last one wins.
    /// </summary>
    static FlightControl.Data.Surrogate.ImageSurrogate Read(FlightControl.Data.Surrogate.ImageSurrogate value, ProtoReader source)
    {
        SubItemToken token = ProtoReader.StartSubItem(source);
        int num;
        Byte[] readValue = default(Byte[]);
        // ReadFieldHeader yields 0 at the end of the current sub-item, which ends the loop; every
        // positive number is a field to consume or skip.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // A Null wire type means the writer had a null array, so the property is
                        // set to null rather than left unchanged.
                        if (source.WireType == WireType.Null)
                        {
                            readValue = null;
                        }
                        else
                        {
                            Type type = typeof(Byte[]);
                            int netTypeTag = -1;
                            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                            object netObjectCached = null;
                            // Starts reading with reference tracking. When the payload is only a
                            // reference to an array met earlier in the stream, ShouldRead comes
                            // back false and no bytes are read here.
                            NetObjectHelpers.ReadReturnValue ret = NetObjectHelpers.ReadNetObject_Start(ref netObjectCached, source, ref type, options, ref netTypeTag, true);
                            // A snapshot of the cached object before any reading, handed to
                            // ReadNetObject_End next to the one that may have replaced it.
                            object obj = netObjectCached;
                            if (ret.ShouldRead)
                            {
                                // There are four cases when a full payload follows. A tag of zero
                                // or more means a contract type read by its key. A dynamic type
                                // must be a builtin and adds LateSet for the end call. A late
                                // reference cannot be rebuilt for a byte array and throws.
                                // Otherwise the bytes go into a fresh array, which is noted with
                                // the reader so that later references in the stream resolve to
                                // this same instance.
                                if (netTypeTag >= 0) { netObjectCached = ProtoReader.ReadObject(netObjectCached, netTypeTag, source); readValue = (Byte[])netObjectCached; }
                                else if (ret.IsDynamic) { if (source.TryReadBuiltinType(ref netObjectCached, HelpersInternal.GetTypeCode(type), true)) { options = options | BclHelpers.NetObjectOptions.LateSet; readValue = (Byte[])netObjectCached; } else { throw new ProtoException("Dynamic type is not a contract-type: " + type.Name); } }
                                else if (ret.IsLateReference) { throw new ProtoException("Late reference can't be deserialized for type Byte[]"); }
                                else { Byte[] appended = ProtoReader.AppendBytes(null, source); ProtoReader.NoteObject(appended, source); readValue = appended; netObjectCached = readValue; }
                            }
                            // Runs on every non-null path, whether or not a payload was read, to
                            // finish the tracking begun by ReadNetObject_Start.
                            NetObjectHelpers.ReadNetObject_End(netObjectCached, ret, source, obj, type, options);
                            if (!ret.ShouldRead) readValue = (Byte[])netObjectCached;
                        }
                        value.ImageData = readValue;
                    }
                    break;
                default:
                    {
                        // Unknown field numbers are skipped, so extra fields in the stream do not
                        // stop the read.
                        source.SkipField();
                    }
                    break;
            }
        }
        // Closes the sub-item opened at the top; the token pairs the two calls.
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// Writes the four floats as fields 1 to 4 in Fixed32 form, four bytes each, and leaves out any
    /// field equal to zero. For example X=0, Y=0, Width=10, Height=5 emits only fields 3 and 4. -0f
    /// also compares equal to 0f, so it is left out and reads back as the default 0, while NaN is
    /// not equal to zero and is written.
    /// </summary>
    static void Write(FlightControl.Data.Surrogate.RectangleFSurrogate value, ProtoWriter dest)
    {
        SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
        {
            // The header is begun before the value is checked, then either completed with a wire
            // type or cancelled, so nothing of a zero field reaches the stream.
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            Single fieldValue = value.X;
            if (fieldValue != 0f) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest); ProtoWriter.WriteSingle(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        {
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            Single fieldValue = value.Y;
            if (fieldValue != 0f) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest); ProtoWriter.WriteSingle(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        {
            ProtoWriter.WriteFieldHeaderBegin(3, dest);
            Single fieldValue = value.Width;
            if (fieldValue != 0f) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest); ProtoWriter.WriteSingle(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        {
            ProtoWriter.WriteFieldHeaderBegin(4, dest);
            Single fieldValue = value.Height;
            if (fieldValue != 0f) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest); ProtoWriter.WriteSingle(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Sets each float that appears in the stream. A field the writer left out because it was zero
    /// is not touched, so the result holds zero there only if the passed instance already did.
    /// </summary>
    static FlightControl.Data.Surrogate.RectangleFSurrogate Read(FlightControl.Data.Surrogate.RectangleFSurrogate value, ProtoReader source)
    {
        SubItemToken token = ProtoReader.StartSubItem(source);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        Single readValue = source.ReadSingle();
                        value.X = readValue;
                    }
                    break;
                case 2:
                    {
                        Single readValue = source.ReadSingle();
                        value.Y = readValue;
                    }
                    break;
                case 3:
                    {
                        Single readValue = source.ReadSingle();
                        value.Width = readValue;
                    }
                    break;
                case 4:
                    {
                        Single readValue = source.ReadSingle();
                        value.Height = readValue;
                    }
                    break;
                default:
                    {
                        source.SkipField();
                    }
                    break;
            }
        }
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// Writes BitmapData as field 1. A null array becomes a header with the Null wire type, which
    /// the Read overload below turns back into null. An array that is not null goes through
    /// AsReference tracking, so a repeated array is stored once.
    /// </summary>
    static void Write(FlightControl.Data.Surrogate.BitmapSurrogate value, ProtoWriter dest)
    {
        SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
        {
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            Byte[] fieldValue = value.BitmapData;
            if (fieldValue != null)
            {
                Boolean shouldWrite = default(Boolean); Int32 propTag = default(Int32);
                // The start call decides whether this array is new; shouldWrite stays false when
                // only a reference to an earlier copy is emitted.
                SubItemToken tok = NetObjectHelpers.WriteNetObject_Start(fieldValue, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out propTag, out shouldWrite);
                if (shouldWrite) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest); ProtoWriter.WriteBytes(fieldValue, dest); }
                // Closes the net-object sub-item whether or not the bytes themselves were written.
                ProtoWriter.EndSubItem(tok, dest);
            } else ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
        }
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Works step for step like the ImageSurrogate Read above, but stores the result in BitmapData;
    /// the branch rules are the same.
    /// </summary>
    static FlightControl.Data.Surrogate.BitmapSurrogate Read(FlightControl.Data.Surrogate.BitmapSurrogate value, ProtoReader source)
    {
        SubItemToken token = ProtoReader.StartSubItem(source);
        int num;
        Byte[] readValue = default(Byte[]);
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (source.WireType == WireType.Null)
                        {
                            readValue = null;
                        }
                        else
                        {
                            Type type = typeof(Byte[]);
                            int netTypeTag = -1;
                            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                            object netObjectCached = null;
                            NetObjectHelpers.ReadReturnValue ret = NetObjectHelpers.ReadNetObject_Start(ref netObjectCached, source, ref type, options, ref netTypeTag, true);
                            object obj = netObjectCached;
                            if (ret.ShouldRead)
                            {
                                if (netTypeTag >= 0) { netObjectCached = ProtoReader.ReadObject(netObjectCached, netTypeTag, source); readValue = (Byte[])netObjectCached; }
                                else if (ret.IsDynamic) { if (source.TryReadBuiltinType(ref netObjectCached, HelpersInternal.GetTypeCode(type), true)) { options = options | BclHelpers.NetObjectOptions.LateSet; readValue = (Byte[])netObjectCached; } else { throw new ProtoException("Dynamic type is not a contract-type: " + type.Name); } }
                                else if (ret.IsLateReference) { throw new ProtoException("Late reference can't be deserialized for type Byte[]"); }
                                else { Byte[] appended = ProtoReader.AppendBytes(null, source); ProtoReader.NoteObject(appended, source); readValue = appended; netObjectCached = readValue; }
                            }
                            NetObjectHelpers.ReadNetObject_End(netObjectCached, ret, source, obj, type, options);
                            // When ShouldRead was false, the array is the one already tracked from
                            // earlier in the stream, taken from the cache after the end call.
                            if (!ret.ShouldRead) readValue = (Byte[])netObjectCached;
                        }
                        value.BitmapData = readValue;
                    }
                    break;
                default:
                    {
                        source.SkipField();
                    }
                    break;
            }
        }
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// Writes Argb as a varint under field 1 and skips it when zero. A negative value, such as any
    /// colour whose alpha byte has its top bit set (0xFF000000 is -16777216), is sign-extended to
    /// ten bytes under protobuf's int32 varint rules.
    /// </summary>
    static void Write(FlightControl.Data.Surrogate.ColorSurrogate value, ProtoWriter dest)
    {
        SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
        {
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            Int32 fieldValue = value.Argb;
            if (fieldValue != 0) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Reads field 1 back with ReadInt32; a missing field, as written for an Argb of zero, leaves
    /// the instance's current value.
    /// </summary>
    static FlightControl.Data.Surrogate.ColorSurrogate Read(FlightControl.Data.Surrogate.ColorSurrogate value, ProtoReader source)
    {
        SubItemToken token = ProtoReader.StartSubItem(source);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        Int32 readValue = source.ReadInt32();
                        value.Argb = readValue;
                    }
                    break;
                default:
                    {
                        source.SkipField();
                    }
                    break;
            }
        }
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// Uses the same skip-if-zero scheme for X (field 1) and Y (field 2). A point at (0, 7) writes
    /// only field 2, and the reader leaves X as whatever the target instance started with, which is
    /// zero for a new one.
    /// </summary>
    static void Write(FlightControl.Data.Surrogate.PointSurrogate value, ProtoWriter dest)
    {
        SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
        {
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            Int32 fieldValue = value.X;
            if (fieldValue != 0) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        {
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            Int32 fieldValue = value.Y;
            if (fieldValue != 0) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Assigns X and Y in whatever order the fields arrive; repeated fields overwrite earlier ones,
    /// and unknown ones are skipped.
    /// </summary>
    static FlightControl.Data.Surrogate.PointSurrogate Read(FlightControl.Data.Surrogate.PointSurrogate value, ProtoReader source)
    {
        SubItemToken token = ProtoReader.StartSubItem(source);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        Int32 readValue = source.ReadInt32();
                        value.X = readValue;
                    }
                    break;
                case 2:
                    {
                        Int32 readValue = source.ReadInt32();
                        value.Y = readValue;
                    }
                    break;
                default:
                    {
                        source.SkipField();
                    }
                    break;
            }
        }
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// Writes Width and Height as varint fields 1 and 2 under the same zero-skip rule, so a 0 by 0
    /// size produces an empty sub-item.
    /// </summary>
    static void Write(FlightControl.Data.Surrogate.SizeSurrogate value, ProtoWriter dest)
    {
        SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
        {
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            Int32 fieldValue = value.Width;
            if (fieldValue != 0) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        {
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            Int32 fieldValue = value.Height;
            if (fieldValue != 0) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(fieldValue, dest); }
            else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
        }
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Restores Width and Height field by field and returns the same instance it was given.
    /// </summary>
    static FlightControl.Data.Surrogate.SizeSurrogate Read(FlightControl.Data.Surrogate.SizeSurrogate value, ProtoReader source)
    {
        SubItemToken token = ProtoReader.StartSubItem(source);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        Int32 readValue = source.ReadInt32();
                        value.Width = readValue;
                    }
                    break;
                case 2:
                    {
                        Int32 readValue = source.ReadInt32();
                        value.Height = readValue;
                    }
                    break;
                default:
                    {
                        source.SkipField();
                    }
                    break;
            }
        }
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// Writes a ModelTypeRelationsData as the root of the stream: the root header, then a tracked
    /// body holding its Types array as field 1, then the root footer. The tokens close innermost
    /// first, and the footer goes after the net-object token closes but before the outermost one
    /// does.
    /// </summary>
    static void WriteRoot(AqlaSerializer.Meta.Data.ModelTypeRelationsData value, ProtoWriter dest)
    {
        ProtoWriter.ExpectRoot(dest);
        SubItemToken token = ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        Boolean shouldWrite = default(Boolean); Int32 dynamicTag = default(Int32);
        // Registers the root with reference tracking; shouldWrite is false when the object was
        // already emitted, and then the body below is skipped.
        SubItemToken token2 = NetObjectHelpers.WriteNetObject_Start(value, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTag, out shouldWrite);
        if (shouldWrite)
        {
            SubItemToken token3 = ProtoWriter.StartSubItem(value, true, dest);
            // Only the exact type is accepted; an instance of a derived type throws here rather
            // than being written with the base layout.
            if (((object)value).GetType() != typeof(AqlaSerializer.Meta.Data.ModelTypeRelationsData)) { TypeModel.ThrowUnexpectedSubtype(typeof(AqlaSerializer.Meta.Data.ModelTypeRelationsData), ((object)value).GetType()); }
            {
                ProtoWriter.WriteFieldHeaderBegin(1, dest);
                AqlaSerializer.Meta.Data.TypeData[] val = value.Types;
                // A null Types array is recorded with the Null wire type instead of being left
                // out.
                if (val != null)
                {
                    Boolean shouldWriteArray = default(Boolean); Int32 propTag = default(Int32);
                    Boolean shouldWriteItem = default(Boolean); Int32 itemTag = default(Int32);
                    // The array itself is tracked as an object, so the same array reached twice
                    // has its contents written once.
                    SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(val, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out propTag, out shouldWriteArray);
                    if (shouldWriteArray)
                    {
                        SubItemToken arrayToken = ProtoWriter.StartSubItem(null, true, dest);
                        {
                            // The element count goes out first as field 3, and only for an array
                            // that is not empty. An empty array writes neither the count nor any
                            // items, only an empty array sub-item.
                            if (val.Length > 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(val.Length, dest); }
                            IList<AqlaSerializer.Meta.Data.TypeData> srcItems = val;
                            int srcCount = srcItems.Count;
                            if (srcCount > 0)
                            {
                                for (int j = 0; j < srcCount; j++)
                                {
                                    // Only the first element begins field 1; each later one calls
                                    // WriteFieldHeaderBeginIgnored instead of starting field 1
                                    // again.
                                    if (j == 0) { ProtoWriter.WriteFieldHeaderBegin(1, dest); } else { ProtoWriter.WriteFieldHeaderBeginIgnored(dest); }
                                    AqlaSerializer.Meta.Data.TypeData item = srcItems[j];
                                    // Each element is tracked on its own, so a TypeData that
                                    // occurs twice in the array is handed to the Write overload
                                    // for TypeData only the first time.
                                    SubItemToken tok = NetObjectHelpers.WriteNetObject_Start(item, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out itemTag, out shouldWriteItem);
                                    if (shouldWriteItem) { Write(item, dest); }
                                    ProtoWriter.EndSubItem(tok, dest);
                                }
                            }
                        }
                        ProtoWriter.EndSubItem(arrayToken, dest);
                    }
                    ProtoWriter.EndSubItem(objectToken, dest);
                }
                else
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            // Closes the body sub-item before the net-object token that it sits inside.
            ProtoWriter.EndSubItem(token3, dest);
        }
        ProtoWriter.EndSubItem(token2, dest);
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(token, dest);
    }
}
