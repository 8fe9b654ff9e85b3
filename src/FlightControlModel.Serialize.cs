public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel {
    /// <summary>
    /// Writes one PointSurrogate as a root object inside three nested sections: the root sub-item,
    /// the net-object wrapper, and the field block. Each section is opened with a token and closed
    /// with that same token in reverse order: fields first, then the wrapper, then the root.
    /// Reordering the EndSubItem calls would break the nesting that ReadRoot walks back through in
    /// the same order. Serialize routes here only when its isRoot flag is true.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Surrogate.PointSurrogate value, AqlaSerializer.ProtoWriter writer) {
        // Runs before anything is written, so the writer can check that it is at root level before
        // the outer sub-item is opened.
        AqlaSerializer.ProtoWriter.ExpectRoot(writer);
        // Opens the outermost section, which is closed last by the final EndSubItem. The header
        // and footer written inside it are what ReadRoot checks with ReadOwnHeader and
        // ReadOwnFooter.
        AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer);
        // Pairs with WriteOwnFooter just before the root section closes. ReadRoot reads the header
        // right after opening its root sub-item and hands the returned value to ReadOwnFooter, so
        // both ends must stay in this position.
        AqlaSerializer.RootHelpers.WriteOwnHeader(writer);
        bool writeObject = false;
        int dynamicTypeKey = 0;
        // Writes the net-object prefix for the value and reports through writeObject whether the
        // field body must follow. When it reports false, no field block is written, and only the
        // wrapper token returned here is closed. The options passed here, UseConstructor, match
        // the options ReadRoot passes to ReadNetObject_Start.
        AqlaSerializer.SubItemToken netObjectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer, AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out writeObject);
        if (writeObject) {
            // Opens the field block with the flag set to true, unlike the root section, which
            // passes false. It is closed by the first EndSubItem after field 2.
            AqlaSerializer.SubItemToken fieldsToken = AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
            // Begins the header for field 1 before the value is known to be non-zero. Every begun
            // header is then either completed with a wire type or cancelled, so no header is left
            // half written.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
            int x = value.X;
            // A zero value is treated as the default and nothing is emitted for it. For example,
            // with X = 5 and Y = 0 only field 1 goes out. On reading, Y is then never assigned,
            // and the result keeps whatever Y the instance passed to ReadRoot already held.
            if (x != 0) {
                // Variant is the varint wire type, which ReadRoot's ReadInt32 expects for both
                // fields.
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
                AqlaSerializer.ProtoWriter.WriteInt32(x, writer);
            } else {
                // Withdraws the begun header for field 1 so that a zero X leaves no trace in the
                // output.
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            // Field 2 carries Y and follows the same begin, then complete-or-cancel pattern as
            // field 1. The field numbers 1 and 2 must match the numbers tested in ReadRoot's field
            // loop.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
            int y = value.Y;
            if (y != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
                AqlaSerializer.ProtoWriter.WriteInt32(y, writer);
            } else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            // Closes the field block opened inside the writeObject branch. It must come before the
            // wrapper's EndSubItem.
            AqlaSerializer.ProtoWriter.EndSubItem(fieldsToken, writer);
        }
        // Closes the net-object wrapper on both paths, whether or not the field block was written.
        AqlaSerializer.ProtoWriter.EndSubItem(netObjectToken, writer);
        // Footer for the header written at the start. ReadOwnFooter on the read side checks it
        // against the stored header value.
        AqlaSerializer.RootHelpers.WriteOwnFooter(writer);
        // Closes the outermost section last, completing the root object.
        AqlaSerializer.ProtoWriter.EndSubItem(rootToken, writer);
    }
    /// <summary>
    /// Reads a PointSurrogate written by WriteRoot and returns it. The value parameter is the
    /// starting instance: fields absent from the input keep its members, and null input replaces it
    /// with the default. Sections are entered and left in the same order WriteRoot wrote them.
    /// </summary>
    private static FlightControl.Data.Surrogate.PointSurrogate ReadRoot(FlightControl.Data.Surrogate.PointSurrogate value, AqlaSerializer.ProtoReader reader) {
        AqlaSerializer.ProtoReader.ExpectRoot(reader);
        // Opens the root section whose token is closed at the very end, after the footer is read.
        AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
        // Keeps the header result because ReadOwnFooter needs it to finish the same root section.
        int rootHeader = AqlaSerializer.RootHelpers.ReadOwnHeader(false, reader);
        // A Null wire type right after the header means a null was written. The method returns the
        // type's default without touching the net-object helpers.
        if (reader.WireType == AqlaSerializer.WireType.Null) {
            value = default(FlightControl.Data.Surrogate.PointSurrogate);
        } else {
            // Starts as UseConstructor to match the writer. It is widened with LateSet only in the
            // dynamic branch, and the final value is handed to ReadNetObject_End.
            AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
            // The value is boxed because ReadNetObject_Start takes an object by reference and may
            // replace it.
            object boxed = value;
            // The -1 sentinel means no type key. ReadNetObject_Start may set it, and only a key of
            // 0 or more sends the read through ReadObject.
            int typeKey = -1;
            // Passed by reference, so ReadNetObject_Start may replace it. The dynamic branch and
            // its error message use whatever type it holds afterwards.
            System.Type type = typeof(FlightControl.Data.Surrogate.PointSurrogate);
            // The returned result says whether a body follows (ShouldRead), whether the type is
            // dynamic, or whether the object is a late reference. These flags decide which branch
            // runs below.
            AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref type, options, ref typeKey, true);
            // Snapshot of the object as it stood after ReadNetObject_Start. It is passed to
            // ReadNetObject_End together with the final boxed value.
            object oldValue = boxed;
            if (result.ShouldRead) {
                // A type key was supplied, so the whole body is read by ReadObject for that key.
                // The result is cast back, which throws if the key resolved to a different type.
                if (typeKey >= 0) {
                    boxed = AqlaSerializer.ProtoReader.ReadObject(boxed, typeKey, reader);
                    value = (FlightControl.Data.Surrogate.PointSurrogate)boxed;
                } else if (result.IsDynamic) {
                    // For a dynamic type, only a built-in type can be read, identified by the type
                    // code of the possibly replaced type. On success LateSet is added to the
                    // options; otherwise the read fails with the type's name.
                    if (reader.TryReadBuiltinType(ref boxed, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
                        options = AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                        value = (FlightControl.Data.Surrogate.PointSurrogate)boxed;
                    } else {
                        throw new AqlaSerializer.ProtoException(string.Concat("Dynamic type is not a contract-type: ", type.Name));
                    }
                } else {
                    // A late reference cannot be resolved for this type, so the read stops with an
                    // exception instead of returning a partly built value.
                    if (result.IsLateReference) {
                        throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type PointSurrogate");
                    }
                    // Enters the field block that WriteRoot wrote only when its writeObject flag
                    // was true.
                    AqlaSerializer.SubItemToken fieldsToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    // ReadFieldHeader returns a positive field number until the block ends. Field
                    // 1 sets X, field 2 sets Y, and any other number is skipped rather than
                    // rejected. Fields that are absent, such as zeros the writer omitted, leave
                    // the existing member values as they are.
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        if (fieldNumber == 1) {
                            value.X = reader.ReadInt32();
                            continue;
                        }
                        if (fieldNumber == 2) {
                            value.Y = reader.ReadInt32();
                            continue;
                        }
                        reader.SkipField();
                    }
                    AqlaSerializer.ProtoReader.EndSubItem(fieldsToken, reader);
                    // Stores the filled value back into boxed so that ReadNetObject_End receives
                    // the object that was actually read.
                    boxed = value;
                }
            }
            // Called on every non-null path, including when ShouldRead is false, so the helper can
            // finish its bookkeeping with the final object, the snapshot and the options.
            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(boxed, result, reader, oldValue, type, options);
            // When no body was read, the result comes from boxed as the helpers left it. A null
            // there becomes the default value.
            if (!result.ShouldRead) {
                if (boxed == null) {
                    value = default(FlightControl.Data.Surrogate.PointSurrogate);
                } else {
                    value = (FlightControl.Data.Surrogate.PointSurrogate)boxed;
                }
            }
        }
        // Checks the footer against the header read at the start, then leaves the root section.
        // Both steps happen even on the null path.
        AqlaSerializer.RootHelpers.ReadOwnFooter(false, rootHeader, reader);
        AqlaSerializer.ProtoReader.EndSubItem(rootToken, true, reader);
        return value;
    }
    /// <summary>
    /// Writes a SizeSurrogate in the same three-section layout as the PointSurrogate writer, with
    /// Width as field 1 and Height as field 2. The tokens must close in reverse order: fields,
    /// wrapper, root.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Surrogate.SizeSurrogate value, AqlaSerializer.ProtoWriter writer) {
        AqlaSerializer.ProtoWriter.ExpectRoot(writer);
        AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer);
        AqlaSerializer.RootHelpers.WriteOwnHeader(writer);
        bool writeObject = false;
        int dynamicTypeKey = 0;
        // The writeObject result decides whether the Width and Height fields are written. The
        // wrapper is closed on both paths.
        AqlaSerializer.SubItemToken netObjectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer, AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out writeObject);
        if (writeObject) {
            AqlaSerializer.SubItemToken fieldsToken = AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
            int width = value.Width;
            // Zero is omitted, so a size of 0 by 40 emits only field 2 with 40. A reader then
            // leaves Width as it was on the instance passed in.
            if (width != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
                AqlaSerializer.ProtoWriter.WriteInt32(width, writer);
            } else {
                // Cancels the begun header so a zero Width writes nothing.
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
            int height = value.Height;
            // Height follows the same rule: only non-zero values are written, as varints.
            if (height != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
                AqlaSerializer.ProtoWriter.WriteInt32(height, writer);
            } else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            // The field block closes before the wrapper, and the wrapper before the root section,
            // matching the read order.
            AqlaSerializer.ProtoWriter.EndSubItem(fieldsToken, writer);
        }
        AqlaSerializer.ProtoWriter.EndSubItem(netObjectToken, writer);
        AqlaSerializer.RootHelpers.WriteOwnFooter(writer);
        AqlaSerializer.ProtoWriter.EndSubItem(rootToken, writer);
    }
    /// <summary>
    /// Mirror of the SizeSurrogate writer. It returns the default on null input, delegates to
    /// ReadObject when a type key is set, reads built-in dynamic types, and otherwise fills Width
    /// and Height from fields 1 and 2.
    /// </summary>
    private static FlightControl.Data.Surrogate.SizeSurrogate ReadRoot(FlightControl.Data.Surrogate.SizeSurrogate value, AqlaSerializer.ProtoReader reader) {
        AqlaSerializer.ProtoReader.ExpectRoot(reader);
        AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
        int rootHeader = AqlaSerializer.RootHelpers.ReadOwnHeader(false, reader);
        if (reader.WireType == AqlaSerializer.WireType.Null) {
            value = default(FlightControl.Data.Surrogate.SizeSurrogate);
        } else {
            AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
            object boxed = value;
            int typeKey = -1;
            System.Type type = typeof(FlightControl.Data.Surrogate.SizeSurrogate);
            // May replace both the boxed object and the type, and sets typeKey when a key is
            // found. The branches below depend on those outputs.
            AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref type, options, ref typeKey, true);
            object oldValue = boxed;
            if (result.ShouldRead) {
                if (typeKey >= 0) {
                    boxed = AqlaSerializer.ProtoReader.ReadObject(boxed, typeKey, reader);
                    value = (FlightControl.Data.Surrogate.SizeSurrogate)boxed;
                } else if (result.IsDynamic) {
                    // The dynamic path accepts only a built-in type. Any other type raises a
                    // ProtoException naming the type.
                    if (reader.TryReadBuiltinType(ref boxed, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
                        options = AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                        value = (FlightControl.Data.Surrogate.SizeSurrogate)boxed;
                    } else {
                        throw new AqlaSerializer.ProtoException(string.Concat("Dynamic type is not a contract-type: ", type.Name));
                    }
                } else {
                    // A late reference for this type is rejected before the field block is
                    // entered.
                    if (result.IsLateReference) {
                        throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type SizeSurrogate");
                    }
                    AqlaSerializer.SubItemToken fieldsToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    // Field 1 is Width and field 2 is Height. Other field numbers are skipped, and
                    // missing fields keep the incoming instance's members.
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        if (fieldNumber == 1) {
                            value.Width = reader.ReadInt32();
                            continue;
                        }
                        if (fieldNumber == 2) {
                            value.Height = reader.ReadInt32();
                            continue;
                        }
                        reader.SkipField();
                    }
                    AqlaSerializer.ProtoReader.EndSubItem(fieldsToken, reader);
                    // Hands the filled value to ReadNetObject_End through boxed.
                    boxed = value;
                }
            }
            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(boxed, result, reader, oldValue, type, options);
            // When ShouldRead is false, the result is whatever the net-object helpers placed in
            // boxed, or the default when that is null.
            if (!result.ShouldRead) {
                if (boxed == null) {
                    value = default(FlightControl.Data.Surrogate.SizeSurrogate);
                } else {
                    value = (FlightControl.Data.Surrogate.SizeSurrogate)boxed;
                }
            }
        }
        // Closes the root section after checking the footer against the stored header.
        AqlaSerializer.RootHelpers.ReadOwnFooter(false, rootHeader, reader);
        AqlaSerializer.ProtoReader.EndSubItem(rootToken, true, reader);
        return value;
    }
    /// <summary>
    /// Looks the type up in the knownTypes map and returns its key. An unregistered type yields -1,
    /// the same "no key" sentinel that ReadRoot starts typeKey at.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        int key;
        if (knownTypes.TryGetValue(type, out key)) {
            return key;
        }
        return -1;
    }
    /// <summary>
    /// Returns false on every call, so this model reports that a DateTime's kind is not to be
    /// serialized.
    /// </summary>
    protected internal override bool SerializeDateTimeKind() {
        return false;
    }
    /// <summary>
    /// Dispatches a value to the writer for the type registered under its key. isRoot chooses
    /// between WriteRoot, which adds the root section with its header and footer, and Write, which
    /// writes the body only. Each case casts the object to that key's type, so a value of the wrong
    /// type throws InvalidCastException. For value types such as the System.Drawing structs and
    /// KeyValuePair, the boxed type must match exactly for the unboxing cast to succeed.
    /// </summary>
    protected internal override void Serialize(int key, object value, AqlaSerializer.ProtoWriter writer, bool isRoot) {
        switch (key) {
        // A key with no case, including -1 from GetKeyImpl, returns without writing anything and
        // without an error.
        default:
            return;
        // Key 0 dispatches Airport. Every case follows this same shape: WriteRoot when isRoot is
        // true, otherwise Write, then return.
        case 0:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Airport)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Airport)value, writer);
            return;
        case 1:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Waypoint)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Waypoint)value, writer);
            return;
        case 2:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Marker)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Marker)value, writer);
            return;
        case 3:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Vor)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Vor)value, writer);
            return;
        // Key 4 is Ndb; the keys continue through the database record types one by one.
        case 4:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Ndb)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Ndb)value, writer);
            return;
        case 5:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Airspace)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Airspace)value, writer);
            return;
        case 6:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.WeatherStation)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.WeatherStation)value, writer);
            return;
        case 7:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentWaypoint)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentWaypoint)value, writer);
            return;
        // Keys 7 through 30 cover the procedure segment types. Their order follows these key
        // numbers, not any order among the segment kinds.
        case 8:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentAf)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentAf)value, writer);
            return;
        case 9:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentCd)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentCd)value, writer);
            return;
        case 10:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentCf)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentCf)value, writer);
            return;
        case 11:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentDf)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentDf)value, writer);
            return;
        case 12:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentFa)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentFa)value, writer);
            return;
        case 13:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentFc)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentFc)value, writer);
            return;
        case 14:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentFd)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentFd)value, writer);
            return;
        case 15:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentFm)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentFm)value, writer);
            return;
        case 16:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentHa)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentHa)value, writer);
            return;
        case 17:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentHf)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentHf)value, writer);
            return;
        case 18:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentHm)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentHm)value, writer);
            return;
        case 19:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentIf)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentIf)value, writer);
            return;
        case 20:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentPi)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentPi)value, writer);
            return;
        case 21:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentRf)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentRf)value, writer);
            return;
        case 22:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentTf)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentTf)value, writer);
            return;
        case 23:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentVd)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentVd)value, writer);
            return;
        case 24:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentCa)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentCa)value, writer);
            return;
        case 25:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentCi)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentCi)value, writer);
            return;
        case 26:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentCr)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentCr)value, writer);
            return;
        case 27:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentVa)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentVa)value, writer);
            return;
        case 28:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentVi)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentVi)value, writer);
            return;
        case 29:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentVm)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentVm)value, writer);
            return;
        case 30:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegmentVr)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegmentVr)value, writer);
            return;
        // Keys 31 to 33 dispatch AqlaSerializer's own metadata types, ModelTypeRelationsData,
        // TypeData and SubtypeData, through the same pair of writers.
        case 31:
            if (isRoot) {
                WriteRoot((AqlaSerializer.Meta.Data.ModelTypeRelationsData)value, writer);
                return;
            }
            Write((AqlaSerializer.Meta.Data.ModelTypeRelationsData)value, writer);
            return;
        case 32:
            if (isRoot) {
                WriteRoot((AqlaSerializer.Meta.Data.TypeData)value, writer);
                return;
            }
            Write((AqlaSerializer.Meta.Data.TypeData)value, writer);
            return;
        case 33:
            if (isRoot) {
                WriteRoot((AqlaSerializer.Meta.Data.SubtypeData)value, writer);
                return;
            }
            Write((AqlaSerializer.Meta.Data.SubtypeData)value, writer);
            return;
        // Keys 34 to 39 dispatch System.Drawing types (Bitmap, Color, Image, Point, RectangleF,
        // Size) directly to overloads for those types.
        case 34:
            if (isRoot) {
                WriteRoot((System.Drawing.Bitmap)value, writer);
                return;
            }
            Write((System.Drawing.Bitmap)value, writer);
            return;
        case 35:
            if (isRoot) {
                WriteRoot((System.Drawing.Color)value, writer);
                return;
            }
            Write((System.Drawing.Color)value, writer);
            return;
        case 36:
            if (isRoot) {
                WriteRoot((System.Drawing.Image)value, writer);
                return;
            }
            Write((System.Drawing.Image)value, writer);
            return;
        case 37:
            if (isRoot) {
                WriteRoot((System.Drawing.Point)value, writer);
                return;
            }
            Write((System.Drawing.Point)value, writer);
            return;
        case 38:
            if (isRoot) {
                WriteRoot((System.Drawing.RectangleF)value, writer);
                return;
            }
            Write((System.Drawing.RectangleF)value, writer);
            return;
        case 39:
            if (isRoot) {
                WriteRoot((System.Drawing.Size)value, writer);
                return;
            }
            Write((System.Drawing.Size)value, writer);
            return;
        // Keys 40 to 43 cover Database, DatabaseMain, DatabaseNode and the IDatabase interface.
        // The interface cast succeeds for any object implementing it.
        case 40:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Database)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Database)value, writer);
            return;
        case 41:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.DatabaseMain)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.DatabaseMain)value, writer);
            return;
        case 42:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.DatabaseNode)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.DatabaseNode)value, writer);
            return;
        // Key 43 casts to the interface type IDatabase, so any object implementing it is accepted
        // by this case.
        case 43:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.IDatabase)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.IDatabase)value, writer);
            return;
        case 44:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Runway)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Runway)value, writer);
            return;
        case 45:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.SurfaceType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.SurfaceType)value, writer);
            return;
        case 46:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Helipad)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Helipad)value, writer);
            return;
        // Nested types such as Helipad.HelipadType get keys of their own, separate from their
        // containing type.
        case 47:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Helipad.HelipadType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Helipad.HelipadType)value, writer);
            return;
        case 48:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Com)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Com)value, writer);
            return;
        case 49:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Com.ComType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Com.ComType)value, writer);
            return;
        case 50:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiPath)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiPath)value, writer);
            return;
        case 51:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiPoint)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiPoint)value, writer);
            return;
        case 52:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiPath.PathType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiPath.PathType)value, writer);
            return;
        case 53:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiName)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiName)value, writer);
            return;
        case 54:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiParking)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiParking)value, writer);
            return;
        case 55:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiParking.ParkingName)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiParking.ParkingName)value, writer);
            return;
        case 56:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiParking.ParkingType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiParking.ParkingType)value, writer);
            return;
        case 57:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Apron)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Apron)value, writer);
            return;
        case 58:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ApronPoint)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ApronPoint)value, writer);
            return;
        case 59:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Procedure)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Procedure)value, writer);
            return;
        case 60:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Procedure.ProcedureType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Procedure.ProcedureType)value, writer);
            return;
        case 61:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegment)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegment)value, writer);
            return;
        case 62:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Airway)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Airway)value, writer);
            return;
        case 63:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Airway.AirwayType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Airway.AirwayType)value, writer);
            return;
        case 64:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType)value, writer);
            return;
        case 65:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType)value, writer);
            return;
        case 66:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType)value, writer);
            return;
        case 67:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Tower)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Tower)value, writer);
            return;
        case 68:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiHolding)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiHolding)value, writer);
            return;
        case 69:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.TaxiHolding.HoldingType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.TaxiHolding.HoldingType)value, writer);
            return;
        case 70:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.SourceFile)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.SourceFile)value, writer);
            return;
        case 71:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Marker.MarkerType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Marker.MarkerType)value, writer);
            return;
        case 72:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Vor.VorType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Vor.VorType)value, writer);
            return;
        case 73:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Ndb.NdbType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Ndb.NdbType)value, writer);
            return;
        case 74:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Airspace.AirspaceType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Airspace.AirspaceType)value, writer);
            return;
        case 75:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Airspace.AltitudeType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Airspace.AltitudeType)value, writer);
            return;
        case 76:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.AirspacePoint)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.AirspacePoint)value, writer);
            return;
        case 77:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.AirspacePoint.AirspacePointType)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.AirspacePoint.AirspacePointType)value, writer);
            return;
        // The KeyValuePair cases need the boxed pair to have exactly these type arguments. A pair
        // with other arguments fails the unboxing cast.
        case 78:
            if (isRoot) {
                WriteRoot((System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>)value, writer);
                return;
            }
            Write((System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>)value, writer);
            return;
        case 79:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.WeatherTheme)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.WeatherTheme)value, writer);
            return;
        case 80:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Database.Aircraft)value, writer);
                return;
            }
            Write((FlightControl.Data.Database.Aircraft)value, writer);
            return;
        // Key 81 unboxes a KeyValuePair of int and float.
        case 81:
            if (isRoot) {
                WriteRoot((System.Collections.Generic.KeyValuePair<int, float>)value, writer);
                return;
            }
            Write((System.Collections.Generic.KeyValuePair<int, float>)value, writer);
            return;
        // Keys 82 to 87 dispatch the surrogate types. The last two reach the PointSurrogate and
        // SizeSurrogate writers defined above.
        case 82:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Surrogate.ImageSurrogate)value, writer);
                return;
            }
            Write((FlightControl.Data.Surrogate.ImageSurrogate)value, writer);
            return;
        case 83:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Surrogate.RectangleFSurrogate)value, writer);
                return;
            }
            Write((FlightControl.Data.Surrogate.RectangleFSurrogate)value, writer);
            return;
        case 84:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Surrogate.BitmapSurrogate)value, writer);
                return;
            }
            Write((FlightControl.Data.Surrogate.BitmapSurrogate)value, writer);
            return;
        case 85:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Surrogate.ColorSurrogate)value, writer);
                return;
            }
            Write((FlightControl.Data.Surrogate.ColorSurrogate)value, writer);
            return;
        // When isRoot is true, key 86 reaches the PointSurrogate WriteRoot above, with its root
        // header, net-object wrapper and two-field body.
        case 86:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Surrogate.PointSurrogate)value, writer);
                return;
            }
            Write((FlightControl.Data.Surrogate.PointSurrogate)value, writer);
            return;
        // Key 87 is the highest key with a case. For a root write it goes to the SizeSurrogate
        // WriteRoot above; larger keys fall to the silent default.
        case 87:
            if (isRoot) {
                WriteRoot((FlightControl.Data.Surrogate.SizeSurrogate)value, writer);
                return;
            }
            Write((FlightControl.Data.Surrogate.SizeSurrogate)value, writer);
            return;
        }
    }
}
