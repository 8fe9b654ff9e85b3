/*
 * Reads an aircraft record from a nested protobuf-style message and builds a
 * FlightControl.Data.Database.Aircraft from it. A loop reads field headers and dispatches on the
 * field number: a map of int to float, two scalar afterburner settings, a category string, and a
 * list of source files. Each reference-typed field goes through NetObjectHelpers start/end calls,
 * so a value already seen in the stream can be reused instead of being read again. The helpers
 * further down read list elements, late-reference placeholders and map entries, and they write map
 * entries and image bytes in the shape these readers expect.
 */
using AqlaSerializer;
using AqlaSerializer.Meta;
using System;

#pragma warning disable CS1591, CS0612, NV1009
public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Returns the aircraft passed in, filled from the stream, or a new one if null was passed. The
    /// guard that runs first in every branch, and again after the loop, creates the instance
    /// lazily, so even an empty message yields a non-null result.
    /// </summary>
    private static FlightControl.Data.Database.Aircraft Read(FlightControl.Data.Database.Aircraft value, ProtoReader source)
    {
        // Holds the category between the null and non-null paths of field 21. It stays null unless
        // that field appears.
        string category = default(string);
        // Limits reading to this message's bytes. It must be paired with the EndSubItem call just
        // before the return, or the outer reader loses its position.
        SubItemToken token = ProtoReader.StartSubItem(source);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the sub-item, which ends the loop. Fields may
        // arrive in any order and may repeat, and a later occurrence overwrites an earlier one.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Registers the new instance with the reader's object tracking as soon as
                        // it is created, so that references met later in the stream can resolve to
                        // it.
                        if (value == null || !(value is FlightControl.Data.Database.Aircraft)) { var __obj = new FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(__obj, source); value = __obj; }
                        System.Collections.Generic.Dictionary<int, float> oldFlapPositions, flapPositions;
                        // Keeps the current reference so that the property setter is called only
                        // when a different dictionary instance comes out of the read.
                        oldFlapPositions = flapPositions = value.FlapPositions;
                        // A Null wire type is an explicit null in the stream. It clears
                        // FlapPositions even if the aircraft already had a dictionary.
                        if (source.WireType == WireType.Null)
                        {
                            flapPositions = null;
                        }
                        else
                        {
                            // AsReference lets the stream refer back to a dictionary that was read
                            // earlier instead of carrying its contents again.
                            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
                            object current = flapPositions;
                            int typeKey = -1;
                            Type type = typeof(System.Collections.Generic.Dictionary<int, float>);
                            // Decides whether a body follows (ShouldRead) or the object is already
                            // known. A non-negative typeKey means the type is registered with the
                            // model and is read through ReadObject.
                            NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref current, source, ref type, options, ref typeKey, true);
                            object original = current;
                            if (result.ShouldRead)
                            {
                                if (typeKey >= 0)
                                {
                                    current = ProtoReader.ReadObject(current, typeKey, source);
                                    flapPositions = (System.Collections.Generic.Dictionary<int, float>)current;
                                }
                                else if (result.IsDynamic)
                                {
                                    // On the dynamic path only built-in types are accepted; any
                                    // other type fails with a ProtoException.
                                    if (!source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                    }
                                    options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                    flapPositions = (System.Collections.Generic.Dictionary<int, float>)current;
                                }
                                else if (result.IsLateReference)
                                {
                                    // Late references are refused for the dictionary, so a stream
                                    // that uses one here cannot be read.
                                    throw new ProtoException("Late reference can't be deserialized for type Dictionary`2");
                                }
                                else
                                {
                                    // Whether entries are packed is taken from the wire type of
                                    // the collection field itself, before its sub-item is opened.
                                    bool packed = source.WireType == WireType.String;
                                    SubItemToken collectionToken = ProtoReader.StartSubItem(source);
                                    bool skipped;
                                    // Moves forward to the first entry header with field number 1,
                                    // skipping any other fields in the collection. If the
                                    // collection ends first, the loop breaks with no entry found.
                                    do
                                    {
                                        skipped = false;
                                        if (!source.TryReadFieldHeader(1))
                                        {
                                            if (source.ReadFieldHeader() == 0)
                                            {
                                                break;
                                            }
                                            source.SkipField();
                                            skipped = true;
                                        }
                                    }
                                    while (skipped);
                                    // The dictionary is always replaced by a new one, unlike the
                                    // source-file list below, which is reused, so entries already
                                    // in FlapPositions are discarded rather than merged.
                                    var __obj = new System.Collections.Generic.Dictionary<int, float>(); ProtoReader.NoteObject(__obj, source); flapPositions = __obj;
                                    ProtoReader.NoteObject(flapPositions, source);
                                    // FieldNumber is 1 only if the skip loop stopped on an entry.
                                    // An empty collection leaves the new dictionary empty.
                                    if (source.FieldNumber == 1)
                                    {
                                        // Entries are added through ICollection<KeyValuePair>.Add,
                                        // which on a Dictionary throws ArgumentException when a
                                        // key repeats. Two entries with key 3, for example, make
                                        // the whole read fail.
                                        System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, float>> entries = flapPositions;
                                        if (packed)
                                        {
                                            // In packed form, entries are read until the packed
                                            // region has no more sub-values.
                                            WireType wireType = source.WireType;
                                            do
                                            {
                                                System.Collections.Generic.KeyValuePair<int, float> keyValuePair = default(System.Collections.Generic.KeyValuePair<int, float>);
                                                keyValuePair = Read(keyValuePair, source);
                                                entries.Add(keyValuePair);
                                            }
                                            while (ProtoReader.HasSubValue(wireType, source));
                                        }
                                        else
                                        {
                                            // In unpacked form, each entry carries its own field-1
                                            // header, and the loop ends at the first header that
                                            // is not field 1.
                                            do
                                            {
                                                System.Collections.Generic.KeyValuePair<int, float> keyValuePair = default(System.Collections.Generic.KeyValuePair<int, float>);
                                                keyValuePair = Read(keyValuePair, source);
                                                entries.Add(keyValuePair);
                                            }
                                            while (source.TryReadFieldHeader(1));
                                        }
                                    }
                                    // Closes the collection sub-item opened above, so the outer
                                    // loop resumes at the aircraft's next field.
                                    ProtoReader.EndSubItem(collectionToken, source);
                                    current = flapPositions;
                                }
                            }
                            // Completes reference tracking for this field. When no body was read,
                            // current holds the instance recorded earlier, and it is picked up
                            // just below.
                            NetObjectHelpers.ReadNetObject_End(current, result, source, original, type, options);
                            if (!result.ShouldRead)
                            {
                                flapPositions = (System.Collections.Generic.Dictionary<int, float>)current;
                            }
                        }
                        // The reference check avoids calling the setter when the same dictionary
                        // object was returned.
                        if (!object.ReferenceEquals(oldFlapPositions, flapPositions))
                        {
                            value.FlapPositions = flapPositions;
                        }
                    }
                    continue;
                case 11:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.Aircraft)) { var __obj = new FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(__obj, source); value = __obj; }
                        // Field 11 is a plain int32 with no reference handling.
                        int afterburnerStagesAvailable = source.ReadInt32();
                        value.AfterburnerStagesAvailable = afterburnerStagesAvailable;
                    }
                    continue;
                case 12:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.Aircraft)) { var __obj = new FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(__obj, source); value = __obj; }
                        // Field 12 is a 32-bit float with no reference handling.
                        float afterburnerThrottleThreshold = source.ReadSingle();
                        value.AfterburnerThrottleThreshold = afterburnerThrottleThreshold;
                    }
                    continue;
                case 21:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.Aircraft)) { var __obj = new FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(__obj, source); value = __obj; }
                        if (source.WireType == WireType.Null)
                        {
                            category = null;
                        }
                        else
                        {
                            // LateSet is cleared only on the registered-type path below. The plain
                            // string path keeps it for the end call.
                            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                            object current = null;
                            int typeKey = -1;
                            Type type = typeof(string);
                            NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref current, source, ref type, options, ref typeKey, true);
                            object original = current;
                            if (result.ShouldRead)
                            {
                                if (typeKey >= 0)
                                {
                                    options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
                                    current = ProtoReader.ReadObject(current, typeKey, source);
                                    category = (string)current;
                                }
                                else if (result.IsDynamic)
                                {
                                    if (!source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                    }
                                    options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                    category = (string)current;
                                }
                                else if (result.IsLateReference)
                                {
                                    throw new ProtoException("Late reference can't be deserialized for type String");
                                }
                                else
                                {
                                    // The usual case: the string is read inline and handed to the
                                    // end call as current, so it can be tracked as a reference.
                                    category = source.ReadString();
                                    current = category;
                                }
                            }
                            NetObjectHelpers.ReadNetObject_End(current, result, source, original, type, options);
                            if (!result.ShouldRead)
                            {
                                category = (string)current;
                            }
                        }
                        // Category is assigned on every occurrence of field 21, including null,
                        // unlike the collection fields, which are assigned only when the instance
                        // changes.
                        value.Category = category;
                    }
                    continue;
                case 102:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.Aircraft)) { var __obj = new FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(__obj, source); value = __obj; }
                        System.Collections.Generic.List<FlightControl.Data.Database.SourceFile> oldSourceFiles, sourceFiles;
                        // Same pattern as the flap dictionary: the old reference is kept so the
                        // setter runs only if the list instance changes.
                        oldSourceFiles = sourceFiles = value.SourceFiles;
                        if (source.WireType == WireType.Null)
                        {
                            sourceFiles = null;
                        }
                        else
                        {
                            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
                            object current = sourceFiles;
                            int typeKey = -1;
                            Type type = typeof(System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>);
                            NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref current, source, ref type, options, ref typeKey, true);
                            object original = current;
                            if (result.ShouldRead)
                            {
                                if (typeKey >= 0)
                                {
                                    current = ProtoReader.ReadObject(current, typeKey, source);
                                    sourceFiles = (System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>)current;
                                }
                                else if (result.IsDynamic)
                                {
                                    if (!source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                    }
                                    options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                    sourceFiles = (System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>)current;
                                }
                                else if (result.IsLateReference)
                                {
                                    throw new ProtoException("Late reference can't be deserialized for type List`1");
                                }
                                else
                                {
                                    bool packed = source.WireType == WireType.String;
                                    SubItemToken collectionToken = ProtoReader.StartSubItem(source);
                                    bool skipped;
                                    do
                                    {
                                        skipped = false;
                                        if (!source.TryReadFieldHeader(1))
                                        {
                                            if (source.ReadFieldHeader() == 0)
                                            {
                                                break;
                                            }
                                            source.SkipField();
                                            skipped = true;
                                        }
                                    }
                                    while (skipped);
                                    // An existing list is reused and cleared, so its identity is
                                    // kept but its previous contents are dropped. A new list is
                                    // created only when the property was null.
                                    if (sourceFiles == null)
                                    {
                                        var __obj = new System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>(); ProtoReader.NoteObject(__obj, source); sourceFiles = __obj;
                                        ProtoReader.NoteObject(sourceFiles, source);
                                    }
                                    else
                                    {
                                        ProtoReader.NoteObject(sourceFiles, source);
                                        sourceFiles.Clear();
                                    }
                                    if (source.FieldNumber == 1)
                                    {
                                        if (packed)
                                        {
                                            WireType wireType = source.WireType;
                                            do
                                            {
                                                // Each element is read through ReadSourceFileItem,
                                                // so individual elements can be null, references to
                                                // earlier objects, or late references.
                                                sourceFiles.Add(ReadSourceFileItem(source));
                                            }
                                            while (ProtoReader.HasSubValue(wireType, source));
                                        }
                                        else
                                        {
                                            do
                                            {
                                                sourceFiles.Add(ReadSourceFileItem(source));
                                            }
                                            while (source.TryReadFieldHeader(1));
                                        }
                                    }
                                    ProtoReader.EndSubItem(collectionToken, source);
                                    current = sourceFiles;
                                }
                            }
                            NetObjectHelpers.ReadNetObject_End(current, result, source, original, type, options);
                            if (!result.ShouldRead)
                            {
                                sourceFiles = (System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>)current;
                            }
                        }
                        // When the existing list was reused, the references are equal and the
                        // setter is skipped.
                        if (!object.ReferenceEquals(oldSourceFiles, sourceFiles))
                        {
                            value.SourceFiles = sourceFiles;
                        }
                    }
                    continue;
                default:
                    // Unknown field numbers are skipped rather than rejected. The break leaves the
                    // switch, and the loop reads the next header.
                    if (value == null || !(value is FlightControl.Data.Database.Aircraft)) { var __obj = new FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(__obj, source); value = __obj; }
                    source.SkipField();
                    break;
            }
        }
        // Covers a message with no fields at all: the aircraft is still created and registered
        // before the sub-item is closed.
        if (value == null || !(value is FlightControl.Data.Database.Aircraft)) { var __obj = new FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(__obj, source); value = __obj; }
        ProtoReader.EndSubItem(token, source);
        return value;
    }

    /// <summary>
    /// Reads one list element with reference support. The typeKey starts at 70; if the start call
    /// leaves it at 70, this class's own SourceFile reader (or the late-reference helper) is used,
    /// while any other non-negative key is handed to ProtoReader.ReadObject.
    /// </summary>
    private static FlightControl.Data.Database.SourceFile ReadSourceFileItem(ProtoReader source)
    {
        FlightControl.Data.Database.SourceFile item = null;
        // A null element returns null at once, and the caller adds it to the list as a null entry.
        if (source.WireType == WireType.Null)
        {
            return null;
        }
        BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
        object current = item;
        int typeKey = 70;
        Type type = typeof(FlightControl.Data.Database.SourceFile);
        NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref current, source, ref type, options, ref typeKey, true);
        object original = current;
        if (result.ShouldRead)
        {
            if (typeKey >= 0)
            {
                if (typeKey == 70)
                {
                    if (result.IsLateReference)
                    {
                        // A late reference here yields a placeholder object instead of reading a
                        // body.
                        item = ReadSourceFileLateReference(source);
                    }
                    else
                    {
                        // Starts from item, which is always null at this point, so the SourceFile
                        // reader creates the instance.
                        item = Read(item, source);
                    }
                    current = item;
                }
                else
                {
                    current = ProtoReader.ReadObject(current, typeKey, source);
                    item = (FlightControl.Data.Database.SourceFile)current;
                }
            }
            else if (result.IsDynamic)
            {
                if (!source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                {
                    throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                }
                options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                item = (FlightControl.Data.Database.SourceFile)current;
            }
            else if (result.IsLateReference)
            {
                // The late-reference branch without a type key also builds a placeholder through
                // the same helper.
                item = ReadSourceFileLateReference(source);
                current = item;
            }
            else
            {
                // Having no type key, no dynamic type and no late reference is treated as a
                // corrupt stream.
                throw new ProtoException("Dynamic type expected but no type info was read");
            }
        }
        // Finishes reference tracking. For an already-seen element, current carries the earlier
        // instance, which is returned below.
        NetObjectHelpers.ReadNetObject_End(current, result, source, original, type, options);
        if (!result.ShouldRead)
        {
            item = (FlightControl.Data.Database.SourceFile)current;
        }
        return item;
    }

    /// <summary>
    /// Consumes the reference payload without keeping it: either a bare int32, or an optional int32
    /// inside a length-delimited sub-item. It then returns an empty SourceFile registered both as a
    /// tracked object and as a late reference under key 70.
    /// </summary>
    private static FlightControl.Data.Database.SourceFile ReadSourceFileLateReference(ProtoReader source)
    {
        if (source.WireType != WireType.String)
        {
            source.ReadInt32();
        }
        else
        {
            SubItemToken referenceToken = ProtoReader.StartSubItem(source);
            if (ProtoReader.HasSubValue(WireType.Variant, source))
            {
                source.ReadInt32();
            }
            ProtoReader.EndSubItem(referenceToken, source);
        }
        FlightControl.Data.Database.SourceFile sourceFile = new FlightControl.Data.Database.SourceFile();
        ProtoReader.NoteObject(sourceFile, source);
        ProtoReader.NoteLateReference(70, sourceFile, source);
        return sourceFile;
    }

    /// <summary>
    /// Writes one map entry as a nested message: the key as varint field 1 and the value as fixed32
    /// field 2. A zero field is left out by beginning its header and then cancelling it. For key 0
    /// and value 0.5f, only field 2 is emitted, and the reader below restores key 0 from its
    /// default.
    /// </summary>
    private static void Write(System.Collections.Generic.KeyValuePair<int, float> instance, ProtoWriter dest)
    {
        SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
        int key = instance.Key;
        ProtoWriter.WriteFieldHeaderBegin(1, dest);
        if (key != 0)
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
            ProtoWriter.WriteInt32(key, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        float value = instance.Value;
        ProtoWriter.WriteFieldHeaderBegin(2, dest);
        // The comparison with 0 is also true for -0.0f, so a negative zero is omitted and reads
        // back as positive zero.
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Reads one map entry written by the method above. Missing fields fall back to the pair passed
    /// in, which callers give as default, so an absent key or value becomes 0.
    /// </summary>
    private static System.Collections.Generic.KeyValuePair<int, float> Read(System.Collections.Generic.KeyValuePair<int, float> old, ProtoReader source)
    {
        // Reserves an object-tracking slot before the contents are read, because the pair can only
        // be built after its fields are known. The slot is filled at the end with the boxed
        // result.
        int reservedKey = ProtoReader.ReserveNoteObject(source);
        SubItemToken token = ProtoReader.StartSubItem(source);
        int key = old.Key;
        float value = old.Value;
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        key = source.ReadInt32();
                    }
                    break;
                case 2:
                    {
                        value = source.ReadSingle();
                    }
                    break;
                default:
                    source.SkipField();
                    break;
            }
        }
        ProtoReader.EndSubItem(token, source);
        // KeyValuePair is immutable, so the pair is built once after all fields have been read. A
        // repeated field keeps its last value.
        old = new System.Collections.Generic.KeyValuePair<int, float>(key, value);
        object newObjectValue = old;
        ProtoReader.NoteReservedTrappedObject(reservedKey, newObjectValue, source);
        return old;
    }

    /// <summary>
    /// Writes the image surrogate's byte array as field 1. A null array is written as a Null wire
    /// type, which readers in this code treat as an explicit null.
    /// </summary>
    private static void Write(FlightControl.Data.Surrogate.ImageSurrogate instance, ProtoWriter dest)
    {
        SubItemToken token = ProtoWriter.StartSubItem(null, true, dest);
        ProtoWriter.WriteFieldHeaderBegin(1, dest);
        byte[] value = instance.ImageData;
        bool shouldWrite = default(bool);
        int typeKey = default(int);
        if (value == null)
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
        }
        else
        {
            // With AsReference, the start call reports through shouldWrite whether the bytes still
            // need writing. When it is false, only the reference information goes out, and the
            // field body is not written again.
            SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, dest, BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference, out typeKey, out shouldWrite);
            if (shouldWrite)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                ProtoWriter.WriteBytes(value, dest);
            }
            // The object token is closed whether or not the bytes were written, keeping the
            // writer's nesting balanced.
            ProtoWriter.EndSubItem(objectToken, dest);
        }
        ProtoWriter.EndSubItem(token, dest);
    }

}
