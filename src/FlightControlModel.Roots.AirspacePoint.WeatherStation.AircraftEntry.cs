/*
 * Reads and writes root-level AirspacePoint objects, AirspacePointType values and
 * KeyValuePair<string, Aircraft> pairs in AqlaSerializer's protobuf-style wire format. The object
 * readers open a root sub-item and own header, and return a null or default value for a Null wire
 * type. Otherwise NetObjectHelpers decides whether the body is type-keyed, a dynamic built-in, a
 * late reference or inline fields. Every path then closes with ReadNetObject_End, ReadOwnFooter
 * and EndSubItem, in that order. The enum writer and reader share a fixed 0–6 number table, and
 * any WeatherStation root call throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Internal;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Fills the instance passed in, or a new one, on the inline and late-reference paths.
    /// ReadNetObject_Start may return ShouldRead false, and then the result is the object it
    /// supplied (assigned at the end). A type key hands the body to ReadObject, and a dynamic
    /// built-in is read by TryReadBuiltinType.
    /// </summary>
    private static FlightControl.Data.Database.AirspacePoint ReadRoot(FlightControl.Data.Database.AirspacePoint value, ProtoReader reader) {
        // Holds the decoded enum between the inner switch and the assignment to value.Type. It is
        // only changed when field 5 is present.
        FlightControl.Data.Database.AirspacePoint.AirspacePointType pointType = default(FlightControl.Data.Database.AirspacePoint.AirspacePointType);
        ProtoReader.ExpectRoot(reader);
        SubItemToken rootToken = ProtoReader.StartSubItem(reader);
        // The header result must reach ReadOwnFooter at the end, with the same false flag.
        int rootHeader = RootHelpers.ReadOwnHeader(false, reader);
        // A Null wire type still falls through to the footer and EndSubItem below, so the root
        // sub-item is always closed.
        if (reader.WireType == WireType.Null) {
            value = null;
        }
        else {
            // These flags go to both ReadNetObject_Start and ReadNetObject_End. A branch that
            // changes them, as the dynamic branch does, changes only what the end step receives.
            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
            object obj = value;
            int typeKey = -1;
            Type type = typeof(FlightControl.Data.Database.AirspacePoint);
            NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type, options, ref typeKey, true);
            // Both the object from Start and the final object go to ReadNetObject_End, so this
            // snapshot must be taken before any branch replaces obj.
            object oldObj = obj;
            if (result.ShouldRead) {
                if (typeKey >= 0) {
                    obj = ProtoReader.ReadObject(obj, typeKey, reader);
                    value = (FlightControl.Data.Database.AirspacePoint)obj;
                }
                else if (result.IsDynamic) {
                    // Only built-in types are accepted on the dynamic path. Anything else throws
                    // with the type name, and only this branch adds LateSet to the options.
                    if (reader.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(type), true)) {
                        options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value = (FlightControl.Data.Database.AirspacePoint)obj;
                    }
                    else {
                        throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                    }
                }
                else if (result.IsLateReference) {
                    // The late-reference payload is either a bare integer, or a String-typed
                    // sub-item that may hold a Variant integer. Each integer is read only to move
                    // the reader past it.
                    if (reader.WireType != WireType.String) {
                        reader.ReadInt32();
                    }
                    else {
                        SubItemToken lateToken = ProtoReader.StartSubItem(reader);
                        if (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            reader.ReadInt32();
                        }
                        ProtoReader.EndSubItem(lateToken, reader);
                    }
                    // An instance is reused or created without reading fields. It is registered as
                    // an object and as a late reference under 76.
                    if (value == null) {
                        value = new FlightControl.Data.Database.AirspacePoint();
                    }
                    ProtoReader.NoteObject(value, reader);
                    ProtoReader.NoteLateReference(76, value, reader);
                    obj = value;
                }
                else {
                    // Inline body is a nested sub-item of numbered fields, ended when
                    // ReadFieldHeader returns 0 or less.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        // The instance is created at the first field header and passed to
                        // NoteObject before that field's value is read, so its reference entry
                        // exists before any field content.
                        if (value == null) {
                            value = new FlightControl.Data.Database.AirspacePoint();
                            ProtoReader.NoteObject(value, reader);
                        }
                        // Fields: 1 Latitude (double), 2 Longitude (double), 3 Radius (single), 4
                        // OriginIndex (byte), 5 Type (enum). A repeated field number overwrites
                        // the earlier value, and unknown numbers are skipped.
                        switch (fieldNumber) {
                            case 1:
                                value.Latitude = reader.ReadDouble();
                                break;
                            case 2:
                                value.Longitude = reader.ReadDouble();
                                break;
                            case 3:
                                value.Radius = reader.ReadSingle();
                                break;
                            case 4:
                                value.OriginIndex = reader.ReadByte();
                                break;
                            case 5:
                                // Uses the same number table as the enum WriteRoot below, for
                                // example 3 becomes ArcCenter. Numbers outside 0–6 go to
                                // ThrowEnumException.
                                int typeValue = reader.ReadInt32();
                                switch (typeValue) {
                                    case 0:
                                        pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Normal;
                                        break;
                                    case 1:
                                        pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Ccw;
                                        break;
                                    case 2:
                                        pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Cw;
                                        break;
                                    case 3:
                                        pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.ArcCenter;
                                        break;
                                    case 4:
                                        pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.CcwEnd;
                                        break;
                                    case 5:
                                        pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.CwEnd;
                                        break;
                                    case 6:
                                        pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Virtual;
                                        break;
                                    default:
                                        reader.ThrowEnumException(typeof(FlightControl.Data.Database.AirspacePoint.AirspacePointType), typeValue);
                                        break;
                                }
                                value.Type = pointType;
                                break;
                            default:
                                reader.SkipField();
                                break;
                        }
                    }
                    // A body with zero fields still yields a new, noted instance, so an empty
                    // message reads as an object, not null.
                    if (value == null) {
                        value = new FlightControl.Data.Database.AirspacePoint();
                        ProtoReader.NoteObject(value, reader);
                    }
                    ProtoReader.EndSubItem(token, reader);
                    obj = value;
                }
            }
            // Runs for every non-null path, including ShouldRead false, where Start already
            // supplied obj.
            NetObjectHelpers.ReadNetObject_End(obj, result, reader, oldObj, type, options);
            if (!result.ShouldRead) {
                value = (FlightControl.Data.Database.AirspacePoint)obj;
            }
        }
        // The header flag false matches the ReadOwnHeader call above. EndSubItem then closes the
        // root token opened first.
        RootHelpers.ReadOwnFooter(false, rootHeader, reader);
        ProtoReader.EndSubItem(rootToken, true, reader);
        return value;
    }

    /// <summary>
    /// Writes the enum as a single Variant field 1, with no sub-item or own header. The enum
    /// ReadRoot below requires exactly that field number first.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.AirspacePoint.AirspacePointType value, ProtoWriter writer) {
        ProtoWriter.ExpectRoot(writer);
        // The header is begun and then completed with WireType.Variant before the number is
        // written.
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
        // The stored number comes from this table, not from the enum's underlying value, so
        // reordering enum members leaves saved data readable. For example, CwEnd is always written
        // as 5.
        switch (value) {
            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Normal:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Ccw:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Cw:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.ArcCenter:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.CcwEnd:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.CwEnd:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Virtual:
                ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                // A value outside the seven named members, such as an integer cast to the enum,
                // goes to ThrowEnumException instead of writing a number.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// The value parameter is not used. The result comes only from field 1, for example 5 becomes
    /// CwEnd and 6 becomes Virtual.
    /// </summary>
    private static FlightControl.Data.Database.AirspacePoint.AirspacePointType ReadRoot(FlightControl.Data.Database.AirspacePoint.AirspacePointType value, ProtoReader reader) {
        FlightControl.Data.Database.AirspacePoint.AirspacePointType pointType = default(FlightControl.Data.Database.AirspacePoint.AirspacePointType);
        ProtoReader.ExpectRoot(reader);
        // Exactly one field is read. A missing header (0 at the end of data) or any other field
        // number throws rather than falling back to Normal. Anything after field 1 is left unread.
        if (reader.ReadFieldHeader() != 1) {
            throw new ProtoException("Expected tag 1");
        }
        // The number is read as a varint int32 and decoded through the shared table.
        int typeValue = reader.ReadInt32();
        switch (typeValue) {
            case 0:
                pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Normal;
                break;
            case 1:
                pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Ccw;
                break;
            case 2:
                pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Cw;
                break;
            case 3:
                pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.ArcCenter;
                break;
            case 4:
                pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.CcwEnd;
                break;
            case 5:
                pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.CwEnd;
                break;
            case 6:
                pointType = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Virtual;
                break;
            default:
                reader.ThrowEnumException(typeof(FlightControl.Data.Database.AirspacePoint.AirspacePointType), typeValue);
                break;
        }
        return pointType;
    }

    /// <summary>
    /// Writing a WeatherStation as a root always throws, before anything is written.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.WeatherStation value, ProtoWriter writer) {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Reading a WeatherStation as a root always throws, without consuming input.
    /// </summary>
    private static FlightControl.Data.Database.WeatherStation ReadRoot(FlightControl.Data.Database.WeatherStation value, ProtoReader reader) {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Nesting is: root sub-item, own header, net-object framing (UseConstructor only, without
    /// AsReference), pair sub-item, then fields 1 and 2. The tokens close in reverse order. When
    /// shouldWrite is false, only the framing and header/footer are emitted.
    /// </summary>
    private static void WriteRoot(KeyValuePair<string, FlightControl.Data.Database.Aircraft> value, ProtoWriter writer) {
        ProtoWriter.ExpectRoot(writer);
        // This token is closed last, after WriteOwnFooter, so the reader's ReadOwnFooter and
        // EndSubItem see the same nesting.
        SubItemToken rootToken = ProtoWriter.StartSubItem(null, false, writer);
        RootHelpers.WriteOwnHeader(writer);
        bool shouldWrite = false;
        int typeKey = 0;
        SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, writer, BclHelpers.NetObjectOptions.UseConstructor, out typeKey, out shouldWrite);
        bool shouldWriteMember = false;
        int memberKey = 0;
        if (shouldWrite) {
            SubItemToken pairToken = ProtoWriter.StartSubItem(null, true, writer);
            string key = value.Key;
            // A null key cancels the started header, so field 1 is left out. The reader then keeps
            // the Key of the pair it was given.
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            if (key == null) {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            else {
                // The key is written with AsReference and LateSet. When Start reports nothing to
                // write, only the reference framing goes out, without the string bytes.
                SubItemToken keyToken = NetObjectHelpers.WriteNetObject_Start(key, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out memberKey, out shouldWriteMember);
                if (shouldWriteMember) {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                    ProtoWriter.WriteString(key, writer);
                }
                ProtoWriter.EndSubItem(keyToken, writer);
            }
            FlightControl.Data.Database.Aircraft aircraft = value.Value;
            // A null Aircraft also cancels its header. The reader then keeps the Value of the pair
            // it was given, since field 2 never arrives.
            ProtoWriter.WriteFieldHeaderBegin(2, writer);
            if (aircraft == null) {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            else {
                // The Aircraft is tracked with AsReference, and its body is written by Write only
                // when Start asks for it.
                SubItemToken aircraftToken = NetObjectHelpers.WriteNetObject_Start(aircraft, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out memberKey, out shouldWriteMember);
                if (shouldWriteMember) {
                    Write(aircraft, writer);
                }
                ProtoWriter.EndSubItem(aircraftToken, writer);
            }
            ProtoWriter.EndSubItem(pairToken, writer);
        }
        ProtoWriter.EndSubItem(objectToken, writer);
        RootHelpers.WriteOwnFooter(writer);
        ProtoWriter.EndSubItem(rootToken, writer);
    }

    /// <summary>
    /// Returns a default pair for a Null wire type. Otherwise the result is seeded from the
    /// incoming pair's Key and Value and rebuilt after the fields. Late references are rejected for
    /// the pair itself, because a pair only exists after both fields are read.
    /// </summary>
    private static KeyValuePair<string, FlightControl.Data.Database.Aircraft> ReadRoot(KeyValuePair<string, FlightControl.Data.Database.Aircraft> value, ProtoReader reader) {
        ProtoReader.ExpectRoot(reader);
        SubItemToken rootToken = ProtoReader.StartSubItem(reader);
        // Flag true here, matched by ReadOwnFooter(true, ...) at the end.
        int rootHeader = RootHelpers.ReadOwnHeader(true, reader);
        if (reader.WireType == WireType.Null) {
            value = default(KeyValuePair<string, FlightControl.Data.Database.Aircraft>);
        }
        else {
            // Unlike AirspacePoint, the pair is read without AsReference, matching the writer's
            // UseConstructor-only framing.
            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.UseConstructor;
            object obj = value;
            int typeKey = -1;
            Type type = typeof(KeyValuePair<string, FlightControl.Data.Database.Aircraft>);
            NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type, options, ref typeKey, true);
            object oldObj = obj;
            if (result.ShouldRead) {
                if (typeKey >= 0) {
                    obj = ProtoReader.ReadObject(obj, typeKey, reader);
                    value = (KeyValuePair<string, FlightControl.Data.Database.Aircraft>)obj;
                }
                else if (result.IsDynamic) {
                    if (reader.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(type), true)) {
                        options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        value = (KeyValuePair<string, FlightControl.Data.Database.Aircraft>)obj;
                    }
                    else {
                        throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                    }
                }
                else {
                    if (result.IsLateReference) {
                        throw new ProtoException("Late reference can't be deserialized for type KeyValuePair`2");
                    }
                    // A reference slot is reserved before any nested read, so the key and Aircraft
                    // are noted after it. The slot is filled by NoteReservedTrappedObject once the
                    // pair is built.
                    int reservedIndex = ProtoReader.ReserveNoteObject(reader);
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Absent fields keep these seeded values, so a pair read from {Key "K", Value
                    // x} with no field 1 keeps "K".
                    string key = value.Key;
                    FlightControl.Data.Database.Aircraft aircraft = value.Value;
                    string readKey = null;
                    int fieldNumber;
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        switch (fieldNumber) {
                            case 1:
                                // A Null-typed key leaves readKey null. The check after this block
                                // then keeps the seeded key instead of clearing it.
                                if (reader.WireType == WireType.Null) {
                                    readKey = null;
                                }
                                else {
                                    BclHelpers.NetObjectOptions keyOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                    object keyObj = null;
                                    int keyTypeKey = -1;
                                    Type keyType = typeof(string);
                                    // The key has its own start/end cycle with separate options
                                    // and snapshot, independent of the pair's.
                                    NetObjectHelpers.ReadReturnValue keyResult = NetObjectHelpers.ReadNetObject_Start(ref keyObj, reader, ref keyType, keyOptions, ref keyTypeKey, true);
                                    object oldKeyObj = keyObj;
                                    if (keyResult.ShouldRead) {
                                        if (keyTypeKey >= 0) {
                                            // The type-keyed branch drops LateSet from the options
                                            // passed to the key's end step.
                                            keyOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                            keyObj = ProtoReader.ReadObject(keyObj, keyTypeKey, reader);
                                            readKey = (string)keyObj;
                                        }
                                        else if (keyResult.IsDynamic) {
                                            if (reader.TryReadBuiltinType(ref keyObj, HelpersInternal.GetTypeCode(keyType), true)) {
                                                keyOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                readKey = (string)keyObj;
                                            }
                                            else {
                                                throw new ProtoException("Dynamic type is not a contract-type: " + keyType.Name);
                                            }
                                        }
                                        else {
                                            // Late references are not accepted for the key, so
                                            // this path throws instead of registering a
                                            // placeholder.
                                            if (keyResult.IsLateReference) {
                                                throw new ProtoException("Late reference can't be deserialized for type String");
                                            }
                                            // keyObj is updated too, so ReadNetObject_End receives
                                            // the string actually read.
                                            readKey = reader.ReadString();
                                            keyObj = readKey;
                                        }
                                    }
                                    NetObjectHelpers.ReadNetObject_End(keyObj, keyResult, reader, oldKeyObj, keyType, keyOptions);
                                    // When Start supplied the string, it is taken from keyObj
                                    // after the end step.
                                    if (!keyResult.ShouldRead) {
                                        readKey = (string)keyObj;
                                    }
                                }
                                // Only a non-null result replaces the key. Null from any path
                                // above keeps the previous key.
                                if (readKey != null) {
                                    key = readKey;
                                }
                                break;
                            case 2:
                                // Unlike the key, a Null-typed Aircraft field does clear the value
                                // to null.
                                if (reader.WireType == WireType.Null) {
                                    aircraft = null;
                                }
                                else {
                                    BclHelpers.NetObjectOptions aircraftOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                    object aircraftObj = aircraft;
                                    // Starts at 80 instead of -1, and Start may change it. The
                                    // branches check: another non-negative key → ReadObject;
                                    // negative and dynamic → built-in read; late reference →
                                    // placeholder; still 80 → Read. Anything else throws.
                                    int aircraftKey = 80;
                                    Type aircraftType = typeof(FlightControl.Data.Database.Aircraft);
                                    NetObjectHelpers.ReadReturnValue aircraftResult = NetObjectHelpers.ReadNetObject_Start(ref aircraftObj, reader, ref aircraftType, aircraftOptions, ref aircraftKey, true);
                                    object oldAircraftObj = aircraftObj;
                                    if (aircraftResult.ShouldRead) {
                                        // A key of 80 is excluded here, so it reaches the Read
                                        // call below unless the result is a late reference, which
                                        // is tested first.
                                        if (aircraftKey >= 0 && aircraftKey != 80) {
                                            aircraftObj = ProtoReader.ReadObject(aircraftObj, aircraftKey, reader);
                                            aircraft = (FlightControl.Data.Database.Aircraft)aircraftObj;
                                        }
                                        else if (aircraftKey < 0 && aircraftResult.IsDynamic) {
                                            if (reader.TryReadBuiltinType(ref aircraftObj, HelpersInternal.GetTypeCode(aircraftType), true)) {
                                                aircraftOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                aircraft = (FlightControl.Data.Database.Aircraft)aircraftObj;
                                            }
                                            else {
                                                throw new ProtoException("Dynamic type is not a contract-type: " + aircraftType.Name);
                                            }
                                        }
                                        else if (aircraftResult.IsLateReference) {
                                            // Same payload skipping as the AirspacePoint
                                            // late-reference path. The integer is read only to
                                            // advance the reader.
                                            if (reader.WireType != WireType.String) {
                                                reader.ReadInt32();
                                            }
                                            else {
                                                SubItemToken lateToken = ProtoReader.StartSubItem(reader);
                                                if (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                                    reader.ReadInt32();
                                                }
                                                ProtoReader.EndSubItem(lateToken, reader);
                                            }
                                            // The existing Aircraft is reused if present, then
                                            // noted and registered as a late reference under 80.
                                            if (aircraft == null) {
                                                aircraft = new FlightControl.Data.Database.Aircraft();
                                            }
                                            ProtoReader.NoteObject(aircraft, reader);
                                            ProtoReader.NoteLateReference(80, aircraft, reader);
                                            aircraftObj = aircraft;
                                        }
                                        else if (aircraftKey == 80) {
                                            // Read fills the current Aircraft (possibly null), and
                                            // obj is updated for the end step.
                                            aircraft = Read(aircraft, reader);
                                            aircraftObj = aircraft;
                                        }
                                        else {
                                            throw new ProtoException("Dynamic type expected but no type info was read");
                                        }
                                    }
                                    // Passes aircraftOptions, which includes LateSet only if the
                                    // dynamic branch ran.
                                    NetObjectHelpers.ReadNetObject_End(aircraftObj, aircraftResult, reader, oldAircraftObj, aircraftType, aircraftOptions);
                                    if (!aircraftResult.ShouldRead) {
                                        aircraft = (FlightControl.Data.Database.Aircraft)aircraftObj;
                                    }
                                }
                                break;
                            default:
                                reader.SkipField();
                                break;
                        }
                    }
                    // The pair is built only after its sub-item ends, from the final key and
                    // Aircraft, then placed in the reserved slot.
                    ProtoReader.EndSubItem(token, reader);
                    value = new KeyValuePair<string, FlightControl.Data.Database.Aircraft>(key, aircraft);
                    ProtoReader.NoteReservedTrappedObject(reservedIndex, value, reader);
                    obj = value;
                }
            }
            // For ShouldRead false, a null obj maps to the default pair, because unboxing null to
            // a struct would throw.
            NetObjectHelpers.ReadNetObject_End(obj, result, reader, oldObj, type, options);
            if (!result.ShouldRead) {
                if (obj == null) {
                    value = default(KeyValuePair<string, FlightControl.Data.Database.Aircraft>);
                }
                else {
                    value = (KeyValuePair<string, FlightControl.Data.Database.Aircraft>)obj;
                }
            }
        }
        // The flag true matches ReadOwnHeader(true) above. The root sub-item closes after the
        // footer.
        RootHelpers.ReadOwnFooter(true, rootHeader, reader);
        ProtoReader.EndSubItem(rootToken, true, reader);
        return value;
    }
}
