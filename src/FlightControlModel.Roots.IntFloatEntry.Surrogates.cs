/*
 * Serializes and deserializes five types as top-level objects: the int/float KeyValuePair and the
 * image, rectangle, bitmap and colour surrogates, each with one WriteRoot and one ReadRoot
 * overload. Every writer follows the same steps. It opens a root sub-item and writes its own
 * header, lets NetObjectHelpers decide whether the object's body must follow, and then writes the
 * fields in number order. Zero-valued scalar fields are left out. Every reader reverses this: it
 * reads the root header, returns the default on a Null wire type, and otherwise lets
 * ReadNetObject_Start choose one of four paths: skip the body, read through a model key, read a
 * dynamic built-in type, or read the fields inline. After that path, ReadNetObject_End, the footer
 * and the closing sub-item run. A type's writer and reader must keep the same field numbers and
 * wire types, or values land in the wrong members or are skipped.
 */
using System;
using AqlaSerializer;
using AqlaSerializer.Internal;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Writes a KeyValuePair&lt;int,float&gt; as a root object. Three sub-items nest: the root
    /// (stok0), the net-object wrapper (stok_1) and, only when needed, the field body (stok_2). The
    /// EndSubItem calls at the end close them in reverse of the order they were opened, with the
    /// own footer written between the wrapper and the root.
    /// </summary>
    private static void WriteRoot(System.Collections.Generic.KeyValuePair<int,float> value, AqlaSerializer.ProtoWriter dest)
    {
        // The root expectation is checked before anything is written. The matching ReadRoot opens
        // with ProtoReader.ExpectRoot in the same way.
        ProtoWriter.ExpectRoot(dest);
        SubItemToken stok0 = ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        bool writeSubItemHeader_1 = default(bool);
        int returnTypeKey_1 = default(int);
        // The pair itself gets only UseConstructor, with no AsReference. The helper reports
        // through writeSubItemHeader_1 whether the body must be written. When that flag is false,
        // nothing is written between opening and closing stok_1.
        SubItemToken stok_1 = NetObjectHelpers.WriteNetObject_Start(value, dest, BclHelpers.NetObjectOptions.UseConstructor, out returnTypeKey_1, out writeSubItemHeader_1);
        if (writeSubItemHeader_1)
        {
            SubItemToken stok_2 = ProtoWriter.StartSubItem((object)null, true, dest);
            int value_3 = value.Key;
            // Each field begins a header and then either completes it or cancels it. A Key of 0
            // cancels, so field 1 costs no bytes. For example, the pair (0, 2.5f) writes only
            // field 2, as a Fixed32 holding 2.5f.
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            if (value_3 != 0)
            {
                // Key goes as a varint (Variant) and Value as a 4-byte Fixed32. The reader's
                // ReadInt32 and ReadSingle calls must stay in step with these wire types.
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteInt32(value_3, dest);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            float value_4 = value.Value;
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            // The test uses != against 0. A NaN Value is therefore written, because NaN never
            // equals 0. A -0.0f Value compares equal to 0 and is left out exactly like 0.
            if (value_4 != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value_4, dest);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.EndSubItem(stok_2, dest);
            
        }
        ProtoWriter.EndSubItem(stok_1, dest);
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(stok0, dest);
        
    }
    /// <summary>
    /// Reads back what the pair writer produced and returns the resulting pair. The incoming value
    /// both seeds the fields and is handed to ReadNetObject_Start. ReadOwnHeader gets false here,
    /// and ReadOwnFooter later gets the same flag together with head0, so the two calls must change
    /// together.
    /// </summary>
    private static System.Collections.Generic.KeyValuePair<int,float> ReadRoot(System.Collections.Generic.KeyValuePair<int,float> value, AqlaSerializer.ProtoReader source)
    {
        ProtoReader.ExpectRoot(source);
        SubItemToken stok0 = ProtoReader.StartSubItem(source);
        var head0 = RootHelpers.ReadOwnHeader(false, source);
        // A Null wire type at the root gives the default pair (0, 0f) without reading any body.
        // Only the footer and the closing sub-item follow.
        if (source.WireType == WireType.Null) value = default(System.Collections.Generic.KeyValuePair<int,float>);
        else
        {
            
            
            
            BclHelpers.NetObjectOptions dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor;
            object tmp_1;
            object newObjectValue_1 = value;
            int returnTypeKey_1 = -1;
            Type expectedType_1 = typeof(System.Collections.Generic.KeyValuePair<int,float>);
            // ReadNetObject_Start examines the net-object wrapper and can replace newObjectValue_1
            // and expectedType_1 through ref. tmp_1 then records the object as it stood after this
            // call, so that ReadNetObject_End can be given it. returnValue_1 and returnTypeKey_1
            // decide which of the paths below runs.
            var returnValue_1 = NetObjectHelpers.ReadNetObject_Start(
              ref newObjectValue_1, source,
              ref expectedType_1, dynamicTypeOptions_1, ref returnTypeKey_1, true);
            tmp_1=newObjectValue_1;
            if (returnValue_1.ShouldRead)
            {
                // A non-negative key hands the whole body to the model's serializer for that key,
                // bypassing the inline field loop. The boxed result is then unboxed into the pair.
                if (returnTypeKey_1>=0)
                {
                    newObjectValue_1 = ProtoReader.ReadObject(newObjectValue_1, returnTypeKey_1, source);
                    value=(System.Collections.Generic.KeyValuePair<int,float>)newObjectValue_1;
                }
                else if (returnValue_1.IsDynamic)
                {
                    // On the dynamic path, only a built-in type code can be read here. On success,
                    // LateSet is added to the options that ReadNetObject_End receives. Any other
                    // dynamic type ends the read with a ProtoException naming the expected type.
                    if (source.TryReadBuiltinType(ref newObjectValue_1, HelpersInternal.GetTypeCode(expectedType_1), true))
                    {
                        dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value=(System.Collections.Generic.KeyValuePair<int,float>)newObjectValue_1;
                    }
                    else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType_1.Name);
                }
                else
                {
                    // The inline path rejects a late reference outright with a ProtoException
                    // rather than building a pair from it.
                    if (returnValue_1.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type KeyValuePair`2");
                    // KeyValuePair<int,float> has no setters, so the pair can only be built once
                    // both fields are known. A key is therefore reserved before the body is read,
                    // and the finished pair is registered under that key with
                    // NoteReservedTrappedObject after construction.
                    int reservedKey0 = ProtoReader.ReserveNoteObject(source);
                    SubItemToken sub0 = ProtoReader.StartSubItem(source);
                    int num;
                    // The fields start from the incoming pair, so a field the writer left out
                    // keeps the incoming Key or Value. For example, an incoming (7, 1f) combined
                    // with a stream holding only field 2 = 3f gives (7, 3f).
                    int value_3 = value.Key;
                    float value_4 = value.Value;
                    // ReadFieldHeader returns 0 or less at the end of the sub-item, which ends the
                    // loop. Fields may arrive in any order, and a repeated field keeps its last
                    // value. Unknown field numbers are skipped, so the remaining fields still line
                    // up.
                    while ((num = source.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            value_3 = source.ReadInt32();
                            break;
                        case 2:
                            value_4 = source.ReadSingle();
                            break;
                        default:
                                source.SkipField();
                                break;
                    }
                    ProtoReader.EndSubItem(sub0, source);
                    value = new System.Collections.Generic.KeyValuePair<int,float>(value_3, value_4);
                    object read_object0 = value;
                    ProtoReader.NoteReservedTrappedObject(reservedKey0, read_object0, source);
                    newObjectValue_1 = value;
                }
            }
            // ReadNetObject_End runs on every non-null path, including the key and dynamic paths.
            // It receives the object from before the read (tmp_1), the object after it, and the
            // options, which LateSet may have widened.
            NetObjectHelpers.ReadNetObject_End(newObjectValue_1, returnValue_1, source, tmp_1, expectedType_1, dynamicTypeOptions_1);
            // When the body was not read, the result comes only from the object
            // ReadNetObject_Start supplied. It is unboxed into the pair, or a null object gives
            // the default pair.
            if (!returnValue_1.ShouldRead) if (newObjectValue_1 == null) value=default(System.Collections.Generic.KeyValuePair<int,float>);else value=(System.Collections.Generic.KeyValuePair<int,float>)newObjectValue_1;
            
        }
        value = value;
        // The footer and the closing sub-item run on both the null and the non-null paths, so
        // every call closes what it opened at its start. The true passed to EndSubItem matches the
        // root sub-item opened with StartSubItem at the top.
        RootHelpers.ReadOwnFooter(false, head0, source);
        
        ProtoReader.EndSubItem(stok0, true, source);
        return value;
    }
    /// <summary>
    /// Writes an ImageSurrogate whose only field is ImageData, a byte array, as field 1. Unlike the
    /// pair's scalars, a null array is written out rather than omitted.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Surrogate.ImageSurrogate value, AqlaSerializer.ProtoWriter dest)
    {
        ProtoWriter.ExpectRoot(dest);
        SubItemToken stok0 = ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        bool writeSubItemHeader_1 = default(bool);
        int returnTypeKey_1 = default(int);
        SubItemToken stok_1 = NetObjectHelpers.WriteNetObject_Start(value, dest, BclHelpers.NetObjectOptions.UseConstructor, out returnTypeKey_1, out writeSubItemHeader_1);
        if (writeSubItemHeader_1)
        {
            SubItemToken stok_2 = ProtoWriter.StartSubItem((object)null, true, dest);
            byte[] value_3 = value.ImageData;
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            // A null ImageData still gets a field-1 header, completed with WireType.Null, and the
            // reader turns that back into null. An empty array is not null, so it takes the byte
            // path and writes a zero length.
            if (value_3 == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                int returnTypeKey_3 = default(int);
                bool writeSubItemHeader_3 = default(bool);
                // The array gets its own net-object wrapper, with AsReference added to
                // UseConstructor. When writeSubItemHeader_3 comes back false, only what
                // WriteNetObject_Start wrote stands for the array, and no bytes follow before
                // stok_3 is closed.
                SubItemToken stok_3 = NetObjectHelpers.WriteNetObject_Start(value_3, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out returnTypeKey_3, out writeSubItemHeader_3);
                if (writeSubItemHeader_3)
                {
                    // The bytes go as a length-prefixed String wire-type field. For a 3-byte array
                    // that is the completed header, a length of 3 and then the 3 bytes.
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteBytes(value_3, dest);
                }
                ProtoWriter.EndSubItem(stok_3, dest);
                
            }
            ProtoWriter.EndSubItem(stok_2, dest);
            
        }
        ProtoWriter.EndSubItem(stok_1, dest);
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(stok0, dest);
        
    }
    /// <summary>
    /// Reads back what the ImageSurrogate writer produced. It passes true to ReadOwnHeader and
    /// ReadOwnFooter, where the pair, rectangle and colour readers pass false. Field 1 is assigned
    /// onto the passed-in value as it arrives instead of being collected first.
    /// </summary>
    private static FlightControl.Data.Surrogate.ImageSurrogate ReadRoot(FlightControl.Data.Surrogate.ImageSurrogate value, AqlaSerializer.ProtoReader source)
    {
        ProtoReader.ExpectRoot(source);
        SubItemToken stok0 = ProtoReader.StartSubItem(source);
        var head0 = RootHelpers.ReadOwnHeader(true, source);
        // A Null wire type here is the root-level null and gives default(ImageSurrogate). It is
        // separate from the per-field Null check on ImageData further down.
        if (source.WireType == WireType.Null) value = default(FlightControl.Data.Surrogate.ImageSurrogate);
        else
        {
            
            BclHelpers.NetObjectOptions dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor;
            object tmp_1;
            object newObjectValue_1 = value;
            int returnTypeKey_1 = -1;
            Type expectedType_1 = typeof(FlightControl.Data.Surrogate.ImageSurrogate);
            var returnValue_1 = NetObjectHelpers.ReadNetObject_Start(
              ref newObjectValue_1, source,
              ref expectedType_1, dynamicTypeOptions_1, ref returnTypeKey_1, true);
            tmp_1=newObjectValue_1;
            if (returnValue_1.ShouldRead)
            {
                if (returnTypeKey_1>=0)
                {
                    newObjectValue_1 = ProtoReader.ReadObject(newObjectValue_1, returnTypeKey_1, source);
                    value=(FlightControl.Data.Surrogate.ImageSurrogate)newObjectValue_1;
                }
                else if (returnValue_1.IsDynamic)
                {
                    if (source.TryReadBuiltinType(ref newObjectValue_1, HelpersInternal.GetTypeCode(expectedType_1), true))
                                            {
                        dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value=(FlightControl.Data.Surrogate.ImageSurrogate)newObjectValue_1;
                    }
                    else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType_1.Name);
                }
                else
                {
                    // Unlike the pair reader, no key is reserved before the body. The fields are
                    // written straight into value, and value is handed to ReadNetObject_End
                    // through newObjectValue_1 after the loop.
                    if (returnValue_1.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type ImageSurrogate");
                    SubItemToken sub0 = ProtoReader.StartSubItem(source);
                    int num;
                    while ((num = source.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            byte[] value_3;
                            // This mirrors the writer's null case: a field-1 header with
                            // WireType.Null sets ImageData to null, and no net-object wrapper is
                            // read for it.
                            if (source.WireType == WireType.Null) value_3 = null;
                            else
                            {
                                BclHelpers.NetObjectOptions options_3 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                object tmp_3;
                                object newObjectValue_3 = null;int returnTypeKey_3 = -1;
                                Type expectedType_3 = typeof(byte[]);
                                // The array read repeats the outer pattern with its own options,
                                // which include AsReference, and its own key, type and result.
                                // value_3 starts as null, so a path that returns without assigning
                                // it leaves ImageData null.
                                var returnValue_3=NetObjectHelpers.ReadNetObject_Start(ref newObjectValue_3,source,ref expectedType_3,options_3,ref returnTypeKey_3,true);
                                tmp_3=newObjectValue_3;
                                value_3 = null;
                                if (returnValue_3.ShouldRead)
                                {
                                    if (returnTypeKey_3>=0)
                                    {
                                        newObjectValue_3=ProtoReader.ReadObject(newObjectValue_3,returnTypeKey_3,source);
                                        value_3=(byte[])newObjectValue_3;
                                    }
                                    else if (returnValue_3.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref newObjectValue_3,HelpersInternal.GetTypeCode(expectedType_3),true))
                                        {
                                            options_3=BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                            value_3=(byte[])newObjectValue_3;
                                        }
                                        else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType_3.Name);
                                    }
                                    else
                                    {
                                        if (returnValue_3.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type Byte[]");
                                        byte[] obj0=null;
                                        // AppendBytes is given a null starting array, so it reads
                                        // the length-delimited field into a new array. That array
                                        // is registered with NoteObject and then passed on as
                                        // newObjectValue_3 to ReadNetObject_End.
                                        byte[] tmp_3_0=ProtoReader.AppendBytes(obj0,source);
                                        if (obj0==null)ProtoReader.NoteObject(tmp_3_0,source);
                                        value_3=tmp_3_0;
                                        newObjectValue_3=value_3;
                                    }
                                }
                                NetObjectHelpers.ReadNetObject_End(newObjectValue_3,returnValue_3,source,tmp_3,expectedType_3,options_3);
                                // When the array body was not read, the array comes from whatever
                                // ReadNetObject_Start and ReadNetObject_End left in
                                // newObjectValue_3, including null.
                                if (!returnValue_3.ShouldRead)value_3=(byte[])newObjectValue_3;
                            }
                            // The assignment runs for every field-1 occurrence, so a repeated
                            // field 1 replaces the earlier array.
                            value.ImageData = value_3;
                            value = value;
                            break;
                        default:
                                source.SkipField();
                                break;
                    }
                    ProtoReader.EndSubItem(sub0, source);
                    newObjectValue_1 = value;
                }
            }
            NetObjectHelpers.ReadNetObject_End(newObjectValue_1, returnValue_1, source, tmp_1, expectedType_1, dynamicTypeOptions_1);
            // As in the pair reader, skipping the body takes the object ReadNetObject_Start
            // supplied, and a null object gives default(ImageSurrogate).
            if (!returnValue_1.ShouldRead) if (newObjectValue_1 == null) value
            = default(FlightControl.Data.Surrogate.ImageSurrogate); else
            value
            = (FlightControl.Data.Surrogate.ImageSurrogate)newObjectValue_1;
            
        }
        value = value;
        RootHelpers.ReadOwnFooter(true, head0, source);
        
        ProtoReader.EndSubItem(stok0, true, source);
        return value;
    }
    /// <summary>
    /// Writes a RectangleFSurrogate as four Fixed32 floats: X, Y, Width and Height as fields 1 to
    /// 4. Each is left out when it equals 0. For example, (0, 0, 10, 5) writes only fields 3 and 4,
    /// each as a header followed by 4 bytes.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Surrogate.RectangleFSurrogate value, AqlaSerializer.ProtoWriter dest)
    {
        ProtoWriter.ExpectRoot(dest);
        SubItemToken stok0 = ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        bool writeSubItemHeader_1 = default(bool);
        int returnTypeKey_1 = default(int);
        SubItemToken stok_1 = NetObjectHelpers.WriteNetObject_Start(value, dest, BclHelpers.NetObjectOptions.UseConstructor, out returnTypeKey_1, out writeSubItemHeader_1);
        if (writeSubItemHeader_1)
        {
            SubItemToken stok_2 = ProtoWriter.StartSubItem((object)null, true, dest);
            float value_3 = value.X;
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            // Each of the four blocks below follows this pattern, and only the member and the
            // field number change. A new member needs its own field number and a matching case in
            // the reader.
            if (value_3 != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value_3, dest);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            float value_4 = value.Y;
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            if (value_4 != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value_4, dest);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            float value_5 = value.Width;
            ProtoWriter.WriteFieldHeaderBegin(3, dest);
            if (value_5 != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value_5, dest);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            float value_6 = value.Height;
            ProtoWriter.WriteFieldHeaderBegin(4, dest);
            if (value_6 != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value_6, dest);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.EndSubItem(stok_2, dest);
            
        }
        ProtoWriter.EndSubItem(stok_1, dest);
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(stok0, dest);
        
    }
    /// <summary>
    /// Reads back what the rectangle writer produced. Each field is assigned straight onto value,
    /// so members missing from the stream keep what the passed-in value held. For example, an
    /// incoming Width of 4 combined with a stream holding only field 3 = 8 ends with Width 8 and X,
    /// Y and Height unchanged.
    /// </summary>
    private static FlightControl.Data.Surrogate.RectangleFSurrogate ReadRoot(FlightControl.Data.Surrogate.RectangleFSurrogate value, AqlaSerializer.ProtoReader source)
    {
        ProtoReader.ExpectRoot(source);
        SubItemToken stok0 = ProtoReader.StartSubItem(source);
        var head0 = RootHelpers.ReadOwnHeader(false, source);
        if (source.WireType == WireType.Null) value = default(FlightControl.Data.Surrogate.RectangleFSurrogate);
        else
        {
            
            
            
            BclHelpers.NetObjectOptions dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor;
            object tmp_1;
            object newObjectValue_1 = value;
            int returnTypeKey_1 = -1;
            Type expectedType_1 = typeof(FlightControl.Data.Surrogate.RectangleFSurrogate);
            var returnValue_1 = NetObjectHelpers.ReadNetObject_Start(
              ref newObjectValue_1, source,
              ref expectedType_1, dynamicTypeOptions_1, ref returnTypeKey_1, true);
            tmp_1=newObjectValue_1;
            if (returnValue_1.ShouldRead)
            {
                if (returnTypeKey_1>=0)
                {
                    newObjectValue_1 = ProtoReader.ReadObject(newObjectValue_1, returnTypeKey_1, source);
                    value=(FlightControl.Data.Surrogate.RectangleFSurrogate)newObjectValue_1;
                }
                else if (returnValue_1.IsDynamic)
                {
                    if (source.TryReadBuiltinType(ref newObjectValue_1, HelpersInternal.GetTypeCode(expectedType_1), true))
                    {
                        dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value=(FlightControl.Data.Surrogate.RectangleFSurrogate)newObjectValue_1;
                    }
                    else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType_1.Name);
                }
                else
                {
                    if (returnValue_1.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type RectangleFSurrogate");
                    SubItemToken sub0 = ProtoReader.StartSubItem(source);
                    int num;
                    // Cases 1 to 4 match the writer's field numbers, and each reads 4 bytes with
                    // ReadSingle. Any other number, such as a field 5, is skipped and does not
                    // reach value.
                    while ((num = source.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            float value_3_0 = source.ReadSingle();
                            value.X = value_3_0;
                            value = value;
                            break;
                        case 2:
                            float value_3_1 = source.ReadSingle();
                            value.Y = value_3_1;
                            value = value;
                            break;
                        case 3:
                            float value_3_2 = source.ReadSingle();
                            value.Width = value_3_2;
                            value = value;
                            break;
                        case 4:
                            float value_3_3 = source.ReadSingle();
                            value.Height = value_3_3;
                            value = value;
                            break;
                        default:
                                source.SkipField();
                                break;
                    }
                    ProtoReader.EndSubItem(sub0, source);
                    newObjectValue_1 = value;
                }
            }
            // The closing steps are the same as in the pair reader. ReadNetObject_End runs on
            // every non-null path, and the cast only happens when the body was skipped.
            NetObjectHelpers.ReadNetObject_End(newObjectValue_1, returnValue_1, source, tmp_1, expectedType_1, dynamicTypeOptions_1);
            if (!returnValue_1.ShouldRead) if (newObjectValue_1 == null) value
            = default(FlightControl.Data.Surrogate.RectangleFSurrogate); else
            value
            = (FlightControl.Data.Surrogate.RectangleFSurrogate)newObjectValue_1;
            
        }
        value = value;
        RootHelpers.ReadOwnFooter(false, head0, source);
        
        ProtoReader.EndSubItem(stok0, true, source);
        return value;
    }
    /// <summary>
    /// Writes a BitmapSurrogate with the same layout as the ImageSurrogate writer, using BitmapData
    /// as field 1. A null array becomes a WireType.Null header. Otherwise a length-prefixed byte
    /// field follows, inside a wrapper that carries AsReference.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Surrogate.BitmapSurrogate value, AqlaSerializer.ProtoWriter dest)
    {
        ProtoWriter.ExpectRoot(dest);
        SubItemToken stok0 = ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        bool writeSubItemHeader_1 = default(bool);
        int returnTypeKey_1 = default(int);
        SubItemToken stok_1 = NetObjectHelpers.WriteNetObject_Start(value, dest, BclHelpers.NetObjectOptions.UseConstructor, out returnTypeKey_1, out writeSubItemHeader_1);
        if (writeSubItemHeader_1)
        {
            SubItemToken stok_2 = ProtoWriter.StartSubItem((object)null, true, dest);
            byte[] value_3 = value.BitmapData;
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            // Null is written explicitly as field 1 with the Null wire type, which is the case the
            // reader checks before opening the array wrapper.
            if (value_3 == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                int returnTypeKey_3 = default(int);
                bool writeSubItemHeader_3 = default(bool);
                SubItemToken stok_3 = NetObjectHelpers.WriteNetObject_Start(value_3, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out returnTypeKey_3, out writeSubItemHeader_3);
                if (writeSubItemHeader_3)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteBytes(value_3, dest);
                }
                ProtoWriter.EndSubItem(stok_3, dest);
                
            }
            ProtoWriter.EndSubItem(stok_2, dest);
            
        }
        ProtoWriter.EndSubItem(stok_1, dest);
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(stok0, dest);
        
    }
    /// <summary>
    /// Reads back what the bitmap writer produced. It passes true to the header and footer calls,
    /// as the ImageSurrogate reader does, and assigns BitmapData onto the passed-in value.
    /// </summary>
    private static FlightControl.Data.Surrogate.BitmapSurrogate ReadRoot(FlightControl.Data.Surrogate.BitmapSurrogate value, AqlaSerializer.ProtoReader source)
    {
        ProtoReader.ExpectRoot(source);
        SubItemToken stok0 = ProtoReader.StartSubItem(source);
        var head0 = RootHelpers.ReadOwnHeader(true, source);
        if (source.WireType == WireType.Null) value = default(FlightControl.Data.Surrogate.BitmapSurrogate);
        else
        {
            
            BclHelpers.NetObjectOptions dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor;
            object tmp_1;
            object newObjectValue_1 = value;
            int returnTypeKey_1 = -1;
            Type expectedType_1 = typeof(FlightControl.Data.Surrogate.BitmapSurrogate);
            var returnValue_1 = NetObjectHelpers.ReadNetObject_Start(
              ref newObjectValue_1, source,
              ref expectedType_1, dynamicTypeOptions_1, ref returnTypeKey_1, true);
            tmp_1=newObjectValue_1;
            if (returnValue_1.ShouldRead)
            {
                if (returnTypeKey_1>=0)
                {
                    newObjectValue_1 = ProtoReader.ReadObject(newObjectValue_1, returnTypeKey_1, source);
                    value=(FlightControl.Data.Surrogate.BitmapSurrogate)newObjectValue_1;
                }
                else if (returnValue_1.IsDynamic)
                {
                    if (source.TryReadBuiltinType(ref newObjectValue_1, HelpersInternal.GetTypeCode(expectedType_1), true))
                                            {
                        dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value=(FlightControl.Data.Surrogate.BitmapSurrogate)newObjectValue_1;
                    }
                    else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType_1.Name);
                }
                else
                {
                    if (returnValue_1.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type BitmapSurrogate");
                    SubItemToken sub0 = ProtoReader.StartSubItem(source);
                    int num;
                    while ((num = source.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            byte[] value_3;
                            if (source.WireType == WireType.Null) value_3 = null;
                            else
                            {
                                BclHelpers.NetObjectOptions options_3 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                object tmp_3;
                                object newObjectValue_3 = null;int returnTypeKey_3 = -1;
                                Type expectedType_3 = typeof(byte[]);
                                // As with ImageData, the array read has its own options, including
                                // AsReference, and its own result. value_3 stays null unless a
                                // path assigns it.
                                var returnValue_3=NetObjectHelpers.ReadNetObject_Start(ref newObjectValue_3,source,ref expectedType_3,options_3,ref returnTypeKey_3,true);
                                tmp_3=newObjectValue_3;
                                value_3 = null;
                                if (returnValue_3.ShouldRead)
                                {
                                    if (returnTypeKey_3>=0)
                                    {
                                        newObjectValue_3=ProtoReader.ReadObject(newObjectValue_3,returnTypeKey_3,source);
                                        value_3=(byte[])newObjectValue_3;
                                    }
                                    else if (returnValue_3.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref newObjectValue_3,HelpersInternal.GetTypeCode(expectedType_3),true))
                                        {
                                            options_3=BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                            value_3=(byte[])newObjectValue_3;
                                        }
                                        else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType_3.Name);
                                    }
                                    else
                                    {
                                        if (returnValue_3.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type Byte[]");
                                        byte[] obj0=null;
                                        // AppendBytes, started from a null array, reads the field
                                        // into a new array. That array is registered with
                                        // NoteObject before ReadNetObject_End sees it.
                                        byte[] tmp_3_0=ProtoReader.AppendBytes(obj0,source);
                                        if (obj0==null)ProtoReader.NoteObject(tmp_3_0,source);
                                        value_3=tmp_3_0;
                                        newObjectValue_3=value_3;
                                    }
                                }
                                NetObjectHelpers.ReadNetObject_End(newObjectValue_3,returnValue_3,source,tmp_3,expectedType_3,options_3);
                                if (!returnValue_3.ShouldRead)value_3=(byte[])newObjectValue_3;
                            }
                            // A repeated field 1 overwrites BitmapData, so the last occurrence in
                            // the stream wins.
                            value.BitmapData = value_3;
                            value = value;
                            break;
                        default:
                                source.SkipField();
                                break;
                    }
                    ProtoReader.EndSubItem(sub0, source);
                    newObjectValue_1 = value;
                }
            }
            NetObjectHelpers.ReadNetObject_End(newObjectValue_1, returnValue_1, source, tmp_1, expectedType_1, dynamicTypeOptions_1);
            if (!returnValue_1.ShouldRead) if (newObjectValue_1 == null) value
            = default(FlightControl.Data.Surrogate.BitmapSurrogate); else
            value
            = (FlightControl.Data.Surrogate.BitmapSurrogate)newObjectValue_1;
            
        }
        value = value;
        RootHelpers.ReadOwnFooter(true, head0, source);
        
        ProtoReader.EndSubItem(stok0, true, source);
        return value;
    }
    /// <summary>
    /// Writes a ColorSurrogate as a single int field, Argb, as field 1 in varint (Variant) form.
    /// Argb 0 cancels the header, so the body sub-item is then empty.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Surrogate.ColorSurrogate value, AqlaSerializer.ProtoWriter dest)
    {
        ProtoWriter.ExpectRoot(dest);
        SubItemToken stok0 = ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        bool writeSubItemHeader_1 = default(bool);
        int returnTypeKey_1 = default(int);
        SubItemToken stok_1 = NetObjectHelpers.WriteNetObject_Start(value, dest, BclHelpers.NetObjectOptions.UseConstructor, out returnTypeKey_1, out writeSubItemHeader_1);
        if (writeSubItemHeader_1)
        {
            SubItemToken stok_2 = ProtoWriter.StartSubItem((object)null, true, dest);
            int value_3 = value.Argb;
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            // Only an exact 0 is left out. Any other value, negative ones included, is written
            // with WriteInt32 under the Variant wire type.
            if (value_3 != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteInt32(value_3, dest);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.EndSubItem(stok_2, dest);
            
        }
        ProtoWriter.EndSubItem(stok_1, dest);
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(stok0, dest);
        
    }
    /// <summary>
    /// Reads back what the colour writer produced, passing false to the header and footer calls as
    /// the pair and rectangle readers do. Field 1 sets Argb on value in place.
    /// </summary>
    private static FlightControl.Data.Surrogate.ColorSurrogate ReadRoot(FlightControl.Data.Surrogate.ColorSurrogate value, AqlaSerializer.ProtoReader source)
    {
        ProtoReader.ExpectRoot(source);
        SubItemToken stok0 = ProtoReader.StartSubItem(source);
        var head0 = RootHelpers.ReadOwnHeader(false, source);
        if (source.WireType == WireType.Null) value = default(FlightControl.Data.Surrogate.ColorSurrogate);
        else
        {
            
            
            
            BclHelpers.NetObjectOptions dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor;
            object tmp_1;
            object newObjectValue_1 = value;
            int returnTypeKey_1 = -1;
            Type expectedType_1 = typeof(FlightControl.Data.Surrogate.ColorSurrogate);
            var returnValue_1 = NetObjectHelpers.ReadNetObject_Start(
              ref newObjectValue_1, source,
              ref expectedType_1, dynamicTypeOptions_1, ref returnTypeKey_1, true);
            tmp_1=newObjectValue_1;
            if (returnValue_1.ShouldRead)
            {
                if (returnTypeKey_1>=0)
                {
                    newObjectValue_1 = ProtoReader.ReadObject(newObjectValue_1, returnTypeKey_1, source);
                    value=(FlightControl.Data.Surrogate.ColorSurrogate)newObjectValue_1;
                }
                else if (returnValue_1.IsDynamic)
                {
                    if (source.TryReadBuiltinType(ref newObjectValue_1, HelpersInternal.GetTypeCode(expectedType_1), true))
                    {
                        dynamicTypeOptions_1 = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value=(FlightControl.Data.Surrogate.ColorSurrogate)newObjectValue_1;
                    }
                    else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType_1.Name);
                }
                else
                {
                    if (returnValue_1.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type ColorSurrogate");
                    SubItemToken sub0 = ProtoReader.StartSubItem(source);
                    int num;
                    // A body with no field 1, written when Argb was 0, ends the loop at once. The
                    // result then keeps the incoming Argb instead of 0. For example, an incoming
                    // Argb of 5 read against such a body stays 5.
                    while ((num = source.ReadFieldHeader()) > 0)
                    switch (num)
                    {
                        case 1:
                            int value_3_0 = source.ReadInt32();
                            value.Argb = value_3_0;
                            value = value;
                            break;
                        default:
                                source.SkipField();
                                break;
                    }
                    ProtoReader.EndSubItem(sub0, source);
                    newObjectValue_1 = value;
                }
            }
            NetObjectHelpers.ReadNetObject_End(newObjectValue_1, returnValue_1, source, tmp_1, expectedType_1, dynamicTypeOptions_1);
            // When the body was skipped, the object ReadNetObject_Start supplied becomes the
            // result, and null gives default(ColorSurrogate).
            if (!returnValue_1.ShouldRead) if (newObjectValue_1 == null) value
            = default(FlightControl.Data.Surrogate.ColorSurrogate); else
            value
            = (FlightControl.Data.Surrogate.ColorSurrogate)newObjectValue_1;
            
        }
        value = value;
        RootHelpers.ReadOwnFooter(false, head0, source);
        
        // The closing sub-item ends the root opened at the start of this reader. It runs after the
        // footer on both the null and the non-null paths.
        ProtoReader.EndSubItem(stok0, true, source);
        return value;
    }
}
