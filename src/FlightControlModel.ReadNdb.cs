public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills an Ndb from one nested message. StartSubItem opens the message, each field
    /// header is dispatched by its number, and EndSubItem closes the message before the result is
    /// returned. A non-null instance that is passed in is reused. Otherwise a new Ndb is created at
    /// the first field, or after the loop when the message has no fields, so the returned value is
    /// never null. Field numbers without a case, such as 9 and 10, are skipped.
    /// </summary>
    private static global::FlightControl.Data.Database.Ndb Read(global::FlightControl.Data.Database.Ndb instance, global::AqlaSerializer.ProtoReader source)
    {
        // Holds the header number of the field being read; the inner switch in case 8 is keyed on
        // a separately read value, not on this number.
        int fieldNumber;
        // The token opens this message's bounds and must be handed back to EndSubItem after the
        // loop, so any early return added here would leave the reader inside the message.
        global::AqlaSerializer.SubItemToken messageToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
        // The loop stops when ReadFieldHeader yields zero or less. A field number that repeats is
        // handled again, and its later value replaces the earlier one: scalars and strings are
        // reassigned, and the list in field 102 is cleared and refilled.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Every case except the default first makes sure an Ndb exists, because the message
            // may start with any field and the caller may pass null.
            switch (fieldNumber)
            {
                // Field 1 holds Ident, a string read through the reader's object-reference
                // handling rather than as a bare string.
                case 1:
                    {
                        // Starts as null and stays null when the field carries the Null wire type;
                        // it is only assigned to the instance after the branch below.
                        string ident = null;
                        // Because instance is already typed Ndb, the is test fails only for null,
                        // so this is in effect a null check. NoteObject registers the new Ndb with
                        // the reader before any of its values are read.
                        if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                        {
                            global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                            global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                            instance = ndb;
                        }
                        // A Null wire type marks an explicit null string, and no payload is read
                        // for it.
                        if (source.WireType == global::AqlaSerializer.WireType.Null)
                        {
                            ident = null;
                        }
                        else
                        {
                            // These starting options include LateSet. Only the keyed branch below
                            // removes it, and whichever set remains is what ReadNetObject_End
                            // receives.
                            global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                            object reference = null;
                            // The key goes in as -1. ReadNetObject_Start may replace it with a
                            // non-negative value, and that value selects the keyed branch.
                            int key = -1;
                            var type = typeof(string);
                            // ReadNetObject_Start reads the reference header. Through the ref
                            // parameters it can change reference, type and key, and the returned
                            // flags choose among the branches below.
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref reference, source, ref type, options, ref key, true);
                            // The value produced by the start call is kept separately, because
                            // ReadNetObject_End takes both the old and the final reference.
                            object oldReference = reference;
                            // When ShouldRead is false, no payload follows. The value is whatever
                            // reference the start call produced, and it is picked up after
                            // ReadNetObject_End.
                            if (readReturnValue.ShouldRead)
                            {
                                // A non-negative key selects a keyed read. ReadObject reads the
                                // payload under that key and returns the object, which is cast to
                                // string.
                                if (key >= 0)
                                {
                                    // The keyed path drops LateSet, so ReadNetObject_End receives
                                    // only AsReference and UseConstructor here.
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                    reference = global::AqlaSerializer.ProtoReader.ReadObject(reference, key, source);
                                    ident = (string)reference;
                                }
                                else if (readReturnValue.IsDynamic)
                                {
                                    // In the dynamic case, the type may have been replaced by the
                                    // start call. Only a built-in type code that
                                    // TryReadBuiltinType can read is accepted, and the result is
                                    // cast to string.
                                    if (source.TryReadBuiltinType(ref reference, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        // After a built-in read the options are set back to the
                                        // same three flags they started with.
                                        options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        ident = (string)reference;
                                    }
                                    else
                                    {
                                        // A dynamic type that is not built in stops the whole read
                                        // with a ProtoException, and the instance is left partly
                                        // filled.
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                    }
                                }
                                else
                                {
                                    // A late reference is refused for strings. The ProtoException
                                    // aborts the read, and any fields read before this one stay
                                    // set.
                                    if (readReturnValue.IsLateReference)
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                    }
                                    // This is the common path. The string is read directly and
                                    // also stored in reference, so ReadNetObject_End receives the
                                    // value that was read.
                                    ident = source.ReadString();
                                    reference = ident;
                                }
                            }
                            // Runs on every non-null path, whichever branch was taken, with the
                            // final reference and options. It is the counterpart of the start call
                            // and must not be skipped.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(reference, readReturnValue, source, oldReference, type, options);
                            // For a value resolved by the start call, the string is taken from
                            // reference only after the end call has run.
                            if (!readReturnValue.ShouldRead)
                            {
                                ident = (string)reference;
                            }
                        }
                        // Always assigned, even when null, so a Null wire type clears an Ident
                        // that was set before the read.
                        instance.Ident = ident;
                        break;
                    }
                // Field 2 holds Name. It follows the same reference-handling steps as field 1,
                // with name as the working variable.
                case 2:
                    {
                        // Stays null on a Null wire type, and that null is written into Name
                        // below.
                        string name = null;
                        // This is the same lazy creation as in field 1, so Name can be the first
                        // field in the message.
                        if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                        {
                            global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                            global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                            instance = ndb;
                        }
                        if (source.WireType == global::AqlaSerializer.WireType.Null)
                        {
                            name = null;
                        }
                        else
                        {
                            // The options again start with LateSet; the keyed branch below removes
                            // it.
                            global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                            object reference = null;
                            int key = -1;
                            var type = typeof(string);
                            // This start call decides among the preset value, the keyed read, the
                            // dynamic read and the plain string read, in that order of checks.
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref reference, source, ref type, options, ref key, true);
                            object oldReference = reference;
                            if (readReturnValue.ShouldRead)
                            {
                                if (key >= 0)
                                {
                                    // As in field 1, the keyed read drops LateSet before
                                    // ReadObject and the end call.
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                    reference = global::AqlaSerializer.ProtoReader.ReadObject(reference, key, source);
                                    name = (string)reference;
                                }
                                else if (readReturnValue.IsDynamic)
                                {
                                    // The dynamic branch accepts only built-in type codes;
                                    // anything else throws below.
                                    if (source.TryReadBuiltinType(ref reference, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        name = (string)reference;
                                    }
                                    else
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                    }
                                }
                                else
                                {
                                    // A late reference for Name throws and ends the read, just as
                                    // it does for Ident.
                                    if (readReturnValue.IsLateReference)
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                    }
                                    // The plain read fills both name and reference, so the end
                                    // call can register the string.
                                    name = source.ReadString();
                                    reference = name;
                                }
                            }
                            // The end call receives the final reference and options whichever
                            // branch ran.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(reference, readReturnValue, source, oldReference, type, options);
                            if (!readReturnValue.ShouldRead)
                            {
                                // When the start call supplied the value, it comes from reference
                                // after the end call.
                                name = (string)reference;
                            }
                        }
                        // A Null wire type writes null here, which overwrites any earlier Name.
                        instance.Name = name;
                        break;
                    }
                // Fields 3 and 4 are plain doubles read with ReadDouble and involve no reference
                // handling.
                case 3:
                    // Lazy creation makes sure instance is non-null before Latitude is set.
                    if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                    {
                        global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                        global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                        instance = ndb;
                    }
                    // A repeated field 3 overwrites Latitude with the later value.
                    instance.Latitude = source.ReadDouble();
                    break;
                // Field 4 is read the same way as field 3, as a double.
                case 4:
                    if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                    {
                        global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                        global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                        instance = ndb;
                    }
                    // Longitude is set directly from ReadDouble; no range check is made on the
                    // value.
                    instance.Longitude = source.ReadDouble();
                    break;
                // Fields 5, 6 and 7 are single-precision values read with ReadSingle, unlike the
                // doubles in fields 3 and 4.
                case 5:
                    if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                    {
                        global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                        global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                        instance = ndb;
                    }
                    // Elevation takes the float exactly as it was read, with no conversion or
                    // check.
                    instance.Elevation = source.ReadSingle();
                    break;
                case 6:
                    if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                    {
                        global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                        global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                        instance = ndb;
                    }
                    // Frequency is a float read the same way, and its units are not interpreted
                    // here.
                    instance.Frequency = source.ReadSingle();
                    break;
                case 7:
                    if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                    {
                        global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                        global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                        instance = ndb;
                    }
                    // Range is the last float field; it is stored as read.
                    instance.Range = source.ReadSingle();
                    break;
                // Field 8 carries the NdbType enum as a 32-bit integer, which is mapped by
                // explicit cases rather than by casting.
                case 8:
                    if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                    {
                        global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                        global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                        instance = ndb;
                    }
                    // The raw integer is read first. Only the values 0 to 4 are accepted by the
                    // switch below.
                    int typeValue = source.ReadInt32();
                    // Each accepted number maps to one member. For example, a wire value of 3 sets
                    // Type to NdbType.LDM, and 1 sets it to NdbType.ILS.
                    switch (typeValue)
                    {
                        case 0:
                            {
                                global::FlightControl.Data.Database.Ndb.NdbType ndbType = global::FlightControl.Data.Database.Ndb.NdbType.None;
                                instance.Type = ndbType;
                                break;
                            }
                        case 1:
                            {
                                global::FlightControl.Data.Database.Ndb.NdbType ndbType = global::FlightControl.Data.Database.Ndb.NdbType.ILS;
                                instance.Type = ndbType;
                                break;
                            }
                        case 2:
                            {
                                global::FlightControl.Data.Database.Ndb.NdbType ndbType = global::FlightControl.Data.Database.Ndb.NdbType.L;
                                instance.Type = ndbType;
                                break;
                            }
                        case 3:
                            {
                                global::FlightControl.Data.Database.Ndb.NdbType ndbType = global::FlightControl.Data.Database.Ndb.NdbType.LDM;
                                instance.Type = ndbType;
                                break;
                            }
                        case 4:
                            {
                                global::FlightControl.Data.Database.Ndb.NdbType ndbType = global::FlightControl.Data.Database.Ndb.NdbType.LM;
                                instance.Type = ndbType;
                                break;
                            }
                        default:
                            // Any other number, such as 5 or -1, goes to ThrowEnumException, which
                            // reports it against the NdbType type.
                            source.ThrowEnumException(typeof(global::FlightControl.Data.Database.Ndb.NdbType), typeValue);
                            break;
                    }
                    break;
                // Field 11 holds Region and uses the same reference-handling string read as fields
                // 1 and 2.
                case 11:
                    {
                        // Stays null on a Null wire type, so Region can be cleared by the data.
                        string region = null;
                        if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                        {
                            global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                            global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                            instance = ndb;
                        }
                        // An explicit null is recognised by its wire type before any reference
                        // handling starts.
                        if (source.WireType == global::AqlaSerializer.WireType.Null)
                        {
                            region = null;
                        }
                        else
                        {
                            global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                            object reference = null;
                            int key = -1;
                            var type = typeof(string);
                            // As in field 1, the start call's flags choose among the preset value,
                            // the keyed read, the dynamic read and the plain read.
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref reference, source, ref type, options, ref key, true);
                            object oldReference = reference;
                            if (readReturnValue.ShouldRead)
                            {
                                if (key >= 0)
                                {
                                    // The keyed read drops LateSet before ReadObject.
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                    reference = global::AqlaSerializer.ProtoReader.ReadObject(reference, key, source);
                                    region = (string)reference;
                                }
                                else if (readReturnValue.IsDynamic)
                                {
                                    // The dynamic case accepts built-in type codes only.
                                    if (source.TryReadBuiltinType(ref reference, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        region = (string)reference;
                                    }
                                    else
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                    }
                                }
                                else
                                {
                                    // A late reference is rejected for Region as well.
                                    if (readReturnValue.IsLateReference)
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                    }
                                    // The plain read stores the string in both variables so the
                                    // end call sees it.
                                    region = source.ReadString();
                                    reference = region;
                                }
                            }
                            // The end call is always made before Region is assigned.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(reference, readReturnValue, source, oldReference, type, options);
                            if (!readReturnValue.ShouldRead)
                            {
                                region = (string)reference;
                            }
                        }
                        // Assigned unconditionally, so the last occurrence of field 11 wins.
                        instance.Region = region;
                        break;
                    }
                // Field 101 fills the SourceFile string property, which is separate from the
                // SourceFiles list in field 102, using the same string-reading steps.
                case 101:
                    {
                        string sourceFile = null;
                        if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                        {
                            global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                            global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                            instance = ndb;
                        }
                        // A Null wire type leaves sourceFile null, and that null is written into
                        // the property.
                        if (source.WireType == global::AqlaSerializer.WireType.Null)
                        {
                            sourceFile = null;
                        }
                        else
                        {
                            global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                            object reference = null;
                            int key = -1;
                            var type = typeof(string);
                            // The start call may return a value that has already been seen; then
                            // ShouldRead is false and the value comes from reference.
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref reference, source, ref type, options, ref key, true);
                            object oldReference = reference;
                            if (readReturnValue.ShouldRead)
                            {
                                if (key >= 0)
                                {
                                    // The keyed read uses the options without LateSet.
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                    reference = global::AqlaSerializer.ProtoReader.ReadObject(reference, key, source);
                                    sourceFile = (string)reference;
                                }
                                else if (readReturnValue.IsDynamic)
                                {
                                    // The dynamic case again takes only built-in types.
                                    if (source.TryReadBuiltinType(ref reference, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        sourceFile = (string)reference;
                                    }
                                    else
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                    }
                                }
                                else
                                {
                                    // A late reference throws for this string field too.
                                    if (readReturnValue.IsLateReference)
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                    }
                                    // The plain path reads the string and mirrors it into
                                    // reference.
                                    sourceFile = source.ReadString();
                                    reference = sourceFile;
                                }
                            }
                            // The end call receives the final reference and the options chosen by
                            // the branch.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(reference, readReturnValue, source, oldReference, type, options);
                            if (!readReturnValue.ShouldRead)
                            {
                                sourceFile = (string)reference;
                            }
                        }
                        // The property is overwritten even with null.
                        instance.SourceFile = sourceFile;
                        break;
                    }
                // Field 102 is a List of SourceFile. It is read as a nested message whose field 1
                // entries are the items, and an existing list on the instance is reused when
                // present.
                case 102:
                    {
                        if (instance == null || !(instance is global::FlightControl.Data.Database.Ndb))
                        {
                            global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                            global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                            instance = ndb;
                        }
                        // sourceFiles keeps the list the instance had before this field, for the
                        // identity check at the end; readSourceFiles is the working variable.
                        var sourceFiles = instance.SourceFiles;
                        var readSourceFiles = sourceFiles;
                        // A Null wire type makes the result null. Because that differs from a
                        // non-null existing list, the property is then set to null below.
                        if (source.WireType == global::AqlaSerializer.WireType.Null)
                        {
                            readSourceFiles = null;
                        }
                        else
                        {
                            // The list options never include LateSet on the keyed path; only the
                            // dynamic branch adds it.
                            global::AqlaSerializer.BclHelpers.NetObjectOptions listOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                            // The existing list is passed into the start call, so a reference that
                            // has already been tracked can replace it.
                            object listReference = readSourceFiles;
                            int listKey = -1;
                            // The declared type is List of SourceFile, and the start call may swap
                            // it for a dynamic type.
                            var type = typeof(global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>);
                            // As for strings, the returned flags choose the branch, and listKey
                            // becomes non-negative for a keyed read.
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref listReference, source, ref type, listOptions, ref listKey, true);
                            object oldReference = listReference;
                            if (readReturnValue.ShouldRead)
                            {
                                // A keyed read hands the whole list to ReadObject and casts the
                                // result back to the list type.
                                if (listKey >= 0)
                                {
                                    listReference = global::AqlaSerializer.ProtoReader.ReadObject(listReference, listKey, source);
                                    readSourceFiles = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)listReference;
                                }
                                else if (readReturnValue.IsDynamic)
                                {
                                    // A dynamic list type must be a built-in type code, or the
                                    // read throws.
                                    if (source.TryReadBuiltinType(ref listReference, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        listOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        readSourceFiles = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)listReference;
                                    }
                                    else
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                    }
                                }
                                else
                                {
                                    // Late references are refused for the list itself; only items
                                    // may be late.
                                    if (readReturnValue.IsLateReference)
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
                                    }
                                    // This stays false here, so an existing list is cleared below
                                    // instead of being appended to.
                                    var appendToExisting = false;
                                    // Records whether the list field arrived with the String wire
                                    // type. This is read before StartSubItem changes the reader's
                                    // state, and it selects the item loop further down.
                                    var packed = source.WireType == global::AqlaSerializer.WireType.String;
                                    // Opens the list's own message. The matching EndSubItem
                                    // follows after the items.
                                    global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(source);
                                    bool modifiedNumberSkip;
                                    // Searches for the first field 1 header inside the list
                                    // message. For example, with inner fields 3 then 1, the first
                                    // pass fails TryReadFieldHeader(1), ReadFieldHeader returns 3,
                                    // that field is skipped, and the second pass stops on field 1.
                                    do
                                    {
                                        modifiedNumberSkip = false;
                                        if (!source.TryReadFieldHeader(1))
                                        {
                                            // A zero header means the list message has no field 1
                                            // at all. The loop ends, and no items are read.
                                            if (source.ReadFieldHeader() == 0)
                                            {
                                                break;
                                            }
                                            // Field numbers other than 1 are skipped, and
                                            // modifiedNumberSkip makes the search run again.
                                            source.SkipField();
                                            modifiedNumberSkip = true;
                                        }
                                    }
                                    while (modifiedNumberSkip);
                                    // With no existing list, a new one is created and registered
                                    // with NoteObject before any items are added.
                                    if (readSourceFiles == null)
                                    {
                                        var list = new global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>();
                                        global::AqlaSerializer.ProtoReader.NoteObject(list, source);
                                        readSourceFiles = list;
                                        global::AqlaSerializer.ProtoReader.NoteObject(readSourceFiles, source);
                                    }
                                    else if (!appendToExisting)
                                    {
                                        // An existing list is registered as the current object and
                                        // emptied, so the read replaces its contents rather than
                                        // adding to them.
                                        global::AqlaSerializer.ProtoReader.NoteObject(readSourceFiles, source);
                                        readSourceFiles.Clear();
                                    }
                                    // True only when the search loop stopped on a field 1 header.
                                    // When it ended on a zero header, the list stays empty.
                                    if (source.FieldNumber == 1)
                                    {
                                        // The packed path reads items while sub-values of the
                                        // recorded wire type remain. The other path reads items
                                        // while each next header is field 1.
                                        if (packed)
                                        {
                                            // Saved once so that each HasSubValue check after an
                                            // item uses the wire type seen for the first item.
                                            var wireType = source.WireType;
                                            // Each pass reads one item and adds it, including null
                                            // items, and continues while HasSubValue reports
                                            // another value.
                                            do
                                            {
                                                // Every item starts as null, so the late-reference
                                                // branches below always create a fresh SourceFile.
                                                var item = default(global::FlightControl.Data.Database.SourceFile);
                                                // A Null wire type adds a null element to the list
                                                // rather than skipping it.
                                                if (source.WireType == global::AqlaSerializer.WireType.Null)
                                                {
                                                    item = null;
                                                }
                                                else
                                                {
                                                    // Item options omit LateSet except in the dynamic
                                                    // branch.
                                                    var itemOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                    object itemReference = item;
                                                    // The key goes in as 70. After the start call, 70
                                                    // means the item's body is read here, any other
                                                    // non-negative key uses ReadObject, and a negative
                                                    // key falls through to the dynamic or late checks.
                                                    int itemKey = 70;
                                                    var itemType = typeof(global::FlightControl.Data.Database.SourceFile);
                                                    // The start call can resolve the item to a reference
                                                    // that has already been read; then ShouldRead is
                                                    // false and the item comes from itemReference.
                                                    global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemReadReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemReference, source, ref itemType, itemOptions, ref itemKey, true);
                                                    object itemOldReference = itemReference;
                                                    if (itemReadReturnValue.ShouldRead)
                                                    {
                                                        if (itemKey >= 0)
                                                        {
                                                            // With the key unchanged at 70, the item is either a
                                                            // late reference or is read in place by the
                                                            // SourceFile Read overload.
                                                            if (itemKey == 70)
                                                            {
                                                                if (itemReadReturnValue.IsLateReference)
                                                                {
                                                                    // For any wire type other than String, one int32 is
                                                                    // read and discarded, and an empty SourceFile is
                                                                    // created to stand for the item.
                                                                    if (source.WireType != global::AqlaSerializer.WireType.String)
                                                                    {
                                                                        source.ReadInt32();
                                                                        // item is still null at this point, so the coalesce
                                                                        // always creates a new SourceFile.
                                                                        item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                        global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                        // The empty item is first noted as an object, then
                                                                        // registered with NoteLateReference under key 70;
                                                                        // its fields are not read here.
                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                    }
                                                                    else
                                                                    {
                                                                        // With the String wire type, a sub-item is opened.
                                                                        // If it holds no Variant value it is closed at once;
                                                                        // otherwise one int32 is read before it is closed.
                                                                        global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
                                                                        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source))
                                                                        {
                                                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
                                                                            item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                            global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                            // Both sub-item outcomes end with the same
                                                                            // registration of an empty item under key 70.
                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                        }
                                                                        else
                                                                        {
                                                                            source.ReadInt32();
                                                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
                                                                            item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                            global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                        }
                                                                    }
                                                                    // Copied into itemReference so the end call receives
                                                                    // the late item.
                                                                    itemReference = item;
                                                                }
                                                                else
                                                                {
                                                                    // This calls the Read overload that takes a
                                                                    // SourceFile, passing the null item, and uses the
                                                                    // object it returns.
                                                                    item = Read(item, source);
                                                                    itemReference = item;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A key other than 70 is resolved through
                                                                // ReadObject, and the result is cast to SourceFile.
                                                                itemReference = global::AqlaSerializer.ProtoReader.ReadObject(itemReference, itemKey, source);
                                                                item = (global::FlightControl.Data.Database.SourceFile)itemReference;
                                                            }
                                                        }
                                                        else if (itemReadReturnValue.IsDynamic)
                                                        {
                                                            // A dynamic item type must be a built-in type code,
                                                            // and the result is cast to SourceFile.
                                                            if (source.TryReadBuiltinType(ref itemReference, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                            {
                                                                itemOptions = (global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet);
                                                                item = (global::FlightControl.Data.Database.SourceFile)itemReference;
                                                            }
                                                            else
                                                            {
                                                                throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                            }
                                                        }
                                                        else if (itemReadReturnValue.IsLateReference)
                                                        {
                                                            // This late-reference branch handles a negative key.
                                                            // It uses the same wire-type handling and key-70
                                                            // registration as the keyed late branch.
                                                            if (source.WireType != global::AqlaSerializer.WireType.String)
                                                            {
                                                                source.ReadInt32();
                                                                item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                            }
                                                            else
                                                            {
                                                                global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
                                                                if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source))
                                                                {
                                                                    global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
                                                                    item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                }
                                                                else
                                                                {
                                                                    source.ReadInt32();
                                                                    global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
                                                                    item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                }
                                                            }
                                                            itemReference = item;
                                                        }
                                                        else
                                                        {
                                                            // A negative key with neither the dynamic nor the
                                                            // late flag cannot be read, so the whole read
                                                            // throws.
                                                            throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                        }
                                                    }
                                                    // Runs for every non-null item after whichever
                                                    // branch ran, with the final item reference and
                                                    // options.
                                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemReference, itemReadReturnValue, source, itemOldReference, itemType, itemOptions);
                                                    if (!itemReadReturnValue.ShouldRead)
                                                    {
                                                        // When the start call resolved the item, the value
                                                        // is taken from itemReference after the end call.
                                                        item = (global::FlightControl.Data.Database.SourceFile)itemReference;
                                                    }
                                                }
                                                // Each item is appended in the order it was read, so
                                                // the list keeps the stream's order.
                                                readSourceFiles.Add(item);
                                            }
                                            while (global::AqlaSerializer.ProtoReader.HasSubValue(wireType, source));
                                        }
                                        else
                                        {
                                            // The non-packed loop reads one item per field 1
                                            // header. For example, inner fields 1, 1, 2 give two
                                            // items, and the loop stops at field 2 because
                                            // TryReadFieldHeader(1) does not match.
                                            do
                                            {
                                                // Each item again starts as null; the steps below
                                                // mirror the packed loop.
                                                var item = default(global::FlightControl.Data.Database.SourceFile);
                                                if (source.WireType == global::AqlaSerializer.WireType.Null)
                                                {
                                                    item = null;
                                                }
                                                else
                                                {
                                                    var itemOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                    object itemReference = item;
                                                    // The same key 70 is passed to the start call and
                                                    // compared after it.
                                                    int itemKey = 70;
                                                    var itemType = typeof(global::FlightControl.Data.Database.SourceFile);
                                                    global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemReadReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemReference, source, ref itemType, itemOptions, ref itemKey, true);
                                                    object itemOldReference = itemReference;
                                                    if (itemReadReturnValue.ShouldRead)
                                                    {
                                                        if (itemKey >= 0)
                                                        {
                                                            // An unchanged key leads to a late-reference
                                                            // registration or to the in-place read.
                                                            if (itemKey == 70)
                                                            {
                                                                if (itemReadReturnValue.IsLateReference)
                                                                {
                                                                    if (source.WireType != global::AqlaSerializer.WireType.String)
                                                                    {
                                                                        // A late item with a non-String wire type has one
                                                                        // int32 read and discarded, and an empty SourceFile
                                                                        // is created for it.
                                                                        source.ReadInt32();
                                                                        item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                        global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                    }
                                                                    else
                                                                    {
                                                                        // A late item with the String wire type reads an
                                                                        // int32 only when the sub-item holds a Variant
                                                                        // value.
                                                                        global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
                                                                        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source))
                                                                        {
                                                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
                                                                            item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                            global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                        }
                                                                        else
                                                                        {
                                                                            source.ReadInt32();
                                                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
                                                                            item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                            global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                        }
                                                                    }
                                                                    itemReference = item;
                                                                }
                                                                else
                                                                {
                                                                    // The item body is read by the SourceFile Read
                                                                    // overload.
                                                                    item = Read(item, source);
                                                                    itemReference = item;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Any other non-negative key goes through
                                                                // ReadObject.
                                                                itemReference = global::AqlaSerializer.ProtoReader.ReadObject(itemReference, itemKey, source);
                                                                item = (global::FlightControl.Data.Database.SourceFile)itemReference;
                                                            }
                                                        }
                                                        else if (itemReadReturnValue.IsDynamic)
                                                        {
                                                            // A dynamic item must have a built-in type code.
                                                            if (source.TryReadBuiltinType(ref itemReference, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                            {
                                                                itemOptions = (global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet);
                                                                item = (global::FlightControl.Data.Database.SourceFile)itemReference;
                                                            }
                                                            else
                                                            {
                                                                throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                            }
                                                        }
                                                        else if (itemReadReturnValue.IsLateReference)
                                                        {
                                                            // A late reference reached with a negative key takes
                                                            // the same steps as the keyed late branch.
                                                            if (source.WireType != global::AqlaSerializer.WireType.String)
                                                            {
                                                                source.ReadInt32();
                                                                item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                            }
                                                            else
                                                            {
                                                                global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
                                                                if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source))
                                                                {
                                                                    global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
                                                                    item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                }
                                                                else
                                                                {
                                                                    source.ReadInt32();
                                                                    global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
                                                                    item = (item as global::FlightControl.Data.Database.SourceFile ?? new global::FlightControl.Data.Database.SourceFile());
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(item, source);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
                                                                }
                                                            }
                                                            itemReference = item;
                                                        }
                                                        else
                                                        {
                                                            // Having none of the known flags aborts the read.
                                                            throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                        }
                                                    }
                                                    // The item's end call is made for every non-null
                                                    // item.
                                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemReference, itemReadReturnValue, source, itemOldReference, itemType, itemOptions);
                                                    if (!itemReadReturnValue.ShouldRead)
                                                    {
                                                        item = (global::FlightControl.Data.Database.SourceFile)itemReference;
                                                    }
                                                }
                                                // Null items are added as well, so the item count
                                                // matches the number of field 1 entries read.
                                                readSourceFiles.Add(item);
                                            }
                                            while (source.TryReadFieldHeader(1));
                                        }
                                    }
                                    // Closes the list message opened above. This must happen after
                                    // the item loop and before the list's own end call.
                                    global::AqlaSerializer.ProtoReader.EndSubItem(token, source);
                                    // The filled list becomes listReference so ReadNetObject_End
                                    // receives it.
                                    listReference = readSourceFiles;
                                }
                            }
                            // The list's end call runs for every non-null path, with the options
                            // chosen by its branch.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(listReference, readReturnValue, source, oldReference, type, listOptions);
                            if (!readReturnValue.ShouldRead)
                            {
                                // When the start call supplied the list, it is taken from
                                // listReference.
                                readSourceFiles = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)listReference;
                            }
                        }
                        // obj is the list that results from this field, or null.
                        var obj = readSourceFiles;
                        // The setter runs only when the list object changed. A reused, cleared
                        // list is not reassigned, while a newly created list, a keyed or preset
                        // list, or a null is assigned.
                        if (!global::System.Object.ReferenceEquals(sourceFiles, obj))
                        {
                            instance.SourceFiles = obj;
                        }
                        break;
                    }
                // Unknown field numbers still cause an Ndb to be created, so the method returns an
                // instance even for a message made only of unknown fields.
                default:
                    // Only a null check is needed here, because instance is typed Ndb.
                    if (instance == null)
                    {
                        global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
                        global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
                        instance = ndb;
                    }
                    // The unknown field's payload is skipped so the loop can read the next header.
                    source.SkipField();
                    break;
            }
        }
        // Reached with null only when the message had no fields at all; an empty Ndb is then
        // created and noted.
        if (instance == null)
        {
            global::FlightControl.Data.Database.Ndb ndb = new global::FlightControl.Data.Database.Ndb();
            global::AqlaSerializer.ProtoReader.NoteObject(ndb, source);
            instance = ndb;
        }
        // Closes the message with the token from the start of the method, so the reader returns to
        // the enclosing level.
        global::AqlaSerializer.ProtoReader.EndSubItem(messageToken, source);
        // Returns the passed-in instance when it was non-null, or the Ndb created above.
        return instance;
    }
}
