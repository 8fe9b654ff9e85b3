/*
 * Writes and reads System.Drawing Point, RectangleF and Size values as root objects with
 * AqlaSerializer. Each value is converted to a surrogate from FlightControl.Data.Surrogate, and
 * the surrogate's properties are stored as numbered fields. Each WriteRoot nests the same layers:
 * a root sub-item, an own header and footer, and a net-object wrapper around a sub-item that holds
 * the fields. The matching ReadRoot opens those layers in the same order and closes them in
 * reverse. The field numbers written by each WriteRoot must match the switch cases in its
 * ReadRoot, and the methods share no state beyond the writer or reader passed in.
 */
#pragma warning disable CS0612, CS0618, CS1591
using System;
using AqlaSerializer;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : TypeModel {
        /// <summary>
        /// Writes a Point with X as field 1 and Y as field 2, both as Variant Int32. The tokens
        /// returned by StartSubItem and WriteNetObject_Start are closed innermost first: the values
        /// token, then the net-object token, then the root token.
        /// </summary>
        private static void WriteRoot(System.Drawing.Point value, AqlaSerializer.ProtoWriter writer) {
            // Called before the root sub-item is opened, as ReadRoot calls ProtoReader.ExpectRoot
            // before it starts reading.
            ProtoWriter.ExpectRoot(writer);
    global::AqlaSerializer.SubItemToken __token_this0 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer);
                    if (true) {
                    // This header is paired with WriteOwnFooter at the end of the block, and
                    // ReadRoot reads the pair back with ReadOwnHeader and ReadOwnFooter.
                    global::AqlaSerializer.RootHelpers.WriteOwnHeader(writer);

            bool __isvalue0 = default(bool);
            int __key0 = default(int);
            // The start call reports through __isvalue0 whether the body is written here; __key0
            // is filled but not used again in this method. When __isvalue0 is false, no fields are
            // written and only the wrapper token is closed.
            SubItemToken __st_val0 =
                        NetObjectHelpers.WriteNetObject_Start(
                        value, writer
                        , BclHelpers.NetObjectOptions.UseConstructor
                        , out __key0, out __isvalue0);
            if(__isvalue0) {
                    // The field values come from the converted surrogate, not from the Point
                    // itself, so changing the surrogate changes what is stored.
                    FlightControl.Data.Surrogate.PointSurrogate obj = (FlightControl.Data.Surrogate.PointSurrogate)value;
                    global::AqlaSerializer.SubItemToken __token_values0 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
                if (true)
                {
                        // Every field follows one pattern: begin the header with its number, then
                        // either complete it with the wire type and write the value, or cancel it
                        // when the value is 0. For example, Point(0, 4) writes only field 2 with
                        // value 4.
                        ProtoWriter.WriteFieldHeaderBegin(1, writer);
                        int val0 = obj.X;
                    if (val0 != 0)
			        {
						ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
			        ProtoWriter.WriteInt32(val0, writer);
			        }
					else
					{
			                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
					}
                        ProtoWriter.WriteFieldHeaderBegin(2, writer);
                        int val1 = obj.Y;
                    if (val1 != 0)
			        {
						ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
			        ProtoWriter.WriteInt32(val1, writer);
			        }
					else
					{
			                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
					}
                }
                // The values sub-item must be closed before the net-object wrapper that encloses
                // it.
                global::AqlaSerializer.ProtoWriter.EndSubItem(__token_values0, writer);
            }
                            global::AqlaSerializer.ProtoWriter.EndSubItem(__st_val0, writer);
                        // The footer is written after the wrapper is closed but still inside the
                        // root sub-item.
                        global::AqlaSerializer.RootHelpers.WriteOwnFooter(writer);}
            global::AqlaSerializer.ProtoWriter.EndSubItem(__token_this0, writer);}
        /// <summary>
        /// Reads a Point written by the matching WriteRoot. The value argument is the starting
        /// point: a field missing from the stream keeps whatever the surrogate converted from this
        /// argument holds, and the updated value is returned.
        /// </summary>
        private static global::System.Drawing.Point ReadRoot(System.Drawing.Point value, AqlaSerializer.ProtoReader reader) {
            ProtoReader.ExpectRoot(reader);
    global::AqlaSerializer.SubItemToken __token_this0 = global::AqlaSerializer.ProtoReader.StartSubItem(
                                    reader);
                // The number returned here has to be passed to ReadOwnFooter once the body has
                // been read.
                int __ownfooter0 = global::AqlaSerializer.RootHelpers.ReadOwnHeader(false, reader);
    // A Null wire type gives default(Point), which is (0, 0), and the net-object layer is not
    // read.
    if (reader.WireType == WireType.Null) {
                        value = default(global::System.Drawing.Point);
                     } else {
            NetObjectHelpers.ReadReturnValue __v1;
            int __key1;
            Type __type1;
            BclHelpers.NetObjectOptions __options1 = BclHelpers.NetObjectOptions.UseConstructor;
            object __old_ref_obj1;
            object __ref_obj1 = value;
            // The key starts at -1 so that the branch below can tell whether ReadNetObject_Start
            // set a key.
            __key1 = -1;
            __type1 = typeof(global::System.Drawing.Point);
            // The start call can replace the object, the type and the key through its ref
            // arguments.
            __v1 = NetObjectHelpers.ReadNetObject_Start(ref __ref_obj1, reader, ref __type1, __options1, ref __key1, true);
            // Keeps the object as it was before the body is read, so ReadNetObject_End receives
            // both the old object and the new one.
            __old_ref_obj1 = __ref_obj1;
            if (__v1.ShouldRead)
            {
                if (__key1 >= 0)
                {
                    // A key of 0 or more passes the read to ProtoReader.ReadObject, and its result
                    // is unboxed to a Point.
                    __ref_obj1 = ProtoReader.ReadObject(__ref_obj1, __key1, reader);
                    value = (global::System.Drawing.Point)__ref_obj1;
                } else if (__v1.IsDynamic) {
                    // A dynamic type is accepted only if it reads as a built-in type. In that case
                    // LateSet is added to the options passed to ReadNetObject_End; any other
                    // dynamic type throws.
                    if (reader.TryReadBuiltinType(ref __ref_obj1, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(__type1), true)) {
                        __options1 = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value = (global::System.Drawing.Point)__ref_obj1;
                    } else {
                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " +__type1.Name);
                    }
                } else {
                        // A late reference cannot be resolved for this type, so the read stops
                        // with a ProtoException.
                        if (__v1.IsLateReference) {
                            throw new ProtoException("Late reference can't be deserialized for type Point");
                        }
    // Fields are applied to the surrogate converted from the incoming value. The default case
    // skips unknown field numbers, so a stream with an extra field 3 still reads X and Y.
    FlightControl.Data.Surrogate.PointSurrogate obj = (FlightControl.Data.Surrogate.PointSurrogate)value;
                    global::AqlaSerializer.SubItemToken __token_value1 = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    // The loop ends when ReadFieldHeader returns 0 or less, which closes the
                    // fields sub-item.
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        
                        switch(fieldNumber) {
                            case 1: {
                    int readValue;
                                readValue = reader.ReadInt32();
                            obj.X = readValue;
                                break;
			                }
                            case 2: {
                    int readValue;
                                readValue = reader.ReadInt32();
                            obj.Y = readValue;
                                break;
			                }
                            default: {
			                        reader.SkipField();
                                break;
                            }
                        }
                    }
                    global::AqlaSerializer.ProtoReader.EndSubItem(__token_value1, reader);
                    // __ref_obj1 is updated as well, so ReadNetObject_End sees the newly built
                    // Point rather than the starting one.
                    value = (global::System.Drawing.Point)obj;__ref_obj1=value;}
            }
            NetObjectHelpers.ReadNetObject_End(__ref_obj1, __v1, reader, __old_ref_obj1, __type1, __options1);
            // When the body was not read here, the result is whatever __ref_obj1 holds after
            // ReadNetObject_End, with null giving default(Point).
            if (!__v1.ShouldRead) {
                if (__ref_obj1 == null) {
                    value = default(global::System.Drawing.Point);
                } else {
                    value = (global::System.Drawing.Point)__ref_obj1;
                }
            }}
                 // The footer is read with the number saved from ReadOwnHeader, then the root
                 // sub-item is closed, mirroring the order used by WriteRoot.
                 RootHelpers.ReadOwnFooter(false, __ownfooter0, reader);
    global::AqlaSerializer.ProtoReader.EndSubItem(__token_this0, true, reader);
            return value;
        }
        /// <summary>
        /// Writes a RectangleF as four Fixed32 Single fields: X as 1, Y as 2, Width as 3 and Height
        /// as 4. The layers and the closing order are the same as for Point.
        /// </summary>
        private static void WriteRoot(System.Drawing.RectangleF value, AqlaSerializer.ProtoWriter writer) {
            ProtoWriter.ExpectRoot(writer);
    global::AqlaSerializer.SubItemToken __token_this0 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer);
                    if (true) {
                    global::AqlaSerializer.RootHelpers.WriteOwnHeader(writer);

            bool __isvalue1 = default(bool);
            int __key1 = default(int);
            // __isvalue1 decides whether the four fields are written inside the wrapper, and
            // __key1 is not used again.
            SubItemToken __st_val1 =
                        NetObjectHelpers.WriteNetObject_Start(
                        value, writer
                        , BclHelpers.NetObjectOptions.UseConstructor
                        , out __key1, out __isvalue1);
            if(__isvalue1) {
                    // The values come from the RectangleFSurrogate properties after conversion.
                    FlightControl.Data.Surrogate.RectangleFSurrogate obj = (FlightControl.Data.Surrogate.RectangleFSurrogate)value;
                    global::AqlaSerializer.SubItemToken __token_values1 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
                if (true)
                {
                        ProtoWriter.WriteFieldHeaderBegin(1, writer);
                        float val2 = obj.X;
                    // A float comparison treats both 0f and -0f as equal to 0, so both are left
                    // out, while NaN != 0 is true and NaN is written. For example, X=1.5, Y=0,
                    // Width=10, Height=-0f writes only fields 1 and 3.
                    if (val2 != 0)
			        {
						ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, writer);
			        ProtoWriter.WriteSingle(val2, writer);
			        }
					else
					{
			                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
					}
                        ProtoWriter.WriteFieldHeaderBegin(2, writer);
                        float val3 = obj.Y;
                    if (val3 != 0)
			        {
						ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, writer);
			        ProtoWriter.WriteSingle(val3, writer);
			        }
					else
					{
			                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
					}
                        ProtoWriter.WriteFieldHeaderBegin(3, writer);
                        float val4 = obj.Width;
                    if (val4 != 0)
			        {
						ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, writer);
			        ProtoWriter.WriteSingle(val4, writer);
			        }
					else
					{
			                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
					}
                        ProtoWriter.WriteFieldHeaderBegin(4, writer);
                        float val5 = obj.Height;
                    if (val5 != 0)
			        {
						ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, writer);
			        ProtoWriter.WriteSingle(val5, writer);
			        }
					else
					{
			                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
					}
                }
                // Closed before the wrapper, innermost first.
                global::AqlaSerializer.ProtoWriter.EndSubItem(__token_values1, writer);
            }
                            global::AqlaSerializer.ProtoWriter.EndSubItem(__st_val1, writer);
                        // The footer comes after the wrapper and before the root token is closed.
                        global::AqlaSerializer.RootHelpers.WriteOwnFooter(writer);}
            global::AqlaSerializer.ProtoWriter.EndSubItem(__token_this0, writer);}
        /// <summary>
        /// Reads a RectangleF along the same path as the Point reader, with fields 1 to 4 read
        /// through ReadSingle. A field that is absent keeps the value taken from the argument's
        /// surrogate.
        /// </summary>
        private static global::System.Drawing.RectangleF ReadRoot(System.Drawing.RectangleF value, AqlaSerializer.ProtoReader reader) {
            ProtoReader.ExpectRoot(reader);
    global::AqlaSerializer.SubItemToken __token_this0 = global::AqlaSerializer.ProtoReader.StartSubItem(
                                    reader);
                // Must reach ReadOwnFooter unchanged once the body has been read.
                int __ownfooter1 = global::AqlaSerializer.RootHelpers.ReadOwnHeader(false, reader);
    // A Null wire type returns default(RectangleF), with all four values 0.
    if (reader.WireType == WireType.Null) {
                        value = default(global::System.Drawing.RectangleF);
                     } else {
            NetObjectHelpers.ReadReturnValue __v2;
            int __key2;
            Type __type2;
            BclHelpers.NetObjectOptions __options2 = BclHelpers.NetObjectOptions.UseConstructor;
            object __old_ref_obj2;
            object __ref_obj2 = value;
            // The key starts at -1 so that a key set by ReadNetObject_Start can be detected.
            __key2 = -1;
            __type2 = typeof(global::System.Drawing.RectangleF);
            __v2 = NetObjectHelpers.ReadNetObject_Start(ref __ref_obj2, reader, ref __type2, __options2, ref __key2, true);
            // Saved for ReadNetObject_End, which is given both the object before the read and the
            // object after it.
            __old_ref_obj2 = __ref_obj2;
            if (__v2.ShouldRead)
            {
                if (__key2 >= 0)
                {
                    // A key of 0 or more hands the read to ProtoReader.ReadObject.
                    __ref_obj2 = ProtoReader.ReadObject(__ref_obj2, __key2, reader);
                    value = (global::System.Drawing.RectangleF)__ref_obj2;
                } else if (__v2.IsDynamic) {
                    // Only a dynamic type that reads as a built-in type is accepted; LateSet is
                    // then added to the options for ReadNetObject_End.
                    if (reader.TryReadBuiltinType(ref __ref_obj2, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(__type2), true)) {
                        __options2 = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value = (global::System.Drawing.RectangleF)__ref_obj2;
                    } else {
                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " +__type2.Name);
                    }
                } else {
                        // Late references are rejected for RectangleF.
                        if (__v2.IsLateReference) {
                            throw new ProtoException("Late reference can't be deserialized for type RectangleF");
                        }
    // Unknown field numbers fall to the default case and are skipped without changing the
    // surrogate.
    FlightControl.Data.Surrogate.RectangleFSurrogate obj = (FlightControl.Data.Surrogate.RectangleFSurrogate)value;
                    global::AqlaSerializer.SubItemToken __token_value2 = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        
                        switch(fieldNumber) {
                            case 1: {
                    float readValue;
                                readValue = reader.ReadSingle();
                            obj.X = readValue;
                                break;
			                }
                            case 2: {
                    float readValue;
                                readValue = reader.ReadSingle();
                            obj.Y = readValue;
                                break;
			                }
                            case 3: {
                    float readValue;
                                readValue = reader.ReadSingle();
                            obj.Width = readValue;
                                break;
			                }
                            case 4: {
                    float readValue;
                                readValue = reader.ReadSingle();
                            obj.Height = readValue;
                                break;
			                }
                            default: {
			                        reader.SkipField();
                                break;
                            }
                        }
                    }
                    global::AqlaSerializer.ProtoReader.EndSubItem(__token_value2, reader);
                    // Converting back and storing into __ref_obj2 lets ReadNetObject_End work with
                    // the new value.
                    value = (global::System.Drawing.RectangleF)obj;__ref_obj2=value;}
            }
            NetObjectHelpers.ReadNetObject_End(__ref_obj2, __v2, reader, __old_ref_obj2, __type2, __options2);
            // With no body read here, the result comes from __ref_obj2, and null gives
            // default(RectangleF).
            if (!__v2.ShouldRead) {
                if (__ref_obj2 == null) {
                    value = default(global::System.Drawing.RectangleF);
                } else {
                    value = (global::System.Drawing.RectangleF)__ref_obj2;
                }
            }}
                 // The footer is read, then the root sub-item is closed, in the reverse of the
                 // order they were opened.
                 RootHelpers.ReadOwnFooter(false, __ownfooter1, reader);
    global::AqlaSerializer.ProtoReader.EndSubItem(__token_this0, true, reader);
            return value;
        }
        /// <summary>
        /// Writes a Size with Width as field 1 and Height as field 2, both as Variant Int32. A zero
        /// dimension is left out, using the same header-cancel pattern as Point.
        /// </summary>
        private static void WriteRoot(System.Drawing.Size value, AqlaSerializer.ProtoWriter writer) {
            ProtoWriter.ExpectRoot(writer);
    global::AqlaSerializer.SubItemToken __token_this0 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer);
                    if (true) {
                    global::AqlaSerializer.RootHelpers.WriteOwnHeader(writer);

            bool __isvalue2 = default(bool);
            int __key2 = default(int);
            // When __isvalue2 is false, the field sub-item is skipped and only the wrapper is
            // closed.
            SubItemToken __st_val2 =
                        NetObjectHelpers.WriteNetObject_Start(
                        value, writer
                        , BclHelpers.NetObjectOptions.UseConstructor
                        , out __key2, out __isvalue2);
            if(__isvalue2) {
                    // The values come from SizeSurrogate, not from the Size itself.
                    FlightControl.Data.Surrogate.SizeSurrogate obj = (FlightControl.Data.Surrogate.SizeSurrogate)value;
                    global::AqlaSerializer.SubItemToken __token_values2 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
                if (true)
                {
                        ProtoWriter.WriteFieldHeaderBegin(1, writer);
                        int val6 = obj.Width;
                    // For example, Size(0, 0) begins and cancels both headers, so the values
                    // sub-item is written with no fields.
                    if (val6 != 0)
			        {
						ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
			        ProtoWriter.WriteInt32(val6, writer);
			        }
					else
					{
			                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
					}
                        ProtoWriter.WriteFieldHeaderBegin(2, writer);
                        int val7 = obj.Height;
                    if (val7 != 0)
			        {
						ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
			        ProtoWriter.WriteInt32(val7, writer);
			        }
					else
					{
			                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
					}
                }
                // Closed before the wrapper token.
                global::AqlaSerializer.ProtoWriter.EndSubItem(__token_values2, writer);
            }
                            global::AqlaSerializer.ProtoWriter.EndSubItem(__st_val2, writer);
                        // The footer is written between the wrapper and the root token.
                        global::AqlaSerializer.RootHelpers.WriteOwnFooter(writer);}
            global::AqlaSerializer.ProtoWriter.EndSubItem(__token_this0, writer);}
        /// <summary>
        /// Reads a Size along the same path as the Point and RectangleF readers, starting from the
        /// surrogate converted from the value argument.
        /// </summary>
        private static global::System.Drawing.Size ReadRoot(System.Drawing.Size value, AqlaSerializer.ProtoReader reader) {
            ProtoReader.ExpectRoot(reader);
    global::AqlaSerializer.SubItemToken __token_this0 = global::AqlaSerializer.ProtoReader.StartSubItem(
                                    reader);
                // Must be handed to ReadOwnFooter at the end.
                int __ownfooter2 = global::AqlaSerializer.RootHelpers.ReadOwnHeader(false, reader);
    // A Null wire type returns default(Size), which is 0 by 0.
    if (reader.WireType == WireType.Null) {
                        value = default(global::System.Drawing.Size);
                     } else {
            NetObjectHelpers.ReadReturnValue __v3;
            int __key3;
            Type __type3;
            BclHelpers.NetObjectOptions __options3 = BclHelpers.NetObjectOptions.UseConstructor;
            object __old_ref_obj3;
            object __ref_obj3 = value;
            // Starting at -1 lets the branch below detect a key set by ReadNetObject_Start.
            __key3 = -1;
            __type3 = typeof(global::System.Drawing.Size);
            __v3 = NetObjectHelpers.ReadNetObject_Start(ref __ref_obj3, reader, ref __type3, __options3, ref __key3, true);
            __old_ref_obj3 = __ref_obj3;
            if (__v3.ShouldRead)
            {
                if (__key3 >= 0)
                {
                    // A key of 0 or more reads through ProtoReader.ReadObject.
                    __ref_obj3 = ProtoReader.ReadObject(__ref_obj3, __key3, reader);
                    value = (global::System.Drawing.Size)__ref_obj3;
                } else if (__v3.IsDynamic) {
                    // Only a dynamic type that reads as a built-in type is accepted, with LateSet
                    // added to the options; any other dynamic type throws.
                    if (reader.TryReadBuiltinType(ref __ref_obj3, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(__type3), true)) {
                        __options3 = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value = (global::System.Drawing.Size)__ref_obj3;
                    } else {
                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " +__type3.Name);
                    }
                } else {
                        // Late references throw for Size.
                        if (__v3.IsLateReference) {
                            throw new ProtoException("Late reference can't be deserialized for type Size");
                        }
    // Fields 1 and 2 set Width and Height, and any other field number is skipped.
    FlightControl.Data.Surrogate.SizeSurrogate obj = (FlightControl.Data.Surrogate.SizeSurrogate)value;
                    global::AqlaSerializer.SubItemToken __token_value3 = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        
                        switch(fieldNumber) {
                            case 1: {
                    int readValue;
                                readValue = reader.ReadInt32();
                            obj.Width = readValue;
                                break;
			                }
                            case 2: {
                    int readValue;
                                readValue = reader.ReadInt32();
                            obj.Height = readValue;
                                break;
			                }
                            default: {
			                        reader.SkipField();
                                break;
                            }
                        }
                    }
                    global::AqlaSerializer.ProtoReader.EndSubItem(__token_value3, reader);
                    // __ref_obj3 is updated so ReadNetObject_End receives the new Size.
                    value = (global::System.Drawing.Size)obj;__ref_obj3=value;}
            }
            NetObjectHelpers.ReadNetObject_End(__ref_obj3, __v3, reader, __old_ref_obj3, __type3, __options3);
            // Without a body read here, the result is taken from __ref_obj3, and null gives
            // default(Size).
            if (!__v3.ShouldRead) {
                if (__ref_obj3 == null) {
                    value = default(global::System.Drawing.Size);
                } else {
                    value = (global::System.Drawing.Size)__ref_obj3;
                }
            }}
                 // The footer is read, then the root sub-item is closed, matching the write order.
                 RootHelpers.ReadOwnFooter(false, __ownfooter2, reader);
    global::AqlaSerializer.ProtoReader.EndSubItem(__token_this0, true, reader);
            return value;
        }
}
#pragma warning restore CS0612, CS0618, CS1591
