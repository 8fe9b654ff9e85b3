public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Reads one Airway stored as a root object and returns it. The caller's instance is filled in
    /// place when it is an Airway, and a new one is built otherwise. The outer sub-item and the own
    /// header are opened first and closed last, in reverse order. In between, one of several paths
    /// runs: an explicit null, a hand-off to ReadObject by key, a dynamic builtin value, a late
    /// reference, or the field-by-field body. Every path that does not throw reaches the same
    /// closing steps.
    /// </summary>
    private static global::FlightControl.Data.Database.Airway ReadRoot(global::FlightControl.Data.Database.Airway instance, global::AqlaSerializer.ProtoReader reader)
    {
        // Runs before anything is consumed, so the root check happens while the reader is still at
        // the start of this value.
        global::AqlaSerializer.ProtoReader.ExpectRoot(reader);
        // The outer token is opened here and closed by the EndSubItem call just before the return.
        // Any new early return added between them would leave this sub-item open and the reader
        // misaligned.
        global::AqlaSerializer.SubItemToken token___ = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
        // These are the starting options for the root object: tracked by reference and built
        // through a constructor. The dynamic branch below may widen them, so the ReadNetObject_End
        // call near the end receives options that match the path actually taken.
        global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
        // The value returned by the header read is kept in num and handed back to ReadOwnFooter
        // after the body. The header and footer calls must stay paired and must keep the same
        // boolean argument.
        int num = global::AqlaSerializer.RootHelpers.ReadOwnHeader(true, reader);
        global::AqlaSerializer.NetObjectHelpers.ReadReturnValue ret;
        int tmp;
        global::System.Type type;
        // An explicit null on the wire sets the result to null and skips all reference
        // bookkeeping. The footer and the outer EndSubItem still run afterwards, so the stream
        // stays aligned even for a null root.
        if(reader.WireType == global::AqlaSerializer.WireType.Null)
        {
            instance = null;
        }
        else
        {
            // ReadNetObject_Start takes the object by ref as object, so the typed instance is
            // first copied into an object variable. The same variable is later passed to
            // ReadNetObject_End.
            object obj = instance;
            object oldObj;
            // tmp starts at -1. After the start call, a value of 0 or more means the whole body is
            // handed to ReadObject under that key. If it stays negative, the body is read inline
            // by the branches below.
            tmp = -1;
            type = typeof(global::FlightControl.Data.Database.Airway);
            // The start call may replace obj, type and tmp through their ref arguments. The
            // returned flags (ShouldRead, IsDynamic, IsLateReference) decide which of the
            // following branches runs.
            ret = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, reader,ref type, options, ref tmp, true);
            // The object as it stood after the start call is kept, so ReadNetObject_End can
            // compare it with whatever the branches below produce.
            oldObj = obj;
            // When ShouldRead is false, nothing is consumed here. The object left by the start and
            // end calls becomes the result in the block after ReadNetObject_End.
            if(ret.ShouldRead)
            {
                // This is the first of three exclusive cases when reading is needed: a
                // non-negative key, then a dynamic type, then the inline Airway body or a late
                // reference.
                if(tmp >= 0)
                {
                    // The full body is delegated to ReadObject under the chosen key. The returned
                    // object is cast to Airway both for the result and for the later
                    // ReadNetObject_End call.
                    obj = global::AqlaSerializer.ProtoReader.ReadObject(obj, tmp, reader);
                    instance = (global::FlightControl.Data.Database.Airway)obj;
                }
                else
                {
                    // A dynamic value carries its own type on the wire. Here only builtin types
                    // are accepted, and any other type stops the read with a ProtoException naming
                    // that type.
                    if(ret.IsDynamic)
                    {
                        // TryReadBuiltinType reads the value into obj only when the type code of
                        // the type reported by the start call is a builtin one. It returns false
                        // otherwise, which leads to the exception below.
                        if(reader.TryReadBuiltinType(ref obj,AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                        {
                            // DynamicType is added to the options on this path only, so
                            // ReadNetObject_End is told that the value arrived with type
                            // information.
                            options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.DynamicType;
                            instance = (global::FlightControl.Data.Database.Airway)obj;
                        }
                        else 
                        {
                            throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                        }
                    }
                    else
                    {
                        int tag;
                        // token_ is given a default so that it is definitely assigned on every
                        // path. Only the paths that actually call StartSubItem pass it to
                        // EndSubItem.
                        global::AqlaSerializer.SubItemToken token_ = default(global::AqlaSerializer.SubItemToken);
                        // A late reference registers an Airway now and leaves its contents to be
                        // filled elsewhere, so no fields are read here. The payload comes in three
                        // shapes: a bare number when the wire type is not String, an empty
                        // sub-item, or a sub-item holding a Variant number. All three end by
                        // noting the object and queueing it under the same key.
                        if(ret.IsLateReference)
                        {
                            // Any wire type other than String means the payload is a number read
                            // directly, with no sub-item to open or close.
                            if(reader.WireType != global::AqlaSerializer.WireType.String)
                            {
                                // The number is consumed so the stream moves past it, and the
                                // value stored is one less than the wire value: a wire value of 1
                                // gives 0, and 5 gives 4.
                                tag = reader.ReadInt32()-1;
                                // An Airway passed in by the caller is reused as the
                                // late-reference target. A null instance fails the is test and
                                // goes to the else branch, which constructs a new Airway.
                                if(instance is global::FlightControl.Data.Database.Airway)
                                {
                                    if(instance == null)
                                    {
                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Airway; late references are not supported on surrogate serializers and tuples.");
                                    }
                                    // The object is registered with the reader before
                                    // NoteLateReference queues it. All six late-reference sites in
                                    // this method keep this order.
                                    global::AqlaSerializer.ProtoReader.NoteObject(instance, reader);
                                    // The constant key 62 passed here is the same in every
                                    // late-reference site of this method. A change to it must be
                                    // made in all of them at once.
                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)62, instance, reader);
                                }
                                else 
                                {
                                    // A new Airway built through its parameterless constructor
                                    // becomes the late-reference target when the caller supplied
                                    // none.
                                    global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                    global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                    instance = newAirway;
                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)62, instance, reader);
                                }
                            }
                            else 
                            {
                                // A String wire type means a length-delimited sub-item. It is
                                // opened here and closed on both inner branches before the
                                // instance is noted, so the registration happens outside the
                                // sub-item.
                                token_ = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                // HasSubValue checks whether the sub-item contains a Variant
                                // value. An empty sub-item is closed at once with nothing read
                                // from it.
                                if(!global::AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                {
                                    global::AqlaSerializer.ProtoReader.EndSubItem(token_, reader);
                                    if(instance is global::FlightControl.Data.Database.Airway)
                                    {
                                        if(instance == null)
                                        {
                                            throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Airway; late references are not supported on surrogate serializers and tuples.");
                                        }
                                        // The handling after an empty sub-item matches the
                                        // bare-number case: reuse or create the Airway, note it,
                                        // then queue it under key 62.
                                        global::AqlaSerializer.ProtoReader.NoteObject(instance, reader);
                                        global::AqlaSerializer.ProtoReader.NoteLateReference((int)62, instance, reader);
                                    }
                                    else 
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                        global::AqlaSerializer.ProtoReader.NoteLateReference((int)62, instance, reader);
                                    }
                                }
                                else 
                                {
                                    // The number must be read before EndSubItem, because it lives
                                    // inside the sub-item. Here too the stored value is one below
                                    // the wire value.
                                    tag = reader.ReadInt32()-1;
                                    global::AqlaSerializer.ProtoReader.EndSubItem(token_, reader);
                                    if(instance is global::FlightControl.Data.Database.Airway)
                                    {
                                        if(instance == null)
                                        {
                                            throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Airway; late references are not supported on surrogate serializers and tuples.");
                                        }
                                        global::AqlaSerializer.ProtoReader.NoteObject(instance, reader);
                                        // This repeats the same note-then-queue pair with key 62,
                                        // so all three payload shapes leave the reader in the same
                                        // state.
                                        global::AqlaSerializer.ProtoReader.NoteLateReference((int)62, instance, reader);
                                    }
                                    else 
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                        global::AqlaSerializer.ProtoReader.NoteLateReference((int)62, instance, reader);
                                    }
                                }
                            }
                            // obj is updated to the late-reference instance, so ReadNetObject_End
                            // receives that object rather than whatever the start call left in
                            // obj.
                            instance = (global::FlightControl.Data.Database.Airway)instance;
                            obj = instance;
                        }
                        else 
                        {
                            // The inline body is a sub-item of numbered fields. The loop runs
                            // until ReadFieldHeader returns zero or less, which ends the sub-item.
                            // Each known tag sets one property and continues, and any other tag
                            // falls through to the skip block at the bottom of the loop.
                            token_ = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                            while((tag = reader.ReadFieldHeader()) > 0)
                            {
                                global::AqlaSerializer.NetObjectHelpers.ReadReturnValue fieldRet;
                                int fieldKey;
                                global::System.Type fieldType;
                                global::AqlaSerializer.BclHelpers.NetObjectOptions fieldOptions;
                                object fieldOldObj, fieldObj;
                                global::AqlaSerializer.SubItemToken fieldToken;
                                // Field 1 carries the Name string, itself read through the
                                // reference-tracking start and end pair.
                                if(tag == 1)
                                {
                                    // Every field branch begins by creating and registering an
                                    // Airway if none exists yet. The object therefore appears at
                                    // the first field read, and an Airway passed in by the caller
                                    // is filled in place instead of being replaced.
                                    if(instance == null || !(instance is global::FlightControl.Data.Database.Airway)) 
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                    }

                                    // value defaults to null, so a Null wire type leaves Name set
                                    // to null rather than untouched.
                                    string value = null;
                                    if(reader.WireType == global::AqlaSerializer.WireType.Null)
                                    {
                                        value = null;
                                    }
                                    else
                                    {
                                        // The string is read with DynamicType set and without
                                        // LateSet, unlike the two waypoint fields, which use
                                        // LateSet instead.
                                        fieldOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.DynamicType;
                                        fieldObj = null;
                                        // fieldKey starts at -1 because the string is not looked
                                        // up under a model key. Only if the start call raises it
                                        // to 0 or more is the string read through ReadObject.
                                        fieldKey = (int)(-1);
                                        fieldType = typeof(global::System.String);
                                        fieldRet = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref fieldObj, reader,ref fieldType, fieldOptions, ref fieldKey, true);
                                        fieldOldObj = fieldObj;
                                        if(fieldRet.ShouldRead)
                                        {
                                            if(fieldKey >= 0)
                                            {
                                                // On the keyed path the options are narrowed to
                                                // AsReference with UseConstructor, and
                                                // ReadNetObject_End at the end of this field
                                                // receives the narrowed set.
                                                fieldOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                fieldObj = global::AqlaSerializer.ProtoReader.ReadObject(fieldObj, fieldKey, reader);
                                                value = (string)fieldObj;
                                            }
                                            else
                                            {
                                                // A dynamic string is accepted only as a builtin
                                                // type read by TryReadBuiltinType. Any other type
                                                // raises a ProtoException with the type's name.
                                                if(fieldRet.IsDynamic)
                                                {
                                                    if(reader.TryReadBuiltinType(ref fieldObj,AqlaSerializer.Internal.HelpersInternal.GetTypeCode(fieldType),true))
                                                    {
                                                        fieldOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.DynamicType;
                                                        value = (string)fieldObj;
                                                    }
                                                    else 
                                                    {
                                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + fieldType.Name);
                                                    }
                                                }
                                                else
                                                {
                                                    // A late reference is rejected for a string field
                                                    // with a ProtoException, so such input stops the
                                                    // whole read.
                                                    if(fieldRet.IsLateReference)
                                                    {
                                                        throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                                    }
                                                    else
                                                    {
                                                        // The plain case reads the string directly. It is
                                                        // also stored in fieldObj so ReadNetObject_End sees
                                                        // the string that was actually read.
                                                        value = reader.ReadString();
                                                        fieldObj = value;
                                                    }
                                                }
                                            }
                                        }
                                        // ReadNetObject_End runs after every non-null start call,
                                        // whether or not the body was read. It is given the object
                                        // as it was after the start call for comparison.
                                        global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(fieldObj, fieldRet, reader, fieldOldObj, fieldType, fieldOptions);
                                        // When ShouldRead was false, the string comes from
                                        // fieldObj as the start and end calls left it, with
                                        // nothing read inline.
                                        if(!fieldRet.ShouldRead)
                                        {
                                            value = (string)fieldObj;
                                        }
                                    }

                                    // Name is assigned on every pass through this branch,
                                    // including a null value, so a repeated field 1 leaves the
                                    // last value read.
                                    instance.Name = value;
                                    continue;
                                }
                                if(tag == 2)
                                {
                                    if(instance == null || !(instance is global::FlightControl.Data.Database.Airway)) 
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                    }

                                    // The enum goes over the wire as a fixed number, not as the
                                    // member's underlying value. Hi is 0, Lo 1, LoHi
                                    // 2 and Navigation 3. This mapping must stay identical to the
                                    // writer and to the root enum reader below.
                                    global::FlightControl.Data.Database.Airway.AirwayType value;
                                    // The tag variable is reused to hold the enum number. This is
                                    // harmless because the next ReadFieldHeader in the while
                                    // condition overwrites it before the next comparison.
                                    tag = reader.ReadInt32();
                                    if(tag == (int)0)
                                    {
                                        value = global::FlightControl.Data.Database.Airway.AirwayType.Hi;
                                    }
                                    else if(tag == (int)1)
                                    {
                                        value = global::FlightControl.Data.Database.Airway.AirwayType.Lo;
                                    }
                                    else if(tag == (int)2)
                                    {
                                        value = global::FlightControl.Data.Database.Airway.AirwayType.LoHi;
                                    }
                                    else if(tag == (int)3)
                                    {
                                        value = global::FlightControl.Data.Database.Airway.AirwayType.Navigation;
                                    }
                                    else
                                    {
                                        // A number outside 0 to 3, for example 7, is passed to
                                        // ThrowEnumException together with the enum type.
                                        reader.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airway.AirwayType), tag);
                                        // The default assignment keeps value definitely assigned
                                        // for the compiler on this path.
                                        value = default(global::FlightControl.Data.Database.Airway.AirwayType);
                                    }
                                    // Type is set only to one of the four members matched above,
                                    // never to a raw cast of the wire number.
                                    instance.Type = value;
                                    continue;
                                }
                                if(tag == 3)
                                {
                                    if(instance == null || !(instance is global::FlightControl.Data.Database.Airway)) 
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                    }

                                    // The altitude is read as a single-precision float and stored
                                    // directly. Fields 3 and 4 are independent, and no ordering
                                    // between AltitudeMin and AltitudeMax is checked here.
                                    float value = reader.ReadSingle();
                                    instance.AltitudeMin = value;
                                    continue;
                                }
                                if(tag == 4)
                                {
                                    if(instance == null || !(instance is global::FlightControl.Data.Database.Airway)) 
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                    }

                                    float value = reader.ReadSingle();
                                    // AltitudeMax is read exactly like AltitudeMin, so both fields
                                    // must keep the same float encoding on the writing side.
                                    instance.AltitudeMax = value;
                                    continue;
                                }
                                if(tag == 5)
                                {
                                    if(instance == null || !(instance is global::FlightControl.Data.Database.Airway)) 
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                    }

                                    // value holds the waypoint the Airway had before this field,
                                    // and tmpValue collects the result. The two are compared at
                                    // the end of the branch, so the setter runs only when the
                                    // reference actually changed.
                                    global::FlightControl.Data.Database.Waypoint value, tmpValue;
                                    // The current PreviousWaypoint is passed into the start call
                                    // as the existing object, so a waypoint already on the Airway
                                    // can be reused and filled instead of replaced.
                                    value = tmpValue = instance.PreviousWaypoint;
                                    if(reader.WireType == global::AqlaSerializer.WireType.Null)
                                    {
                                        // A Null wire type clears tmpValue. The reference
                                        // comparison below then sets PreviousWaypoint to null only
                                        // if it held a waypoint before.
                                        tmpValue = null;
                                    }
                                    else
                                    {
                                        // LateSet is added for both waypoint fields but not for
                                        // Name. These options go to the start call and, unless the
                                        // dynamic path widens them, to the end call as well.
                                        fieldOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        fieldObj = tmpValue;
                                        // fieldKey starts at 43. If the start call leaves it at
                                        // 43, the waypoint is read through this model's own Read.
                                        // If it changes to another non-negative key, ReadObject
                                        // handles it. If it becomes negative, the dynamic and
                                        // late-reference checks decide.
                                        fieldKey = (int)(43);
                                        fieldType = typeof(global::FlightControl.Data.Database.Waypoint);
                                        fieldRet = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref fieldObj, reader,ref fieldType, fieldOptions, ref fieldKey, true);
                                        fieldOldObj = fieldObj;
                                        if(fieldRet.ShouldRead)
                                        {
                                            if(fieldKey >= 0)
                                            {
                                                if(fieldKey == (int)(43))
                                                {
                                                    // Within the key-43 case, a late reference uses the
                                                    // same three payload shapes as the root Airway, but
                                                    // it notes a Waypoint and queues it under key 43.
                                                    if(fieldRet.IsLateReference)
                                                    {
                                                        if(reader.WireType != global::AqlaSerializer.WireType.String)
                                                        {
                                                            tag = reader.ReadInt32()-1;
                                                            // A waypoint already on the Airway is reused as the
                                                            // late-reference target. A null one fails the is
                                                            // test and a new Waypoint is constructed instead.
                                                            if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                            {
                                                                if(tmpValue == null)
                                                                {
                                                                    throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                }
                                                                global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                // The waypoint is registered before it is queued
                                                                // under 43, the same order the root Airway uses with
                                                                // its own key.
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                            }
                                                            else 
                                                            {
                                                                global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                tmpValue = newWaypoint;
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                            }
                                                        }
                                                        else 
                                                        {
                                                            // The String-wire-type case opens a sub-item. Both
                                                            // inner branches close it before the waypoint is
                                                            // noted.
                                                            fieldToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                            // An empty sub-item is closed at once, while one
                                                            // holding a Variant has its number read before
                                                            // closing.
                                                            if(!global::AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                            {
                                                                global::AqlaSerializer.ProtoReader.EndSubItem(fieldToken, reader);
                                                                if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                                {
                                                                    if(tmpValue == null)
                                                                    {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                    }
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                                else 
                                                                {
                                                                    global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                    tmpValue = newWaypoint;
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                            }
                                                            else 
                                                            {
                                                                // The number is consumed inside the sub-item and
                                                                // stored one lower: a wire value of 3 gives 2.
                                                                tag = reader.ReadInt32()-1;
                                                                global::AqlaSerializer.ProtoReader.EndSubItem(fieldToken, reader);
                                                                if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                                {
                                                                    if(tmpValue == null)
                                                                    {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                    }
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                                else 
                                                                {
                                                                    global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                    tmpValue = newWaypoint;
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                            }
                                                        }
                                                        tmpValue = (global::FlightControl.Data.Database.Waypoint)tmpValue;
                                                        // fieldObj is kept in step with tmpValue so
                                                        // ReadNetObject_End sees the late-reference
                                                        // waypoint.
                                                        fieldObj = tmpValue;
                                                    }
                                                    else 
                                                    {
                                                        // The non-late case passes the current waypoint,
                                                        // typed as IDatabase, to the model's Read overload
                                                        // for IDatabase. The returned object is cast back to
                                                        // Waypoint.
                                                        tmpValue = (global::FlightControl.Data.Database.Waypoint)Read((global::FlightControl.Data.Database.IDatabase)tmpValue, reader);
                                                        fieldObj = tmpValue;
                                                    }
                                                }
                                                else
                                                {
                                                    // A key other than 43 hands the waypoint to
                                                    // ReadObject under that key, and the result is cast
                                                    // to Waypoint.
                                                    fieldObj = global::AqlaSerializer.ProtoReader.ReadObject(fieldObj, fieldKey, reader);
                                                    tmpValue = (global::FlightControl.Data.Database.Waypoint)fieldObj;
                                                }
                                            }
                                            else
                                            {
                                                // With a negative key, a dynamic value is accepted
                                                // only if it is a builtin type. Anything else raises
                                                // a ProtoException naming the type.
                                                if(fieldRet.IsDynamic)
                                                {
                                                    if(reader.TryReadBuiltinType(ref fieldObj,AqlaSerializer.Internal.HelpersInternal.GetTypeCode(fieldType), true))
                                                    {
                                                        // Both DynamicType and LateSet are kept here, so
                                                        // ReadNetObject_End gets the full option set for a
                                                        // dynamic waypoint.
                                                        fieldOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.DynamicType | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                        tmpValue = (global::FlightControl.Data.Database.Waypoint)fieldObj;
                                                    }
                                                    else 
                                                    {
                                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + fieldType.Name);
                                                    }
                                                }
                                                else
                                                {
                                                    // A late reference with a negative key is handled
                                                    // exactly like the key-43 late reference, including
                                                    // the same key 43 in NoteLateReference.
                                                    if(fieldRet.IsLateReference)
                                                    {
                                                        if(reader.WireType != global::AqlaSerializer.WireType.String)
                                                        {
                                                            tag = reader.ReadInt32()-1;
                                                            if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                            {
                                                                if(tmpValue == null)
                                                                {
                                                                    throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                }
                                                                global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                            }
                                                            else 
                                                            {
                                                                global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                tmpValue = newWaypoint;
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                            }
                                                        }
                                                        else 
                                                        {
                                                            fieldToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                            if(!global::AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                            {
                                                                global::AqlaSerializer.ProtoReader.EndSubItem(fieldToken, reader);
                                                                if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                                {
                                                                    if(tmpValue == null)
                                                                    {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                    }
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                                else 
                                                                {
                                                                    global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                    tmpValue = newWaypoint;
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                            }
                                                            else 
                                                            {
                                                                // This case also reads the number before EndSubItem,
                                                                // since the value sits inside the sub-item.
                                                                tag = reader.ReadInt32()-1;
                                                                global::AqlaSerializer.ProtoReader.EndSubItem(fieldToken, reader);
                                                                if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                                {
                                                                    if(tmpValue == null)
                                                                    {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                    }
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                                else 
                                                                {
                                                                    global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                    tmpValue = newWaypoint;
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                            }
                                                        }
                                                        tmpValue = (global::FlightControl.Data.Database.Waypoint)tmpValue;
                                                        fieldObj = tmpValue;
                                                    }
                                                    else 
                                                    {
                                                        // A negative key with neither a dynamic type nor a
                                                        // late reference leaves nothing to read, so the
                                                        // field fails with this ProtoException.
                                                        throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                    }
                                                }
                                            }
                                        }
                                        // ReadNetObject_End closes the reference handling for this
                                        // waypoint on every non-null path, after whichever branch
                                        // ran.
                                        global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(fieldObj, fieldRet, reader, fieldOldObj, fieldType, fieldOptions);
                                        if(!fieldRet.ShouldRead)
                                        {
                                            // When the start call reported no reading was needed,
                                            // the waypoint comes from fieldObj, for example an
                                            // object already seen earlier in the stream.
                                            tmpValue = (global::FlightControl.Data.Database.Waypoint)fieldObj;
                                        }
                                    }

                                    // The comparison is by reference, not by value. If an existing
                                    // waypoint was filled in place, or both old and new are null,
                                    // the setter is not called at all.
                                    if(!object.ReferenceEquals(value, tmpValue))
                                    {
                                        instance.PreviousWaypoint = tmpValue;
                                    }

                                    continue;
                                }
                                // Field 6 fills NextWaypoint through the same steps as field 5,
                                // with the same key 43 and options. A change to how one waypoint
                                // field is read should be made to both.
                                if(tag == 6)
                                {
                                    if(instance == null || !(instance is global::FlightControl.Data.Database.Airway)) 
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                    }

                                    global::FlightControl.Data.Database.Waypoint value, tmpValue;
                                    // The current NextWaypoint seeds both the comparison value and
                                    // the object handed to the start call.
                                    value = tmpValue = instance.NextWaypoint;
                                    if(reader.WireType == global::AqlaSerializer.WireType.Null)
                                    {
                                        tmpValue = null;
                                    }
                                    else
                                    {
                                        // The options match those for PreviousWaypoint:
                                        // AsReference, UseConstructor and LateSet.
                                        fieldOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        fieldObj = tmpValue;
                                        // The starting key 43 again separates the model's own
                                        // Read, ReadObject under another key, and the negative-key
                                        // cases.
                                        fieldKey = (int)(43);
                                        fieldType = typeof(global::FlightControl.Data.Database.Waypoint);
                                        fieldRet = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref fieldObj, reader,ref fieldType, fieldOptions, ref fieldKey, true);
                                        fieldOldObj = fieldObj;
                                        if(fieldRet.ShouldRead)
                                        {
                                            if(fieldKey >= 0)
                                            {
                                                if(fieldKey == (int)(43))
                                                {
                                                    // This is the late-reference case under key 43, with
                                                    // the same three payload shapes and the same
                                                    // note-then-queue order as field 5.
                                                    if(fieldRet.IsLateReference)
                                                    {
                                                        if(reader.WireType != global::AqlaSerializer.WireType.String)
                                                        {
                                                            tag = reader.ReadInt32()-1;
                                                            if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                            {
                                                                if(tmpValue == null)
                                                                {
                                                                    throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                }
                                                                global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                            }
                                                            else 
                                                            {
                                                                global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                tmpValue = newWaypoint;
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                            }
                                                        }
                                                        else 
                                                        {
                                                            // The String wire type means a sub-item, which is
                                                            // opened here and closed on both inner branches.
                                                            fieldToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                            if(!global::AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                            {
                                                                global::AqlaSerializer.ProtoReader.EndSubItem(fieldToken, reader);
                                                                if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                                {
                                                                    if(tmpValue == null)
                                                                    {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                    }
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                                else 
                                                                {
                                                                    global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                    tmpValue = newWaypoint;
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                            }
                                                            else 
                                                            {
                                                                tag = reader.ReadInt32()-1;
                                                                global::AqlaSerializer.ProtoReader.EndSubItem(fieldToken, reader);
                                                                if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                                {
                                                                    if(tmpValue == null)
                                                                    {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                    }
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                                else 
                                                                {
                                                                    global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                    tmpValue = newWaypoint;
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                            }
                                                        }
                                                        tmpValue = (global::FlightControl.Data.Database.Waypoint)tmpValue;
                                                        fieldObj = tmpValue;
                                                    }
                                                    else 
                                                    {
                                                        // When there is no late reference, the waypoint goes
                                                        // through the model's IDatabase overload of Read,
                                                        // exactly as in field 5.
                                                        tmpValue = (global::FlightControl.Data.Database.Waypoint)Read((global::FlightControl.Data.Database.IDatabase)tmpValue, reader);
                                                        fieldObj = tmpValue;
                                                    }
                                                }
                                                else
                                                {
                                                    // Any other non-negative key hands the read to
                                                    // ReadObject under that key.
                                                    fieldObj = global::AqlaSerializer.ProtoReader.ReadObject(fieldObj, fieldKey, reader);
                                                    tmpValue = (global::FlightControl.Data.Database.Waypoint)fieldObj;
                                                }
                                            }
                                            else
                                            {
                                                if(fieldRet.IsDynamic)
                                                {
                                                    if(reader.TryReadBuiltinType(ref fieldObj,AqlaSerializer.Internal.HelpersInternal.GetTypeCode(fieldType), true))
                                                    {
                                                        // The dynamic builtin path keeps LateSet alongside
                                                        // DynamicType for the end call.
                                                        fieldOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.DynamicType | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                        tmpValue = (global::FlightControl.Data.Database.Waypoint)fieldObj;
                                                    }
                                                    else 
                                                    {
                                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + fieldType.Name);
                                                    }
                                                }
                                                else
                                                {
                                                    // A negative key with a late reference follows the
                                                    // same steps as the keyed late reference above.
                                                    if(fieldRet.IsLateReference)
                                                    {
                                                        if(reader.WireType != global::AqlaSerializer.WireType.String)
                                                        {
                                                            tag = reader.ReadInt32()-1;
                                                            if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                            {
                                                                if(tmpValue == null)
                                                                {
                                                                    throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                }
                                                                global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                            }
                                                            else 
                                                            {
                                                                global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                tmpValue = newWaypoint;
                                                                global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                            }
                                                        }
                                                        else 
                                                        {
                                                            fieldToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                            if(!global::AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                            {
                                                                global::AqlaSerializer.ProtoReader.EndSubItem(fieldToken, reader);
                                                                if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                                {
                                                                    if(tmpValue == null)
                                                                    {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                    }
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                                else 
                                                                {
                                                                    global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                    tmpValue = newWaypoint;
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                            }
                                                            else 
                                                            {
                                                                tag = reader.ReadInt32()-1;
                                                                global::AqlaSerializer.ProtoReader.EndSubItem(fieldToken, reader);
                                                                if(tmpValue is global::FlightControl.Data.Database.Waypoint)
                                                                {
                                                                    if(tmpValue == null)
                                                                    {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                                    }
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(tmpValue, reader);
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                                else 
                                                                {
                                                                    global::FlightControl.Data.Database.Waypoint newWaypoint = new global::FlightControl.Data.Database.Waypoint();
                                                                    global::AqlaSerializer.ProtoReader.NoteObject(newWaypoint, reader);
                                                                    tmpValue = newWaypoint;
                                                                    global::AqlaSerializer.ProtoReader.NoteLateReference((int)43, tmpValue, reader);
                                                                }
                                                            }
                                                        }
                                                        tmpValue = (global::FlightControl.Data.Database.Waypoint)tmpValue;
                                                        fieldObj = tmpValue;
                                                    }
                                                    else 
                                                    {
                                                        // Without a key, a dynamic type or a late reference,
                                                        // this field raises the same ProtoException as field
                                                        // 5.
                                                        throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                    }
                                                }
                                            }
                                        }
                                        // The end call runs for every non-null NextWaypoint,
                                        // paired with the start call above.
                                        global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(fieldObj, fieldRet, reader, fieldOldObj, fieldType, fieldOptions);
                                        if(!fieldRet.ShouldRead)
                                        {
                                            tmpValue = (global::FlightControl.Data.Database.Waypoint)fieldObj;
                                        }
                                    }

                                    // NextWaypoint is assigned only when the resulting reference
                                    // differs from the one the Airway already held.
                                    if(!object.ReferenceEquals(value, tmpValue))
                                    {
                                        instance.NextWaypoint = tmpValue;
                                    }

                                    continue;
                                }
                                {
                                    // An unrecognised tag still creates the Airway if it is
                                    // missing. Only null is tested here, not the type, unlike the
                                    // known-field branches.
                                    if(instance == null)
                                    {
                                        global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                        global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                        instance = newAirway;
                                    }
                                    // SkipField consumes the unknown field according to its wire
                                    // type, which keeps the stream aligned so the next header read
                                    // starts at a field boundary.
                                    reader.SkipField();
                                }
                            }
                            // A body with no fields at all still yields a default Airway. A
                            // non-null, non-reference root therefore never comes back as null from
                            // this path.
                            if(instance == null)
                            {
                                global::FlightControl.Data.Database.Airway newAirway = new global::FlightControl.Data.Database.Airway();
                                global::AqlaSerializer.ProtoReader.NoteObject(newAirway, reader);
                                instance = newAirway;
                            }
                            // The body sub-item is closed only after the loop has consumed every
                            // field header. This token is separate from the outer one opened at
                            // the start.
                            global::AqlaSerializer.ProtoReader.EndSubItem(token_, reader);
                            obj = instance;
                        }
                    }
                }
            }
            // The root's start call is always matched by this end call, whichever branch ran. It
            // receives the options as the dynamic branch may have widened them.
            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, ret, reader, oldObj, type, options);
            if(!ret.ShouldRead)
            {
                // When no reading was needed, for example for a reference to an Airway already
                // read, the result comes from obj as the start and end calls left it.
                instance = (global::FlightControl.Data.Database.Airway)obj;
            }
        }
        instance = (global::FlightControl.Data.Database.Airway)instance;
        // The footer is checked with the num returned by ReadOwnHeader, and must come before the
        // outer sub-item is closed.
        global::AqlaSerializer.RootHelpers.ReadOwnFooter(true, num, reader);
        // This closes the outer token opened at the top, passing true, the same flag given to
        // ReadOwnHeader and ReadOwnFooter.
        global::AqlaSerializer.ProtoReader.EndSubItem(token___, true,reader);
        // The result is null for a wire null, otherwise the Airway that was filled, created or
        // resolved by reference.
        return instance;
    }

    /// <summary>
    /// Writes an AirwayType as a root value: one Variant field numbered 1 holding a fixed number
    /// per member. Hi writes 0, Lo 1, LoHi 2 and Navigation 3, the same mapping that field 2 and
    /// the enum ReadRoot below expect.
    /// </summary>
    private static void WriteRoot(global::FlightControl.Data.Database.Airway.AirwayType value, global::AqlaSerializer.ProtoWriter writer)
    {
        global::AqlaSerializer.ProtoWriter.ExpectRoot(writer);
        // The field header is written in two steps: the field number first, then the Variant wire
        // type. The enum ReadRoot rejects any first header other than 1.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin((int)1, writer);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant,writer);
        // Members are matched one by one, so the written number does not depend on the enum's
        // underlying values. For example, Navigation always writes 3.
        if(value == global::FlightControl.Data.Database.Airway.AirwayType.Hi)
        {
            global::AqlaSerializer.ProtoWriter.WriteInt32((int)0,writer);
        }
        else if(value == global::FlightControl.Data.Database.Airway.AirwayType.Lo)
        {
            global::AqlaSerializer.ProtoWriter.WriteInt32((int)1,writer);
        }
        else if(value == global::FlightControl.Data.Database.Airway.AirwayType.LoHi)
        {
            global::AqlaSerializer.ProtoWriter.WriteInt32((int)2,writer);
        }
        else if(value == global::FlightControl.Data.Database.Airway.AirwayType.Navigation)
        {
            global::AqlaSerializer.ProtoWriter.WriteInt32((int)3,writer);
        }
        else 
        {
            // Any other value, such as an int outside the four members cast to the enum, goes to
            // ThrowEnumException with the value.
            global::AqlaSerializer.ProtoWriter.ThrowEnumException(writer,value);
        }
    }

    /// <summary>
    /// Reads a root AirwayType written by the WriteRoot above. It expects field 1 and maps its
    /// number back through the same four-way table, and the value argument is not consulted.
    /// </summary>
    private static global::FlightControl.Data.Database.Airway.AirwayType ReadRoot(global::FlightControl.Data.Database.Airway.AirwayType value, global::AqlaSerializer.ProtoReader reader)
    {
        global::FlightControl.Data.Database.Airway.AirwayType result__;
        global::AqlaSerializer.ProtoReader.ExpectRoot(reader);
        int tag;
        // Only field number 1 is accepted. A header of 2, or 0 from an empty stream, raises the
        // "Expected tag 1" exception before any number is read.
        if((tag = reader.ReadFieldHeader()) != (int)1)
        {
            throw new global::AqlaSerializer.ProtoException("Expected tag 1");
        }
        int ev;
        // For example, a wire number of 1 yields Lo and 3 yields Navigation. Any number outside 0
        // to 3 goes to ThrowEnumException.
        ev = reader.ReadInt32();
        if(ev == (int)0)
        {
            result__ = global::FlightControl.Data.Database.Airway.AirwayType.Hi;
        }
        else if(ev == (int)1)
        {
            result__ = global::FlightControl.Data.Database.Airway.AirwayType.Lo;
        }
        else if(ev == (int)2)
        {
            result__ = global::FlightControl.Data.Database.Airway.AirwayType.LoHi;
        }
        else if(ev == (int)3)
        {
            result__ = global::FlightControl.Data.Database.Airway.AirwayType.Navigation;
        }
        else 
        {
            reader.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airway.AirwayType),ev);
            // The default assignment keeps result__ definitely assigned for the compiler after the
            // enum exception call.
            result__ = default(global::FlightControl.Data.Database.Airway.AirwayType);
        }

        return result__;
    }

    /// <summary>
    /// Any call throws NotSupportedException before touching the writer, so a ProcedureSegmentCa
    /// cannot be written as a root value through this method.
    /// </summary>
    private static void WriteRoot(global::FlightControl.Data.Database.ProcedureSegmentCa instance, global::AqlaSerializer.ProtoWriter writer)
    {
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// Reading a root ProcedureSegmentCa throws NotSupportedException at once, without consuming
    /// anything from the reader.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegmentCa ReadRoot(global::FlightControl.Data.Database.ProcedureSegmentCa instance, global::AqlaSerializer.ProtoReader reader)
    {
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// A root write of ProcedureSegmentCi throws NotSupportedException, and nothing is written to
    /// the writer.
    /// </summary>
    private static void WriteRoot(global::FlightControl.Data.Database.ProcedureSegmentCi instance, global::AqlaSerializer.ProtoWriter writer)
    {
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// A root read of ProcedureSegmentCi throws NotSupportedException, and the reader is left
    /// untouched.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegmentCi ReadRoot(global::FlightControl.Data.Database.ProcedureSegmentCi instance, global::AqlaSerializer.ProtoReader reader)
    {
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// A root write of ProcedureSegmentCr throws NotSupportedException with no output.
    /// </summary>
    private static void WriteRoot(global::FlightControl.Data.Database.ProcedureSegmentCr instance, global::AqlaSerializer.ProtoWriter writer)
    {
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// A root read of ProcedureSegmentCr throws NotSupportedException before any data is read.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegmentCr ReadRoot(global::FlightControl.Data.Database.ProcedureSegmentCr instance, global::AqlaSerializer.ProtoReader reader)
    {
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// A root write of ProcedureSegmentVa throws NotSupportedException with no output.
    /// </summary>
    private static void WriteRoot(global::FlightControl.Data.Database.ProcedureSegmentVa instance, global::AqlaSerializer.ProtoWriter writer)
    {
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// A root read of ProcedureSegmentVa throws NotSupportedException before any data is read.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegmentVa ReadRoot(global::FlightControl.Data.Database.ProcedureSegmentVa instance, global::AqlaSerializer.ProtoReader reader)
    {
        throw new global::System.NotSupportedException();
    }

    /// <summary>
    /// A root write of ProcedureSegmentVi throws NotSupportedException with no output.
    /// </summary>
    private static void WriteRoot(global::FlightControl.Data.Database.ProcedureSegmentVi instance, global::AqlaSerializer.ProtoWriter writer)
    {
        throw new global::System.NotSupportedException();
    }
}
