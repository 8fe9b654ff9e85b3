/*
 * Writes and reads three kinds of stream root with AqlaSerializer: TaxiPoint, the
 * TaxiPath.PathType enum and TaxiName. The two class types use the same nesting. An outer sub-item
 * holds an own header and footer, and inside it sits a reference-tracking net-object block whose
 * body holds numbered fields. A repeated instance is therefore written once and comes back on
 * reading as the same instance. PathType is a single field 1 holding a varint code from 0 to 6.
 * Each ReadRoot consumes sub-items in the same order its WriteRoot opens them, and each reader
 * creates its instance lazily and registers it with NoteObject so that references met later in the
 * stream resolve to it.
 */
using System;


using AqlaSerializer;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : TypeModel {
    /// <summary>
    /// Opens three nested levels: the outer root group (tok0), the net-object block (tok1) and,
    /// only for a first occurrence, the field body (bodyToken). They are closed in reverse order at
    /// the end.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.TaxiPoint obj, AqlaSerializer.ProtoWriter writer) {
        ProtoWriter.ExpectRoot(writer);
        // The outer group is started with no object and false, and it wraps the header, the
        // net-object block and the footer. It is closed last, after WriteOwnFooter.
        SubItemToken tok0 = ProtoWriter.StartSubItem(null, false, writer);
        RootHelpers.WriteOwnHeader(writer);
        bool writeBody; int dynamicTypeKey;
        // With AsReference, a TaxiPoint already written earlier in the same stream is emitted as a
        // reference, and writeBody comes back false. The field body is then skipped, so shared points
        // are stored once.
        SubItemToken tok1 = NetObjectHelpers.WriteNetObject_Start(obj, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out writeBody);
        if(writeBody) {
            SubItemToken bodyToken = ProtoWriter.StartSubItem(obj, true, writer);
            // Only an exact TaxiPoint is written. A subclass throws here, because the body encodes
            // only this type's two fields and a derived instance would lose its extra state.
            if (!ReferenceEquals(obj.GetType(), typeof(FlightControl.Data.Database.TaxiPoint))) { ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.TaxiPoint), obj.GetType()); }
            // The field header is begun before the value is known and cancelled when the value is
            // zero, so a default coordinate costs no bytes. With Latitude 0.0 no field 1 appears,
            // and the reader then never assigns Latitude.
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            double latitude = obj.Latitude;
            // The comparison uses C# double equality, so -0.0 also counts as zero and is omitted,
            // while NaN is not equal to zero and is written.
            if (latitude != 0D) {
                // Doubles go out as Fixed64, which is eight bytes regardless of magnitude. This
                // must match the reader's ReadDouble for fields 1 and 2.
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);  ProtoWriter.WriteDouble(latitude, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            // Longitude follows the same rule as field 2: a zero value is omitted and any other
            // value is written as Fixed64.
            ProtoWriter.WriteFieldHeaderBegin(2, writer);
            double longitude = obj.Longitude;
            if (longitude != 0D) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);  ProtoWriter.WriteDouble(longitude, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            // Closes the body only. The net-object block, the footer and the outer group are
            // closed afterwards in the reverse of their opening order.
            ProtoWriter.EndSubItem(bodyToken, writer);
        }
        // tok1 is ended even when writeBody was false, so a reference-only entry is still properly
        // terminated.
        ProtoWriter.EndSubItem(tok1, writer);
        RootHelpers.WriteOwnFooter(writer);
        ProtoWriter.EndSubItem(tok0, writer);
    }
    /// <summary>
    /// Mirrors the TaxiPoint writer. After the header it reads either null, a back-reference, a
    /// keyed object, a dynamic built-in value, a late reference or an inline body, and it always
    /// passes the outcome through ReadNetObject_End.
    /// </summary>
    private static FlightControl.Data.Database.TaxiPoint ReadRoot(FlightControl.Data.Database.TaxiPoint obj, AqlaSerializer.ProtoReader reader) {
        int key;
        System.Type actualType = null;
        ProtoReader.ExpectRoot(reader);
        SubItemToken tok0 = ProtoReader.StartSubItem(reader);
        // The field number returned by the header is kept and handed to ReadOwnFooter at the end,
        // so that the footer is matched against the same header.
        int fieldNumber = RootHelpers.ReadOwnHeader(false, reader);
        // A Null wire type means the stored root was null. The result is null and the net-object
        // handling is skipped entirely.
        if (reader.WireType == WireType.Null) {
            obj = null;
        } else {
            NetObjectHelpers.ReadReturnValue readResult;
            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
            // boxed starts as the caller's instance, so an existing TaxiPoint passed in can be the
            // object that gets filled or noted.
            object boxed = obj;
            key = -1;
            actualType = typeof(FlightControl.Data.Database.TaxiPoint);
            // This resolves whether the stream holds a new object, a reference to one already
            // read, or a late reference. On a back-reference ShouldRead is false and boxed
            // already holds the shared instance.
            readResult = NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref actualType, options, ref key, true);
            // oldValue keeps the instance as it was before any reading, and ReadNetObject_End
            // receives it together with the final boxed value.
            object oldValue = boxed;
            if (readResult.ShouldRead) {
                // A non-negative key set by ReadNetObject_Start hands the whole read to
                // ProtoReader.ReadObject with that key, and the result is cast back to TaxiPoint.
                if (key >= 0) {
                    boxed = ProtoReader.ReadObject(boxed, key, reader); obj = (FlightControl.Data.Database.TaxiPoint)boxed;
                }
                else if (readResult.IsDynamic) {
                    if (reader.TryReadBuiltinType(ref boxed, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true)) {
                        options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;  obj = (FlightControl.Data.Database.TaxiPoint)boxed;
                    }
                    else {
                        throw new ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                    }
                }
                else {
                    int sk1;
                    // For a late reference the target instance must exist and be noted now, before
                    // its contents arrive. Each of the three encodings below consumes its payload
                    // and then calls NoteObject and NoteLateReference.
                    if (readResult.IsLateReference) {
                        // A wire type other than String carries the reference number as a plain
                        // varint, read directly without a sub-item.
                        if (reader.WireType != WireType.String)
                        {
                            sk1 = reader.ReadInt32() - 1;
                            // A TaxiPoint supplied by the caller is reused as the late-reference
                            // target. Otherwise a new one is constructed and becomes obj.
                            if(obj as FlightControl.Data.Database.TaxiPoint != null)
                            {
                            if (obj == null) { throw new ProtoException("Can't create an instance for late reference of type TaxiPoint; late references are not supported on surrogate serializers and tuples."); }ProtoReader.NoteObject(obj, reader); ProtoReader.NoteLateReference(51, obj, reader);
                            }
                            else
                            {
                                var o4 = new FlightControl.Data.Database.TaxiPoint();
                                ProtoReader.NoteObject(o4, reader); obj = o4; ProtoReader.NoteLateReference(51, obj, reader);
                            }
                        }
                        else
                        {
                            // With the String wire type the reference sits in a sub-item that may
                            // hold no variant. The sub-item is closed before the instance is noted
                            // in both cases.
                            SubItemToken subTok3 = ProtoReader.StartSubItem(reader);
                            if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                ProtoReader.EndSubItem(subTok3, reader);
                                if(obj as FlightControl.Data.Database.TaxiPoint != null)
                                {
                                if (obj == null) { throw new ProtoException("Can't create an instance for late reference of type TaxiPoint; late references are not supported on surrogate serializers and tuples."); }ProtoReader.NoteObject(obj, reader); ProtoReader.NoteLateReference(51, obj, reader);
                                }
                                else
                                {
                                    var o5 = new FlightControl.Data.Database.TaxiPoint();
                                    ProtoReader.NoteObject(o5, reader); obj = o5; ProtoReader.NoteLateReference(51, obj, reader);
                                }
                            }
                            else
                            {
                                sk1 = reader.ReadInt32() - 1; ProtoReader.EndSubItem(subTok3, reader);
                                if (obj as FlightControl.Data.Database.TaxiPoint != null)
                                {
                                    if (obj == null) { throw new ProtoException("Can't create an instance for late reference of type TaxiPoint; late references are not supported on surrogate serializers and tuples."); }ProtoReader.NoteObject(obj, reader); ProtoReader.NoteLateReference(51, obj, reader);
                                }
                                else
                                {
                                    var o6 = new FlightControl.Data.Database.TaxiPoint();
                                    ProtoReader.NoteObject(o6, reader); obj = o6; ProtoReader.NoteLateReference(51, obj, reader);
                                }
                            }
                        }
                        // boxed is updated so that ReadNetObject_End receives the instance that
                        // was noted for the late reference.
                        boxed = obj;
                    }
                    else {
                        // For an inline body, fields are read until ReadFieldHeader returns zero
                        // or less, which marks the end of the sub-item.
                        SubItemToken subTok4 = ProtoReader.StartSubItem(reader);
                        while ((sk1 = reader.ReadFieldHeader()) > 0) {
                            switch (sk1) {
                                case 1:
                                    // The instance is created on the first field and noted at
                                    // once, so that a reference later in the stream can resolve to
                                    // it. A TaxiPoint passed in by the caller is filled instead.
                                    if (obj == null || (object)(obj as FlightControl.Data.Database.TaxiPoint) == null) {
                                        var o7 = new FlightControl.Data.Database.TaxiPoint(); ProtoReader.NoteObject(o7, reader); obj = o7;
                                    } double d0 = reader.ReadDouble();
                                    obj.Latitude = d0;
                                    break;
                                case 2:
                                    if (obj == null || (object)(obj as FlightControl.Data.Database.TaxiPoint) == null) {
                                        var o8 = new FlightControl.Data.Database.TaxiPoint(); ProtoReader.NoteObject(o8, reader); obj = o8;
                                    } double d1 = reader.ReadDouble();
                                    obj.Longitude = d1;
                                    break;
                                // Unknown field numbers are skipped rather than rejected, but an
                                // instance is still created first, so the result is never null
                                // once a body exists.
                                default:
                                    if (obj == null) {
                                        var o9 = new FlightControl.Data.Database.TaxiPoint();
                                        ProtoReader.NoteObject(o9, reader);
                                        obj = o9;
                                    }
                                    reader.SkipField();
                                    break;
                            }
                        }
                        // An empty body still yields an object. A point at (0, 0) is written with
                        // neither field, so the loop sees no fields and this creates and notes a
                        // fresh TaxiPoint.
                        if (obj == null) {
                            var o10 = new FlightControl.Data.Database.TaxiPoint();
                            ProtoReader.NoteObject(o10, reader);
                            obj = o10;
                        }
                        ProtoReader.EndSubItem(subTok4, reader);
                        boxed = obj;
                    }
                }
            }
            // Runs on every non-null path, including back-references, with the options possibly
            // widened by the dynamic branch.
            NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, oldValue, actualType, options);
            // When nothing was read, the value is a previously seen instance, and it is taken from
            // boxed.
            if (!readResult.ShouldRead) {
                obj = (FlightControl.Data.Database.TaxiPoint)boxed;
            }
        }
        // Closes the root header opened above, using the field number that ReadOwnHeader returned.
        RootHelpers.ReadOwnFooter(false, fieldNumber, reader);
        ProtoReader.EndSubItem(tok0, true, reader);
        return obj;
    }
    /// <summary>
    /// A PathType root is a bare field 1 varint with no sub-item or reference tracking. Codes come
    /// from an explicit comparison chain rather than a cast, so the stored numbers do not depend on
    /// the enum's underlying values: for example IceStack is written as 3.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.TaxiPath.PathType obj, AqlaSerializer.ProtoWriter writer) {
        ProtoWriter.ExpectRoot(writer);
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
        if(obj == FlightControl.Data.Database.TaxiPath.PathType.Departure)
        {
        ProtoWriter.WriteInt32(0, writer);
        }
        else if(obj == FlightControl.Data.Database.TaxiPath.PathType.DepartureArrival)
        {
        ProtoWriter.WriteInt32(1, writer);
        }
        else if(obj == FlightControl.Data.Database.TaxiPath.PathType.EntExitBus)
        {
        ProtoWriter.WriteInt32(2, writer);
        }
        else if(obj == FlightControl.Data.Database.TaxiPath.PathType.IceStack)
        {
        ProtoWriter.WriteInt32(3, writer);
        }
        else if(obj == FlightControl.Data.Database.TaxiPath.PathType.IceStackToGate)
        {
        ProtoWriter.WriteInt32(4, writer);
        }
        else if(obj == FlightControl.Data.Database.TaxiPath.PathType.MainRouteChekInGate)
        {
        ProtoWriter.WriteInt32(5, writer);
        }
        else if(obj == FlightControl.Data.Database.TaxiPath.PathType.ArrivalHubCheckIn)
        {
        ProtoWriter.WriteInt32(6, writer);
        }
        else
        {
        // Reached for any value that matches none of the seven members, such as an integer cast to
        // PathType, so no code is written for it.
        ProtoWriter.ThrowEnumException(writer, obj);
        }
    }
    /// <summary>
    /// This is the exact inverse of the writer's mapping: code 0 gives Departure and code 6 gives
    /// ArrivalHubCheckIn.
    /// </summary>
    private static FlightControl.Data.Database.TaxiPath.PathType ReadRoot(FlightControl.Data.Database.TaxiPath.PathType obj, AqlaSerializer.ProtoReader reader) {
        FlightControl.Data.Database.TaxiPath.PathType result = default(FlightControl.Data.Database.TaxiPath.PathType);
        ProtoReader.ExpectRoot(reader);
        // Exactly one field header is read, and it must be field 1. Any other first field throws
        // before a value is read.
        int num = reader.ReadFieldHeader();
        if (num != 1) { throw new ProtoException("Expected tag 1"); }
        // The varint code is read as an int32 and mapped back by the switch below, so for example
        // 4 becomes IceStackToGate.
        int value = reader.ReadInt32();
        switch (value) {
            case 0:
                result = FlightControl.Data.Database.TaxiPath.PathType.Departure;
                break;
            case 1:
                result = FlightControl.Data.Database.TaxiPath.PathType.DepartureArrival;
                break;
            case 2:
                result = FlightControl.Data.Database.TaxiPath.PathType.EntExitBus;
                break;
            case 3:
                result = FlightControl.Data.Database.TaxiPath.PathType.IceStack;
                break;
            case 4:
                result = FlightControl.Data.Database.TaxiPath.PathType.IceStackToGate;
                break;
            case 5:
                result = FlightControl.Data.Database.TaxiPath.PathType.MainRouteChekInGate;
                break;
            case 6:
                result = FlightControl.Data.Database.TaxiPath.PathType.ArrivalHubCheckIn;
                break;
            default:
                // Unknown codes throw, so a stream from a writer with extra members fails here
                // instead of silently becoming Departure.
                reader.ThrowEnumException(typeof(FlightControl.Data.Database.TaxiPath.PathType), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// Uses the same envelope as the TaxiPoint writer, with one body field: Name, as field 1.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.TaxiName obj, AqlaSerializer.ProtoWriter writer) {
        ProtoWriter.ExpectRoot(writer);
        SubItemToken tok0 = ProtoWriter.StartSubItem(null, false, writer);
        RootHelpers.WriteOwnHeader(writer);
        bool writeBody; int dynamicTypeKey;
        SubItemToken tok1 = NetObjectHelpers.WriteNetObject_Start(obj, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out writeBody);
        if(writeBody) {
            SubItemToken bodyToken = ProtoWriter.StartSubItem(obj, true, writer);
            // Only an exact TaxiName is accepted, because the body carries just the Name field.
            if (!ReferenceEquals(obj.GetType(), typeof(FlightControl.Data.Database.TaxiName))) { ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.TaxiName), obj.GetType()); }
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            string name = obj.Name;
            // A null Name is still written as field 1, using the Null wire type rather than being
            // omitted. The reader sees this and assigns null explicitly.
            if (name == null) {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            }
            else {
                // Strings are also tracked by reference with LateSet, so equal string instances
                // shared between names are written once. Later occurrences carry only the
                // reference, and writeString is false.
                SubItemToken to2 = NetObjectHelpers.WriteNetObject_Start(name, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out int idx1, out bool writeString);
                if (writeString) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);  ProtoWriter.WriteString(name, writer); }
                // The string's net-object block is closed whether the text or only a reference was
                // written.
                ProtoWriter.EndSubItem(to2, writer);
            }
            ProtoWriter.EndSubItem(bodyToken, writer);
        }
        ProtoWriter.EndSubItem(tok1, writer);
        RootHelpers.WriteOwnFooter(writer);
        ProtoWriter.EndSubItem(tok0, writer);
    }
    /// <summary>
    /// Mirrors the TaxiName writer with the same branch structure as the TaxiPoint reader. It
    /// passes true to ReadOwnHeader and ReadOwnFooter, and its one field is itself a
    /// reference-tracked string.
    /// </summary>
    private static FlightControl.Data.Database.TaxiName ReadRoot(FlightControl.Data.Database.TaxiName obj, AqlaSerializer.ProtoReader reader) {
        int key;
        System.Type actualType = null;
        ProtoReader.ExpectRoot(reader);
        SubItemToken tok0 = ProtoReader.StartSubItem(reader);
        int fieldNumber = RootHelpers.ReadOwnHeader(true, reader);
        // A Null wire type at the root gives a null TaxiName without entering the net-object read.
        if (reader.WireType == WireType.Null) {
            obj = null;
        } else {
            NetObjectHelpers.ReadReturnValue readResult;
            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
            object boxed = obj;
            key = -1;
            actualType = typeof(FlightControl.Data.Database.TaxiName);
            // This decides between a new TaxiName, a back-reference (ShouldRead false), a keyed
            // read, a dynamic value and a late reference, the same as for TaxiPoint.
            readResult = NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref actualType, options, ref key, true);
            object oldValue = boxed;
            if (readResult.ShouldRead) {
                if (key >= 0) {
                    boxed = ProtoReader.ReadObject(boxed, key, reader); obj = (FlightControl.Data.Database.TaxiName)boxed;
                }
                else if (readResult.IsDynamic) {
                    if (reader.TryReadBuiltinType(ref boxed, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true)) {
                        options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;  obj = (FlightControl.Data.Database.TaxiName)boxed;
                    }
                    else {
                        throw new ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                    }
                }
                else if (readResult.IsLateReference) {
                        if (reader.WireType != WireType.String)
                        {
                            var sk1 = reader.ReadInt32() - 1;
                            if(obj as FlightControl.Data.Database.TaxiName != null)
                            {
                            if (obj == null) { throw new ProtoException("Can't create an instance for late reference of type TaxiName; late references are not supported on surrogate serializers and tuples."); }ProtoReader.NoteObject(obj, reader); ProtoReader.NoteLateReference(53, obj, reader);
                            }
                            else
                            {
                                var o4 = new FlightControl.Data.Database.TaxiName();
                                ProtoReader.NoteObject(o4, reader); obj = o4; ProtoReader.NoteLateReference(53, obj, reader);
                            }
                        }
                        else
                        {
                            SubItemToken subTok3 = ProtoReader.StartSubItem(reader);
                            if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                ProtoReader.EndSubItem(subTok3, reader);
                                if(obj as FlightControl.Data.Database.TaxiName != null)
                                {
                                if (obj == null) { throw new ProtoException("Can't create an instance for late reference of type TaxiName; late references are not supported on surrogate serializers and tuples."); }ProtoReader.NoteObject(obj, reader); ProtoReader.NoteLateReference(53, obj, reader);
                                }
                                else
                                {
                                    var o5 = new FlightControl.Data.Database.TaxiName();
                                    ProtoReader.NoteObject(o5, reader); obj = o5; ProtoReader.NoteLateReference(53, obj, reader);
                                }
                            }
                            else
                            {
                                var sk1 = reader.ReadInt32() - 1; ProtoReader.EndSubItem(subTok3, reader);
                                if (obj as FlightControl.Data.Database.TaxiName != null)
                                {
                                    if (obj == null) { throw new ProtoException("Can't create an instance for late reference of type TaxiName; late references are not supported on surrogate serializers and tuples."); }ProtoReader.NoteObject(obj, reader); ProtoReader.NoteLateReference(53, obj, reader);
                                }
                                else
                                {
                                    var o6 = new FlightControl.Data.Database.TaxiName();
                                    ProtoReader.NoteObject(o6, reader); obj = o6; ProtoReader.NoteLateReference(53, obj, reader);
                                }
                            }
                        }
                        boxed = obj;
                }
                else {
                    // The inline body loop reads the first header before entering and the next one
                    // at the bottom of each pass. It stops when ReadFieldHeader returns zero or
                    // less.
                    SubItemToken subTok4 = ProtoReader.StartSubItem(reader);
                    var sk1 = reader.ReadFieldHeader();
                    while (sk1 > 0) {
                        switch (sk1) {
                            case 1:
                                    // The instance is created and noted on the first field unless
                                    // the caller supplied a TaxiName, which is then filled in
                                    // place.
                                    if (obj == null || (object)(obj as FlightControl.Data.Database.TaxiName) == null) {
                                        var o7 = new FlightControl.Data.Database.TaxiName(); ProtoReader.NoteObject(o7, reader); obj = o7;
                                    }
                                    System.String name = null;
                                    // The Null wire type is the writer's encoding for a null Name,
                                    // so null is assigned without starting a nested string read.
                                    if (reader.WireType == WireType.Null) { name = default(System.String); }
                                    else
                                    {
                                        NetObjectHelpers.ReadReturnValue nameResult;
                                        BclHelpers.NetObjectOptions opt2 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                        object obj2 = default(System.String);
                                        var key2 = -1;
                                        System.Type stringType = typeof(System.String);
                                        // The string has its own net-object read with AsReference
                                        // and LateSet. It can be new text or a back-reference to a
                                        // string that appeared earlier in the stream.
                                        nameResult = NetObjectHelpers.ReadNetObject_Start(ref obj2, reader, ref stringType, opt2, ref key2, true);
                                        object oldObj2 = obj2;
                                        if (nameResult.ShouldRead)
                                        {
                                            if (key2 >= 0)
                                            {
                                                // A keyed string read drops LateSet from the options
                                                // that are passed to ReadNetObject_End for this
                                                // string.
                                                opt2 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                obj2 = ProtoReader.ReadObject(obj2, key2, reader); name = (System.String)obj2;
                                            }
                                            else if (nameResult.IsDynamic)
                                            {
                                                if (reader.TryReadBuiltinType(ref obj2, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(stringType), true))
                                                {
                                                    opt2 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; name = (System.String)obj2;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + stringType.Name);
                                                }
                                            }
                                            else
                                            {
                                                // An inline string cannot be a late reference, and
                                                // that case throws. Otherwise the text is read and
                                                // also stored in obj2 so that it can be registered.
                                                if (nameResult.IsLateReference) { throw new ProtoException("Late reference can't be deserialized for type String"); };
                                                name = reader.ReadString(); obj2 = name;
                                            }
                                        }
                                        // This is always called for the string. If nothing was
                                        // read, obj2 already holds the earlier instance, which
                                        // becomes the Name.
                                        NetObjectHelpers.ReadNetObject_End(obj2, nameResult, reader, oldObj2, stringType, opt2);
                                        if (!nameResult.ShouldRead)
                                        {
                                            name = (System.String)obj2;
                                        }
                                    }
                                    var f0 = name;
                                        // The assignment happens for a null Name too, so an
                                        // explicit null overwrites any value the caller's instance
                                        // held.
                                        obj.Name = f0;
                                break;
                            // Unknown fields are skipped after making sure an instance exists.
                            default:
                                if (obj == null) {
                                    var o8 = new FlightControl.Data.Database.TaxiName();
                                    ProtoReader.NoteObject(o8, reader);
                                    obj = o8;
                                }
                                reader.SkipField();
                                break;
                        }
                        sk1 = reader.ReadFieldHeader();
                    }
                    // A body with no fields still produces a noted TaxiName instead of null.
                    if (obj == null) {
                        var o9 = new FlightControl.Data.Database.TaxiName();
                        ProtoReader.NoteObject(o9, reader);
                        obj = o9;
                    }
                    ProtoReader.EndSubItem(subTok4, reader);
                    boxed = obj;
                }
            }
            // Passes the final instance and the possibly changed options to ReadNetObject_End. A
            // back-reference then takes its value from boxed.
            NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, oldValue, actualType, options);
            if (!readResult.ShouldRead) {
                obj = (FlightControl.Data.Database.TaxiName)boxed;
            }
        }
        // Closes the root header using the field number it returned, with the same true flag as
        // the header read.
        RootHelpers.ReadOwnFooter(true, fieldNumber, reader);
        ProtoReader.EndSubItem(tok0, true, reader);
        return obj;
    }
}
