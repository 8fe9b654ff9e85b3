/*
 * Deserializes one root TypeData object graph from a ProtoReader stream into a TypeData instance,
 * which may be newly built or the one passed in. The root is wrapped in a sub-item with an own
 * header and footer. Inside it, a net-object envelope decides whether the object is an
 * already-seen reference, a dynamically typed value, a late reference, or an inline body. An
 * inline body is read field by field: field 1 holds a SubtypeData array and field 2 holds a Type.
 * Every object created along the way is registered with the reader as soon as it exists, so later
 * references in the stream can resolve to it.
 */
using System;
using System.Collections.Generic;

using AqlaSerializer;
using AqlaSerializer.Meta;
using AqlaSerializer.Meta.Data;

    public sealed partial class FlightControlModel : TypeModel
    {
        /// <summary>
        /// Reads a root TypeData from source; value is an existing instance that may be reused or
        /// replaced, and the returned object (possibly null) is the result. The calls must stay in
        /// order: root check, sub-item start, own header, body, own footer, sub-item end.
        /// </summary>
        private static TypeData ReadRoot(TypeData value, ProtoReader source)
        {
            // Checks that the reader is positioned at a root before anything is consumed, so a
            // non-root call fails here rather than in the middle of the body.
            ProtoReader.ExpectRoot(source);
            // This token must be passed to the closing EndSubItem at the end of the method; every
            // exit path except an exception reaches that call.
            SubItemToken token = ProtoReader.StartSubItem(source);
            // The value returned here is handed back to ReadOwnFooter at the end, so header and
            // footer are read as a matched pair around the body.
            int ownheader = RootHelpers.ReadOwnHeader(true, source);
            // A Null wire type encodes a null root: the result is null and no envelope is read,
            // but the footer and sub-item end still run below.
            if (source.WireType == WireType.Null)
            {
                value = null;
            }
            else
            {
                // The options are mutable because the dynamic branch adds LateSet before they
                // reach ReadNetObject_End, so the end call sees the options that match how the
                // value was actually read.
                BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                object tmp1 = value;
                // num starts at -1 and is passed by ref; after the start call a non-negative value
                // is a key that routes the read through ProtoReader.ReadObject.
                int num = -1;
                // Also passed by ref, because the start call can replace it with the concrete type
                // recorded in the stream; the dynamic branch then reads by that type's code.
                Type expectedType = typeof(AqlaSerializer.Meta.Data.TypeData);
                // Reads the net-object prefix; tmp1 may come back set to an object already known
                // to the reader, and the returned flags pick which branch below handles the body.
                NetObjectHelpers.ReadReturnValue returnValue = NetObjectHelpers.ReadNetObject_Start(ref tmp1, source, ref expectedType, options, ref num, true);
                // Keeps tmp1 as it stood right after the start call so ReadNetObject_End can
                // compare it with the final object.
                object tmp2 = tmp1;
                // When ShouldRead is false, no body is read here and the result is taken from tmp1
                // after the end call.
                if (returnValue.ShouldRead)
                {
                    // A non-negative num means the start call produced a key, so the body is read
                    // by the reader's keyed object path instead of the inline field loop.
                    if (num >= 0)
                    {
                        tmp1 = ProtoReader.ReadObject(tmp1, num, source);
                        value = (AqlaSerializer.Meta.Data.TypeData)tmp1;
                    }
                    else if (returnValue.IsDynamic)
                    {
                        // Attempts to read the dynamic value as a built-in type identified by the
                        // type code of expectedType; if that fails, the value cannot be read here
                        // and the method throws.
                        if (source.TryReadBuiltinType(ref tmp1, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType), true))
                        {
                            // Adds LateSet so the ReadNetObject_End call below runs with the
                            // options that match this dynamic read path.
                            options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                            value = (AqlaSerializer.Meta.Data.TypeData)tmp1;
                        }
                        else
                        {
                            throw new ProtoException("Dynamic type is not a contract-type: " + expectedType.Name);
                        }
                    }
                    else if (returnValue.IsLateReference)
                    {
                        // A late reference arrives either as a bare integer or, with a String wire
                        // type, wrapped in a sub-item that may or may not contain a varint. Each
                        // shape is handled in its own branch.
                        if (source.WireType != WireType.String)
                        {
                            // The stored number is decremented by one, so a stored 5 becomes 4 in
                            // num. The object itself is filled in later through the late-reference
                            // note.
                            num = source.ReadInt32() - 1;
                            // Reuses the caller's instance when one was supplied. Otherwise a new
                            // empty TypeData is made, so the noted object is never null.
                            if (value as TypeData != null)
                            {
                                ProtoReader.NoteObject(value, source);
                                // Records value under key 32 as a late reference, after NoteObject
                                // has registered it, so its contents can be supplied after this
                                // envelope has been consumed.
                                ProtoReader.NoteLateReference(32, value, source);
                            }
                            else
                            {
                                var v = new TypeData();
                                value = v;
                                ProtoReader.NoteObject(value, source);
                                ProtoReader.NoteLateReference(32, value, source);
                            }
                        }
                        else
                        {
                            // The String-wrapped form is opened as a sub-item so its optional
                            // varint can be found and the sub-item closed cleanly whether or not
                            // that varint is present.
                            var token2 = ProtoReader.StartSubItem(source);
                            // With no varint inside, the sub-item is closed at once and only a
                            // placeholder object is noted.
                            if (!ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                ProtoReader.EndSubItem(token2, source);
                                if (value as TypeData != null)
                                {
                                    ProtoReader.NoteObject(value, source);
                                    ProtoReader.NoteLateReference(32, value, source);
                                }
                                else
                                {
                                    var v = new TypeData();
                                    value = v;
                                    ProtoReader.NoteObject(value, source);
                                    ProtoReader.NoteLateReference(32, value, source);
                                }

                            }
                            else
                            {
                                // The varint is read before EndSubItem because the number lives
                                // inside the wrapper; closing the wrapper first would skip it.
                                num = source.ReadInt32() - 1;
                                ProtoReader.EndSubItem(token2, source);
                                if (value as TypeData != null)
                                {
                                    ProtoReader.NoteObject(value, source);
                                    ProtoReader.NoteLateReference(32, value, source);
                                }
                                else
                                {
                                    var v = new TypeData();
                                    value = v;
                                    ProtoReader.NoteObject(value, source);
                                    ProtoReader.NoteLateReference(32, value, source);
                                }
                            }
                        }
                        // Copies the placeholder into tmp1 so ReadNetObject_End and the final
                        // selection both see the late-referenced object.
                        tmp1 = value;
                    }
                    else
                    {
                        // Inline body: the fields of TypeData are read from their own sub-item
                        // until ReadFieldHeader returns zero.
                        var token2 = ProtoReader.StartSubItem(source);
                        // A zero header ends the body. Fields may come in any order and may
                        // repeat, in which case a later occurrence overwrites the earlier one.
                        while ((num = source.ReadFieldHeader()) > 0)
                        {
                            switch (num)
                            {
                                case 1:
                                    // The target object is created lazily on the first field and
                                    // registered with NoteObject before any nested value is read,
                                    // so nested references back to this TypeData can resolve to
                                    // it.
                                    if (value == null || !(value is AqlaSerializer.Meta.Data.TypeData))
                                    {
                                        var v = new TypeData();
                                        ProtoReader.NoteObject(v, source);
                                        value = v;
                                    }
                                    // tmp3 stays null when the field carries a Null wire type, so
                                    // Subtypes is explicitly set to null in that case.
                                    AqlaSerializer.Meta.Data.SubtypeData[] tmp3 = null;
                                    if (source.WireType == WireType.Null)
                                    {
                                        tmp3 = null;
                                    }
                                    else
                                    {
                                        // The array gets its own net-object envelope with the same
                                        // reference options as the root, so a shared array
                                        // instance can be restored as one object.
                                        BclHelpers.NetObjectOptions arrayOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                        object arrayObject = null;
                                        int num2 = -1;
                                        Type expectedType2 = typeof(SubtypeData[]);
                                        // arrayObject starts as null, so an existing Subtypes
                                        // array on value is never merged into; the field always
                                        // yields a fresh array or a referenced one.
                                        NetObjectHelpers.ReadReturnValue read = NetObjectHelpers.ReadNetObject_Start(ref arrayObject, source, ref expectedType2, arrayOptions, ref num2, true);
                                        // tmp4 holds the array slot as returned by the start call,
                                        // for comparison in the matching ReadNetObject_End.
                                        object tmp4 = arrayObject;
                                        if (read.ShouldRead)
                                        {
                                            // A key from the start call means the array is read
                                            // through the reader's keyed object path rather than
                                            // the inline item loop below.
                                            if (num2 >= 0)
                                            {
                                                arrayObject = ProtoReader.ReadObject(arrayObject, num2, source);
                                                tmp3 = (AqlaSerializer.Meta.Data.SubtypeData[])arrayObject;
                                            }
                                            else if (read.IsDynamic)
                                            {
                                                // Dynamic arrays are accepted only when they read as
                                                // a built-in type for the array's type code;
                                                // otherwise a ProtoException is thrown.
                                                if (source.TryReadBuiltinType(ref arrayObject, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType2), true))
                                                {
                                                    arrayOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                    tmp3 = (AqlaSerializer.Meta.Data.SubtypeData[])arrayObject;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + expectedType2.Name);
                                                }
                                            }
                                            else if (read.IsLateReference)
                                            {
                                                // Unlike the root and the items, the array itself
                                                // has no late-reference form, so this envelope state
                                                // is rejected.
                                                throw new ProtoException("Late reference can't be deserialized for type SubtypeData[]");
                                            }
                                            else
                                            {
                                                // The array is filled in one of two ways: into a
                                                // preallocated array when a length field comes
                                                // first, or into a List that is turned into an array
                                                // after the loop.
                                                AqlaSerializer.Meta.Data.SubtypeData[] arrayRef = null;
                                                List<AqlaSerializer.Meta.Data.SubtypeData> newList = null;
                                                // Counts the items stored so far into the
                                                // preallocated array and is also the index of the
                                                // next write.
                                                int arrayRefLength = 0;
                                                // Holds the reserved object slot used when the
                                                // length is not known in advance; it stays -1 when
                                                // the array is preallocated.
                                                int arrayReservationIndex = -1;
                                                // -1 means no length field was seen; any value of
                                                // zero or more switches to preallocation.
                                                int length = -1;
                                                // Taken from the array field's own wire type before
                                                // entering the sub-item; it decides below whether
                                                // items are packed values or repeated field-1
                                                // entries.
                                                bool packed = source.WireType == WireType.String;
                                                var token3 = ProtoReader.StartSubItem(source);
                                                bool skip;
                                                // Scans headers until field 1 (the first item) or
                                                // the end of the sub-item. For a stream of field 3 =
                                                // 2 then two field-1 items, the loop reads length 2,
                                                // loops once more and breaks at the first field 1.
                                                do
                                                {
                                                    skip = false;
                                                    // Field 3 carries the total item count; skip is set
                                                    // so the scan continues looking for field 1.
                                                    if (source.TryReadFieldHeader(3))
                                                    {
                                                        length = source.ReadInt32();
                                                        skip = true;
                                                    }
                                                    else if (source.TryReadFieldHeader(1))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    { // unexpected field; skip it
                                                        // Any other field is skipped, and the continue goes
                                                        // back to the loop test with skip true. A zero
                                                        // header means the sub-item is over and there are no
                                                        // items.
                                                        int fieldNumber = source.ReadFieldHeader();
                                                        if (fieldNumber == 0) // EOF
                                                            break;
                                                        source.SkipField();
                                                        skip = true;
                                                        continue;
                                                    }
                                                } while (skip);
                                                // A known length lets the array be allocated and
                                                // registered before any item is read, so items that
                                                // refer back to the array resolve to this same
                                                // instance.
                                                if (length >= 0)
                                                {
                                                    // Caps the declared length so a large count in the
                                                    // stream cannot force a huge allocation; the limit
                                                    // is a fixed literal here.
                                                    if (length > 500000) throw new ProtoException("Total array length " + length + " exceeded the limit " + 500000 + ", " + "set MetaType.ArrayLengthReadLimit");
                                                    // oldLength is zero, so the array is sized to
                                                    // exactly the declared length and writing starts at
                                                    // index 0.
                                                    int oldLength = 0;
                                                    arrayRef = new AqlaSerializer.Meta.Data.SubtypeData[oldLength + length];
                                                    ProtoReader.NoteObject(arrayRef, source);
                                                    arrayRefLength = oldLength;
                                                }
                                                else
                                                {
                                                    // Without a length, the array cannot exist yet, but
                                                    // its place in the reader's object order is reserved
                                                    // now, before any item is noted, so it keeps the
                                                    // same position it would have had if created first.
                                                    arrayReservationIndex = ProtoReader.ReserveNoteObject(source);
                                                    newList = new List<AqlaSerializer.Meta.Data.SubtypeData>();
                                                }
                                                // Items are read only if the scan stopped on field
                                                // 1. If it stopped at the end of the sub-item, the
                                                // array is empty: for example, zero elements after a
                                                // length of 0, or an empty list.
                                                if (source.FieldNumber == 1)
                                                {
                                                    // The wire type of the first item is kept because,
                                                    // for packed data, HasSubValue needs it to tell
                                                    // whether another item follows.
                                                    WireType itemWireType = source.WireType;
                                                    do
                                                    {
                                                        AqlaSerializer.Meta.Data.SubtypeData item = null;
                                                        // A Null wire type stores a null element at this
                                                        // position, so the array keeps its length and index
                                                        // order.
                                                        if (source.WireType == WireType.Null)
                                                        {
                                                            item = null;
                                                        }
                                                        else
                                                        {
                                                            // Each item has its own options copy, because the
                                                            // dynamic path adds LateSet for that item's end call
                                                            // only.
                                                            BclHelpers.NetObjectOptions itemOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                            object itemValue = item;
                                                            // Starts at 33 and is passed by ref. If it is still
                                                            // 33 after the start call, the item is read inline;
                                                            // any other non-negative key goes through
                                                            // ProtoReader.ReadObject.
                                                            int itemKey = 33;
                                                            Type itemType = typeof(AqlaSerializer.Meta.Data.SubtypeData);
                                                            // Reads the item's net-object prefix; when it refers
                                                            // to an already-seen item, itemValue comes back set
                                                            // to it and ShouldRead is false.
                                                            NetObjectHelpers.ReadReturnValue itemRead = NetObjectHelpers.ReadNetObject_Start(ref itemValue, source, ref itemType, itemOptions, ref itemKey, true);
                                                            // Snapshot of itemValue after the start call, handed
                                                            // to the item's ReadNetObject_End.
                                                            object itemOld = itemValue;
                                                            if (itemRead.ShouldRead)
                                                            {
                                                                if (itemKey >= 0)
                                                                {
                                                                    // Key 33 is handled locally: either as a
                                                                    // late-reference placeholder or through the
                                                                    // Read(item, source) call below.
                                                                    if (itemKey == 33)
                                                                    {
                                                                        // A late reference yields an empty SubtypeData
                                                                        // registered under key 33 whose contents are
                                                                        // supplied later. The shape of the reference number
                                                                        // decides the branches, as for the root.
                                                                        if (itemRead.IsLateReference)
                                                                        {
                                                                            if (source.WireType != WireType.String)
                                                                            {
                                                                                // Subtracts one from the stored number, as for the
                                                                                // root's late reference; the item is then registered
                                                                                // with NoteObject and noted as a late reference
                                                                                // under key 33.
                                                                                itemKey = source.ReadInt32() - 1;
                                                                                if (item as SubtypeData != null)
                                                                                {
                                                                                    ProtoReader.NoteObject(item, source);
                                                                                    ProtoReader.NoteLateReference(33, item, source);
                                                                                }
                                                                                else
                                                                                {
                                                                                    var v = new SubtypeData();
                                                                                    item = v;
                                                                                    ProtoReader.NoteObject(item, source);
                                                                                    ProtoReader.NoteLateReference(33, item, source);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // The wrapped form is opened as a sub-item so it can
                                                                                // be closed correctly whether or not it holds a
                                                                                // varint.
                                                                                var itemToken = ProtoReader.StartSubItem(source);
                                                                                // With no varint inside, the wrapper is closed
                                                                                // immediately and only a placeholder is registered.
                                                                                if (!ProtoReader.HasSubValue(WireType.Variant, source))
                                                                                {
                                                                                    ProtoReader.EndSubItem(itemToken, source);
                                                                                    if (item as SubtypeData != null)
                                                                                    {
                                                                                        ProtoReader.NoteObject(item, source);
                                                                                        ProtoReader.NoteLateReference(33, item, source);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        var v = new SubtypeData();
                                                                                        item = v;
                                                                                        ProtoReader.NoteObject(item, source);
                                                                                        ProtoReader.NoteLateReference(33, item, source);
                                                                                    }

                                                                                }
                                                                                else
                                                                                {
                                                                                    // The number is read before the wrapper is closed,
                                                                                    // since it lies inside it.
                                                                                    itemKey = source.ReadInt32() - 1;
                                                                                    ProtoReader.EndSubItem(itemToken, source);
                                                                                    if (item as SubtypeData != null)
                                                                                    {
                                                                                        ProtoReader.NoteObject(item, source);
                                                                                        ProtoReader.NoteLateReference(33, item, source);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        var v = new SubtypeData();
                                                                                        item = v;
                                                                                        ProtoReader.NoteObject(item, source);
                                                                                        ProtoReader.NoteLateReference(33, item, source);
                                                                                    }
                                                                                }
                                                                            }
                                                                            // Keeps itemValue in step with item so
                                                                            // ReadNetObject_End sees the placeholder.
                                                                            itemValue = item;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Reads the item body with Read, passing the current
                                                                            // item (null at this point) and storing the result
                                                                            // in both item and itemValue.
                                                                            item = Read(item, source);
                                                                            itemValue = item;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // A key other than 33 sends the item through the
                                                                        // reader's keyed object path, and the result is cast
                                                                        // back to SubtypeData.
                                                                        itemValue = ProtoReader.ReadObject(itemValue, itemKey, source);
                                                                        item = (AqlaSerializer.Meta.Data.SubtypeData)itemValue;
                                                                    }
                                                                }
                                                                else if (itemRead.IsDynamic)
                                                                {
                                                                    // A dynamic item is accepted only if it reads as a
                                                                    // built-in type for itemType's code; otherwise a
                                                                    // ProtoException is thrown.
                                                                    if (source.TryReadBuiltinType(ref itemValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                                    {
                                                                        itemOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                                        item = (AqlaSerializer.Meta.Data.SubtypeData)itemValue;
                                                                    }
                                                                    else
                                                                    {
                                                                        throw new ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                                    }
                                                                }
                                                                else if (itemRead.IsLateReference)
                                                                {
                                                                    // Same placeholder handling as the key-33
                                                                    // late-reference branch, reached when the start call
                                                                    // left no key.
                                                                    if (source.WireType != WireType.String)
                                                                    {
                                                                        itemKey = source.ReadInt32() - 1;
                                                                        if (item as AqlaSerializer.Meta.Data.SubtypeData != null)
                                                                        {
                                                                            ProtoReader.NoteObject(item, source);
                                                                            ProtoReader.NoteLateReference(33, item, source);
                                                                        }
                                                                        else
                                                                        {
                                                                            var v = new AqlaSerializer.Meta.Data.SubtypeData();
                                                                            item = v;
                                                                            ProtoReader.NoteObject(item, source);
                                                                            ProtoReader.NoteLateReference(33, item, source);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        var itemToken = ProtoReader.StartSubItem(source);
                                                                        if (!ProtoReader.HasSubValue(WireType.Variant, source))
                                                                        {
                                                                            ProtoReader.EndSubItem(itemToken, source);
                                                                            if (item as AqlaSerializer.Meta.Data.SubtypeData != null)
                                                                            {
                                                                                ProtoReader.NoteObject(item, source);
                                                                                ProtoReader.NoteLateReference(33, item, source);
                                                                            }
                                                                            else
                                                                            {
                                                                                var v = new AqlaSerializer.Meta.Data.SubtypeData();
                                                                                item = v;
                                                                                ProtoReader.NoteObject(item, source);
                                                                                ProtoReader.NoteLateReference(33, item, source);
                                                                            }

                                                                        }
                                                                        else
                                                                        {
                                                                            itemKey = source.ReadInt32() - 1;
                                                                            ProtoReader.EndSubItem(itemToken, source);
                                                                            if (item as AqlaSerializer.Meta.Data.SubtypeData != null)
                                                                            {
                                                                                ProtoReader.NoteObject(item, source);
                                                                                ProtoReader.NoteLateReference(33, item, source);
                                                                            }
                                                                            else
                                                                            {
                                                                                var v = new AqlaSerializer.Meta.Data.SubtypeData();
                                                                                item = v;
                                                                                ProtoReader.NoteObject(item, source);
                                                                                ProtoReader.NoteLateReference(33, item, source);
                                                                            }
                                                                        }
                                                                    }
                                                                    // Syncs itemValue with the placeholder before the
                                                                    // item's end call.
                                                                    itemValue = item;
                                                                }
                                                                else
                                                                {
                                                                    // Reached when there is no key and the item is
                                                                    // neither dynamic nor a late reference, so the item
                                                                    // cannot be read.
                                                                    throw new ProtoException("Dynamic type expected but no type info was read");
                                                                }
                                                            }
                                                            // Closes the item's envelope with the options
                                                            // actually used and the snapshot taken after the
                                                            // start call.
                                                            NetObjectHelpers.ReadNetObject_End(itemValue, itemRead, source, itemOld, itemType, itemOptions);
                                                            // When the item was not read here, it is the
                                                            // already-known object that the start call placed in
                                                            // itemValue.
                                                            item = itemRead.ShouldRead ? item : (AqlaSerializer.Meta.Data.SubtypeData)itemValue;
                                                        }
                                                        // arrayRef is non-null only in the preallocated
                                                        // case, so this choice between array and list is
                                                        // fixed before the first item.
                                                        if (arrayRef != null)
                                                        {
                                                            // Writes at the running index. With a declared
                                                            // length of 2, the first item goes to index 0 and
                                                            // the second to index 1, leaving arrayRefLength at
                                                            // 2.
                                                            arrayRef[arrayRefLength] = item;
                                                            arrayRefLength++;
                                                        }
                                                        else
                                                        {
                                                            // In the list path, items are collected in stream
                                                            // order until the array is created after the loop.
                                                            newList.Add(item);
                                                        }
                                                    }
                                                    while (packed ? ProtoReader.HasSubValue(itemWireType, source) : source.TryReadFieldHeader(1));
                                                }
                                                // Closes the array's sub-item after all items, or
                                                // none, have been consumed.
                                                ProtoReader.EndSubItem(token3, source);
                                                // The list path creates the array now, sized to
                                                // exactly the number of items read. For example,
                                                // three items with no length field give an array of
                                                // 3.
                                                if (arrayRef == null && newList != null)
                                                {
                                                    int oldLength = 0;
                                                    arrayRef = new AqlaSerializer.Meta.Data.SubtypeData[oldLength + newList.Count];
                                                    // Places the new array in the slot reserved earlier,
                                                    // so references to it resolve to this array.
                                                    ProtoReader.NoteReservedTrappedObject(arrayReservationIndex, arrayRef, source);
                                                    // Copies the collected items starting at index 0,
                                                    // since oldLength is zero.
                                                    newList.CopyTo(arrayRef, oldLength);
                                                }
                                                // The finished array becomes both the field value
                                                // and the object passed to the array's end call.
                                                tmp3 = arrayRef;
                                                arrayObject = tmp3;
                                            }
                                        }
                                        // Closes the array envelope with the same options and
                                        // snapshot used at its start.
                                        NetObjectHelpers.ReadNetObject_End(arrayObject, read, source, tmp4, expectedType2, arrayOptions);
                                        // When the array was not read here, it is the referenced
                                        // array that the start call returned in arrayObject.
                                        tmp3 = read.ShouldRead ? tmp3 : (AqlaSerializer.Meta.Data.SubtypeData[])arrayObject;
                                    }
                                    // Assigns after the envelope is closed, so Subtypes receives
                                    // either the freshly read array, a referenced array, or null.
                                    value.Subtypes = tmp3;
                                    // Returns to the field loop for the next header.
                                    continue;
                                // Field 2 carries a System.Type, again created lazily on the
                                // target object as for field 1.
                                case 2:
                                    if (value == null || !(value is AqlaSerializer.Meta.Data.TypeData))
                                    {
                                        var v = new TypeData();
                                        ProtoReader.NoteObject(v, source);
                                        value = v;
                                    }
                                    // Stays null for a Null wire type, so Type is set to null in
                                    // that case.
                                    Type tmp5 = null;
                                    if (source.WireType == WireType.Null)
                                    {
                                        tmp5 = null;
                                    }
                                    else
                                    {
                                        // Unlike the other envelopes, this one starts with
                                        // LateSet. The keyed branch below drops it and the dynamic
                                        // branch keeps it, so the end call matches the path taken.
                                        BclHelpers.NetObjectOptions typeOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                        object typeObject = null;
                                        int num2 = -1;
                                        Type expectedType3 = typeof(Type);
                                        // typeObject starts as null, so the current Type on value
                                        // is never passed into the read.
                                        NetObjectHelpers.ReadReturnValue read = NetObjectHelpers.ReadNetObject_Start(ref typeObject, source, ref expectedType3, typeOptions, ref num2, true);
                                        object tmp4 = typeObject;
                                        if (read.ShouldRead)
                                        {
                                            if (num2 >= 0)
                                            {
                                                // LateSet is removed on the keyed path before
                                                // ReadObject, so ReadNetObject_End receives options
                                                // without it.
                                                typeOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                typeObject = ProtoReader.ReadObject(typeObject, num2, source);
                                                tmp5 = (Type)typeObject;
                                            }
                                            else if (read.IsDynamic)
                                            {
                                                if (source.TryReadBuiltinType(ref typeObject, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType3), true))
                                                {
                                                    typeOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                    tmp5 = (Type)typeObject;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + expectedType3.Name);
                                                }
                                            }
                                            else if (read.IsLateReference)
                                            {
                                                // Type has no late-reference form in this reader, so
                                                // that envelope state is rejected.
                                                throw new ProtoException("Late reference can't be deserialized for type Type");
                                            }
                                            else
                                            {
                                                // The inline form is read directly by the reader's
                                                // Type reader.
                                                tmp5 = source.ReadType();
                                                typeObject = tmp5;
                                            }
                                        }
                                        // Closes the Type envelope with the options in effect
                                        // after the branch above.
                                        NetObjectHelpers.ReadNetObject_End(typeObject, read, source, tmp4, expectedType3, typeOptions);
                                        // When the Type was not read here, it is the object the
                                        // start call returned in typeObject.
                                        tmp5 = read.ShouldRead ? tmp5 : (Type)typeObject;
                                    }
                                    // Assigns the Type read above, or null for a Null wire type.
                                    value.Type = tmp5;
                                    continue;
                                // Unknown field numbers are tolerated: the target object is still
                                // created so that fields after this one have an object to write
                                // into.
                                default:
                                    if (value == null)
                                    {
                                        var v = new TypeData();
                                        ProtoReader.NoteObject(v, source);
                                        value = v;
                                    }
                                    // Skipping consumes the whole unknown field so the next
                                    // ReadFieldHeader starts at a valid header.
                                    source.SkipField();
                                    // Leaves only the switch; the while loop goes on to the next
                                    // header.
                                    break;
                            }
                        }
                        // A body with no fields at all still produces an empty, registered
                        // TypeData rather than returning null.
                        if (value == null)
                        {
                            var v = new TypeData();
                            ProtoReader.NoteObject(v, source);
                            value = v;
                        }
                        // Closes the body's sub-item opened before the field loop.
                        ProtoReader.EndSubItem(token2, source);
                        // Copies the result into tmp1 so the end call and the final selection see
                        // it.
                        tmp1 = value;
                    }
                }
                // Closes the root's net-object envelope with the options that match the branch
                // taken, comparing against the snapshot from the start call.
                NetObjectHelpers.ReadNetObject_End(tmp1, returnValue, source, tmp2, expectedType, options);
                // When ShouldRead was false, the result is the already-known object the start call
                // put into tmp1 instead of anything built here.
                value = returnValue.ShouldRead ? value : (AqlaSerializer.Meta.Data.TypeData)tmp1;
            }
            // Pairs with the own header read at the start and runs for both the null and non-null
            // paths.
            RootHelpers.ReadOwnFooter(true, ownheader, source);
            // Closes the root sub-item opened at the start with its token.
            ProtoReader.EndSubItem(token, true, source);
            // Returns the read object, a placeholder for a late reference, an already-known
            // object, or null for a Null root.
            return value;
        }

    }

