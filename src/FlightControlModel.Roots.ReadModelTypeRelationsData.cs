/*
 * Reads one root-framed ModelTypeRelationsData from an AqlaSerializer ProtoReader, through a
 * static member of the partial FlightControlModel type model. Control runs through nested frames
 * that must be opened and closed in order: the root sub-item with its own header and footer, a
 * ReadNetObject_Start/ReadNetObject_End pair for the root, a field sub-item for the inline body,
 * then another Start/End pair and sub-item for the TypeData array in field 1. Each array element
 * goes through its own Start/End pair and is read either by ReadObject, as a builtin, as a late
 * reference, or by the TypeData Read overload. The reader's object table is the shared state:
 * instances are registered with NoteObject, ReserveNoteObject and NoteReservedTrappedObject as
 * they are created.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Meta;
using AqlaSerializer.Meta.Data;
using SF = global::System.Single;
using DF = global::System.Double;

#pragma warning disable 1591
public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Reads the root ModelTypeRelationsData from a root-framed stream and returns it, or null when
    /// the stream stores a null root. The value passed in may be reused as the target
    /// instance. The method handles four encodings of the root: a reference to an already-known
    /// object, a dynamic builtin type, a late reference, and an inline body whose only known field
    /// (1) holds the TypeData array.
    /// </summary>
    static ModelTypeRelationsData ReadRoot(ModelTypeRelationsData value, global::AqlaSerializer.ProtoReader reader)
    {
        // ExpectRoot runs before the root sub-item is opened. No path below returns early: even
        // the null-root case falls through to the footer and the final EndSubItem, so the framing
        // opened here is always closed.
        global::AqlaSerializer.ProtoReader.ExpectRoot(reader);
        // This token stays open for the whole method and is closed only by the last EndSubItem,
        // the overload that takes an extra true. Every inner sub-item must be closed before that
        // call.
        global::AqlaSerializer.SubItemToken RootDataToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
        // The header value is kept until ReadOwnFooter receives it back at the end. Both calls
        // pass true, so a change to one flag has to be matched in the other.
        int rootHeader  = global::AqlaSerializer.RootHelpers.ReadOwnHeader(true, reader);
        // A Null wire type means the root itself was written as null. The result is then null even
        // when the caller passed an instance to reuse, and no Start/End pair runs for the root.
        if (reader.WireType == global::AqlaSerializer.WireType.Null)
        {
            // The caller's instance is discarded rather than returned, so a null root always
            // yields null.
            value = null;
        }
        else
        {
            // Options start as AsReference | UseConstructor. They are a variable, not a constant,
            // because the dynamic branch ORs in LateSet. The final value is what ReadNetObject_End
            // receives, so any change must happen before that call.
            global::AqlaSerializer.BclHelpers.NetObjectOptions ReadNetObject_Options_20 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
            // The caller's instance seeds the reference read. Start takes it by ref and may
            // replace it, for example with an object already seen in the stream.
            object ReadNetObject_value_19 = value;
            // The key starts at -1 and is passed by ref. If Start sets it to zero or more, the
            // ReadObject branch handles the root. If it stays negative, the dynamic,
            // late-reference and inline branches are tried in that order.
            var    ReadNetObject_key_21 = -1;
            // The type is passed by ref, so Start may change it. The dynamic branch uses whatever
            // type Start left, both for GetTypeCode and for the exception text.
            var    ReadNetObject_type_9 = typeof(ModelTypeRelationsData);
            // The returned flags ShouldRead, IsDynamic and IsLateReference pick the branch. When
            // ShouldRead is false nothing is read here, and the value left in
            // ReadNetObject_value_19 becomes the result after End.
            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue ReadNetObject_RV_19 = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref ReadNetObject_value_19, reader, ref ReadNetObject_type_9, ReadNetObject_Options_20, ref ReadNetObject_key_21, true);
            // The token is the value Start left, taken before any branch overwrites
            // ReadNetObject_value_19. End receives this snapshot alongside the final value.
            object ReadNetObject_token_19 = ReadNetObject_value_19;
            if (ReadNetObject_RV_19.ShouldRead)
            {
                // The key test comes first, so a non-negative key wins even if the dynamic or
                // late-reference flags are also set.
                if (ReadNetObject_key_21 >= 0)
                {
                    // ReadObject reads the body with the serializer registered under that key. The
                    // cast on the next line throws InvalidCastException if that serializer returns
                    // another type.
                    ReadNetObject_value_19 = global::AqlaSerializer.ProtoReader.ReadObject(ReadNetObject_value_19, ReadNetObject_key_21, reader);
                    value = (ModelTypeRelationsData)ReadNetObject_value_19;
                }
                else if (ReadNetObject_RV_19.IsDynamic)
                {
                    // The type code comes from the type Start reported. If it is not a builtin
                    // type code, TryReadBuiltinType fails and the next branch throws with that
                    // type's name.
                    if (reader.TryReadBuiltinType(ref ReadNetObject_value_19, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(ReadNetObject_type_9), true))
                    {
                        // LateSet is added only after a builtin value was read successfully.
                        // ReadNetObject_End sees it because the options are passed there later.
                        ReadNetObject_Options_20 |= global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                        value = (ModelTypeRelationsData)ReadNetObject_value_19;
                    } else
                    {
                        // The message names the type Start reported, which may differ from
                        // ModelTypeRelationsData after the ref update.
                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + ReadNetObject_type_9.Name);
                    }
                }
                else if (ReadNetObject_RV_19.IsLateReference)
                {
                    // A late reference arrives in one of three forms. With a non-String wire type
                    // the key is a bare integer. With String it is wrapped in a sub-item that
                    // either holds a Variant integer or holds nothing. All three forms end the
                    // same way: the instance is noted, then registered with NoteLateReference.
                    if (reader.WireType != global::AqlaSerializer.WireType.String)
                    {
                        // Reading the integer moves the reader past the stored key before the
                        // instance is noted. Subtracting 1 turns a stored 1 into key 0.
                        var lateKey = reader.ReadInt32() - 1;
                        // The as-test is true only when the caller passed an instance, which is
                        // then reused. Otherwise a new one is built with the parameterless
                        // constructor.
                        if ((object)value as ModelTypeRelationsData != null)
                        {
                            if (value == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type ModelTypeRelationsData; late references are not supported on surrogate serializers and tuples."); }
                            // NoteObject comes before NoteLateReference, and the new-instance
                            // branch keeps that same order, so the table entry and the late
                            // registration refer to one object.
                            global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                            global::AqlaSerializer.ProtoReader.NoteLateReference(31, value, reader);
                        } else
                        {
                            // A fresh instance is made with the parameterless constructor,
                            // matching the UseConstructor option.
                            var newObjectValue19 = new ModelTypeRelationsData();
                            global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue19, reader);

                            // value is assigned after NoteObject. The noted object and the one
                            // registered on the next line are therefore the same instance.
                            value = newObjectValue19;
                            global::AqlaSerializer.ProtoReader.NoteLateReference(31, value, reader);
                        }
                    } else
                    {
                        // In the String form the key is framed in its own sub-item. Every branch
                        // below closes this token before noting the instance.
                        var _ = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                        // HasSubValue with Variant checks whether an integer key is present inside
                        // the sub-item. If none is, the sub-item is closed straight away with
                        // nothing read.
                        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                        {
                            // An empty sub-item is closed first; instance creation then proceeds
                            // exactly as in the bare-integer form.
                            global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                            if ((object)value as ModelTypeRelationsData != null)
                            {
                                if (value == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type ModelTypeRelationsData; late references are not supported on surrogate serializers and tuples."); }
                                global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                                global::AqlaSerializer.ProtoReader.NoteLateReference(31, value, reader);
                            } else
                            {
                                var newObjectValue19 = new ModelTypeRelationsData();
                                global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue19, reader);

                                value = newObjectValue19;
                                global::AqlaSerializer.ProtoReader.NoteLateReference(31, value, reader);
                            }
                        } else
                        {
                            // The integer is read before EndSubItem, so the reader is at the end
                            // of the sub-item when it is closed. Swapping these two lines would
                            // close the sub-item with its value still unread.
                            var lateKey = reader.ReadInt32() - 1;
                            global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                            if ((object)value as ModelTypeRelationsData != null)
                            {
                                if (value == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type ModelTypeRelationsData; late references are not supported on surrogate serializers and tuples."); }
                                global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                                global::AqlaSerializer.ProtoReader.NoteLateReference(31, value, reader);
                            } else
                            {
                                var newObjectValue19 = new ModelTypeRelationsData();
                                global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue19, reader);

                                value = newObjectValue19;
                                global::AqlaSerializer.ProtoReader.NoteLateReference(31, value, reader);
                            }
                        }
                    }
                    // Whichever late-reference form was read, value now holds the noted instance.
                    // It is copied into ReadNetObject_value_19 so ReadNetObject_End at the bottom
                    // sees it.
                    value = (ModelTypeRelationsData)value;
                    ReadNetObject_value_19 = value;
                }
                else
                {
                    // The inline body is framed in its own sub-item. Its token is closed only
                    // after the field loop, so the loop must always run to a zero header.
                    global::AqlaSerializer.SubItemToken fieldsToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    // ReadFieldHeader returns 0 at the end of the body sub-item, which ends the
                    // loop. Each pass handles exactly one field, known or not.
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                    {
                        // Only field 1 is recognised; every other number goes to default. Field
                        // order in the stream does not matter.
                        switch (fieldNumber)
                        {
                            // Although default is listed first, a C# switch matches by value, so
                            // this handles every field number except 1.
                            default:
                            {
                                // An unknown field still causes the instance to be created and
                                // noted, if none exists yet. Its payload is skipped either way.
                                if (value == null)
                                {
                                    var newObjectValue19 = new ModelTypeRelationsData();
                                    global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue19, reader);

                                    value = newObjectValue19;
                                }
                                // SkipField consumes the unknown field's payload. continue then
                                // returns to the while loop for the next header.
                                reader.SkipField();
                                continue;
                            }
                            // Field 1 carries the TypeData array, read through its own reference
                            // frame below.
                            case 1:
                            {
                                // The container is created and noted before the array is read. It
                                // therefore enters the object table ahead of the array and its
                                // elements, which are noted during the read. A caller-supplied
                                // instance is used as is and is not passed to NoteObject here.
                                if ((object)value == null || (object)value as ModelTypeRelationsData == null)
                                {
                                    var newObjectValue19 = new ModelTypeRelationsData();
                                    global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue19, reader);

                                    value = newObjectValue19;
                                }
                                // value_Types starts null. A Null wire type keeps it null, and the
                                // assignment after this block then sets Types to null instead of
                                // leaving a previous array in place.
                                TypeData[] value_Types = null;
                                if (reader.WireType == global::AqlaSerializer.WireType.Null)
                                {
                                    value_Types = null;
                                }
                                else
                                {
                                    // The array gets the same starting options as the root.
                                    // LateSet is added only in its dynamic branch, and the result
                                    // goes to the array's ReadNetObject_End.
                                    global::AqlaSerializer.BclHelpers.NetObjectOptions ReadNetObject_Options_21 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                    // The array read starts from null, not from the instance's
                                    // current Types. A reused instance's existing array is
                                    // replaced, never appended to.
                                    object ReadNetObject_value_20 = null;
                                    // The array key starts at -1. A non-negative key from Start
                                    // sends the array to ReadObject, as for the root.
                                    var    ReadNetObject_key_22 = -1;
                                    var    ReadNetObject_type_10 = typeof(TypeData[]);
                                    // Start classifies the array value. Unlike the root, an array
                                    // marked as a late reference is rejected with an exception a
                                    // few lines down.
                                    global::AqlaSerializer.NetObjectHelpers.ReadReturnValue ReadNetObject_RV_20 = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref ReadNetObject_value_20, reader, ref ReadNetObject_type_10, ReadNetObject_Options_21, ref ReadNetObject_key_22, true);
                                    object ReadNetObject_token_20 = ReadNetObject_value_20;
                                    if (ReadNetObject_RV_20.ShouldRead)
                                    {
                                        // A keyed array is read whole by ReadObject and cast to
                                        // TypeData[].
                                        if (ReadNetObject_key_22 >= 0)
                                        {
                                            ReadNetObject_value_20 = global::AqlaSerializer.ProtoReader.ReadObject(ReadNetObject_value_20, ReadNetObject_key_22, reader);
                                            value_Types = (TypeData[])ReadNetObject_value_20;
                                        }
                                        else if (ReadNetObject_RV_20.IsDynamic)
                                        {
                                            // The dynamic path reads a builtin value by the type
                                            // code of the type Start reported. If that fails, it
                                            // throws with that type's name.
                                            if (reader.TryReadBuiltinType(ref ReadNetObject_value_20, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(ReadNetObject_type_10), true))
                                            {
                                                ReadNetObject_Options_21 |= global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                value_Types = (TypeData[])ReadNetObject_value_20;
                                            } else
                                            {
                                                throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + ReadNetObject_type_10.Name);
                                            }
                                        }
                                        else if (ReadNetObject_RV_20.IsLateReference) throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type TypeData[]");
                                        else
                                        {
                                            // typed_Types is the final array. It is created either
                                            // up front from a declared length or after all
                                            // elements were gathered in builder_array_Types. The
                                            // element loops write to typed_Types when it is
                                            // non-null and to the builder otherwise.
                                            TypeData[] typed_Types = null;
                                            TypeData[] array_Types;
                                            // The count is the next index to write in a
                                            // preallocated typed_Types. It starts at the offset,
                                            // which is 0.
                                            int count_array_Types = 0;
                                            {
                                                List<TypeData> builder_array_Types = null;
                                                {
                                                    // A null length means no length field (field 3)
                                                    // appeared before the elements. That sends reading
                                                    // to the List path.
                                                    int?  fixedLength_f_array_Types;
                                                    fixedLength_f_array_Types = default(int?);
                                                    // The reserve key stays -1 unless the List path
                                                    // reserves an object-table slot for the array that
                                                    // does not exist yet.
                                                    int reserve_key_array_Types = -1;
                                                    // The wire type is sampled before the array sub-item
                                                    // is opened. String selects the packed loop; any
                                                    // other wire type selects the loop that repeats on
                                                    // field 1 headers.
                                                    bool  readPacked_array_Types = reader.WireType == global::AqlaSerializer.WireType.String;
                                                    // This token is closed after both element loops,
                                                    // before the List path builds its final array.
                                                    global::AqlaSerializer.SubItemToken arraySubItemToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                    bool foundKnownField_array_Types;
                                                    // The header scan reads field 3 as the length, skips
                                                    // unknown fields, and stops either at the first
                                                    // element (field 1) or at the end of the sub-item.
                                                    do
                                                    {
                                                        foundKnownField_array_Types = false;
                                                        // TryReadFieldHeader(3) consumes the header only if
                                                        // it is field 3. The int read next is the declared
                                                        // element count.
                                                        if (reader.TryReadFieldHeader(3))
                                                        {
                                                            fixedLength_f_array_Types = new int?(reader.ReadInt32());
                                                            foundKnownField_array_Types = true;
                                                        }
                                                        else if (reader.TryReadFieldHeader(1))
                                                        {
                                                            // continue inside a do-while jumps to the while
                                                            // test. foundKnownField_array_Types was reset to
                                                            // false at the top of this pass, so the scan ends
                                                            // with the field 1 header already consumed and
                                                            // reader.FieldNumber equal to 1.
                                                            continue;
                                                        }
                                                        else
                                                        {
                                                            // A zero header means the array sub-item ended
                                                            // before any element. FieldNumber is then not 1, so
                                                            // no element is read and the result is an empty
                                                            // array, or a preallocated one full of nulls.
                                                            if (reader.ReadFieldHeader() == 0)
                                                            {
                                                                break;
                                                            }
                                                            // An unknown field is skipped, and the scan goes on
                                                            // looking for field 3 or field 1.
                                                            reader.SkipField();
                                                            foundKnownField_array_Types = true;
                                                        }
                                                    }
                                                    while (foundKnownField_array_Types);
                                                    // GetValueOrDefault turns a missing length into 0,
                                                    // so the explicit null test is what rules out the
                                                    // no-length case. A negative length also falls to
                                                    // the List path. For example, a length of 4
                                                    // allocates TypeData[4] and writing starts at index
                                                    // 0.
                                                    if (fixedLength_f_array_Types.GetValueOrDefault() >= 0 && fixedLength_f_array_Types != null)
                                                    {
                                                        {
                                                            // Declared lengths above 500000 throw before any
                                                            // allocation. A length of exactly 500000 passes, and
                                                            // 500001 fails.
                                                            if (fixedLength_f_array_Types.Value > 500000)
                                                            {
                                                                throw new global::AqlaSerializer.ProtoException(
                                                                    "Total array length " + fixedLength_f_array_Types.Value +
                                                                    " exceeded the limit " + (500000) + ", " +
                                                                    "set MetaType.ArrayLengthReadLimit");
                                                            }
                                                            // offset is 0, so the array is exactly the declared
                                                            // length. Fewer elements leave trailing nulls; more
                                                            // elements push count_array_Types to the array
                                                            // length, and the indexed store throws
                                                            // IndexOutOfRangeException.
                                                            int offset = 0;
                                                            typed_Types =
                                                                new TypeData[offset + fixedLength_f_array_Types.Value];
                                                            // The preallocated array is noted before any element
                                                            // is read. The List path instead reserves a slot now
                                                            // and fills it once the final array exists.
                                                            global::AqlaSerializer.ProtoReader.NoteObject(
                                                                typed_Types, reader);
                                                            count_array_Types = offset;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // ReserveNoteObject keeps the array's place in the
                                                        // object order ahead of its elements.
                                                        // NoteReservedTrappedObject fills that slot after
                                                        // the elements are read.
                                                        reserve_key_array_Types = global::AqlaSerializer.ProtoReader.ReserveNoteObject(reader);
                                                        builder_array_Types     = new List<TypeData>();
                                                    }
                                                    // Elements are read only when the header scan
                                                    // stopped on field 1. After an empty sub-item both
                                                    // loops are skipped.
                                                    if (reader.FieldNumber == 1)
                                                    {
                                                        // In the packed form the elements follow in one run
                                                        // inside the field, and the loop repeats while
                                                        // HasSubValue reports more values of the packed wire
                                                        // type.
                                                        if (readPacked_array_Types)
                                                        {
                                                            // The wire type of the first packed element is saved
                                                            // and reused for every HasSubValue test, so each
                                                            // element in the run is read with that one wire
                                                            // type.
                                                            global::AqlaSerializer.WireType packedWireType_array_Types = reader.WireType;
                                                            do
                                                            {
                                                                TypeData item_array_Types = null;
                                                                // A Null wire type stores a null element at this
                                                                // position. No Start/End pair runs for it.
                                                                if (reader.WireType == global::AqlaSerializer.WireType.Null)
                                                                {
                                                                    item_array_Types = null;
                                                                }
                                                                else
                                                                {
                                                                    // Each element gets fresh options. A LateSet added
                                                                    // for one element does not carry over to the next.
                                                                    global::AqlaSerializer.BclHelpers.NetObjectOptions ReadNetObject_Options_22 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                                    // The item starts null for every element, so the
                                                                    // as-tests in the late-reference paths below are
                                                                    // false here. Those paths therefore always construct
                                                                    // a new TypeData.
                                                                    object ReadNetObject_value_21 = item_array_Types;
                                                                    // The key starts at 0x20, and Start may change it.
                                                                    // If it is still 0x20, the element is read here, as
                                                                    // a late reference or through Read. Any other
                                                                    // non-negative key goes to ReadObject with that key.
                                                                    var    ReadNetObject_key_23 = 0x20;
                                                                    var    ReadNetObject_type_11 = typeof(TypeData);
                                                                    // Start may set the dynamic or late-reference flags
                                                                    // without a key. Those cases are handled after the
                                                                    // key branch.
                                                                    global::AqlaSerializer.NetObjectHelpers.ReadReturnValue ReadNetObject_RV_21 = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref ReadNetObject_value_21, reader, ref ReadNetObject_type_11, ReadNetObject_Options_22, ref ReadNetObject_key_23, true);
                                                                    object ReadNetObject_token_21 = ReadNetObject_value_21;
                                                                    if (ReadNetObject_RV_21.ShouldRead)
                                                                    {
                                                                        if (ReadNetObject_key_23 >= 0)
                                                                        {
                                                                            // Only the starting key value routes to the
                                                                            // in-method paths. A key changed by Start skips
                                                                            // them.
                                                                            if (ReadNetObject_key_23 == 0x20)
                                                                            {
                                                                                // Within the key path a late reference uses the same
                                                                                // three encodings as the root. The TypeData instance
                                                                                // is registered with NoteLateReference(32, ...)
                                                                                // instead of the root's 31.
                                                                                if (ReadNetObject_RV_21.IsLateReference)
                                                                                {
                                                                                    if (reader.WireType != global::AqlaSerializer.WireType.String)
                                                                                    {
                                                                                        // The integer is consumed so the reader moves on to
                                                                                        // the next element. A stored 1 gives lateKey 0.
                                                                                        var lateKey = reader.ReadInt32() - 1;
                                                                                        if ((object)item_array_Types as TypeData != null)
                                                                                        {
                                                                                            if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                            global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                        } else
                                                                                        {
                                                                                            var newObjectValue20 = new TypeData();
                                                                                            global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                            item_array_Types = newObjectValue20;
                                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                        }
                                                                                    } else
                                                                                    {
                                                                                        // In the String form the key sits in a sub-item that
                                                                                        // is closed before the instance is noted, as with
                                                                                        // the root.
                                                                                        var _ = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                                        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                                                                                        {
                                                                                            global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                                                                                            if ((object)item_array_Types as TypeData != null)
                                                                                            {
                                                                                                if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                                global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                                global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                            } else
                                                                                            {
                                                                                                var newObjectValue20 = new TypeData();
                                                                                                global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                                item_array_Types = newObjectValue20;
                                                                                                global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                            }
                                                                                        } else
                                                                                        {
                                                                                            // The Variant key is read before EndSubItem, so the
                                                                                            // sub-item is fully consumed when it is closed.
                                                                                            var lateKey = reader.ReadInt32() - 1;
                                                                                            global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                                                                                            if ((object)item_array_Types as TypeData != null)
                                                                                            {
                                                                                                if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                                global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                                global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                            } else
                                                                                            {
                                                                                                var newObjectValue20 = new TypeData();
                                                                                                global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                                item_array_Types = newObjectValue20;
                                                                                                global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    // The late-reference instance becomes both the
                                                                                    // element and the value passed to ReadNetObject_End.
                                                                                    item_array_Types = (TypeData)item_array_Types;
                                                                                    ReadNetObject_value_21 = item_array_Types;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // A non-late element is read by the Read overload
                                                                                    // that takes a TypeData. Its result is also copied
                                                                                    // into ReadNetObject_value_21 for End.
                                                                                    item_array_Types = Read(item_array_Types, reader);
                                                                                    ReadNetObject_value_21 = item_array_Types;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // Any other key is delegated to ReadObject, and the
                                                                                // cast throws InvalidCastException if that
                                                                                // serializer returns something that is not a
                                                                                // TypeData.
                                                                                ReadNetObject_value_21 = global::AqlaSerializer.ProtoReader.ReadObject(ReadNetObject_value_21, ReadNetObject_key_23, reader);
                                                                                item_array_Types       = (TypeData)ReadNetObject_value_21;
                                                                            }
                                                                        }
                                                                        else if (ReadNetObject_RV_21.IsDynamic)
                                                                        {
                                                                            // A dynamic element must be a builtin of the
                                                                            // reported type; otherwise an exception names that
                                                                            // type.
                                                                            if (reader.TryReadBuiltinType(ref ReadNetObject_value_21, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(ReadNetObject_type_11), true))
                                                                            {
                                                                                ReadNetObject_Options_22 |= global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                                                item_array_Types          = (TypeData)ReadNetObject_value_21;
                                                                            } else
                                                                            {
                                                                                throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " +
                                                                                    ReadNetObject_type_11.Name);
                                                                            }
                                                                        }
                                                                        else if (ReadNetObject_RV_21.IsLateReference)
                                                                        {
                                                                            // A late reference without a key is read the same
                                                                            // way as in the key branch, and also registers with
                                                                            // 32.
                                                                            if (reader.WireType != global::AqlaSerializer.WireType.String)
                                                                            {
                                                                                var lateKey = reader.ReadInt32() - 1;
                                                                                if ((object)item_array_Types as TypeData != null)
                                                                                {
                                                                                    if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                    global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                } else
                                                                                {
                                                                                    var newObjectValue20 = new TypeData();
                                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                    item_array_Types = newObjectValue20;
                                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                }
                                                                            } else
                                                                            {
                                                                                var _ = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                                if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                                                                                {
                                                                                    global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                                                                                    if ((object)item_array_Types as TypeData != null)
                                                                                    {
                                                                                        if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                        global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                    } else
                                                                                    {
                                                                                        var newObjectValue20 = new TypeData();
                                                                                        global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                        item_array_Types = newObjectValue20;
                                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                    }
                                                                                } else
                                                                                {
                                                                                    var lateKey = reader.ReadInt32() - 1;
                                                                                    global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                                                                                    if ((object)item_array_Types as TypeData != null)
                                                                                    {
                                                                                        if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                        global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                    } else
                                                                                    {
                                                                                        var newObjectValue20 = new TypeData();
                                                                                        global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                        item_array_Types = newObjectValue20;
                                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                    }
                                                                                }
                                                                            }
                                                                            item_array_Types = (TypeData)item_array_Types;
                                                                            ReadNetObject_value_21 = item_array_Types;
                                                                        } else
                                                                        {
                                                                            // If Start asks for a read but sets no key, dynamic
                                                                            // flag or late flag, the element cannot be read.
                                                                            // Inline reading is reached only through the
                                                                            // starting key, so this throws instead of falling
                                                                            // back.
                                                                            throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                                        }
                                                                    }
                                                                    // End runs for every non-null element, whether or
                                                                    // not ShouldRead was true, and receives the token
                                                                    // captured right after Start.
                                                                    global::AqlaSerializer.NetObjectHelpers.
                                                                        ReadNetObject_End(
                                                                            ReadNetObject_value_21, ReadNetObject_RV_21,
                                                                            reader, ReadNetObject_token_21,
                                                                            ReadNetObject_type_11, ReadNetObject_Options_22);
                                                                    // When Start reported nothing to read, the element
                                                                    // is whatever Start left in ReadNetObject_value_21,
                                                                    // such as an object already in the table.
                                                                    if (!ReadNetObject_RV_21.ShouldRead)
                                                                        item_array_Types = (TypeData)ReadNetObject_value_21;
                                                                }
                                                                item_array_Types = (TypeData)item_array_Types;
                                                                // With a declared length of 3, elements land at
                                                                // indices 0, 1 and 2 and count_array_Types ends at
                                                                // 3. Without a length they are appended to the List
                                                                // in stream order.
                                                                if (typed_Types != null)
                                                                {
                                                                    typed_Types[count_array_Types] = item_array_Types;
                                                                    count_array_Types++;
                                                                }
                                                                else
                                                                {
                                                                    builder_array_Types.Add(item_array_Types);
                                                                }
                                                            }
                                                            while (global::AqlaSerializer.ProtoReader.HasSubValue(packedWireType_array_Types, reader));
                                                        } else do
                                                        {
                                                            // The unpacked loop repeats the packed loop's
                                                            // per-element logic. It continues while the next
                                                            // header is field 1, so elements need not be
                                                            // contiguous with one another only through that
                                                            // test; any other header ends the loop.
                                                            TypeData item_array_Types = null;
                                                            if (reader.WireType == global::AqlaSerializer.WireType.Null)
                                                            {
                                                                item_array_Types = null;
                                                            }
                                                            else
                                                            {
                                                                global::AqlaSerializer.BclHelpers.NetObjectOptions ReadNetObject_Options_22 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                                object ReadNetObject_value_21 = item_array_Types;
                                                                // The starting key and its routing are the same as
                                                                // in the packed loop, so both encodings treat
                                                                // elements alike.
                                                                var    ReadNetObject_key_23 = 0x20;
                                                                var    ReadNetObject_type_11 = typeof(TypeData);
                                                                global::AqlaSerializer.NetObjectHelpers.ReadReturnValue ReadNetObject_RV_21 = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref ReadNetObject_value_21, reader, ref ReadNetObject_type_11, ReadNetObject_Options_22, ref ReadNetObject_key_23, true);
                                                                object ReadNetObject_token_21 = ReadNetObject_value_21;
                                                                if (ReadNetObject_RV_21.ShouldRead)
                                                                {
                                                                    if (ReadNetObject_key_23 >= 0)
                                                                    {
                                                                        if (ReadNetObject_key_23 == 0x20)
                                                                        {
                                                                            if (ReadNetObject_RV_21.IsLateReference)
                                                                            {
                                                                                if (reader.WireType != global::AqlaSerializer.WireType.String)
                                                                                {
                                                                                    var lateKey = reader.ReadInt32() - 1;
                                                                                    if ((object)item_array_Types as TypeData != null)
                                                                                    {
                                                                                        if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                        global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                    } else
                                                                                    {
                                                                                        var newObjectValue20 = new TypeData();
                                                                                        global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                        item_array_Types = newObjectValue20;
                                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                    }
                                                                                } else
                                                                                {
                                                                                    var _ = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                                    if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                                                                                    {
                                                                                        global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                                                                                        if ((object)item_array_Types as TypeData != null)
                                                                                        {
                                                                                            if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                            global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                        } else
                                                                                        {
                                                                                            var newObjectValue20 = new TypeData();
                                                                                            global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                            item_array_Types = newObjectValue20;
                                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                        }
                                                                                    } else
                                                                                    {
                                                                                        var lateKey = reader.ReadInt32() - 1;
                                                                                        global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                                                                                        if ((object)item_array_Types as TypeData != null)
                                                                                        {
                                                                                            if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                            global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                        } else
                                                                                        {
                                                                                            var newObjectValue20 = new TypeData();
                                                                                            global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                            item_array_Types = newObjectValue20;
                                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                        }
                                                                                    }
                                                                                }
                                                                                item_array_Types = (TypeData)item_array_Types;
                                                                                ReadNetObject_value_21 = item_array_Types;
                                                                            }
                                                                            else
                                                                            {
                                                                                // As in the packed loop, inline elements go through
                                                                                // the TypeData Read overload.
                                                                                item_array_Types = Read(item_array_Types, reader);
                                                                                ReadNetObject_value_21 = item_array_Types;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            ReadNetObject_value_21 = global::AqlaSerializer.ProtoReader.ReadObject(ReadNetObject_value_21, ReadNetObject_key_23, reader);
                                                                            item_array_Types       = (TypeData)ReadNetObject_value_21;
                                                                        }
                                                                    }
                                                                    else if (ReadNetObject_RV_21.IsDynamic)
                                                                    {
                                                                        if (reader.TryReadBuiltinType(ref ReadNetObject_value_21, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(ReadNetObject_type_11), true))
                                                                        {
                                                                            ReadNetObject_Options_22 |= global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                                            item_array_Types          = (TypeData)ReadNetObject_value_21;
                                                                        } else
                                                                        {
                                                                            throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " +
                                                                                ReadNetObject_type_11.Name);
                                                                        }
                                                                    }
                                                                    else if (ReadNetObject_RV_21.IsLateReference)
                                                                    {
                                                                        if (reader.WireType != global::AqlaSerializer.WireType.String)
                                                                        {
                                                                            var lateKey = reader.ReadInt32() - 1;
                                                                            if ((object)item_array_Types as TypeData != null)
                                                                            {
                                                                                if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                            } else
                                                                            {
                                                                                var newObjectValue20 = new TypeData();
                                                                                global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                item_array_Types = newObjectValue20;
                                                                                global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                            }
                                                                        } else
                                                                        {
                                                                            var _ = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                            if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                                                                            {
                                                                                global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                                                                                if ((object)item_array_Types as TypeData != null)
                                                                                {
                                                                                    if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                    global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                } else
                                                                                {
                                                                                    var newObjectValue20 = new TypeData();
                                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                    item_array_Types = newObjectValue20;
                                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                }
                                                                            } else
                                                                            {
                                                                                var lateKey = reader.ReadInt32() - 1;
                                                                                global::AqlaSerializer.ProtoReader.EndSubItem(_, reader);
                                                                                if ((object)item_array_Types as TypeData != null)
                                                                                {
                                                                                    if (item_array_Types == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type TypeData; late references are not supported on surrogate serializers and tuples."); }
                                                                                    global::AqlaSerializer.ProtoReader.NoteObject(item_array_Types, reader);
                                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                } else
                                                                                {
                                                                                    var newObjectValue20 = new TypeData();
                                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue20, reader);

                                                                                    item_array_Types = newObjectValue20;
                                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(32, item_array_Types, reader);
                                                                                }
                                                                            }
                                                                        }
                                                                        item_array_Types = (TypeData)item_array_Types;
                                                                        ReadNetObject_value_21 = item_array_Types;
                                                                    } else
                                                                    {
                                                                        // Same rule as the packed loop: a read request with
                                                                        // no key, dynamic flag or late flag throws.
                                                                        throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                                    }
                                                                }
                                                                global::AqlaSerializer.NetObjectHelpers.
                                                                    ReadNetObject_End(
                                                                        ReadNetObject_value_21, ReadNetObject_RV_21,
                                                                        reader, ReadNetObject_token_21,
                                                                        ReadNetObject_type_11, ReadNetObject_Options_22);
                                                                // An element Start did not ask to read comes from
                                                                // the value Start left behind.
                                                                if (!ReadNetObject_RV_21.ShouldRead)
                                                                    item_array_Types = (TypeData)ReadNetObject_value_21;
                                                            }
                                                            item_array_Types = (TypeData)item_array_Types;
                                                            // Elements fill the preallocated array by index or
                                                            // the List in order, exactly as in the packed loop.
                                                            if (typed_Types != null)
                                                            {
                                                                typed_Types[count_array_Types] = item_array_Types;
                                                                count_array_Types++;
                                                            }
                                                            else
                                                            {
                                                                builder_array_Types.Add(item_array_Types);
                                                            }
                                                        }
                                                        while (reader.TryReadFieldHeader(1));
                                                    }
                                                    // This closes the array sub-item opened before the
                                                    // header scan. It runs after either element loop,
                                                    // and also when no element was read.
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(arraySubItemToken, reader);
                                                    // typed_Types is still null only on the List path.
                                                    // Its size is the number of elements gathered: 5
                                                    // elements give TypeData[5], which fills the
                                                    // reserved slot and then receives the List contents.
                                                    if (typed_Types == null)
                                                    {
                                                        var offset = 0;
                                                        typed_Types =
                                                            new TypeData[offset + builder_array_Types.Count];
                                                        // The new array is registered in the reserved slot
                                                        // before CopyTo fills it. The table entry and the
                                                        // filled array are therefore the same instance.
                                                        global::AqlaSerializer.ProtoReader.
                                                            NoteReservedTrappedObject(reserve_key_array_Types,
                                                                typed_Types, reader);
                                                        builder_array_Types.CopyTo(typed_Types, offset);
                                                    }
                                                }
                                                // On both paths array_Types now refers to the one
                                                // array that was noted in the object table.
                                                array_Types = typed_Types;
                                            }
                                            // The finished array becomes the field value and the
                                            // value passed to the array's ReadNetObject_End.
                                            value_Types            = array_Types;
                                            ReadNetObject_value_20 = value_Types;
                                        }
                                    }
                                    // The array's End call matches its Start above and runs
                                    // whether or not the body was read, before value.Types is
                                    // assigned.
                                    global::AqlaSerializer.NetObjectHelpers.
                                        ReadNetObject_End(
                                            ReadNetObject_value_20, ReadNetObject_RV_20, reader,
                                            ReadNetObject_token_20, ReadNetObject_type_10,
                                            ReadNetObject_Options_21);
                                    // When Start reported nothing to read, the array is the value
                                    // Start left, for example an array seen earlier in the stream.
                                    if (!ReadNetObject_RV_20.ShouldRead)
                                        value_Types = (TypeData[])ReadNetObject_value_20;
                                }
                                // value is non-null here because the instance was created at
                                // the top of this case.
                                value.Types = value_Types;

                                // break leaves the switch and the while loop reads the next
                                // header. A second field 1 replaces Types with the array it
                                // carries.
                                break;
                            }
                        }
                    }
                    // The body can contain no fields at all. A null target is then created and
                    // noted here, so an inline body never yields null. A caller-supplied instance
                    // is kept as passed.
                    if (value == null)
                    {
                        var newObjectValue21 = new ModelTypeRelationsData();
                        global::AqlaSerializer.ProtoReader.NoteObject(newObjectValue21, reader);

                        value = newObjectValue21;
                    }
                    // The body sub-item is closed only after the field loop has consumed the zero
                    // header.
                    global::AqlaSerializer.ProtoReader.EndSubItem(fieldsToken, reader);
                    // The inline result is handed to ReadNetObject_End through
                    // ReadNetObject_value_19.
                    ReadNetObject_value_19 = value;
                }

                value = (ModelTypeRelationsData)value;
            }
            // The root's End call runs for every non-null root, after any branch, with the token
            // from Start and the options, which include LateSet if the dynamic branch set it.
            global::AqlaSerializer.NetObjectHelpers.
                ReadNetObject_End(
                    ReadNetObject_value_19, ReadNetObject_RV_19, reader, ReadNetObject_token_19,
                    ReadNetObject_type_9, ReadNetObject_Options_20);
            // When Start reported nothing to read, the root is the value Start left, such as an
            // already-known object.
            if (!ReadNetObject_RV_19.ShouldRead)
                value = (ModelTypeRelationsData)ReadNetObject_value_19;
        }
        value = (ModelTypeRelationsData)value;
        // The footer receives the header read at the start and the same true flag, closing the
        // root framing opened before any branch.
        global::AqlaSerializer.RootHelpers.ReadOwnFooter(true, rootHeader , reader);
        // This closes the outermost sub-item. Every inner token has been closed by now on every
        // path.
        global::AqlaSerializer.ProtoReader.EndSubItem(RootDataToken, true, reader);
        // The result is null for a null root; otherwise it is the instance produced by whichever
        // branch ran.
        return value;
    }
}
