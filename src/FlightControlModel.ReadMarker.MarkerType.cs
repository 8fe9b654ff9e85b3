/*
 * Reads a Marker from a nested sub-item and reads and writes its MarkerType enum as integer codes
 * 0 to 4. The Marker reader loops over field headers and creates and registers the Marker the
 * first time any field turns up. Fields 1 to 5 are assigned directly. Fields 101 (a string) and
 * 102 (a list of SourceFile) go through the serializer's ReadNetObject_Start/ReadNetObject_End
 * pairing, which covers references, dynamic types and late references. Each list element goes
 * through the same pairing under model key 70. The standalone enum Write and Read use the same
 * value-to-code table as field 5, and undefined values go to the serializer's enum exception
 * helpers.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006



public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Fills an existing Marker in place, or creates one when marker is null, and returns that
    /// instance. The reader must be positioned on a field whose payload is the Marker sub-item. A
    /// field that appears twice simply overwrites the earlier value, because each branch assigns
    /// its property without checking it.
    /// </summary>
    private static FlightControl.Data.Database.Marker Read(FlightControl.Data.Database.Marker marker, AqlaSerializer.ProtoReader reader)
    {
        // The token from StartSubItem must be handed back to EndSubItem near the end of this
        // method. Each path that doesn't throw reaches that call, so the reader is left just past
        // the Marker's sub-item.
        AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
        var fieldNumber = 0;
        // Fields may come in any order. A header result of zero or below ends the sub-item and the
        // loop; each branch ends with continue so the next header is read.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                // The Marker is created lazily and registered with NoteObject before its field
                // payload is read. Each field branch repeats this check because any field number
                // may be the first one seen.
                if(marker == null)
                {
                    var created = new FlightControl.Data.Database.Marker();
                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                    marker = created;
                }

                // Field 1 is a 64-bit double, while fields 3 and 4 below use 32-bit singles.
                // Swapping ReadDouble and ReadSingle would misread the payload length.
                var latitude = reader.ReadDouble();
                marker.Latitude = latitude;
                continue;
            }

            if(fieldNumber == 2)
            {
                if(marker == null)
                {
                    var created = new FlightControl.Data.Database.Marker();
                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                    marker = created;
                }

                var longitude = reader.ReadDouble();
                marker.Longitude = longitude;
                continue;
            }

            if(fieldNumber == 3)
            {
                if(marker == null)
                {
                    var created = new FlightControl.Data.Database.Marker();
                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                    marker = created;
                }

                // Field 3 is read as a 32-bit float and stored as is, with no range check.
                var elevation = reader.ReadSingle();
                marker.Elevation = elevation;
                continue;
            }

            if(fieldNumber == 4)
            {
                if(marker == null)
                {
                    var created = new FlightControl.Data.Database.Marker();
                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                    marker = created;
                }

                // Field 4 is also a 32-bit float, assigned directly with no normalisation of the
                // value.
                var heading = reader.ReadSingle();
                marker.Heading = heading;
                continue;
            }

            if(fieldNumber == 5)
            {
                if(marker == null)
                {
                    var created = new FlightControl.Data.Database.Marker();
                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                    marker = created;
                }

                // The raw int32 is mapped case by case rather than cast. For example, a wire value
                // of 3 becomes HoldingStart, and a value such as 7 is passed to ThrowEnumException
                // together with the enum type.
                var rawType = reader.ReadInt32();
                FlightControl.Data.Database.Marker.MarkerType markerType = default;
                switch(rawType)
                {
                    case 0:
                        markerType = FlightControl.Data.Database.Marker.MarkerType.None;
                        break;
                    case 1:
                        markerType = FlightControl.Data.Database.Marker.MarkerType.TaxiStart;
                        break;
                    case 2:
                        markerType = FlightControl.Data.Database.Marker.MarkerType.TaxiStop;
                        break;
                    case 3:
                        markerType = FlightControl.Data.Database.Marker.MarkerType.HoldingStart;
                        break;
                    case 4:
                        markerType = FlightControl.Data.Database.Marker.MarkerType.HoldingStop;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(FlightControl.Data.Database.Marker.MarkerType), rawType);
                        break;
                }

                // markerType starts as default and is overwritten only by one of the five matched
                // cases.
                marker.Type = markerType;
                continue;
            }

            if(fieldNumber == 101)
            {
                if(marker == null)
                {
                    var created = new FlightControl.Data.Database.Marker();
                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                    marker = created;
                }

                // WireType.Null marks an explicit null on the wire, so SourceFile is set to null
                // without reading any payload.
                System.String sourceFile = null;
                if(reader.WireType == AqlaSerializer.WireType.Null)
                {
                    sourceFile = null;
                }
                else
                {
                    // AsReference lets a repeated string be shared by key, UseConstructor governs
                    // creation, and LateSet is passed on to ReadNetObject_End.
                    var options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                    System.Object value = null;
                    // A key of -1 means no model key is known yet. ReadNetObject_Start may fill in
                    // key, type and value through the ref parameters.
                    var key = -1;
                    System.Type type = typeof(System.String);
                    // The start call decides the path taken. If ShouldRead is false, the value
                    // came from an already tracked object. Otherwise the value is read by model
                    // key, as a dynamic built-in type, or inline as a plain string.
                    var result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value, reader, ref type, options, ref key, true);
                    // The value as returned by the start call is kept so that ReadNetObject_End
                    // receives both it and the final value.
                    var oldValue = value;
                    if(result.ShouldRead)
                    {
                        if(key >= 0)
                        {
                            // LateSet is dropped before a key-based read, so ReadNetObject_End
                            // gets these narrower options on this path.
                            options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                            value = AqlaSerializer.ProtoReader.ReadObject(value, key, reader);
                            sourceFile = (System.String)value;
                        }
                        else if(result.IsDynamic)
                        {
                            // On the dynamic path the runtime type found on the wire must be a
                            // built-in type. Otherwise a ProtoException names that type.
                            if(reader.TryReadBuiltinType(ref value, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                            {
                                options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                sourceFile = (System.String)value;
                            }
                            else
                            {
                                throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                            }
                        }
                        else
                        {
                            // A late reference cannot be used for a string here and is rejected
                            // before any content is read.
                            if(result.IsLateReference)
                                throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                            sourceFile = reader.ReadString();
                            value = sourceFile;
                        }
                    }

                    // The end call runs on each path that doesn't throw, including when ShouldRead
                    // was false. In that case the string comes from the value produced by the
                    // start and end calls.
                    AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value, result, reader, oldValue, type, options);
                    if(!result.ShouldRead)
                        sourceFile = (System.String)value;
                }

                // The property is assigned even when the result is null, so an explicit null on
                // the wire clears a previously set value.
                marker.SourceFile = sourceFile;
                continue;
            }

            if(fieldNumber == 102)
            {
                if(marker == null)
                {
                    var created = new FlightControl.Data.Database.Marker();
                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                    marker = created;
                }

                // The current list is kept aside so that the setter is called only if a different
                // instance (or null) results from the read.
                System.Collections.Generic.List<FlightControl.Data.Database.SourceFile> existing = marker.SourceFiles;
                System.Collections.Generic.List<FlightControl.Data.Database.SourceFile> list = existing;
                if(reader.WireType == AqlaSerializer.WireType.Null)
                {
                    // An explicit null replaces the list. The reference check below then sees the
                    // change and sets SourceFiles to null when it was non-null.
                    list = null;
                }
                else
                {
                    var options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                    // value starts as the existing list so the start call and the inline path can
                    // refill that same instance instead of allocating a new one.
                    System.Object value = list;
                    var key = -1;
                    // The declared type is the concrete List of SourceFile. The start call may
                    // replace it with a runtime type when the wire carries dynamic type
                    // information.
                    System.Type type = typeof(System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>);
                    var result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value, reader, ref type, options, ref key, true);
                    var oldValue = value;
                    if(result.ShouldRead)
                    {
                        if(key >= 0)
                        {
                            value = AqlaSerializer.ProtoReader.ReadObject(value, key, reader);
                            list = (System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>)value;
                        }
                        else if(result.IsDynamic)
                        {
                            if(reader.TryReadBuiltinType(ref value, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                            {
                                options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                list = (System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>)value;
                            }
                            else
                            {
                                throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                            }
                        }
                        else
                        {
                            // Late references are refused for the list itself. Only its elements
                            // support late references, further down.
                            if(result.IsLateReference)
                                throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
                            // The packed flag is taken from the outer wire type before
                            // StartSubItem runs. It decides which element loop is used below.
                            bool packed = reader.WireType == AqlaSerializer.WireType.String;
                            AqlaSerializer.SubItemToken listToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                            bool skipped;
                            // Searches for the first field 1 header inside the list's sub-item and
                            // skips any other field. For example, with field 3 then field 1, field
                            // 3 is skipped and the next pass matches field 1. A zero header means
                            // the list has no elements.
                            do
                            {
                                skipped = false;
                                if(!reader.TryReadFieldHeader(1))
                                {
                                    if(reader.ReadFieldHeader() == 0)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        reader.SkipField();
                                        skipped = true;
                                    }
                                }
                            }
                            while(skipped);
                            // With no existing list, a new one is created and registered. An
                            // existing list is registered and then cleared, so wire contents
                            // replace the old elements rather than being appended. An empty
                            // sub-item therefore yields an empty list, not null.
                            if(list == null)
                            {
                                var createdList = new System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>();
                                AqlaSerializer.ProtoReader.NoteObject(createdList, reader);
                                list = createdList;
                                AqlaSerializer.ProtoReader.NoteObject(list, reader);
                            }
                            else
                            {
                                AqlaSerializer.ProtoReader.NoteObject(list, reader);
                                list.Clear();
                            }

                            // FieldNumber is 1 only when the search loop found an element header.
                            // After a zero header no elements are read, and the cleared or new
                            // list stays empty.
                            if(reader.FieldNumber == 1)
                            {
                                // These locals are shared by the packed and unpacked loops. Each
                                // iteration reassigns them, so nothing carries over between
                                // elements apart from the list.
                                AqlaSerializer.WireType packedWireType;
                                FlightControl.Data.Database.SourceFile item;
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult;
                                System.Int32 itemKey;
                                System.Type itemType;
                                AqlaSerializer.BclHelpers.NetObjectOptions itemOptions;
                                System.Object itemValue, itemOldValue;
                                System.Int32 lateReferenceKey;
                                AqlaSerializer.SubItemToken lateToken;
                                if(packed)
                                {
                                    // The wire type of the first packed element is captured.
                                    // HasSubValue uses it to decide whether another element
                                    // follows in the same packed payload.
                                    packedWireType = reader.WireType;
                                    do
                                    {
                                        // item is reset on each iteration so a previous element
                                        // can't leak into this one. A Null wire type adds a null
                                        // entry to the list.
                                        item = null;
                                        if(reader.WireType == AqlaSerializer.WireType.Null)
                                        {
                                            item = null;
                                        }
                                        else
                                        {
                                            itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                            itemValue = item;
                                            // The element starts with model key 70, and
                                            // ReadNetObject_Start may change it. Only key 70 takes
                                            // the SourceFile paths below; other non-negative keys
                                            // go through the generic ReadObject.
                                            itemKey = 70;
                                            itemType = typeof(FlightControl.Data.Database.SourceFile);
                                            itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
                                            itemOldValue = itemValue;
                                            if(itemResult.ShouldRead)
                                            {
                                                if(itemKey >= 0)
                                                {
                                                    // With key 70, an element that is a late reference
                                                    // gets a placeholder instead of its content. This
                                                    // placeholder is a SourceFile, registered with
                                                    // NoteObject and with NoteLateReference under key
                                                    // 70, so its content can be supplied after the
                                                    // surrounding data has been read.
                                                    if(itemKey == 70)
                                                    {
                                                        if(itemResult.IsLateReference)
                                                        {
                                                            // When the wire type is not String, the reference
                                                            // number arrives as a bare int32. When it is String,
                                                            // the number sits inside a sub-item, which may hold
                                                            // a variant value or be empty.
                                                            if(reader.WireType != AqlaSerializer.WireType.String)
                                                            {
                                                                lateReferenceKey = reader.ReadInt32() - 1;
                                                                if(item != null)
                                                                {
                                                                    AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                    AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                }
                                                                else
                                                                {
                                                                    var created = new FlightControl.Data.Database.SourceFile();
                                                                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                    item = created;
                                                                    AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The sub-item token must be closed with EndSubItem
                                                                // on both branches below before the placeholder is
                                                                // registered, or the reader would stay inside that
                                                                // nested payload.
                                                                lateToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                // HasSubValue with Variant checks whether the
                                                                // sub-item carries a number. When it doesn't, the
                                                                // sub-item is closed straight away and only the
                                                                // placeholder is registered.
                                                                if(!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                                {
                                                                    AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                    if(item != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                    }
                                                                    else
                                                                    {
                                                                        var created = new FlightControl.Data.Database.SourceFile();
                                                                        AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                        item = created;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // A variant number is present here. It is read
                                                                    // before the sub-item is closed, then the
                                                                    // placeholder is registered the same way as on the
                                                                    // other branches.
                                                                    lateReferenceKey = reader.ReadInt32() - 1;
                                                                    AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                    if(item != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                    }
                                                                    else
                                                                    {
                                                                        var created = new FlightControl.Data.Database.SourceFile();
                                                                        AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                        item = created;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                    }
                                                                }
                                                            }

                                                            // itemValue must follow item so that
                                                            // ReadNetObject_End sees the placeholder instance.
                                                            itemValue = item;
                                                        }
                                                        else
                                                        {
                                                            // A non-late element with key 70 is read in full by
                                                            // the Read overload for SourceFile, chosen by the
                                                            // item's static type. item is null here, so that
                                                            // overload supplies the instance.
                                                            item = Read(item, reader);
                                                            itemValue = item;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Any other non-negative key goes through the
                                                        // reader's generic key-based read. The cast then
                                                        // requires the result to be a SourceFile or null.
                                                        itemValue = AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, reader);
                                                        item = (FlightControl.Data.Database.SourceFile)itemValue;
                                                    }
                                                }
                                                else if(itemResult.IsDynamic)
                                                {
                                                    // A dynamic element must be a built-in type that
                                                    // TryReadBuiltinType can read. LateSet is then added
                                                    // to the options passed to the end call, and the
                                                    // cast requires the value to be a SourceFile.
                                                    if(reader.TryReadBuiltinType(ref itemValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                    {
                                                        itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                        item = (FlightControl.Data.Database.SourceFile)itemValue;
                                                    }
                                                    else
                                                    {
                                                        throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                    }
                                                }
                                                else if(itemResult.IsLateReference)
                                                {
                                                    if(reader.WireType != AqlaSerializer.WireType.String)
                                                    {
                                                        lateReferenceKey = reader.ReadInt32() - 1;
                                                        if(item != null)
                                                        {
                                                            AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                            AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                        }
                                                        else
                                                        {
                                                            var created = new FlightControl.Data.Database.SourceFile();
                                                            AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                            item = created;
                                                            AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Same sub-item handling as the keyed late case: the
                                                        // token is closed whether or not a variant number is
                                                        // present, and then a placeholder SourceFile is
                                                        // registered under key 70.
                                                        lateToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                        if(!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                        {
                                                            AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if(item != null)
                                                            {
                                                                AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                            }
                                                            else
                                                            {
                                                                var created = new FlightControl.Data.Database.SourceFile();
                                                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                item = created;
                                                                AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            lateReferenceKey = reader.ReadInt32() - 1;
                                                            AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if(item != null)
                                                            {
                                                                AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                            }
                                                            else
                                                            {
                                                                var created = new FlightControl.Data.Database.SourceFile();
                                                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                item = created;
                                                                AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                            }
                                                        }
                                                    }

                                                    // Keeps itemValue in step with the placeholder for
                                                    // the end call.
                                                    itemValue = item;
                                                }
                                                else
                                                {
                                                    // When ShouldRead is true but none of key, dynamic
                                                    // or late reference applies, nothing describes how
                                                    // to read the element, so this ProtoException is
                                                    // raised.
                                                    throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                }
                                            }

                                            // The end call runs for each non-null element that
                                            // didn't throw. When ShouldRead was false, the element
                                            // is the already tracked instance returned through
                                            // itemValue.
                                            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, itemOldValue, itemType, itemOptions);
                                            if(!itemResult.ShouldRead)
                                                item = (FlightControl.Data.Database.SourceFile)itemValue;
                                        }

                                        // Every iteration adds exactly one entry, including null
                                        // entries. For example, three packed values with the
                                        // middle one null give a list of three with a null in the
                                        // middle.
                                        list.Add(item);
                                    }
                                    while(AqlaSerializer.ProtoReader.HasSubValue(packedWireType, reader));
                                }
                                else
                                {
                                    // In unpacked form each element has its own field 1 header.
                                    // The loop goes on while the next header is field 1, and
                                    // otherwise leaves the remaining content to EndSubItem below.
                                    do
                                    {
                                        // Same per-element reset and null handling as the packed
                                        // loop.
                                        item = null;
                                        if(reader.WireType == AqlaSerializer.WireType.Null)
                                        {
                                            item = null;
                                        }
                                        else
                                        {
                                            itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                            itemValue = item;
                                            // Same starting key 70 and start call as the packed
                                            // loop; the branch structure below is the same.
                                            itemKey = 70;
                                            itemType = typeof(FlightControl.Data.Database.SourceFile);
                                            itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
                                            itemOldValue = itemValue;
                                            if(itemResult.ShouldRead)
                                            {
                                                if(itemKey >= 0)
                                                {
                                                    // Key 70 splits into the late-reference placeholder
                                                    // path and a full read through the SourceFile Read
                                                    // overload, as in the packed loop.
                                                    if(itemKey == 70)
                                                    {
                                                        if(itemResult.IsLateReference)
                                                        {
                                                            // Non-String wire: the bare int32 reference form.
                                                            // String wire: the sub-item form, handled as in the
                                                            // packed loop.
                                                            if(reader.WireType != AqlaSerializer.WireType.String)
                                                            {
                                                                lateReferenceKey = reader.ReadInt32() - 1;
                                                                if(item != null)
                                                                {
                                                                    AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                    AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                }
                                                                else
                                                                {
                                                                    var created = new FlightControl.Data.Database.SourceFile();
                                                                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                    item = created;
                                                                    AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // The token must be closed with EndSubItem on both
                                                                // inner branches before the placeholder is
                                                                // registered.
                                                                lateToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                if(!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                                {
                                                                    AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                    if(item != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                    }
                                                                    else
                                                                    {
                                                                        var created = new FlightControl.Data.Database.SourceFile();
                                                                        AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                        item = created;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    lateReferenceKey = reader.ReadInt32() - 1;
                                                                    AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                    if(item != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                    }
                                                                    else
                                                                    {
                                                                        var created = new FlightControl.Data.Database.SourceFile();
                                                                        AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                        item = created;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                                    }
                                                                }
                                                            }

                                                            itemValue = item;
                                                        }
                                                        else
                                                        {
                                                            // Full element read through the SourceFile overload,
                                                            // starting from a null item.
                                                            item = Read(item, reader);
                                                            itemValue = item;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Generic key-based read for keys other than 70; the
                                                        // result must cast to SourceFile.
                                                        itemValue = AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, reader);
                                                        item = (FlightControl.Data.Database.SourceFile)itemValue;
                                                    }
                                                }
                                                else if(itemResult.IsDynamic)
                                                {
                                                    // Dynamic element: it must be a built-in type, and
                                                    // LateSet is added for the end call, as in the
                                                    // packed loop.
                                                    if(reader.TryReadBuiltinType(ref itemValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                    {
                                                        itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                        item = (FlightControl.Data.Database.SourceFile)itemValue;
                                                    }
                                                    else
                                                    {
                                                        throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                    }
                                                }
                                                else if(itemResult.IsLateReference)
                                                {
                                                    // Late reference without a model key: same
                                                    // placeholder handling as above.
                                                    if(reader.WireType != AqlaSerializer.WireType.String)
                                                    {
                                                        lateReferenceKey = reader.ReadInt32() - 1;
                                                        if(item != null)
                                                        {
                                                            AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                            AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                        }
                                                        else
                                                        {
                                                            var created = new FlightControl.Data.Database.SourceFile();
                                                            AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                            item = created;
                                                            AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The sub-item form of the reference number; the
                                                        // token is closed on both inner branches.
                                                        lateToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                        if(!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                        {
                                                            AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if(item != null)
                                                            {
                                                                AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                            }
                                                            else
                                                            {
                                                                var created = new FlightControl.Data.Database.SourceFile();
                                                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                item = created;
                                                                AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            lateReferenceKey = reader.ReadInt32() - 1;
                                                            AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if(item != null)
                                                            {
                                                                AqlaSerializer.ProtoReader.NoteObject(item, reader);
                                                                AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                            }
                                                            else
                                                            {
                                                                var created = new FlightControl.Data.Database.SourceFile();
                                                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                                                item = created;
                                                                AqlaSerializer.ProtoReader.NoteLateReference(70, item, reader);
                                                            }
                                                        }
                                                    }

                                                    itemValue = item;
                                                }
                                                else
                                                {
                                                    // Neither key, dynamic type nor late reference was
                                                    // found, so the element cannot be read.
                                                    throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                }
                                            }

                                            // The end call is paired with the start call for this
                                            // element, and its value is used when ShouldRead was
                                            // false.
                                            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, itemOldValue, itemType, itemOptions);
                                            if(!itemResult.ShouldRead)
                                                item = (FlightControl.Data.Database.SourceFile)itemValue;
                                        }

                                        // One entry per field 1 header, nulls included.
                                        list.Add(item);
                                    }
                                    while(reader.TryReadFieldHeader(1));
                                }
                            }

                            // Closes the list's sub-item opened before the search loop. value is
                            // then set to the filled list so the outer end call registers the
                            // final instance.
                            AqlaSerializer.ProtoReader.EndSubItem(listToken, reader);
                            value = list;
                        }
                    }

                    // The outer end call pairs with the list's start call on each non-throwing
                    // path. When ShouldRead was false, the list is the tracked instance it
                    // returns.
                    AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value, result, reader, oldValue, type, options);
                    if(!result.ShouldRead)
                        list = (System.Collections.Generic.List<FlightControl.Data.Database.SourceFile>)value;
                }

                // The setter runs only when the instance changed, for example when a new list was
                // created, a tracked list was returned, or null was read. An existing list that
                // was cleared and refilled in place is not reassigned.
                if(!object.ReferenceEquals(existing, list))
                {
                    marker.SourceFiles = list;
                }

                continue;
            }

            // For an unknown field number the Marker is still created and registered before
            // SkipField discards the payload. A sub-item made up only of unknown fields therefore
            // still yields an instance.
            if(marker == null)
            {
                var created = new FlightControl.Data.Database.Marker();
                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                marker = created;
            }

            reader.SkipField();
        }

        // An empty sub-item ends the loop without any branch running. This creates a default
        // Marker so the method returns a non-null result for any input that doesn't throw.
        if(marker == null)
        {
            var created = new FlightControl.Data.Database.Marker();
            AqlaSerializer.ProtoReader.NoteObject(created, reader);
            marker = created;
        }

        // Closes the sub-item opened at the start. Only after this does the reader continue with
        // the fields that follow the Marker in the enclosing message.
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
        return marker;
    }

    /// <summary>
    /// Writes a MarkerType as a variant int32 using the same code table as the readers. The caller
    /// must already have started the field header, which is completed here with the Variant wire
    /// type.
    /// </summary>
    private static void Write(FlightControl.Data.Database.Marker.MarkerType value, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
        // The mapping is explicit rather than a cast. For example, TaxiStop is written as 2, and
        // the readers turn 2 back into TaxiStop.
        switch(value)
        {
            case FlightControl.Data.Database.Marker.MarkerType.None:
                AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
                break;
            case FlightControl.Data.Database.Marker.MarkerType.TaxiStart:
                AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
                break;
            case FlightControl.Data.Database.Marker.MarkerType.TaxiStop:
                AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
                break;
            case FlightControl.Data.Database.Marker.MarkerType.HoldingStart:
                AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
                break;
            case FlightControl.Data.Database.Marker.MarkerType.HoldingStop:
                AqlaSerializer.ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                // A value outside the five named members, such as (MarkerType)9, has no code in
                // the table and goes to the writer's enum exception helper.
                AqlaSerializer.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads a MarkerType as an int32 using the same table as field 5 of the Marker reader. The
    /// result depends only on the wire value, for example 4 gives HoldingStop.
    /// </summary>
    private static FlightControl.Data.Database.Marker.MarkerType Read(FlightControl.Data.Database.Marker.MarkerType value, AqlaSerializer.ProtoReader reader)
    {
        FlightControl.Data.Database.Marker.MarkerType markerType = default;
        var rawValue = reader.ReadInt32();
        switch(rawValue)
        {
            case 0:
                markerType = FlightControl.Data.Database.Marker.MarkerType.None;
                break;
            case 1:
                markerType = FlightControl.Data.Database.Marker.MarkerType.TaxiStart;
                break;
            case 2:
                markerType = FlightControl.Data.Database.Marker.MarkerType.TaxiStop;
                break;
            case 3:
                markerType = FlightControl.Data.Database.Marker.MarkerType.HoldingStart;
                break;
            case 4:
                markerType = FlightControl.Data.Database.Marker.MarkerType.HoldingStop;
                break;
            default:
                // An unknown code such as 5 is passed to ThrowEnumException together with the enum
                // type.
                reader.ThrowEnumException(typeof(FlightControl.Data.Database.Marker.MarkerType), rawValue);
                break;
        }

        // markerType starts as default (None) and is changed only by one of the five matched
        // cases.
        return markerType;
    }
}
