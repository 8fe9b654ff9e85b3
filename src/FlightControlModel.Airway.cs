/*
 * Converts Airway objects and their nested AirwayType enum to and from AqlaSerializer's
 * protobuf-style stream, as part of the FlightControlModel type model. Write puts fields 1 to 6
 * (Name, Type, AltitudeMin, AltitudeMax, PreviousWaypoint, NextWaypoint) into one sub-item. Read
 * loops over whatever field headers arrive, in any order, and creates the Airway the first time a
 * field needs it. Name and both waypoints go through the NetObject helpers with AsReference, so an
 * instance already seen in the stream is sent and resolved as a reference. Waypoints near half the
 * recursion depth limit are written as short late-reference placeholders under key 43, and Read's
 * late-reference branches turn these back into registered Waypoint instances.
 */
using System;
using AqlaSerializer;
using AqlaSerializer.Meta;

    public sealed partial class FlightControlModel : TypeModel
    {
        /// <summary>
        /// Writes one Airway as a sub-item. Zero-valued Type and altitudes are left out. Null Name
        /// and null waypoints are sent as an explicit WireType.Null header instead, so Read sets
        /// them to null rather than leaving their old values.
        /// </summary>
        private static void Write(global::FlightControl.Data.Database.Airway value, ProtoWriter writer)
        {
            // Opens the Airway's sub-item. Every nested token opened below is closed before the
            // matching EndSubItem at the end of the method, which must come after field 6.
            global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoWriter.StartSubItem(value, true, writer);
            // Only the exact Airway type is accepted. A subclass instance is rejected, because
            // this method writes only Airway's six fields and records no subtype.
            if (value.GetType() != typeof(global::FlightControl.Data.Database.Airway))
                global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Airway), value.GetType());
            // The field 1 header is begun before null is known. For a null Name it is completed as
            // WireType.Null rather than cancelled, so Read receives an explicit null.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
            System.String name = value.Name;
            if (name == null)
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
            else
            {
                int typeKey = 0;
                bool shouldWrite;
                // WriteNetObject_Start returns a token that must be closed by the EndSubItem below
                // on both paths, whether the text body is written or not.
                global::AqlaSerializer.SubItemToken objectToken =
                    global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(name, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet,
                        out typeKey, out shouldWrite);
                // Strings are also tracked as references with LateSet; when the same string was
                // already written, shouldWrite is false and only the reference goes out, so the text body
                // is written once per stream.
                if (shouldWrite)
                {
                    // The String wire type has to complete the header before WriteString puts the
                    // payload bytes out.
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, writer);
                    global::AqlaSerializer.ProtoWriter.WriteString(name, writer);
                }
                // Closes the net-object wrapper for Name. Reaching this line on both paths keeps
                // the writer's sub-item nesting balanced with the StartSubItem calls.
                global::AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
            }
            // Field 2 writes Type through an explicit table: Hi 0, Lo 1, LoHi 2, Navigation 3. The
            // stream therefore does not depend on the enum's underlying numbers, and both Read
            // overloads use the same table.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
            global::FlightControl.Data.Database.Airway.AirwayType airwayType = value.Type;
            // When Type equals default(AirwayType), the begun header is cancelled and nothing is
            // written. Read then leaves Type as it already is on the instance it fills.
            if (airwayType != default(global::FlightControl.Data.Database.Airway.AirwayType))
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, writer);
                switch (airwayType)
                {
                    case global::FlightControl.Data.Database.Airway.AirwayType.Hi:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::FlightControl.Data.Database.Airway.AirwayType.Lo:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::FlightControl.Data.Database.Airway.AirwayType.LoHi:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::FlightControl.Data.Database.Airway.AirwayType.Navigation:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
                        break;
                    default:
                        // A value outside the four named members, for example (AirwayType)99 made
                        // by a cast, has no wire number and is reported through
                        // ThrowEnumException.
                        global::AqlaSerializer.ProtoWriter.ThrowEnumException(writer, airwayType);
                        break;
                }
            }
            else
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            // Altitudes use Fixed32, four bytes per float. The != 0f test skips both 0f and -0f,
            // since they compare equal. NaN compares unequal to 0f and is written.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
            float altitudeMin = value.AltitudeMin;
            if (altitudeMin != 0f)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, writer);
                global::AqlaSerializer.ProtoWriter.WriteSingle(altitudeMin, writer);
            }
            else
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            // AltitudeMax follows the same rule: a 0f maximum is omitted, and Read leaves the
            // instance's AltitudeMax unchanged.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, writer);
            float altitudeMax = value.AltitudeMax;
            if (altitudeMax != 0f)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, writer);
                global::AqlaSerializer.ProtoWriter.WriteSingle(altitudeMax, writer);
            }
            else
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            // Field 5 handles null the same way as Name. A non-null waypoint is wrapped with
            // AsReference, so a waypoint already written earlier in this stream (for example as
            // another airway's NextWaypoint) is sent as a reference, not as a second body.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, writer);
            global::FlightControl.Data.Database.Waypoint waypoint = value.PreviousWaypoint;
            if (waypoint == null)
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
            else
            {
                int typeKey = 0;
                global::AqlaSerializer.BclHelpers.NetObjectOptions options;
                // When the writer reports it is at half its recursion depth limit,
                // WriteAsLateReference is added. In that case the branch below writes a short
                // placeholder instead of calling Write recursively, so a long chain of waypoints
                // and airways stops nesting deeper at this point.
                if (!global::AqlaSerializer.ProtoWriter.CheckIsOnHalfToRecursionDepthLimit(writer))
                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                else
                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                bool shouldWrite;
                global::AqlaSerializer.SubItemToken objectToken =
                    global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(waypoint, writer, options, out typeKey, out shouldWrite);
                if (shouldWrite)
                {
                    // The whole options value is compared to tell which of the two sets above was
                    // chosen. If either flag set changes, this comparison must change with it.
                    if (options == (global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference))
                    {
                        // The placeholder is a Variant 0 with no body. Read's late-reference
                        // branch reads it as 0 - 1 = -1 and does not use the result.
                        // NoteLateReference records the waypoint under key 43, the same key Read
                        // checks for.
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Variant, writer);
                        global::AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
                        global::AqlaSerializer.ProtoWriter.NoteLateReference(43, waypoint, writer);
                    }
                    else
                        Write((global::FlightControl.Data.Database.IDatabase) waypoint, writer);
                }
                // Runs on every non-null path, whether a full body, a placeholder or only a
                // reference was written.
                global::AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
            }
            // Field 6 repeats field 5's steps for NextWaypoint and reuses the waypoint local,
            // whose field 5 value is no longer needed.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, writer);
            waypoint = value.NextWaypoint;
            if (waypoint == null)
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
            else
            {
                int typeKey = 0;
                global::AqlaSerializer.BclHelpers.NetObjectOptions options;
                // The depth check is made again here, so each waypoint field picks its own form.
                // Any change to field 5's option logic, its options comparison or key 43 must be
                // repeated in this block.
                if (!global::AqlaSerializer.ProtoWriter.CheckIsOnHalfToRecursionDepthLimit(writer))
                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                else
                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                bool shouldWrite;
                global::AqlaSerializer.SubItemToken objectToken =
                    global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(waypoint, writer, options, out typeKey, out shouldWrite);
                if (shouldWrite)
                {
                    if (options == (global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference))
                    {
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Variant, writer);
                        global::AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
                        // Same placeholder as for field 5: Variant 0 plus key 43. Read's field 6
                        // case expects exactly this shape.
                        global::AqlaSerializer.ProtoWriter.NoteLateReference(43, waypoint, writer);
                    }
                    else
                        Write((global::FlightControl.Data.Database.IDatabase) waypoint, writer);
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
            }
            // Closes the Airway sub-item opened at the start, after all six fields.
            global::AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
        }

        /// <summary>
        /// Reads one Airway sub-item. The passed-in value is filled in place if it is not null;
        /// otherwise a new Airway is created the first time it is needed. Fields missing from the
        /// stream keep the instance's current values, and unknown field numbers are skipped.
        /// </summary>
        private static global::FlightControl.Data.Database.Airway Read(global::FlightControl.Data.Database.Airway value, ProtoReader reader)
        {
            // StartSubItem bounds the loop to the Airway's own bytes. ReadFieldHeader returns 0 at
            // the end of the sub-item, which stops the loop.
            global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // An unknown field, for example a field 7 from a wider model, is skipped with
                    // SkipField. The Airway is still created first, just as in every named case.
                    default:
                    {
                        if (value == null)
                        {
                            value = new global::FlightControl.Data.Database.Airway();
                            // NoteObject registers the new instance with the reader right after
                            // construction, before any nested data is read. Reference tracking can
                            // then resolve a later reference to this Airway, such as one from
                            // inside a waypoint, to this object.
                            global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                        }
                        reader.SkipField();
                    }
                    break;
                    case 1:
                    {
                        // Lazy creation is repeated in every case because any field can be the
                        // first one to arrive.
                        if (value == null || !(value is global::FlightControl.Data.Database.Airway))
                        {
                            value = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                        }
                        System.String name = null;
                        // A WireType.Null header, which Write emits for a null Name, sets Name to
                        // null explicitly rather than leaving the old value.
                        if (reader.WireType == global::AqlaSerializer.WireType.Null)
                            name = null;
                        else
                        {
                            // These options match the writer's for Name (AsReference,
                            // UseConstructor, LateSet), so a string written once and then
                            // referenced resolves to the same text here.
                            global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                            object obj = default(object);
                            // typeKey starts at -1 because String has no model key.
                            // ReadNetObject_Start can set a key if the stream names one, which
                            // selects the ReadObject branch.
                            int typeKey = -1;
                            Type type = typeof(System.String);
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type,
                                options, ref typeKey, true);
                            // oldValue captures obj as Start left it, before any branch below
                            // replaces it. ReadNetObject_End receives both values.
                            object oldValue = obj;
                            if (readResult.ShouldRead)
                            {
                                // A non-negative key means the model's general ReadObject reads
                                // the value. For that path, options drop LateSet before they reach
                                // ReadNetObject_End.
                                if (typeKey >= 0)
                                {
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.
                                        UseConstructor;
                                    obj = global::AqlaSerializer.ProtoReader.ReadObject(obj, typeKey, reader);
                                    name = (System.String) obj;
                                }
                                else if (readResult.IsDynamic)
                                {
                                    // Dynamic path: the type named in the stream must be readable
                                    // as a built-in type. Otherwise reading fails with a
                                    // ProtoException that names the type.
                                    if (reader.TryReadBuiltinType(ref obj, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.
                                            UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        name = (System.String) obj;
                                    }
                                    else
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                }
                                else if (readResult.IsLateReference)
                                    throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                else
                                {
                                    // Plain path: the text follows directly, matching Write's
                                    // WriteString.
                                    name = reader.ReadString();
                                    obj = name;
                                }
                            }
                            // ReadNetObject_End runs whether or not a body was read, with the
                            // options as possibly changed by the branches above.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, readResult, reader, oldValue, type, options);
                            // When ShouldRead is false, the stream held only a reference, and the
                            // string is taken from obj as resolved by the NetObject helpers.
                            if (!readResult.ShouldRead)
                                name = (System.String) obj;
                        }
                        System.String Name = name;
                        // Assigned every time field 1 is present, including when the value is
                        // null.
                        value.Name = Name;
                    }
                    break;
                    case 2:
                    {
                        if (value == null || !(value is global::FlightControl.Data.Database.Airway))
                        {
                            value = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                        }
                        global::FlightControl.Data.Database.Airway.AirwayType airwayType;
                        // Wire numbers map back through the same table Write uses. For example, a
                        // 2 on the wire becomes LoHi and a 0 becomes Hi.
                        int wireNumber = reader.ReadInt32();
                        switch (wireNumber)
                        {
                            case 0:
                                airwayType = global::FlightControl.Data.Database.Airway.AirwayType.Hi;
                                break;
                            case 1:
                                airwayType = global::FlightControl.Data.Database.Airway.AirwayType.Lo;
                                break;
                            case 2:
                                airwayType = global::FlightControl.Data.Database.Airway.AirwayType.LoHi;
                                break;
                            case 3:
                                airwayType = global::FlightControl.Data.Database.Airway.AirwayType.Navigation;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airway.AirwayType), wireNumber);
                                // C# requires airwayType to be definitely assigned here, because
                                // it cannot know that ThrowEnumException does not return.
                                airwayType = default(global::FlightControl.Data.Database.Airway.AirwayType);
                                break;
                        }
                        global::FlightControl.Data.Database.Airway.AirwayType newType = airwayType;
                        // Set only when field 2 is present. Write omits the field for
                        // default(AirwayType), and in that case Type keeps the value the instance
                        // already had.
                        value.Type = newType;
                    }
                    break;
                    case 3:
                    {
                        if (value == null || !(value is global::FlightControl.Data.Database.Airway))
                        {
                            value = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                        }
                        System.Single altitudeMin;
                        // ReadSingle consumes the four Fixed32 bytes Write produced. A stream from
                        // Write never holds 0f here, so a zero minimum leaves AltitudeMin as the
                        // instance has it.
                        altitudeMin = reader.ReadSingle();
                        System.Single AltitudeMin = altitudeMin;
                        value.AltitudeMin = AltitudeMin;
                    }
                    break;
                    case 4:
                    {
                        if (value == null || !(value is global::FlightControl.Data.Database.Airway))
                        {
                            value = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                        }
                        System.Single altitudeMax;
                        altitudeMax = reader.ReadSingle();
                        System.Single AltitudeMax = altitudeMax;
                        // Same as field 3: only a non-zero maximum from Write reaches this
                        // assignment.
                        value.AltitudeMax = AltitudeMax;
                    }
                    break;
                    case 5:
                    {
                        if (value == null || !(value is global::FlightControl.Data.Database.Airway))
                        {
                            value = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                        }
                        global::FlightControl.Data.Database.Waypoint existingWaypoint;
                        // The current PreviousWaypoint is fed into reading so an existing Waypoint
                        // can be filled in place. oldWaypoint keeps it for the identity check
                        // before the setter.
                        existingWaypoint = value.PreviousWaypoint;
                        global::FlightControl.Data.Database.Waypoint oldWaypoint = existingWaypoint;
                        global::FlightControl.Data.Database.Waypoint waypoint = oldWaypoint;
                        // A WireType.Null header gives null. This later differs from a non-null
                        // old value and clears the property.
                        if (reader.WireType == global::AqlaSerializer.WireType.Null)
                            waypoint = null;
                        else
                        {
                            // These options include WriteAsLateReference whichever form Write
                            // chose, and the branches below accept both the inline body and the
                            // placeholder.
                            global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                            object obj = waypoint;
                            // typeKey starts at 43, the key Write passes to NoteLateReference.
                            // ReadNetObject_Start may replace it, and any other value leads to the
                            // generic, dynamic or late-reference branches.
                            int typeKey = 43;
                            Type type = typeof(global::FlightControl.Data.Database.Waypoint);
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type,
                                options, ref typeKey, true);
                            object oldValue = obj;
                            if (readResult.ShouldRead)
                            {
                                if (typeKey >= 0)
                                {
                                    // Key 43 is handled inline: either a late-reference
                                    // placeholder or a full body read by the Read overload that
                                    // takes IDatabase.
                                    if (typeKey == 43)
                                    {
                                        if (readResult.IsLateReference)
                                        {
                                            // A placeholder comes in two shapes. It is either a
                                            // bare Variant integer, as Write emits, or a
                                            // length-delimited sub-item that may or may not
                                            // contain the integer when the wire type is String.
                                            if (reader.WireType != global::AqlaSerializer.WireType.String)
                                            {
                                                // The marker integer is read only to consume it; lateReferenceKey
                                                // is never used afterwards.
                                                int lateReferenceKey = reader.ReadInt32() - 1;
                                                // An existing waypoint is reused; otherwise an empty
                                                // Waypoint is constructed. Either one is registered
                                                // with NoteObject and handed to NoteLateReference
                                                // under key 43, so the reader holds this exact
                                                // instance for the late reference.
                                                if (waypoint != null)
                                                {
                                                    global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                }
                                                else
                                                {
                                                    waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                    global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                }
                                            }
                                            else
                                            {
                                                // With String wire type, the placeholder is its own
                                                // sub-item, and it must be closed with EndSubItem
                                                // before reading continues.
                                                global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                // HasSubValue returning false means the sub-item
                                                // holds no Variant integer, so it is closed at once
                                                // without reading anything.
                                                if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                                                {
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                    if (waypoint != null)
                                                    {
                                                        global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                    }
                                                    else
                                                    {
                                                        waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                        global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                    }
                                                }
                                                else
                                                {
                                                    // Here the integer is present and is consumed before
                                                    // EndSubItem. As in the bare form, a 0 on the wire
                                                    // gives lateReferenceKey -1, which is not used.
                                                    int lateReferenceKey = reader.ReadInt32() - 1;
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                    if (waypoint != null)
                                                    {
                                                        global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                    }
                                                    else
                                                    {
                                                        waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                        global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                    }
                                                }
                                            }
                                            // obj must hold the final waypoint, because
                                            // ReadNetObject_End receives obj, not waypoint.
                                            obj = waypoint;
                                        }
                                        else
                                        {
                                            // Inline body: the existing waypoint, or null, goes to
                                            // the Read overload that takes IDatabase. If that
                                            // overload returns an object that is not a Waypoint,
                                            // the cast throws InvalidCastException.
                                            waypoint = (global::FlightControl.Data.Database.Waypoint) Read((global::FlightControl.Data.Database.IDatabase) waypoint, reader);
                                            obj = waypoint;
                                        }
                                    }
                                    else
                                    {
                                        // Any other model key is read through the general
                                        // ReadObject. The result must still be a Waypoint, or the
                                        // cast fails.
                                        obj = global::AqlaSerializer.ProtoReader.ReadObject(obj, typeKey, reader);
                                        waypoint = (global::FlightControl.Data.Database.Waypoint) obj;
                                    }
                                }
                                else if (readResult.IsDynamic)
                                {
                                    if (reader.TryReadBuiltinType(ref obj, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        // On the dynamic path, options gain LateSet before they go
                                        // to ReadNetObject_End. The built-in value read must still
                                        // cast to Waypoint.
                                        options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.
                                            LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                                        waypoint = (global::FlightControl.Data.Database.Waypoint) obj;
                                    }
                                    else
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                }
                                else if (readResult.IsLateReference)
                                {
                                    // A late reference that came without a model key is handled
                                    // exactly like the key 43 placeholder above, in both wire
                                    // shapes.
                                    if (reader.WireType != global::AqlaSerializer.WireType.String)
                                    {
                                        int lateReferenceKey = reader.ReadInt32() - 1;
                                        if (waypoint != null)
                                        {
                                            global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                            global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                        }
                                        else
                                        {
                                            waypoint = new global::FlightControl.Data.Database.Waypoint();
                                            global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                            global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                        }
                                    }
                                    else
                                    {
                                        global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                                        {
                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                            if (waypoint != null)
                                            {
                                                global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                            }
                                            else
                                            {
                                                waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                            }
                                        }
                                        else
                                        {
                                            int lateReferenceKey = reader.ReadInt32() - 1;
                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                            if (waypoint != null)
                                            {
                                                global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                            }
                                            else
                                            {
                                                waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                            }
                                        }
                                    }
                                    // Keeps obj in step with waypoint for ReadNetObject_End, as in
                                    // the key 43 branch.
                                    obj = waypoint;
                                }
                                else
                                    throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                            }
                            // As in field 1, End runs for both the read path and the
                            // reference-only path. Afterwards, a reference-only entry takes its
                            // waypoint from obj.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, readResult, reader, oldValue, type, options);
                            if (!readResult.ShouldRead)
                                waypoint = (global::FlightControl.Data.Database.Waypoint) obj;
                        }
                        global::FlightControl.Data.Database.Waypoint PreviousWaypoint = waypoint;
                        // The setter runs only when the instance changed. For example, if
                        // PreviousWaypoint holds W and reading returns that same W,
                        // ReferenceEquals is true and the setter is skipped. If a Null header
                        // arrives while W is set, null differs from W and the property is cleared.
                        if (!object.ReferenceEquals(oldWaypoint, PreviousWaypoint))
                            value.PreviousWaypoint = PreviousWaypoint;
                    }
                    break;
                    case 6:
                    {
                        // Field 6 mirrors field 5 step for step for NextWaypoint, including key 43
                        // and both placeholder shapes. A change to one case must be copied to the
                        // other.
                        if (value == null || !(value is global::FlightControl.Data.Database.Airway))
                        {
                            value = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
                        }
                        global::FlightControl.Data.Database.Waypoint existingWaypoint;
                        existingWaypoint = value.NextWaypoint;
                        // oldWaypoint holds NextWaypoint as it was before reading and is the value
                        // compared against at the end of this case.
                        global::FlightControl.Data.Database.Waypoint originalWaypoint = existingWaypoint, oldWaypoint = originalWaypoint;
                        global::FlightControl.Data.Database.Waypoint waypoint = oldWaypoint;
                        if (reader.WireType == global::AqlaSerializer.WireType.Null)
                            waypoint = null;
                        else
                        {
                            // Same read options as field 5, so either placeholder or body is
                            // accepted for NextWaypoint.
                            global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                            object obj = waypoint;
                            int typeKey = 43;
                            Type type = typeof(global::FlightControl.Data.Database.Waypoint);
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type,
                                options, ref typeKey, true);
                            object oldValue = obj;
                            if (readResult.ShouldRead)
                            {
                                if (typeKey >= 0)
                                {
                                    if (typeKey == 43)
                                    {
                                        if (readResult.IsLateReference)
                                        {
                                            // Bare Variant placeholder, as Write produces for
                                            // field 6 near the depth limit.
                                            if (reader.WireType != global::AqlaSerializer.WireType.String)
                                            {
                                                // The value is read only to advance past the marker;
                                                // lateReferenceKey is not used.
                                                int lateReferenceKey = reader.ReadInt32() - 1;
                                                if (waypoint != null)
                                                {
                                                    global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                }
                                                else
                                                {
                                                    waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                    global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                }
                                            }
                                            else
                                            {
                                                // Sub-item form of the placeholder. Both inner
                                                // branches close lateToken before the waypoint is
                                                // registered.
                                                global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                                                {
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                    if (waypoint != null)
                                                    {
                                                        global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                    }
                                                    else
                                                    {
                                                        waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                        global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                    }
                                                }
                                                else
                                                {
                                                    // The integer is consumed only to move past it, and
                                                    // the sub-item is then closed.
                                                    int lateReferenceKey = reader.ReadInt32() - 1;
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                    if (waypoint != null)
                                                    {
                                                        global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                    }
                                                    else
                                                    {
                                                        waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                        global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                                    }
                                                }
                                            }
                                            obj = waypoint;
                                        }
                                        else
                                        {
                                            // Full body for NextWaypoint. It is read into the
                                            // existing instance when one is present, and the
                                            // result is cast back to Waypoint.
                                            waypoint = (global::FlightControl.Data.Database.Waypoint) Read((global::FlightControl.Data.Database.IDatabase) waypoint, reader);
                                            obj = waypoint;
                                        }
                                    }
                                    else
                                    {
                                        obj = global::AqlaSerializer.ProtoReader.ReadObject(obj, typeKey, reader);
                                        waypoint = (global::FlightControl.Data.Database.Waypoint) obj;
                                    }
                                }
                                else if (readResult.IsDynamic)
                                {
                                    // Dynamic type info must name a type readable as a built-in
                                    // type, or a ProtoException names it.
                                    if (reader.TryReadBuiltinType(ref obj, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                                    {
                                        options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.
                                            LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                                        waypoint = (global::FlightControl.Data.Database.Waypoint) obj;
                                    }
                                    else
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                }
                                else if (readResult.IsLateReference)
                                {
                                    // Late reference without a model key: the same placeholder
                                    // handling as the key 43 branch above.
                                    if (reader.WireType != global::AqlaSerializer.WireType.String)
                                    {
                                        int lateReferenceKey = reader.ReadInt32() - 1;
                                        if (waypoint != null)
                                        {
                                            global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                            global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                        }
                                        else
                                        {
                                            waypoint = new global::FlightControl.Data.Database.Waypoint();
                                            global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                            global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                        }
                                    }
                                    else
                                    {
                                        global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
                                        {
                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                            if (waypoint != null)
                                            {
                                                global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                            }
                                            else
                                            {
                                                waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                            }
                                        }
                                        else
                                        {
                                            int lateReferenceKey = reader.ReadInt32() - 1;
                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                            if (waypoint != null)
                                            {
                                                global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                            }
                                            else
                                            {
                                                waypoint = new global::FlightControl.Data.Database.Waypoint();
                                                global::AqlaSerializer.ProtoReader.NoteObject(waypoint, reader);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, waypoint, reader);
                                            }
                                        }
                                    }
                                    // obj is updated so ReadNetObject_End sees the waypoint
                                    // actually produced.
                                    obj = waypoint;
                                }
                                else
                                    throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                            }
                            // Closes the net-object wrapper for field 6. A reference-only entry
                            // then takes its waypoint from obj.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, readResult, reader, oldValue, type, options);
                            if (!readResult.ShouldRead)
                                waypoint = (global::FlightControl.Data.Database.Waypoint) obj;
                        }
                        global::FlightControl.Data.Database.Waypoint NextWaypoint = waypoint;
                        // As with PreviousWaypoint, the setter is called only when reading
                        // produced a different instance or null.
                        if (!object.ReferenceEquals(oldWaypoint, NextWaypoint))
                            value.NextWaypoint = NextWaypoint;
                    }
                    break;
                }
            }
            // A sub-item with no fields never enters the switch, so the Airway is created here.
            // The caller therefore receives a non-null, registered instance even from an empty
            // message.
            if (value == null)
            {
                value = new global::FlightControl.Data.Database.Airway();
                global::AqlaSerializer.ProtoReader.NoteObject(value, reader);
            }
            // Closes the sub-item opened at the start; this must happen after the loop and before
            // the instance is returned.
            global::AqlaSerializer.ProtoReader.EndSubItem(token, reader);
            return value;
        }

        /// <summary>
        /// Writes an AirwayType on its own as a Variant, using the same table as field 2 of
        /// Write(Airway). There is no default-value check here, so every named member is written,
        /// including default(AirwayType). The method only completes a header, so the caller must
        /// already have begun it with WriteFieldHeaderBegin.
        /// </summary>
        private static void Write(global::FlightControl.Data.Database.Airway.AirwayType value, ProtoWriter writer)
        {
            // Header completion comes first so the Variant payload below follows a finished
            // header.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, writer);
            switch (value)
            {
                case global::FlightControl.Data.Database.Airway.AirwayType.Hi:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::FlightControl.Data.Database.Airway.AirwayType.Lo:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::FlightControl.Data.Database.Airway.AirwayType.LoHi:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::FlightControl.Data.Database.Airway.AirwayType.Navigation:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    // Values outside the four named members cannot be mapped and are reported
                    // through ThrowEnumException.
                    global::AqlaSerializer.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Maps a Variant wire number back through the same table as Write. For example, 3 becomes
        /// Navigation and 1 becomes Lo.
        /// </summary>
        private static global::FlightControl.Data.Database.Airway.AirwayType Read(global::FlightControl.Data.Database.Airway.AirwayType value, ProtoReader reader)
        {
            global::FlightControl.Data.Database.Airway.AirwayType airwayType;
            int wireNumber = reader.ReadInt32();
            switch (wireNumber)
            {
                case 0:
                    airwayType = global::FlightControl.Data.Database.Airway.AirwayType.Hi;
                    break;
                case 1:
                    airwayType = global::FlightControl.Data.Database.Airway.AirwayType.Lo;
                    break;
                case 2:
                    airwayType = global::FlightControl.Data.Database.Airway.AirwayType.LoHi;
                    break;
                case 3:
                    airwayType = global::FlightControl.Data.Database.Airway.AirwayType.Navigation;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airway.AirwayType), wireNumber);
                    // Unlike field 2 of Read(Airway), this overload returns default(AirwayType)
                    // directly if ThrowEnumException returns.
                    return default(global::FlightControl.Data.Database.Airway.AirwayType);
            }
            return airwayType;
        }
    }
