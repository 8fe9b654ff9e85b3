/*
 * Reads a ProcedureSegment, or one of its subtypes, from an AqlaSerializer stream as a root
 * object. It handles nulls, back-references, dynamic types, late references and the plain
 * field-by-field form. ReadRoot opens the root sub-item, hands reference tracking to
 * NetObjectHelpers, and then picks a branch from the result of ReadNetObject_Start. Late
 * references go through a two-level chain: ReadRoot picks a first subtype number, and
 * ReadProcedureSegmentWaypointLateReference picks a second one for the waypoint subtypes.
 * ReadProcedureSegmentLateSubtype and NoteProcedureSegmentLateReference then create the instance
 * and register it with the reader. New objects are noted with the reader as soon as they exist, so
 * later references in the stream can point back at them.
 */
using System;
using AqlaSerializer;
using AqlaSerializer.Meta;
public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel {
    /// <summary>
    /// Reads one root ProcedureSegment and returns it. Depending on the branch taken, the passed
    /// instance is either filled in or replaced. On every path that does not throw, including the
    /// null one, the sub-item token and own header opened at the top are closed at the end.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegment ReadRoot(global::FlightControl.Data.Database.ProcedureSegment instance, global::AqlaSerializer.ProtoReader source)
    {
        global::AqlaSerializer.ProtoReader.ExpectRoot(source);
        var token = global::AqlaSerializer.ProtoReader.StartSubItem(source);
        int ownFieldHeader = global::AqlaSerializer.RootHelpers.ReadOwnHeader(true, source);
        // A Null wire type means the stream holds a null root. The method then returns null, skips
        // all the reference bookkeeping below and goes straight to the footer.
        if ((global::AqlaSerializer.WireType)source.WireType == global::AqlaSerializer.WireType.Null)
        {
            instance =  null;
        }
        else
        {
            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue r;
            int typeKey;
            Type rt;
            // opts is passed to both ReadNetObject_Start and ReadNetObject_End. Any change a
            // branch makes to it, such as the LateSet flag added by the dynamic branch, therefore
            // reaches the End call.
            global::AqlaSerializer.BclHelpers.NetObjectOptions opts = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
            object rawInstance;
            // The helper calls take the object by ref as object, so this object-typed copy carries
            // it through them. Each branch writes its result back so instance and tmpInstance
            // agree afterwards.
            var tmpInstance = (object)instance; // shadow
            // typeKey starts at -1, so only a key set by ReadNetObject_Start selects the
            // ReadObject path. rt is passed by ref, and the dynamic branch and its error message
            // use whatever value it holds after the call.
            typeKey = -1;
            rt = typeof(global::FlightControl.Data.Database.ProcedureSegment);
            r = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref tmpInstance, source, ref rt, opts, ref typeKey, true);
            // Keeps the object as it was when the start call returned. It is handed to
            // ReadNetObject_End together with the final tmpInstance.
            rawInstance = tmpInstance;
            // When ShouldRead is false nothing is read here. The helper has already placed the
            // object in tmpInstance, and it is copied into instance after the End call.
            if (r.ShouldRead)
            {
                // A non-negative typeKey means the helper resolved a model type key. The generic
                // ReadObject then reads the body by that key instead of using the field loop
                // below.
                if (typeKey >= 0)
                {
                    tmpInstance = global::AqlaSerializer.ProtoReader.ReadObject(
                         tmpInstance, typeKey,
                         source);
                      instance = (global::FlightControl.Data.Database.ProcedureSegment) tmpInstance;
                }
                else if (r.IsDynamic)
                {
                    // A dynamic value is accepted only when it is a built-in type the reader can
                    // read directly. Anything else is rejected with a ProtoException that names
                    // rt.
                    if (source.TryReadBuiltinType(ref tmpInstance, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(rt), true))
                    {
                        // LateSet is added only after a successful built-in read, so
                        // ReadNetObject_End gets it for this path alone.
                        opts = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                        instance = (global::FlightControl.Data.Database.ProcedureSegment) tmpInstance;
                    }
                    else
                    {
                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + rt.Name);
                    }
                }
                else if (r.IsLateReference)
                {
                    // A late reference comes in one of two forms. It is either a bare integer
                    // giving the subtype number, or a length-delimited (String wire type) sub-item
                    // that can nest a second number for deeper subtypes.
                    if (source.WireType != global::AqlaSerializer.WireType.String)
                    {
                        // The wire number is one more than the case label. For example, 2 becomes
                        // case 1 and selects ProcedureSegmentWaypoint, 9 becomes case 8 and
                        // selects ProcedureSegmentVr, and any other value falls to the base
                        // ProcedureSegment. This form reads no deeper number, so a waypoint
                        // subtype stays a plain ProcedureSegmentWaypoint.
                        switch (source.ReadInt32() - 1)
                        {
                            case 1:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentWaypoint>(instance, source);
                                break;
                            case 2:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentCa>(instance, source);
                                break;
                            case 3:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentCi>(instance, source);
                                break;
                            case 4:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentCr>(instance, source);
                                break;
                            case 5:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentVa>(instance, source);
                                break;
                            case 6:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentVi>(instance, source);
                                break;
                            case 7:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentVm>(instance, source);
                                break;
                            case 8:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentVr>(instance, source);
                                break;
                            default:
                                instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegment>(instance, source);
                                break;
                        }
                    }
                    else
                    {
                        // This sub-item must be closed with EndSubItem on every path. The helpers
                        // called below receive scratch and close it themselves.
                        var scratch = global::AqlaSerializer.ProtoReader.StartSubItem(source);
                        // An empty sub-item carries no subtype number, so it is treated as the
                        // base type.
                        if (!global::AqlaSerializer.ProtoReader.HasSubValue((global::AqlaSerializer.WireType)WireType.Variant, source))
                        {
                            global::AqlaSerializer.ProtoReader.EndSubItem(scratch, source);
                            instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegment>(instance, source);
                        }
                        else
                        {
                            // Uses the same off-by-one mapping as the bare form. The difference is
                            // that case 1 reads a second level of numbers for the waypoint
                            // subtypes instead of stopping at ProcedureSegmentWaypoint.
                            switch (source.ReadInt32() - 1)
                            {
                                case 1:
                                    instance = ReadProcedureSegmentWaypointLateReference(instance, scratch, source);
                                    break;
                                case 2:
                                    instance = ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentCa>(instance, scratch, source);
                                    break;
                                case 3:
                                    instance = ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentCi>(instance, scratch, source);
                                    break;
                                case 4:
                                    instance = ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentCr>(instance, scratch, source);
                                    break;
                                case 5:
                                    instance = ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentVa>(instance, scratch, source);
                                    break;
                                case 6:
                                    instance = ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentVi>(instance, scratch, source);
                                    break;
                                case 7:
                                    instance = ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentVm>(instance, scratch, source);
                                    break;
                                case 8:
                                    instance = ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentVr>(instance, scratch, source);
                                    break;
                                default:
                                    // An unknown first-level number closes the sub-item here and
                                    // falls back to the base type.
                                    global::AqlaSerializer.ProtoReader.EndSubItem(scratch, source);
                                    instance = NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegment>(instance, source);
                                    break;
                            }
                        }
                    }

                    // Resyncs tmpInstance so ReadNetObject_End sees the object that was just
                    // created and noted.
                    tmpInstance = instance;
                }
                else
                {

                    // The plain form is a sub-item of fields. Fields 1 to 8 hold the body of a
                    // subtype and go to the matching Read overload. Fields 11 to 19 are base-class
                    // fields, and every other number, including 9 and 10, is skipped.
                    var scratch = global::AqlaSerializer.ProtoReader.StartSubItem(source); int num;
                    while ((num= source.ReadFieldHeader()) > 0)
                    { 
                        // The as cast passes null when the current object is not of that subtype.
                        // Whatever the overload returns becomes instance, and later base fields
                        // are set on it.
                        if(num == 1) { instance = Read(instance as global::FlightControl.Data.Database.ProcedureSegmentWaypoint, source); continue; }
                        if(num == 2) { instance = Read(instance as global::FlightControl.Data.Database.ProcedureSegmentCa, source); continue; }
                        if(num == 3) { instance = Read(instance as global::FlightControl.Data.Database.ProcedureSegmentCi, source); continue; }
                        if(num == 4) { instance = Read(instance as global::FlightControl.Data.Database.ProcedureSegmentCr, source); continue; }
                        if(num == 5) { instance = Read(instance as global::FlightControl.Data.Database.ProcedureSegmentVa, source); continue; }
                        if(num == 6) { instance = Read(instance as global::FlightControl.Data.Database.ProcedureSegmentVi, source); continue; }
                        if(num == 7) { instance = Read(instance as global::FlightControl.Data.Database.ProcedureSegmentVm, source); continue; }
                        if(num == 8) { instance = Read(instance as global::FlightControl.Data.Database.ProcedureSegmentVr, source); continue; }
                        // instance is typed as ProcedureSegment, so the type test fails only for
                        // null. The base object is therefore created only when nothing exists yet,
                        // and a subtype object read earlier keeps receiving the base fields. Wire
                        // values 0 to 4 map to None, At, Above, Below and Between. Any other value
                        // goes to ThrowEnumException, and the default assignment after it only
                        // keeps the variable definitely assigned.
                        if(num == 11) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); global::FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType altitudeConstraint; var value = source.ReadInt32(); switch (value) {case 0: altitudeConstraint = global::FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None; break;case 1: altitudeConstraint = global::FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At; break;case 2: altitudeConstraint = global::FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above; break;case 3: altitudeConstraint = global::FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below; break;case 4: altitudeConstraint = global::FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between; break; default: source.ThrowEnumException(typeof(global::FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType), value);altitudeConstraint = default(global::FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType); break; }; instance.AltitudeConstraint = altitudeConstraint; continue;}
                        // Altitude1 and Altitude2 are stored exactly as read. There is no range
                        // check and no ordering between them, even when the constraint read in
                        // field 11 is Between.
                        if(num == 12) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); var altitude1 = source.ReadInt32(); instance.Altitude1 = altitude1; continue;}
                        if(num == 13) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); int altitude2 = source.ReadInt32(); instance.Altitude2 = altitude2; continue;}
                        // Wire values 0 to 4 map to None, Minimum, Maximum, Mach and Between.
                        // Unknown values are handled the same way as in field 11.
                        if(num == 14) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); global::FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType speedConstraint; var value = source.ReadInt32(); switch (value) {case 0: speedConstraint = global::FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None; break;case 1: speedConstraint = global::FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum; break;case 2: speedConstraint = global::FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum; break;case 3: speedConstraint = global::FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach; break;case 4: speedConstraint = global::FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between; break; default: source.ThrowEnumException(typeof(global::FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType), value);speedConstraint = default(global::FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType); break; }; instance.SpeedConstraint = speedConstraint; continue;}
                        // Speed1 and Speed2 are plain 32-bit integers and are not checked against
                        // the speed constraint from field 14.
                        if(num == 15) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); int speed1 = source.ReadInt32(); instance.Speed1 = speed1; continue;}
                        if(num == 16) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); int speed2 = source.ReadInt32(); instance.Speed2 = speed2; continue;}
                        // On the wire 0 means Normal and 1 means ClimbViaToEnd, so ClimbViaToEnd is not
                        // the zero value here.
                        if(num == 17) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); global::FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType specialWaypoint; var value = source.ReadInt32(); switch (value) {case 0: specialWaypoint = global::FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal; break;case 1: specialWaypoint = global::FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd; break;case 2: specialWaypoint = global::FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart; break;case 3: specialWaypoint = global::FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim; break; default: source.ThrowEnumException(typeof(global::FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType), value);specialWaypoint = default(global::FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType); break; }; instance.SpecialWaypoint = specialWaypoint; continue;}
                        // Fields 18 and 19 are booleans, read with ReadBoolean and assigned
                        // directly.
                        if(num == 18) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); bool overfly = source.ReadBoolean(); instance.OverflyWaypoint = overfly; continue;}
                        // If a field appears twice in the stream, the later value overwrites the
                        // earlier one, because each case assigns without checking.
                        if(num == 19) { if(instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegment)) instance = CreateProcedureSegment(source); bool missedApproach = source.ReadBoolean();instance.MissedApproachFix = missedApproach; continue;}
                        // An unknown field still creates the base object before SkipField discards
                        // its value. A stream holding only unknown fields therefore yields a
                        // default ProcedureSegment rather than null.
                        if(instance == null) instance = CreateProcedureSegment(source);                        source.SkipField();
                    }
                    
                    // An empty sub-item never enters the loop, so this line creates and notes a
                    // default ProcedureSegment. The sub-item is closed only after the loop has
                    // consumed every field.
                    if(instance == null) instance = CreateProcedureSegment(source);                     global::AqlaSerializer.ProtoReader.EndSubItem(scratch, source);
                    tmpInstance = instance;
                }
              }
        // Runs for every non-null root, whether or not this method read the body, so the
        // bookkeeping begun by ReadNetObject_Start is finished exactly once.
        global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(tmpInstance, r, source, rawInstance, rt, opts);

        // For a reference the helper resolved on its own, the result comes from tmpInstance rather
        // than from anything read here.
        if (!r.ShouldRead)
            instance = (global::FlightControl.Data.Database.ProcedureSegment) tmpInstance;
      }
     // Closes the own header and then the root sub-item, in the reverse of the order they were
     // opened at the top of the method.
     global::AqlaSerializer.RootHelpers.ReadOwnFooter(true, ownFieldHeader, source);
     global::AqlaSerializer.ProtoReader.EndSubItem(token, true, source);
    return instance;
   }

    /// <summary>
    /// Creates a default base ProcedureSegment and notes it with the reader at once, before any
    /// field is set. References later in the same stream can then resolve to this object.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegment CreateProcedureSegment(global::AqlaSerializer.ProtoReader source)
    {
        var created = new global::FlightControl.Data.Database.ProcedureSegment();
        global::AqlaSerializer.ProtoReader.NoteObject(created, source);
        return created;
    }

    /// <summary>
    /// Ensures the result is a T: null or an instance of another type is dropped and replaced by
    /// new T(), while an existing T is kept. The object is then noted with the reader and recorded
    /// as a late reference under key 61, in that order.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegment NoteProcedureSegmentLateReference<T>(global::FlightControl.Data.Database.ProcedureSegment instance, global::AqlaSerializer.ProtoReader source)
        where T : global::FlightControl.Data.Database.ProcedureSegment, new()
    {
        if (!(instance is T))
        {
            instance = new T();
        }
        global::AqlaSerializer.ProtoReader.NoteObject(instance, source);
        global::AqlaSerializer.ProtoReader.NoteLateReference(61, instance, source);
        return instance;
    }

    /// <summary>
    /// Called once the subtype is known from the sub-item. Any further Variant number is read and
    /// ignored, so a deeper number never changes T. The caller's sub-item is closed before the
    /// object is noted.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegment ReadProcedureSegmentLateSubtype<T>(global::FlightControl.Data.Database.ProcedureSegment instance, global::AqlaSerializer.SubItemToken scratch, global::AqlaSerializer.ProtoReader source)
        where T : global::FlightControl.Data.Database.ProcedureSegment, new()
    {
        if (global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source))
        {
            source.ReadInt32();
        }
        global::AqlaSerializer.ProtoReader.EndSubItem(scratch, source);
        return NoteProcedureSegmentLateReference<T>(instance, source);
    }

    /// <summary>
    /// Handles the second level for waypoint subtypes, reached when the first number selected
    /// ProcedureSegmentWaypoint. If there is no further number, the result stays a
    /// ProcedureSegmentWaypoint.
    /// </summary>
    private static global::FlightControl.Data.Database.ProcedureSegment ReadProcedureSegmentWaypointLateReference(global::FlightControl.Data.Database.ProcedureSegment instance, global::AqlaSerializer.SubItemToken scratch, global::AqlaSerializer.ProtoReader source)
    {
        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source))
        {
            global::AqlaSerializer.ProtoReader.EndSubItem(scratch, source);
            return NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentWaypoint>(instance, source);
        }

        // Uses the same off-by-one mapping as the first level. Wire value 2 gives case 1 and
        // ProcedureSegmentAf, 3 gives ProcedureSegmentCd, and so on up to 17, which gives
        // ProcedureSegmentVd.
        switch (source.ReadInt32() - 1)
        {
            case 1:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentAf>(instance, scratch, source);
            case 2:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentCd>(instance, scratch, source);
            case 3:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentCf>(instance, scratch, source);
            case 4:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentDf>(instance, scratch, source);
            case 5:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentFa>(instance, scratch, source);
            case 6:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentFc>(instance, scratch, source);
            case 7:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentFd>(instance, scratch, source);
            case 8:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentFm>(instance, scratch, source);
            case 9:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentHa>(instance, scratch, source);
            case 10:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentHf>(instance, scratch, source);
            case 11:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentHm>(instance, scratch, source);
            case 12:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentIf>(instance, scratch, source);
            case 13:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentPi>(instance, scratch, source);
            case 14:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentRf>(instance, scratch, source);
            case 15:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentTf>(instance, scratch, source);
            case 16:
                return ReadProcedureSegmentLateSubtype<global::FlightControl.Data.Database.ProcedureSegmentVd>(instance, scratch, source);
            default:
                // Any other number falls back to ProcedureSegmentWaypoint. This path has to close
                // scratch itself because ReadProcedureSegmentLateSubtype, which would otherwise do
                // it, is not called.
                global::AqlaSerializer.ProtoReader.EndSubItem(scratch, source);
                return NoteProcedureSegmentLateReference<global::FlightControl.Data.Database.ProcedureSegmentWaypoint>(instance, source);
        }
    }
}
