/*
 * Rebuilds a DatabaseNode tree from an AqlaSerializer ProtoReader stream, keeping track of object
 * references. ReadRoot opens the root sub-item and header, then handles one of these cases: a null
 * value, a keyed reference, a dynamic builtin value, a late reference, or fields 1–3 read into a
 * new or supplied node. The two list fields go through the generic ReadNetList, which calls a
 * per-item delegate, either ReadNodeListItem or ReadDatabaseListItem. For a late reference, a
 * placeholder object is created, noted with the reader and registered under a fixed key. Each
 * reader that calls ReadNetObject_Start hands its result, original object and options to
 * ReadNetObject_End before it returns, unless it throws first.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Internal;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Default options for every reference-tracked read here; the same value must reach both
    /// ReadNetObject_Start and ReadNetObject_End.
    /// </summary>
    private const BclHelpers.NetObjectOptions ReadOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
    /// <summary>
    /// Used in place of ReadOptions only after TryReadBuiltinType succeeds, so the matching End
    /// call receives LateSet for that value.
    /// </summary>
    private const BclHelpers.NetObjectOptions DynamicReadOptions = ReadOptions | BclHelpers.NetObjectOptions.LateSet;

    private static DatabaseNode ReadRoot(DatabaseNode value, ProtoReader source)
    {
        // The root check and the sub-item must come before the header; the returned header and
        // rootToken are handed back at the end, in reverse order.
        ProtoReader.ExpectRoot(source);
        SubItemToken rootToken = ProtoReader.StartSubItem(source);
        int header = RootHelpers.ReadOwnHeader(true, source);
        // A Null wire type makes the root null, even if the caller passed an instance; the footer
        // and root sub-item are still closed below.
        if (source.WireType == WireType.Null)
        {
            value = null;
        }
        else
        {
            BclHelpers.NetObjectOptions options = ReadOptions;
            object obj = value;
            // A key of -1 means no key; if the start call sets it to a non-negative value, the
            // read goes through ReadObject with that key.
            int key = -1;
            Type type = typeof(DatabaseNode);
            NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref obj, source, ref type, options, ref key, true);
            // The object as it was before reading is kept so ReadNetObject_End can receive both
            // the original and the final object.
            object original = obj;
            if (result.ShouldRead)
            {
                if (key >= 0)
                {
                    obj = ProtoReader.ReadObject(obj, key, source);
                    value = (DatabaseNode)obj;
                }
                else if (result.IsDynamic)
                {
                    // The dynamic branch accepts only builtin types found through the type code;
                    // any other dynamic type throws.
                    if (source.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(type), true))
                    {
                        options = DynamicReadOptions;
                        value = (DatabaseNode)obj;
                    }
                    else
                        throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                }
                else if (result.IsLateReference)
                {
                    value = ReadNodeLateReference(value, source);
                    obj = value;
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    int field;
                    while ((field = source.ReadFieldHeader()) > 0)
                    {
                        switch (field)
                        {
                            case 1:
                                // Each field case creates the node lazily and notes it before
                                // reading the field's content, so the instance is registered with
                                // the reader before any nested content is read.
                                if (value == null)
                                {
                                    value = new DatabaseNode();
                                    ProtoReader.NoteObject(value, source);
                                }
                                value.m_bounds = Read(value.m_bounds, source);
                                break;
                            case 2:
                                if (value == null)
                                {
                                    value = new DatabaseNode();
                                    ProtoReader.NoteObject(value, source);
                                }
                                // Field 2 holds the contents list, read item by item through
                                // ReadDatabaseListItem.
                                value.m_contents = ReadNetList(value.m_contents, source, ReadDatabaseListItem);
                                break;
                            case 3:
                                if (value == null)
                                {
                                    value = new DatabaseNode();
                                    ProtoReader.NoteObject(value, source);
                                }
                                // Field 3 holds the child nodes, read recursively through
                                // ReadNodeListItem.
                                value.m_nodes = ReadNetList(value.m_nodes, source, ReadNodeListItem);
                                break;
                            default:
                                if (value == null)
                                {
                                    value = new DatabaseNode();
                                    ProtoReader.NoteObject(value, source);
                                }
                                // An unknown field still forces the node to exist, and then its
                                // payload is skipped.
                                source.SkipField();
                                break;
                        }
                    }
                    // An empty sub-item with no fields still yields a new, noted node, so this
                    // branch never returns null.
                    if (value == null)
                    {
                        value = new DatabaseNode();
                        ProtoReader.NoteObject(value, source);
                    }
                    ProtoReader.EndSubItem(token, source);
                    obj = value;
                }
            }
            NetObjectHelpers.ReadNetObject_End(obj, result, source, original, type, options);
            // When the start call reports nothing to read, obj already holds the result, for
            // example an object read earlier, and it becomes the return value.
            if (!result.ShouldRead)
                value = (DatabaseNode)obj;
        }

        RootHelpers.ReadOwnFooter(true, header, source);
        ProtoReader.EndSubItem(rootToken, true, source);
        return value;
    }

    /// <summary>
    /// The list passed in is reused (cleared) when it is non-null; a Null wire type returns null
    /// and discards it.
    /// </summary>
    private static List<T> ReadNetList<T>(List<T> list, ProtoReader source, Func<ProtoReader, T> readItem)
    {
        if (source.WireType == WireType.Null)
            return null;

        BclHelpers.NetObjectOptions options = ReadOptions;
        object obj = list;
        int key = -1;
        Type type = typeof(List<T>);
        NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref obj, source, ref type, options, ref key, true);
        object original = obj;
        if (result.ShouldRead)
        {
            if (key >= 0)
            {
                obj = ProtoReader.ReadObject(obj, key, source);
                list = (List<T>)obj;
            }
            else if (result.IsDynamic)
            {
                if (source.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(type), true))
                {
                    options = DynamicReadOptions;
                    list = (List<T>)obj;
                }
                else
                    throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
            }
            else
            {
                if (result.IsLateReference)
                    throw new ProtoException("Late reference can't be deserialized for type List`1");

                // The packed flag must be taken before StartSubItem, because opening the sub-item
                // moves the reader on to the inner fields.
                bool packed = source.WireType == WireType.String;
                SubItemToken token = ProtoReader.StartSubItem(source);
                bool skipped;
                // Skips every field other than 1 until field 1 or the end is reached; for example,
                // fields 3 then 1 skip field 3 and stop on field 1.
                do
                {
                    skipped = false;
                    if (!source.TryReadFieldHeader(1))
                    {
                        if (source.ReadFieldHeader() == 0)
                            break;

                        source.SkipField();
                        skipped = true;
                    }
                }
                while (skipped);

                // The list is created or cleared only after the skip loop, so a list that was
                // passed in loses its old items even when the stream has none.
                if (list == null)
                {
                    list = new List<T>();
                    ProtoReader.NoteObject(list, source);
                    ProtoReader.NoteObject(list, source);
                }
                else
                {
                    ProtoReader.NoteObject(list, source);
                    list.Clear();
                }

                // If the loop stopped at the end marker rather than on field 1, the list stays
                // empty.
                if (source.FieldNumber == 1)
                {
                    if (packed)
                    {
                        // Packed items share one wire type and are read while the open length
                        // still has data; unpacked items are read while the next header is field 1
                        // again.
                        WireType itemWireType = source.WireType;
                        do
                        {
                            list.Add(readItem(source));
                        }
                        while (ProtoReader.HasSubValue(itemWireType, source));
                    }
                    else
                    {
                        do
                        {
                            list.Add(readItem(source));
                        }
                        while (source.TryReadFieldHeader(1));
                    }
                }
                ProtoReader.EndSubItem(token, source);
                obj = list;
            }
        }
        NetObjectHelpers.ReadNetObject_End(obj, result, source, original, type, options);
        if (!result.ShouldRead)
            list = (List<T>)obj;
        return list;
    }

    private static DatabaseNode ReadNodeListItem(ProtoReader source)
    {
        DatabaseNode item = null;
        if (source.WireType == WireType.Null)
            return null;

        BclHelpers.NetObjectOptions options = ReadOptions;
        object obj = item;
        // The key is seeded with 42; if it stays 42, the item is read inline (or as a late
        // reference) instead of through ReadObject.
        int key = 42;
        Type type = typeof(DatabaseNode);
        NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref obj, source, ref type, options, ref key, true);
        object original = obj;
        if (result.ShouldRead)
        {
            if (key >= 0)
            {
                if (key == 42)
                {
                    item = result.IsLateReference ? ReadNodeLateReference(item, source) : Read(item, source);
                    obj = item;
                }
                else
                {
                    obj = ProtoReader.ReadObject(obj, key, source);
                    item = (DatabaseNode)obj;
                }
            }
            else if (result.IsDynamic)
            {
                if (source.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(type), true))
                {
                    options = DynamicReadOptions;
                    item = (DatabaseNode)obj;
                }
                else
                    throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
            }
            else if (result.IsLateReference)
            {
                item = ReadNodeLateReference(item, source);
                obj = item;
            }
            else
                throw new ProtoException("Dynamic type expected but no type info was read");
        }
        NetObjectHelpers.ReadNetObject_End(obj, result, source, original, type, options);
        if (!result.ShouldRead)
            item = (DatabaseNode)obj;
        return item;
    }

    private static IDatabase ReadDatabaseListItem(ProtoReader source)
    {
        IDatabase item = null;
        if (source.WireType == WireType.Null)
            return null;

        BclHelpers.NetObjectOptions options = ReadOptions;
        object obj = item;
        // Same flow as ReadNodeListItem, with seed 43 and the IDatabase readers.
        int key = 43;
        Type type = typeof(IDatabase);
        NetObjectHelpers.ReadReturnValue result = NetObjectHelpers.ReadNetObject_Start(ref obj, source, ref type, options, ref key, true);
        object original = obj;
        if (result.ShouldRead)
        {
            if (key >= 0)
            {
                if (key == 43)
                {
                    item = result.IsLateReference ? ReadDatabaseLateReference(item, source) : Read(item, source);
                    obj = item;
                }
                else
                {
                    obj = ProtoReader.ReadObject(obj, key, source);
                    item = (IDatabase)obj;
                }
            }
            else if (result.IsDynamic)
            {
                if (source.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(type), true))
                {
                    options = DynamicReadOptions;
                    item = (IDatabase)obj;
                }
                else
                    throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
            }
            else if (result.IsLateReference)
            {
                item = ReadDatabaseLateReference(item, source);
                obj = item;
            }
            else
                throw new ProtoException("Dynamic type expected but no type info was read");
        }
        NetObjectHelpers.ReadNetObject_End(obj, result, source, original, type, options);
        if (!result.ShouldRead)
            item = (IDatabase)obj;
        return item;
    }

    private static DatabaseNode ReadNodeLateReference(DatabaseNode value, ProtoReader source)
    {
        // Without a length prefix, a single varint is consumed; with one, the sub-item may hold
        // one varint and is then closed.
        if (source.WireType != WireType.String)
        {
            source.ReadInt32();
        }
        else
        {
            SubItemToken token = ProtoReader.StartSubItem(source);
            if (ProtoReader.HasSubValue(WireType.Variant, source))
                source.ReadInt32();
            ProtoReader.EndSubItem(token, source);
        }

        // Reuses the caller's node if there is one; the object is noted and then registered as a
        // late reference under key 42.
        DatabaseNode result = value ?? new DatabaseNode();
        ProtoReader.NoteObject(result, source);
        ProtoReader.NoteLateReference(42, result, source);
        return result;
    }

    private static IDatabase ReadDatabaseLateReference(IDatabase value, ProtoReader source)
    {
        // The stored number is shifted down by one to get the subtype; for example, 4 gives 3,
        // which becomes a Vor in NoteDatabaseLateReference.
        if (source.WireType != WireType.String)
            return NoteDatabaseLateReference(value, source.ReadInt32() - 1, source);

        SubItemToken token = ProtoReader.StartSubItem(source);
        int subType = 0;
        // An empty sub-item leaves subType at 0, which leads to the default case; subtypes 1–7 may
        // carry one more varint, which is read past.
        if (ProtoReader.HasSubValue(WireType.Variant, source))
        {
            subType = source.ReadInt32() - 1;
            if (subType >= 1 && subType <= 7 && ProtoReader.HasSubValue(WireType.Variant, source))
                source.ReadInt32();
        }
        ProtoReader.EndSubItem(token, source);
        return NoteDatabaseLateReference(value, subType, source);
    }

    private static IDatabase NoteDatabaseLateReference(IDatabase value, int subType, ProtoReader source)
    {
        IDatabase result;
        // The caller's value is kept only if it already has the matching class; for example, a
        // Marker passed in with subType 1 is replaced by a new Airport. Subtypes outside 1–7 fall
        // to the default case.
        switch (subType)
        {
            case 1:
                result = value as Airport ?? new Airport();
                break;
            case 2:
                result = value as Marker ?? new Marker();
                break;
            case 3:
                result = value as Vor ?? new Vor();
                break;
            case 4:
                result = value as Ndb ?? new Ndb();
                break;
            case 5:
                result = value as Airspace ?? new Airspace();
                break;
            case 6:
                result = value as Waypoint ?? new Waypoint();
                break;
            case 7:
                result = value as WeatherStation ?? new WeatherStation();
                break;
            default:
                result = value ?? (IDatabase)BclHelpers.GetUninitializedObject(typeof(IDatabase));
                break;
        }
        // As with nodes, the object is noted first and then registered as a late reference, here
        // under key 43.
        ProtoReader.NoteObject(result, source);
        ProtoReader.NoteLateReference(43, result, source);
        return result;
    }
}
