/*
 * Converts a ModelTypeRelationsData, which carries an array of TypeData, to and from an
 * AqlaSerializer stream, and writes each TypeData as its Subtypes array plus its System.Type. Each
 * Write method opens a sub-item, rejects any runtime type other than the exact declared one, and
 * writes each field in turn. Arrays and their elements go through NetObjectHelpers, so an instance
 * that was already written can be recorded as a reference instead of being written again. Read
 * walks the same layout in reverse: an array wrapper, an inner content sub-item, an optional field
 * 3 that holds the length, then field 1 elements. The array is allocated at once when the length
 * is known and is otherwise collected in a list. Every StartSubItem is paired with an EndSubItem
 * in strictly nested order, and the reader's bookkeeping relies on that nesting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Compiler;
using AqlaSerializer.Internal;
using AqlaSerializer.Meta;
using AqlaSerializer.Meta.Data;
using NetObjectOptions = AqlaSerializer.BclHelpers.NetObjectOptions;

public sealed partial class FlightControlModel : TypeModel
{

  /// <summary>
  /// Emits field 1 as either a Null wire type or a reference-tracked array whose content sub-item
  /// holds field 3 (the length) followed by the elements under field 1. Read below decodes exactly
  /// this layout, so any change in field numbers or nesting has to be made in both methods.
  /// </summary>
  static void Write(ModelTypeRelationsData value, ProtoWriter writer)
  {
    // This token is closed by the last EndSubItem in the method; the array and element tokens
    // opened in between must all be closed before it, innermost first.
    SubItemToken token = ProtoWriter.StartSubItem((object) value, true, writer);
    // The comparison is exact, so a derived instance causes ThrowUnexpectedSubtype, because this
    // writer knows only the fields of ModelTypeRelationsData itself.
    if ((object) ((object) value).GetType() != (object) typeof (ModelTypeRelationsData))
      ThrowUnexpectedSubtype(typeof (ModelTypeRelationsData), ((object) value).GetType());
    // Field 1 is begun without a wire type; the null branch completes it with WireType.Null, and
    // otherwise the net-object start writes what follows.
    ProtoWriter.WriteFieldHeaderBegin(1, writer);
    TypeData[] types = value.Types;
    // These locals are zero-initialized up front; writeArray, arrayKey, writeItem and itemKey are
    // then set as out values by WriteNetObject_Start.
    bool writeArray = new bool();
    int arrayKey = new int();
    SubItemToken arrayToken;
    SubItemToken contentToken;
    IList<TypeData> list;
    int count;
    int index;
    TypeData item;
    bool writeItem = new bool();
    int itemKey = new int();
    // A null array is kept distinct from an empty one. Read maps WireType.Null back to Types =
    // null, while an empty array comes back as a zero-length array.
    if (types == null)
    {
      ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
    }
    else
    {
      // If the same array instance was already written in this stream, writeArray comes back false
      // and only the reference remains, so the content block is skipped; arrayToken is still
      // closed below in either case.
      arrayToken = NetObjectHelpers.WriteNetObject_Start((object) types, writer, NetObjectOptions.AsReferenceDefault, out arrayKey, out writeArray);
      if (writeArray)
      {
        // This is the inner content sub-item that has no object of its own; Read opens it with its
        // own StartSubItem after ReadNetObject_Start has handled the wrapper.
        contentToken = ProtoWriter.StartSubItem((object) null, true, writer);
        // The length goes into field 3 ahead of the elements so that the reader can allocate the
        // final array in one step. For example, four types write field 3 = 4 and then four
        // elements. An empty array writes no field 3, and the reader then falls back to its list
        // buffer, which yields a zero-length array.
        if (((System.Array) (object) types).Length > 0)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
          ProtoWriter.WriteInt32(((System.Array) (object) types).Length, writer);
        }
        list = (IList<TypeData>) types;
        count = list.Count;
        if (count > 0)
        {
          for (index = 0; index < count; ++index)
          {
            // Field 1 is begun explicitly only for the first element; each later element calls
            // WriteFieldHeaderBeginIgnored instead. The reader keeps taking elements while the
            // packed sub-value continues or field 1 repeats.
            if (index == 0)
              ProtoWriter.WriteFieldHeaderBegin(1, writer);
            else
              ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
            item = list[index];
            // Each element gets its own reference tracking; if a TypeData instance has already
            // appeared in the stream, writeItem is false and only its reference is stored, so
            // shared instances are not duplicated.
            SubItemToken itemToken = NetObjectHelpers.WriteNetObject_Start((object) item, writer, NetObjectOptions.AsReferenceDefault, out itemKey, out writeItem);
            // Overload resolution picks Write(TypeData, ProtoWriter) further down, which emits the
            // element's own fields inside itemToken.
            if (writeItem)
              Write(item, writer);
            ProtoWriter.EndSubItem(itemToken, writer);
          }
        }
        // The tokens are closed in the reverse of their opening order: content, then array wrapper
        // (the only one opened for a back-reference), then the object's own sub-item.
        ProtoWriter.EndSubItem(contentToken, writer);
      }
      ProtoWriter.EndSubItem(arrayToken, writer);
    }
    ProtoWriter.EndSubItem(token, writer);
  }

  /// <summary>
  /// Fills the given instance or creates a new one, and returns it. A new instance is passed to
  /// NoteObject before its fields are decoded, so references back to it from inside the stream can
  /// resolve. Fields other than 1 are skipped, and a repeated field 1 overwrites Types with the
  /// later array.
  /// </summary>
  static ModelTypeRelationsData Read(ModelTypeRelationsData value, ProtoReader reader)
  {
    SubItemToken token = ProtoReader.StartSubItem(reader);
    int field;
    TypeData[] types;
    // array holds the decoded field 1 value. buffer and position are shared by both element loops,
    // and which one is used depends on whether a length arrived in field 3.
    TypeData[] array = null;
    NetObjectHelpers.ReadReturnValue arrayResult;
    int arrayKey;
    System.Type arrayType;
    NetObjectOptions arrayOptions;
    object oldArrayValue;
    object arrayValue;
    TypeData[] result;
    int reservedKey;
    List<TypeData> buffer = null;
    int position = 0;
    // ReadFieldHeader returns 0 or less once this sub-item has no more fields, which ends the
    // loop.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        // The instance is created lazily on the first field, so a caller-supplied value is filled
        // in place rather than replaced.
        if ((object) value == null || !((object) value is ModelTypeRelationsData))
        {
          ModelTypeRelationsData created = new ModelTypeRelationsData();
          // Noting the object before reading its array keeps the reader's reference numbering in
          // the same order the writer used when it started this sub-item.
          ProtoReader.NoteObject((object) created, reader);
          value = created;
        }
        // WireType.Null matches the writer's branch for a null array and sets Types to null
        // without touching any sub-items.
        if (reader.WireType == WireType.Null)
        {
          array = (TypeData[]) null;
        }
        else
        {
          // arrayKey starts at -1, so a non-negative value after ReadNetObject_Start means a model
          // key was resolved for the array type.
          arrayOptions = NetObjectOptions.AsReferenceDefault;
          arrayValue = (object) null;
          arrayKey = -1;
          arrayType = typeof (TypeData[]);
          // ReadNetObject_Start decides between a back-reference and new content. For a
          // back-reference ShouldRead is false, and arrayValue already holds the earlier instance,
          // which is taken after ReadNetObject_End.
          arrayResult = NetObjectHelpers.ReadNetObject_Start(ref arrayValue, reader, ref arrayType, arrayOptions, ref arrayKey, true);
          oldArrayValue = arrayValue;
          if (arrayResult.ShouldRead)
          {
            if (arrayKey >= 0)
            {
              // When a model key was resolved, ProtoReader.ReadObject decodes the array with that
              // key instead of the element loops below.
              arrayValue = (object) ProtoReader.ReadObject(arrayValue, arrayKey, reader);
              array = (TypeData[]) arrayValue;
            }
            else if (arrayResult.IsDynamic)
            {
              // A dynamic type is accepted here only if TryReadBuiltinType can read it from its
              // type code; any other type stops the read with a ProtoException.
              if (reader.TryReadBuiltinType(ref arrayValue, HelpersInternal.GetTypeCode(arrayType), true))
              {
                arrayOptions = NetObjectOptions.AsReferenceDefault | NetObjectOptions.DynamicType;
                array = (TypeData[]) arrayValue;
              }
              else
                throw new ProtoException("Dynamic type is not a contract-type: " + arrayType.Name);
            }
            else
            {
              // A late reference is rejected for the array itself; late references are handled
              // below only for single TypeData elements.
              if (arrayResult.IsLateReference)
                throw new ProtoException("Late reference can't be deserialized for type TypeData[]");
              result = (TypeData[]) null;
              int? declaredLength = new int?();
              reservedKey = -1;
              int offset;
              // packed records whether the content arrived length-delimited (String wire type);
              // this chooses between the HasSubValue loop and the repeated-field-1 loop below.
              bool packed = reader.WireType == WireType.String;
              SubItemToken contentToken = ProtoReader.StartSubItem(reader);
              bool readMore;
              // Scans the content's leading fields. Field 3 sets declaredLength and the scan
              // continues, field 1 stops the scan ready for elements, any other field is skipped,
              // and end of content breaks out. For example, the writer's field 3 = 4 followed by
              // field 1 takes two passes and leaves FieldNumber at 1.
              do
              {
                readMore = false;
                if (reader.TryReadFieldHeader(3))
                {
                  declaredLength = new int?(reader.ReadInt32());
                  readMore = true;
                }
                else if (!reader.TryReadFieldHeader(1))
                {
                  if (reader.ReadFieldHeader() == 0)
                    break;
                  reader.SkipField();
                  readMore = true;
                }
              }
              while (readMore);
              // A known non-negative length allows direct allocation. With no field 3, or a
              // negative one, a reference slot is reserved and the elements are collected in
              // buffer.
              if (declaredLength.GetValueOrDefault() >= 0 && declaredLength.HasValue)
              {
                // The length is checked against 500000 before anything is allocated, so a stream
                // that declares 600000 throws instead of allocating that array.
                if (declaredLength.Value > 500000)
                  throw new ProtoException("Total array length " + (object) declaredLength.Value + " exceeded the limit " + (object) 500000 + ", " + "set MetaType.ArrayLengthReadLimit");
                offset = 0;
                // offset is always 0 here, so the array has exactly the declared length and
                // filling starts at position 0.
                result = new TypeData[offset + declaredLength.Value];
                // The array is noted before its elements are read, so an element that refers back
                // to the array resolves to this instance.
                ProtoReader.NoteObject((object) result, reader);
                position = offset;
              }
              else
              {
                // The reserved slot keeps the array's place in reference order even though the
                // array cannot be created until its size is known; the slot is filled after the
                // elements are read.
                reservedKey = ProtoReader.ReserveNoteObject(reader);
                buffer = new List<TypeData>();
              }
              // Elements are read only if the header scan stopped on field 1; otherwise the
              // content ends empty and goes straight to EndSubItem.
              if (reader.FieldNumber == 1)
              {
                WireType packedWireType;
                TypeData item;
                NetObjectHelpers.ReadReturnValue itemResult;
                int itemKey;
                System.Type itemType;
                NetObjectOptions itemOptions;
                object oldItemValue;
                object itemValue;
                int lateId;
                SubItemToken lateToken;
                if (packed)
                {
                  // The packed wire type is saved because HasSubValue needs it to tell whether
                  // another element remains inside the length-delimited block.
                  packedWireType = reader.WireType;
                  do
                  {
                    item = (TypeData) null;
                    // A Null wire type gives a null slot in the array, which mirrors a null
                    // element on the writing side.
                    if (reader.WireType == WireType.Null)
                    {
                      item = (TypeData) null;
                    }
                    else
                    {
                      itemOptions = NetObjectOptions.AsReferenceDefault;
                      itemValue = (object) item;
                      // itemKey starts at 32. If it is still 32 after ReadNetObject_Start, the
                      // element is decoded by the TypeData Read overload; any other non-negative
                      // key goes to ProtoReader.ReadObject.
                      itemKey = 32;
                      itemType = typeof (TypeData);
                      itemResult = NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
                      oldItemValue = itemValue;
                      if (itemResult.ShouldRead)
                      {
                        if (itemKey >= 0)
                        {
                          if (itemKey == 32)
                          {
                            // For a late reference the element's fields are not read here. A
                            // TypeData instance is created or reused, noted, and handed to
                            // NoteLateReference under key 32, so the array slot holds that
                            // instance.
                            if (itemResult.IsLateReference)
                            {
                              // The late id arrives either as a bare varint or inside a String
                              // sub-item that may be empty; each of the three paths ends with the
                              // same note-and-register steps. lateId is the value read minus one.
                              if (reader.WireType != WireType.String)
                              {
                                lateId = reader.ReadInt32() - 1;
                                if ((object) (item as TypeData) != null)
                                {
                                  if ((object) item == null)
                                    throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                  ProtoReader.NoteObject((object) item, reader);
                                  ProtoReader.NoteLateReference(32, (object) item, reader);
                                }
                                else
                                {
                                  TypeData newItem = new TypeData();
                                  ProtoReader.NoteObject((object) newItem, reader);
                                  item = newItem;
                                  ProtoReader.NoteLateReference(32, (object) item, reader);
                                }
                              }
                              else
                              {
                                lateToken = ProtoReader.StartSubItem(reader);
                                // HasSubValue(Variant) checks whether the wrapper actually holds
                                // an id. An empty wrapper is closed at once, and no id is read
                                // from it.
                                if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                  ProtoReader.EndSubItem(lateToken, reader);
                                  if ((object) (item as TypeData) != null)
                                  {
                                    if ((object) item == null)
                                      throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                    ProtoReader.NoteObject((object) item, reader);
                                    ProtoReader.NoteLateReference(32, (object) item, reader);
                                  }
                                  else
                                  {
                                    TypeData newItem = new TypeData();
                                    ProtoReader.NoteObject((object) newItem, reader);
                                    item = newItem;
                                    ProtoReader.NoteLateReference(32, (object) item, reader);
                                  }
                                }
                                else
                                {
                                  lateId = reader.ReadInt32() - 1;
                                  ProtoReader.EndSubItem(lateToken, reader);
                                  if ((object) (item as TypeData) != null)
                                  {
                                    if ((object) item == null)
                                      throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                    ProtoReader.NoteObject((object) item, reader);
                                    ProtoReader.NoteLateReference(32, (object) item, reader);
                                  }
                                  else
                                  {
                                    TypeData newItem = new TypeData();
                                    ProtoReader.NoteObject((object) newItem, reader);
                                    item = newItem;
                                    ProtoReader.NoteLateReference(32, (object) item, reader);
                                  }
                                }
                              }
                              itemValue = (object) item;
                            }
                            else
                            {
                              // This is a normal element: its fields are decoded in place by the
                              // TypeData overload of Read.
                              item = (TypeData) FlightControlModel.Read(item, reader);
                              itemValue = (object) item;
                            }
                          }
                          else
                          {
                            // Elements whose resolved key is not 32 are handed to
                            // ProtoReader.ReadObject with that key.
                            itemValue = ProtoReader.ReadObject(itemValue, itemKey, reader);
                            item = (TypeData) itemValue;
                          }
                        }
                        else if (itemResult.IsDynamic)
                        {
                          // A dynamic element type is accepted only if it is a built-in type that
                          // TryReadBuiltinType can read; otherwise the read throws.
                          if (reader.TryReadBuiltinType(ref itemValue, HelpersInternal.GetTypeCode(itemType), true))
                          {
                            itemOptions = NetObjectOptions.AsReferenceDefault | NetObjectOptions.DynamicType;
                            item = (TypeData) itemValue;
                          }
                          else
                            throw new ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                        }
                        else if (itemResult.IsLateReference)
                        {
                          // This late-reference path is taken when no model key was resolved; it
                          // decodes the id and creates the placeholder the same way as the keyed
                          // path above.
                          if (reader.WireType != WireType.String)
                          {
                            lateId = reader.ReadInt32() - 1;
                            if ((object) (item as TypeData) != null)
                            {
                              if ((object) item == null)
                                throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                              ProtoReader.NoteObject((object) item, reader);
                              ProtoReader.NoteLateReference(32, (object) item, reader);
                            }
                            else
                            {
                              TypeData newItem = new TypeData();
                              ProtoReader.NoteObject((object) newItem, reader);
                              item = newItem;
                              ProtoReader.NoteLateReference(32, (object) item, reader);
                            }
                          }
                          else
                          {
                            lateToken = ProtoReader.StartSubItem(reader);
                            if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                              ProtoReader.EndSubItem(lateToken, reader);
                              if ((object) (item as TypeData) != null)
                              {
                                if ((object) item == null)
                                  throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                ProtoReader.NoteObject((object) item, reader);
                                ProtoReader.NoteLateReference(32, (object) item, reader);
                              }
                              else
                              {
                                TypeData newItem = new TypeData();
                                ProtoReader.NoteObject((object) newItem, reader);
                                item = newItem;
                                ProtoReader.NoteLateReference(32, (object) item, reader);
                              }
                            }
                            else
                            {
                              lateId = reader.ReadInt32() - 1;
                              ProtoReader.EndSubItem(lateToken, reader);
                              if ((object) (item as TypeData) != null)
                              {
                                if ((object) item == null)
                                  throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                ProtoReader.NoteObject((object) item, reader);
                                ProtoReader.NoteLateReference(32, (object) item, reader);
                              }
                              else
                              {
                                TypeData newItem = new TypeData();
                                ProtoReader.NoteObject((object) newItem, reader);
                                item = newItem;
                                ProtoReader.NoteLateReference(32, (object) item, reader);
                              }
                            }
                          }
                          itemValue = (object) item;
                        }
                        else
                          throw new ProtoException("Dynamic type expected but no type info was read");
                      }
                      // ReadNetObject_End receives both the old and the new value to complete
                      // reference tracking. When ShouldRead was false the element is a
                      // back-reference, and the tracked value replaces item.
                      NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, oldItemValue, itemType, itemOptions);
                      if (!itemResult.ShouldRead)
                        item = (TypeData) itemValue;
                    }
                    if (result != null)
                    {
                      // The element count must not exceed field 3. With a declared length of 2,
                      // the elements go to result[0] and result[1]; a third would make result[2]
                      // throw IndexOutOfRangeException, and fewer elements leave trailing nulls.
                      result[position] = item;
                      ++position;
                    }
                    else
                      buffer.Add(item);
                  }
                  while (ProtoReader.HasSubValue(packedWireType, reader));
                }
                else
                {
                  // This loop uses the same per-element decoding as the packed loop, but here each
                  // element after the first needs its own field-1 header, and the loop ends when
                  // TryReadFieldHeader(1) fails.
                  do
                  {
                    item = (TypeData) null;
                    if (reader.WireType == WireType.Null)
                    {
                      item = (TypeData) null;
                    }
                    else
                    {
                      itemOptions = NetObjectOptions.AsReferenceDefault;
                      itemValue = (object) item;
                      // The key is reset to 32 for each element, so the previous element's
                      // resolved key cannot affect the next one.
                      itemKey = 32;
                      itemType = typeof (TypeData);
                      itemResult = NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
                      oldItemValue = itemValue;
                      if (itemResult.ShouldRead)
                      {
                        if (itemKey >= 0)
                        {
                          if (itemKey == 32)
                          {
                            if (itemResult.IsLateReference)
                            {
                              if (reader.WireType != WireType.String)
                              {
                                lateId = reader.ReadInt32() - 1;
                                if ((object) (item as TypeData) != null)
                                {
                                  if ((object) item == null)
                                    throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                  ProtoReader.NoteObject((object) item, reader);
                                  ProtoReader.NoteLateReference(32, (object) item, reader);
                                }
                                else
                                {
                                  TypeData newItem = new TypeData();
                                  ProtoReader.NoteObject((object) newItem, reader);
                                  item = newItem;
                                  ProtoReader.NoteLateReference(32, (object) item, reader);
                                }
                              }
                              else
                              {
                                lateToken = ProtoReader.StartSubItem(reader);
                                if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                                {
                                  ProtoReader.EndSubItem(lateToken, reader);
                                  if ((object) (item as TypeData) != null)
                                  {
                                    if ((object) item == null)
                                      throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                    ProtoReader.NoteObject((object) item, reader);
                                    ProtoReader.NoteLateReference(32, (object) item, reader);
                                  }
                                  else
                                  {
                                    TypeData newItem = new TypeData();
                                    ProtoReader.NoteObject((object) newItem, reader);
                                    item = newItem;
                                    ProtoReader.NoteLateReference(32, (object) item, reader);
                                  }
                                }
                                else
                                {
                                  lateId = reader.ReadInt32() - 1;
                                  ProtoReader.EndSubItem(lateToken, reader);
                                  if ((object) (item as TypeData) != null)
                                  {
                                    if ((object) item == null)
                                      throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                    ProtoReader.NoteObject((object) item, reader);
                                    ProtoReader.NoteLateReference(32, (object) item, reader);
                                  }
                                  else
                                  {
                                    TypeData newItem = new TypeData();
                                    ProtoReader.NoteObject((object) newItem, reader);
                                    item = newItem;
                                    ProtoReader.NoteLateReference(32, (object) item, reader);
                                  }
                                }
                              }
                              itemValue = (object) item;
                            }
                            else
                            {
                              // Recursion into the TypeData reader happens inside the element's
                              // own sub-item, so nested objects cannot consume this array's
                              // fields.
                              item = (TypeData) FlightControlModel.Read(item, reader);
                              itemValue = (object) item;
                            }
                          }
                          else
                          {
                            itemValue = ProtoReader.ReadObject(itemValue, itemKey, reader);
                            item = (TypeData) itemValue;
                          }
                        }
                        else if (itemResult.IsDynamic)
                        {
                          if (reader.TryReadBuiltinType(ref itemValue, HelpersInternal.GetTypeCode(itemType), true))
                          {
                            itemOptions = NetObjectOptions.AsReferenceDefault | NetObjectOptions.DynamicType;
                            item = (TypeData) itemValue;
                          }
                          else
                            throw new ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                        }
                        else if (itemResult.IsLateReference)
                        {
                          if (reader.WireType != WireType.String)
                          {
                            lateId = reader.ReadInt32() - 1;
                            if ((object) (item as TypeData) != null)
                            {
                              if ((object) item == null)
                                throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                              ProtoReader.NoteObject((object) item, reader);
                              ProtoReader.NoteLateReference(32, (object) item, reader);
                            }
                            else
                            {
                              TypeData newItem = new TypeData();
                              ProtoReader.NoteObject((object) newItem, reader);
                              item = newItem;
                              ProtoReader.NoteLateReference(32, (object) item, reader);
                            }
                          }
                          else
                          {
                            lateToken = ProtoReader.StartSubItem(reader);
                            if (!ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                              ProtoReader.EndSubItem(lateToken, reader);
                              if ((object) (item as TypeData) != null)
                              {
                                if ((object) item == null)
                                  throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                ProtoReader.NoteObject((object) item, reader);
                                ProtoReader.NoteLateReference(32, (object) item, reader);
                              }
                              else
                              {
                                TypeData newItem = new TypeData();
                                ProtoReader.NoteObject((object) newItem, reader);
                                item = newItem;
                                ProtoReader.NoteLateReference(32, (object) item, reader);
                              }
                            }
                            else
                            {
                              lateId = reader.ReadInt32() - 1;
                              ProtoReader.EndSubItem(lateToken, reader);
                              if ((object) (item as TypeData) != null)
                              {
                                if ((object) item == null)
                                  throw new ProtoException("Can't create an instance for late reference of type " + typeof (TypeData).Name + "; late references are not supported on surrogate serializers and tuples.");
                                ProtoReader.NoteObject((object) item, reader);
                                ProtoReader.NoteLateReference(32, (object) item, reader);
                              }
                              else
                              {
                                TypeData newItem = new TypeData();
                                ProtoReader.NoteObject((object) newItem, reader);
                                item = newItem;
                                ProtoReader.NoteLateReference(32, (object) item, reader);
                              }
                            }
                          }
                          itemValue = (object) item;
                        }
                        else
                          throw new ProtoException("Dynamic type expected but no type info was read");
                      }
                      // The bookkeeping is the same as in the packed loop; a back-referenced
                      // element keeps the earlier instance rather than a new copy.
                      NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, oldItemValue, itemType, itemOptions);
                      if (!itemResult.ShouldRead)
                        item = (TypeData) itemValue;
                    }
                    // Whether result exists was settled before the loop, so all elements of one
                    // array go to the same target, either the preallocated array or buffer.
                    if (result != null)
                    {
                      result[position] = item;
                      ++position;
                    }
                    else
                      buffer.Add(item);
                  }
                  while (reader.TryReadFieldHeader(1));
                }
              }
              // The content sub-item is closed before the buffered array is built, so the reader
              // has returned to the array wrapper's level.
              ProtoReader.EndSubItem(contentToken, reader);
              // With no declared length, the final array has buffer.Count slots. For example,
              // three buffered elements give a length-3 array, and an empty array written without
              // field 3 gives length 0. NoteReservedTrappedObject places it in the slot reserved
              // earlier.
              if (result == null)
              {
                offset = 0;
                result = new TypeData[offset + buffer.Count];
                ProtoReader.NoteReservedTrappedObject(reservedKey, (object) result, reader);
                buffer.CopyTo(result, offset);
              }
              array = result;
              arrayValue = (object) array;
            }
          }
          // The array wrapper is closed whichever branch ran; a back-referenced array is taken
          // from arrayValue just below.
          NetObjectHelpers.ReadNetObject_End(arrayValue, arrayResult, reader, oldArrayValue, arrayType, arrayOptions);
          if (!arrayResult.ShouldRead)
            array = (TypeData[]) arrayValue;
        }
        types = array;
        // The property is set even when field 1 decoded to null, so a null in the stream
        // overwrites any array the caller's instance already had.
        value.Types = types;
        continue;
      }
      // Unknown fields still force the instance into existence, so skipping data never leaves
      // value null.
      if ((object) value == null)
      {
        ModelTypeRelationsData created = new ModelTypeRelationsData();
        ProtoReader.NoteObject((object) created, reader);
        value = created;
      }
      reader.SkipField();
    }
    // A sub-item with no fields at all still returns a new, noted instance rather than null.
    if ((object) value == null)
    {
      ModelTypeRelationsData created = new ModelTypeRelationsData();
      ProtoReader.NoteObject((object) created, reader);
      value = created;
    }
    ProtoReader.EndSubItem(token, reader);
    return value;
  }

  /// <summary>
  /// Writes a TypeData in two fields: field 1 holds the Subtypes array, laid out the same way as
  /// the Types array above, with each element written by the SubtypeData overload of Write; field 2
  /// holds the System.Type. The exact-type check and the nesting of tokens follow the same rules as
  /// the ModelTypeRelationsData writer.
  /// </summary>
  static void Write(TypeData value, ProtoWriter writer)
  {
    SubItemToken token = ProtoWriter.StartSubItem((object) value, true, writer);
    if ((object) ((object) value).GetType() != (object) typeof (TypeData))
      ThrowUnexpectedSubtype(typeof (TypeData), ((object) value).GetType());
    ProtoWriter.WriteFieldHeaderBegin(1, writer);
    SubtypeData[] subtypes = value.Subtypes;
    bool writeArray = new bool();
    int arrayKey = new int();
    SubItemToken arrayToken;
    SubItemToken contentToken;
    IList<SubtypeData> list;
    int count;
    int index;
    SubtypeData item;
    bool writeItem = new bool();
    int itemKey = new int();
    // itemToken is declared at method level because both the element loop and field 2 use it; each
    // use is closed before the next one opens.
    SubItemToken itemToken;
    if (subtypes == null)
    {
      ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
    }
    else
    {
      arrayToken = NetObjectHelpers.WriteNetObject_Start((object) subtypes, writer, NetObjectOptions.AsReferenceDefault, out arrayKey, out writeArray);
      if (writeArray)
      {
        contentToken = ProtoWriter.StartSubItem((object) null, true, writer);
        // As with Types, field 3 is written only for a non-empty array, and an empty array is then
        // rebuilt from the reader's buffer path.
        if (((System.Array) (object) subtypes).Length > 0)
        {
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
          ProtoWriter.WriteInt32(((System.Array) (object) subtypes).Length, writer);
        }
        list = (IList<SubtypeData>) subtypes;
        count = list.Count;
        if (count > 0)
        {
          for (index = 0; index < count; ++index)
          {
            if (index == 0)
              ProtoWriter.WriteFieldHeaderBegin(1, writer);
            else
              ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
            item = list[index];
            itemToken = NetObjectHelpers.WriteNetObject_Start((object) item, writer, NetObjectOptions.AsReferenceDefault, out itemKey, out writeItem);
            // Write(SubtypeData, ProtoWriter) writes an element only when WriteNetObject_Start
            // reports it as new in this stream.
            if (writeItem)
              Write(item, writer);
            ProtoWriter.EndSubItem(itemToken, writer);
          }
        }
        ProtoWriter.EndSubItem(contentToken, writer);
      }
      ProtoWriter.EndSubItem(arrayToken, writer);
    }
    // Field 2 is written after field 1 has been fully closed, so the two fields never overlap in
    // the sub-item.
    ProtoWriter.WriteFieldHeaderBegin(2, writer);
    System.Type type = value.Type;
    // A null Type is written as WireType.Null, in the same way as a null array.
    if ((object) type == null)
    {
      ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
    }
    else
    {
      // DynamicType is added to the options for the Type value, and it is still reference-tracked,
      // so a Type instance that was already written produces writeItem false and no new content.
      itemToken = NetObjectHelpers.WriteNetObject_Start((object) type, writer, NetObjectOptions.AsReferenceDefault | NetObjectOptions.DynamicType, out itemKey, out writeItem);
      if (writeItem)
      {
        // The Type itself is written with the String wire type through ProtoWriter.WriteType,
        // after the header is completed with WriteFieldHeaderCompleteAnyType.
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
        ProtoWriter.WriteType(type, writer);
      }
      ProtoWriter.EndSubItem(itemToken, writer);
    }
    // This closes the TypeData sub-item opened at the start, after both fields, which keeps the
    // reader's sub-item levels balanced.
    ProtoWriter.EndSubItem(token, writer);
  }
}
