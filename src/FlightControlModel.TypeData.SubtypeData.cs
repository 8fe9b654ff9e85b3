/*
 * Reads TypeData and SubtypeData objects from an AqlaSerializer stream and writes SubtypeData
 * objects back, as static members of the FlightControlModel type model. Read(TypeData) walks the
 * field headers inside one sub-item: field 1 becomes the Subtypes array, field 2 becomes the Type,
 * and any other field is skipped. Array elements are read by recursing into Read(SubtypeData) when
 * their key is 33, or by passing another key to ProtoReader.ReadObject. Both Read overloads
 * register new objects with NoteObject in the shared reader. Write(SubtypeData) emits the same two
 * fields that Read(SubtypeData) consumes.
 */
#pragma warning disable 1591
#pragma warning disable 0612
using System;
using System.Collections.Generic;
using global::AqlaSerializer;
using global::AqlaSerializer.Internal;
using global::AqlaSerializer.Meta;
using global::AqlaSerializer.Meta.Data;

public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel {
    /// <summary>
    /// Fills value, or a new TypeData when value is null, from the sub-item the reader is on, and
    /// returns it. StartSubItem and EndSubItem must pair so the reader resumes after this object.
    /// Fields may arrive in any order, and a repeated field overwrites the property set earlier.
    /// </summary>
    private static TypeData Read(TypeData value, ProtoReader reader) {
        SubItemToken token = ProtoReader.StartSubItem(reader);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1: {
                // An object created here is registered with NoteObject before any of its fields
                // are read, so references met later in the stream can resolve to it.
                if (!(value != null && value is TypeData)) {
                    TypeData created = new TypeData();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // A Null wire type maps Subtypes to null. Otherwise the array goes through the
                // net-object helpers, which handle reference tracking and may hand back an array
                // without reading one.
                SubtypeData[] subtypes = null;
                if (reader.WireType == WireType.Null) {
                    subtypes = null;
                } else {
                    BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                    object netValue = null;
                    int key = -1;
                    Type type = typeof(SubtypeData[]);
                    // Start decides how the array is encoded. A non-negative key means ReadObject
                    // reads it by that key, and IsDynamic means a built-in type is read. In any
                    // other case the list is read inline below. oldValue keeps the value as Start
                    // left it, for ReadNetObject_End.
                    NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref netValue, reader, ref type, options, ref key, true);
                    object oldValue = netValue;
                    if (result.ShouldRead) {
                        if (key >= 0) {
                            netValue = ProtoReader.ReadObject(netValue, key, reader);
                            subtypes = (SubtypeData[])netValue;
                        } else if (result.IsDynamic) {
                            if (reader.TryReadBuiltinType(ref netValue, HelpersInternal.GetTypeCode(type), true)) {
                                // The widened options, with LateSet added, are what
                                // ReadNetObject_End receives for this dynamic case.
                                options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                subtypes = (SubtypeData[])netValue;
                            } else {
                                throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                            }
                        } else {
                            // Late references are accepted for the array's elements below, but not
                            // for the array itself.
                            if (result.IsLateReference) {
                                throw new ProtoException("Late reference can't be deserialized for type SubtypeData[]");
                            }
                            // Inline list: when the length is known up front an array is allocated
                            // once and filled by index. Otherwise the elements collect in list and
                            // are copied into an array at the end.
                            SubtypeData[] array = null;
                            int? length = default(int?);
                            int reservedKey = -1;
                            List<SubtypeData> list = null;
                            int index = 0;
                            bool packed = reader.WireType == WireType.String;
                            SubItemToken arrayToken = ProtoReader.StartSubItem(reader);
                            bool readAgain;
                            // Scans headers until the first element. Field 3 carries the length,
                            // field 1 stops the scan, other fields are skipped, and a zero header
                            // ends the list with no elements.
                            do {
                                readAgain = false;
                                if (reader.TryReadFieldHeader(3)) {
                                    length = reader.ReadInt32();
                                    readAgain = true;
                                } else if (!reader.TryReadFieldHeader(1)) {
                                    if (reader.ReadFieldHeader() == 0) {
                                        break;
                                    }
                                    reader.SkipField();
                                    readAgain = true;
                                }
                            } while (readAgain);
                            // Only a present, non-negative length preallocates; a missing length,
                            // or a negative one such as -1, takes the list path. Example: length 3
                            // gives a three-slot array filled at index 0, 1 and 2.
                            if (length.GetValueOrDefault() >= 0 && length.HasValue) {
                                // A length above 500000 is rejected before allocation, so an
                                // oversized length prefix never allocates an array.
                                if (length.Value > 500000) {
                                    throw new ProtoException("Total array length " + length.Value + " exceeded the limit " + 500000 + ", " + "set MetaType.ArrayLengthReadLimit");
                                }
                                array = new SubtypeData[length.Value];
                                // The array is noted before its elements, so it takes the
                                // reference slot ahead of theirs.
                                ProtoReader.NoteObject(array, reader);
                                index = 0;
                            } else {
                                // With no length the array object does not exist yet. A slot is
                                // reserved now, at the same position, and
                                // NoteReservedTrappedObject fills it once the list has been
                                // copied.
                                reservedKey = ProtoReader.ReserveNoteObject(reader);
                                list = new List<SubtypeData>();
                            }
                            // Elements are read only when the scan stopped on field 1. A packed
                            // list holds every element inside one length-delimited field; an
                            // unpacked list repeats field 1 for each element.
                            if (reader.FieldNumber == 1) {
                                if (packed) {
                                    // Packed mode keeps reading while the sub-value still holds
                                    // data of the wire type captured here.
                                    WireType packedWireType = reader.WireType;
                                    do {
                                        SubtypeData item = null;
                                        // A Null wire type stores a null element rather than a new
                                        // SubtypeData.
                                        if (reader.WireType == WireType.Null) {
                                            item = null;
                                        } else {
                                            BclHelpers.NetObjectOptions itemOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                            object itemValue = item;
                                            // Key 33 is passed in. If Start leaves it unchanged
                                            // the element is read inline by Read(SubtypeData); any
                                            // other non-negative key is handed to ReadObject.
                                            int itemKey = 33;
                                            Type itemType = typeof(SubtypeData);
                                            NetObjectHelpers.ReadReturnValue itemResult = NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
                                            object oldItemValue = itemValue;
                                            if (itemResult.ShouldRead) {
                                                if (itemKey >= 0) {
                                                    if (itemKey == 33) {
                                                        // For a late reference only an int32 is consumed,
                                                        // bare or wrapped in a sub-item. An empty
                                                        // SubtypeData is then created, noted, and registered
                                                        // with NoteLateReference under key 33, instead of
                                                        // its fields being read here.
                                                        if (itemResult.IsLateReference) {
                                                            if (reader.WireType != WireType.String) {
                                                                reader.ReadInt32();
                                                            } else {
                                                                SubItemToken lateToken = ProtoReader.StartSubItem(reader);
                                                                if (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                                                    reader.ReadInt32();
                                                                }
                                                                ProtoReader.EndSubItem(lateToken, reader);
                                                            }
                                                            if (item == null) {
                                                                item = new SubtypeData();
                                                            }
                                                            ProtoReader.NoteObject(item, reader);
                                                            ProtoReader.NoteLateReference(33, item, reader);
                                                            itemValue = item;
                                                        } else {
                                                            item = Read(item, reader);
                                                            itemValue = item;
                                                        }
                                                    } else {
                                                        itemValue = ProtoReader.ReadObject(itemValue, itemKey, reader);
                                                        item = (SubtypeData)itemValue;
                                                    }
                                                } else if (itemResult.IsDynamic) {
                                                    // A dynamically typed element must be something
                                                    // TryReadBuiltinType can read; any other dynamic
                                                    // type throws.
                                                    if (reader.TryReadBuiltinType(ref itemValue, HelpersInternal.GetTypeCode(itemType), true)) {
                                                        itemOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                        item = (SubtypeData)itemValue;
                                                    } else {
                                                        throw new ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                    }
                                                } else if (itemResult.IsLateReference) {
                                                    if (reader.WireType != WireType.String) {
                                                        reader.ReadInt32();
                                                    } else {
                                                        SubItemToken lateToken = ProtoReader.StartSubItem(reader);
                                                        if (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                                            reader.ReadInt32();
                                                        }
                                                        ProtoReader.EndSubItem(lateToken, reader);
                                                    }
                                                    if (item == null) {
                                                        item = new SubtypeData();
                                                    }
                                                    ProtoReader.NoteObject(item, reader);
                                                    ProtoReader.NoteLateReference(33, item, reader);
                                                    itemValue = item;
                                                } else {
                                                    // A negative key that is neither dynamic nor a late
                                                    // reference leaves no way to read the element.
                                                    throw new ProtoException("Dynamic type expected but no type info was read");
                                                }
                                            }
                                            // End runs even when ShouldRead is false. In that case
                                            // the element is taken from itemValue as the helpers
                                            // left it, not read from the stream.
                                            NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, oldItemValue, itemType, itemOptions);
                                            if (!itemResult.ShouldRead) {
                                                item = (SubtypeData)itemValue;
                                            }
                                        }
                                        // The array path stores by index and advances it; the list
                                        // path appends.
                                        if (array != null) {
                                            array[index] = item;
                                            index++;
                                        } else {
                                            list.Add(item);
                                        }
                                    } while (ProtoReader.HasSubValue(packedWireType, reader));
                                } else {
                                    // Unpacked mode runs the same element logic once per field-1
                                    // header and stops at the first header that is not field 1.
                                    do {
                                        SubtypeData item = null;
                                        if (reader.WireType == WireType.Null) {
                                            item = null;
                                        } else {
                                            BclHelpers.NetObjectOptions itemOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                            object itemValue = item;
                                            int itemKey = 33;
                                            Type itemType = typeof(SubtypeData);
                                            NetObjectHelpers.ReadReturnValue itemResult = NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
                                            object oldItemValue = itemValue;
                                            if (itemResult.ShouldRead) {
                                                if (itemKey >= 0) {
                                                    if (itemKey == 33) {
                                                        if (itemResult.IsLateReference) {
                                                            if (reader.WireType != WireType.String) {
                                                                reader.ReadInt32();
                                                            } else {
                                                                SubItemToken lateToken = ProtoReader.StartSubItem(reader);
                                                                if (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                                                    reader.ReadInt32();
                                                                }
                                                                ProtoReader.EndSubItem(lateToken, reader);
                                                            }
                                                            if (item == null) {
                                                                item = new SubtypeData();
                                                            }
                                                            ProtoReader.NoteObject(item, reader);
                                                            ProtoReader.NoteLateReference(33, item, reader);
                                                            itemValue = item;
                                                        } else {
                                                            item = Read(item, reader);
                                                            itemValue = item;
                                                        }
                                                    } else {
                                                        itemValue = ProtoReader.ReadObject(itemValue, itemKey, reader);
                                                        item = (SubtypeData)itemValue;
                                                    }
                                                } else if (itemResult.IsDynamic) {
                                                    if (reader.TryReadBuiltinType(ref itemValue, HelpersInternal.GetTypeCode(itemType), true)) {
                                                        itemOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                        item = (SubtypeData)itemValue;
                                                    } else {
                                                        throw new ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                    }
                                                } else if (itemResult.IsLateReference) {
                                                    if (reader.WireType != WireType.String) {
                                                        reader.ReadInt32();
                                                    } else {
                                                        SubItemToken lateToken = ProtoReader.StartSubItem(reader);
                                                        if (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                                            reader.ReadInt32();
                                                        }
                                                        ProtoReader.EndSubItem(lateToken, reader);
                                                    }
                                                    if (item == null) {
                                                        item = new SubtypeData();
                                                    }
                                                    ProtoReader.NoteObject(item, reader);
                                                    ProtoReader.NoteLateReference(33, item, reader);
                                                    itemValue = item;
                                                } else {
                                                    throw new ProtoException("Dynamic type expected but no type info was read");
                                                }
                                            }
                                            NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, oldItemValue, itemType, itemOptions);
                                            if (!itemResult.ShouldRead) {
                                                item = (SubtypeData)itemValue;
                                            }
                                        }
                                        if (array != null) {
                                            array[index] = item;
                                            index++;
                                        } else {
                                            list.Add(item);
                                        }
                                    } while (reader.TryReadFieldHeader(1));
                                }
                            }
                            // The list's sub-item is closed before the array is finished, so the
                            // reader sits after the list before the outer End call.
                            ProtoReader.EndSubItem(arrayToken, reader);
                            // Example: two elements with no length give a two-slot array. The
                            // array is placed in the reserved slot first, and then the list is
                            // copied in.
                            if (array == null) {
                                array = new SubtypeData[list.Count];
                                ProtoReader.NoteReservedTrappedObject(reservedKey, array, reader);
                                list.CopyTo(array, 0);
                            }
                            subtypes = array;
                            netValue = subtypes;
                        }
                    }
                    // When ShouldRead is false the array is taken from netValue as the helpers
                    // left it, not built from the stream.
                    NetObjectHelpers.ReadNetObject_End(netValue, result, reader, oldValue, type, options);
                    if (!result.ShouldRead) {
                        subtypes = (SubtypeData[])netValue;
                    }
                }
                // Assigned even when null, so a Null wire type clears any Subtypes already on
                // value.
                value.Subtypes = subtypes;
            }
                break;
            case 2: {
                if (!(value != null && value is TypeData)) {
                    TypeData created = new TypeData();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                Type readType = null;
                if (reader.WireType == WireType.Null) {
                    readType = null;
                } else {
                    // Type is started with LateSet among its options. A non-negative key narrows
                    // the options to AsReference and UseConstructor and reads through ReadObject.
                    BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                    object netValue = null;
                    int key = -1;
                    Type type = typeof(Type);
                    NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref netValue, reader, ref type, options, ref key, true);
                    object oldValue = netValue;
                    if (result.ShouldRead) {
                        if (key >= 0) {
                            options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                            netValue = ProtoReader.ReadObject(netValue, key, reader);
                            readType = (Type)netValue;
                        } else if (result.IsDynamic) {
                            if (reader.TryReadBuiltinType(ref netValue, HelpersInternal.GetTypeCode(type), true)) {
                                options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                readType = (Type)netValue;
                            } else {
                                throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                            }
                        } else {
                            // In the inline case a late reference is rejected for Type, and the
                            // type itself is read by ReadType.
                            if (result.IsLateReference) {
                                throw new ProtoException("Late reference can't be deserialized for type Type");
                            }
                            readType = reader.ReadType();
                            netValue = readType;
                        }
                    }
                    // As with the array, a Type not read here comes from netValue as the helpers
                    // left it.
                    NetObjectHelpers.ReadNetObject_End(netValue, result, reader, oldValue, type, options);
                    if (!result.ShouldRead) {
                        readType = (Type)netValue;
                    }
                }
                // A null readType is also assigned, so a Null wire type clears Type.
                value.Type = readType;
            }
                break;
            default: {
                // Unknown fields are skipped, but value is still created, so the result is not
                // null even when only unknown fields appear.
                if (value == null) {
                    TypeData created = new TypeData();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.SkipField();
            }
                break;
        }
        // Covers a sub-item with no fields at all: a new TypeData is still created and noted.
        if (value == null) {
            TypeData created = new TypeData();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        // Closing the sub-item leaves the reader just past this object for the caller.
        ProtoReader.EndSubItem(token, reader);
        return value;
    }
    /// <summary>
    /// Writes value as a sub-item. Only an exact SubtypeData is accepted: a derived type makes
    /// ThrowUnexpectedSubtype run before any field is written.
    /// </summary>
    private static void Write(SubtypeData value, ProtoWriter writer) {
        SubItemToken token = ProtoWriter.StartSubItem(value, true, writer);
        if (value.GetType() != typeof(SubtypeData)) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SubtypeData), value.GetType());
        // Field 1's header is begun before the value is checked. A FieldNumber of 0 cancels it, so
        // nothing is written for that field and Read(SubtypeData) then never sets FieldNumber.
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        int fieldNumber = value.FieldNumber;
        if (fieldNumber != 0) {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            ProtoWriter.WriteInt32(fieldNumber, writer);
        } else {
            ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }
        // Field 2 is always written. A null Type becomes a Null wire-type header, which
        // Read(SubtypeData) maps back to null.
        ProtoWriter.WriteFieldHeaderBegin(2, writer);
        Type type = value.Type;
        bool shouldWrite = false;
        int key = 0;
        if (type == null) {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
        } else {
            // The header is completed as String, and the type written with WriteType, only when
            // WriteNetObject_Start sets shouldWrite to true. Otherwise the type is not written
            // here. The sub-item opened by the helper is closed either way.
            SubItemToken typeToken = NetObjectHelpers.WriteNetObject_Start(type, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out key, out shouldWrite);
            if (shouldWrite) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                ProtoWriter.WriteType(type, writer);
            }
            ProtoWriter.EndSubItem(typeToken, writer);
        }
        // Closing the outer sub-item pairs with the StartSubItem call at the top of the method.
        ProtoWriter.EndSubItem(token, writer);
    }
    /// <summary>
    /// Counterpart of Write: field 1 sets FieldNumber from an int32, field 2 sets Type through the
    /// same net-object path used for TypeData.Type, and other fields are skipped. The array loops
    /// call it inline when an element's key is 33, passing null.
    /// </summary>
    private static SubtypeData Read(SubtypeData value, ProtoReader reader) {
        SubItemToken token = ProtoReader.StartSubItem(reader);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
            case 1: {
                // As in Read(TypeData), a missing object is created and noted before the field is
                // applied.
                if (!(value != null && value is SubtypeData)) {
                    SubtypeData created = new SubtypeData();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Read as an int32 to match Write, which writes FieldNumber with WriteInt32 under
                // a Variant header.
                int number = reader.ReadInt32();
                value.FieldNumber = number;
            }
                break;
            case 2: {
                if (!(value != null && value is SubtypeData)) {
                    SubtypeData created = new SubtypeData();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                Type readType = null;
                // A Null wire type sets Type to null, matching the Null header Write emits for a
                // null Type.
                if (reader.WireType == WireType.Null) {
                    readType = null;
                } else {
                    BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                    object netValue = null;
                    int key = -1;
                    Type type = typeof(Type);
                    NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref netValue, reader, ref type, options, ref key, true);
                    object oldValue = netValue;
                    if (result.ShouldRead) {
                        if (key >= 0) {
                            options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                            netValue = ProtoReader.ReadObject(netValue, key, reader);
                            readType = (Type)netValue;
                        } else if (result.IsDynamic) {
                            if (reader.TryReadBuiltinType(ref netValue, HelpersInternal.GetTypeCode(type), true)) {
                                options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                readType = (Type)netValue;
                            } else {
                                throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                            }
                        } else {
                            if (result.IsLateReference) {
                                throw new ProtoException("Late reference can't be deserialized for type Type");
                            }
                            readType = reader.ReadType();
                            netValue = readType;
                        }
                    }
                    NetObjectHelpers.ReadNetObject_End(netValue, result, reader, oldValue, type, options);
                    if (!result.ShouldRead) {
                        readType = (Type)netValue;
                    }
                }
                value.Type = readType;
            }
                break;
            default: {
                // Unknown fields are skipped after a SubtypeData is ensured.
                if (value == null) {
                    SubtypeData created = new SubtypeData();
                    ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.SkipField();
            }
                break;
        }
        // Ensures a SubtypeData is returned, and noted, even for a sub-item with no fields.
        if (value == null) {
            SubtypeData created = new SubtypeData();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        ProtoReader.EndSubItem(token, reader);
        return value;
    }
}
#pragma warning restore 0612
#pragma warning restore 1591
