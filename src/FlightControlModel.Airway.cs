using System;
using AqlaSerializer;
using AqlaSerializer.Meta;

    public sealed partial class FlightControlModel : TypeModel
    {
        private static void Write(global::FlightControl.Data.Database.Airway ae, ProtoWriter af)
        {
            global::AqlaSerializer.SubItemToken ag = global::AqlaSerializer.ProtoWriter.StartSubItem(ae, true, af);
            // Only exact Airway instances are written; a subclass instance throws because this
            // model has no subtype fields to record the extra type.
            if (ae.GetType() != typeof(global::FlightControl.Data.Database.Airway))
                global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Airway), ae.GetType());
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, af);
            System.String ah = ae.Name;
            // A null Name is written as an explicit Null wire type rather than omitted, so reading
            // sets Name back to null over any constructor value.
            if (ah == null)
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, af);
            else
            {
                int ai = 0;
                bool aj;
                global::AqlaSerializer.SubItemToken ak =
                    global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(ah, af, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet,
                        out ai, out aj);
                // Strings are also tracked as references with LateSet; when the same string was
                // already written, aj is false and only the reference goes out, so the text body
                // is written once per stream.
                if (aj)
                {
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, af);
                    global::AqlaSerializer.ProtoWriter.WriteString(ah, af);
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(ak, af);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, af);
            global::FlightControl.Data.Database.Airway.AirwayType ap = ae.Type;
            // A default Type is not written at all, so a reader leaves the property at whatever
            // the Airway constructor sets; that constructor value must equal the enum default for
            // round-trips to hold.
            if (ap != default(global::FlightControl.Data.Database.Airway.AirwayType))
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, af);
                // Wire numbers are fixed per member (Hi 0, Lo 1, LoHi 2, Navigation 3) and are
                // independent of the enum's numeric values; reordering the enum does not change
                // the format, but these cases and the readers must stay in step.
                switch (ap)
                {
                    case global::FlightControl.Data.Database.Airway.AirwayType.Hi:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(0, af);
                        break;
                    case global::FlightControl.Data.Database.Airway.AirwayType.Lo:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(1, af);
                        break;
                    case global::FlightControl.Data.Database.Airway.AirwayType.LoHi:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(2, af);
                        break;
                    case global::FlightControl.Data.Database.Airway.AirwayType.Navigation:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(3, af);
                        break;
                    default:
                        // A value outside the four named members, for example a cast integer,
                        // throws rather than writing an unknown number.
                        global::AqlaSerializer.ProtoWriter.ThrowEnumException(af, ap);
                        break;
                }
            }
            else
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, af);
            float aq = ae.AltitudeMin;
            // Zero altitudes are omitted; an absent field leaves the reader's value at the
            // constructor default, so 0 survives a round-trip only if the constructor leaves it at
            // 0. NaN is not equal to 0 and is always written.
            if (aq != 0f)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, af);
                global::AqlaSerializer.ProtoWriter.WriteSingle(aq, af);
            }
            else
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, af);
            float ar = ae.AltitudeMax;
            if (ar != 0f)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, af);
                global::AqlaSerializer.ProtoWriter.WriteSingle(ar, af);
            }
            else
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, af);
            global::FlightControl.Data.Database.Waypoint am = ae.PreviousWaypoint;
            // A null waypoint is written as an explicit Null so the reader clears the property
            // instead of keeping a prior value.
            if (am == null)
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, af);
            else
            {
                int ai = 0;
                global::AqlaSerializer.BclHelpers.NetObjectOptions an;
                // Near half the recursion depth limit, the waypoint is written as a late reference
                // instead of inline, so deep chains of waypoints linking to further waypoints do
                // not overflow the writer's depth limit; the body is emitted later through the
                // late-reference queue.
                if (!global::AqlaSerializer.ProtoWriter.CheckIsOnHalfToRecursionDepthLimit(af))
                    an = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                else
                    an = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                bool ao;
                global::AqlaSerializer.SubItemToken ak =
                    global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(am, af, an, out ai, out ao);
                // WriteNetObject_Start reports false when the waypoint was already written in this
                // stream, so only a back-reference is emitted and shared waypoints come back as
                // one shared instance.
                if (ao)
                {
                    // The options are compared by exact value, so this test and the assignment
                    // above must use the same flag set; adding a flag to one and not the other
                    // would send every waypoint down the inline branch.
                    if (an == (global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference))
                    {
                        // A late reference writes only a zero Variant placeholder here and
                        // registers the object under key 43; the reader matches this shape in its
                        // IsLateReference branches and must stay in step with it.
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Variant, af);
                        global::AqlaSerializer.ProtoWriter.WriteInt32(0, af);
                        global::AqlaSerializer.ProtoWriter.NoteLateReference(43, am, af);
                    }
                    else
                        Write((global::FlightControl.Data.Database.IDatabase) am, af);
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(ak, af);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, af);
            am = ae.NextWaypoint;
            if (am == null)
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, af);
            else
            {
                int ai = 0;
                global::AqlaSerializer.BclHelpers.NetObjectOptions an;
                if (!global::AqlaSerializer.ProtoWriter.CheckIsOnHalfToRecursionDepthLimit(af))
                    an = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                else
                    an = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                bool ao;
                global::AqlaSerializer.SubItemToken ak =
                    global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(am, af, an, out ai, out ao);
                if (ao)
                {
                    if (an == (global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference))
                    {
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Variant, af);
                        global::AqlaSerializer.ProtoWriter.WriteInt32(0, af);
                        global::AqlaSerializer.ProtoWriter.NoteLateReference(43, am, af);
                    }
                    else
                        Write((global::FlightControl.Data.Database.IDatabase) am, af);
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(ak, af);
            }
            // Closing the outer sub-item fixes the length of the whole airway record; every field
            // must be written before this call.
            global::AqlaSerializer.ProtoWriter.EndSubItem(ag, af);
        }

        private static global::FlightControl.Data.Database.Airway Read(global::FlightControl.Data.Database.Airway ae, ProtoReader af)
        {
            global::AqlaSerializer.SubItemToken ag = global::AqlaSerializer.ProtoReader.StartSubItem(af);
            int ah;
            // Fields may arrive in any order and may repeat; a repeated field overwrites the
            // earlier value.
            while ((ah = af.ReadFieldHeader()) > 0)
            {
                switch (ah)
                {
                    default:
                    {
                        // An unknown field still creates the Airway so the object exists and is
                        // noted for references even when every field is skipped.
                        if (ae == null)
                        {
                            ae = new global::FlightControl.Data.Database.Airway();
                            // NoteObject must follow creation immediately so later back-references
                            // inside this record resolve to this instance.
                            global::AqlaSerializer.ProtoReader.NoteObject(ae, af);
                        }
                        af.SkipField();
                    }
                    break;
                    case 1:
                    {
                        // The Airway is created lazily on the first field; an instance passed in
                        // by the caller is filled in place.
                        if (ae == null || !(ae is global::FlightControl.Data.Database.Airway))
                        {
                            ae = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(ae, af);
                        }
                        System.String ai = null;
                        // A Null wire type stands for a null Name written by Write.
                        if (af.WireType == global::AqlaSerializer.WireType.Null)
                            ai = null;
                        else
                        {
                            global::AqlaSerializer.BclHelpers.NetObjectOptions aj = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                            object ak = default(object);
                            int am = -1;
                            Type an = typeof(System.String);
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue ao = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref ak, af, ref an,
                                aj, ref am, true);
                            object ap = ak;
                            if (ao.ShouldRead)
                            {
                                // A non-negative key means the value was stored as a model type,
                                // and it is read through the general lookup.
                                if (am >= 0)
                                {
                                    aj = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.
                                        UseConstructor;
                                    ak = global::AqlaSerializer.ProtoReader.ReadObject(ak, am, af);
                                    ai = (System.String) ak;
                                }
                                else if (ao.IsDynamic)
                                {
                                    // After the type is resolved dynamically only built-in types
                                    // are accepted; others throw.
                                    if (af.TryReadBuiltinType(ref ak, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(an), true))
                                    {
                                        aj = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.
                                            UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                        ai = (System.String) ak;
                                    }
                                    else
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + an.Name);
                                }
                                else if (ao.IsLateReference)
                                    throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                else
                                {
                                    ai = af.ReadString();
                                    ak = ai;
                                }
                            }
                            // Always called for a non-null Name so the string's reference entry is
                            // completed, including back-references.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(ak, ao, af, ap, an, aj);
                            if (!ao.ShouldRead)
                                ai = (System.String) ak;
                        }
                        System.String Name = ai;
                        ae.Name = Name;
                    }
                    break;
                    case 2:
                    {
                        if (ae == null || !(ae is global::FlightControl.Data.Database.Airway))
                        {
                            ae = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(ae, af);
                        }
                        global::FlightControl.Data.Database.Airway.AirwayType aq;
                        // Reading follows the same fixed wire numbers as Write; an unknown number
                        // throws, so data written with a newer enum member fails here.
                        int ai = af.ReadInt32();
                        switch (ai)
                        {
                            case 0:
                                aq = global::FlightControl.Data.Database.Airway.AirwayType.Hi;
                                break;
                            case 1:
                                aq = global::FlightControl.Data.Database.Airway.AirwayType.Lo;
                                break;
                            case 2:
                                aq = global::FlightControl.Data.Database.Airway.AirwayType.LoHi;
                                break;
                            case 3:
                                aq = global::FlightControl.Data.Database.Airway.AirwayType.Navigation;
                                break;
                            default:
                                af.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airway.AirwayType), ai);
                                // Only reached if ThrowEnumException returns; it keeps the
                                // variable assigned.
                                aq = default(global::FlightControl.Data.Database.Airway.AirwayType);
                                break;
                        }
                        global::FlightControl.Data.Database.Airway.AirwayType ar = aq;
                        ae.Type = ar;
                    }
                    break;
                    case 3:
                    {
                        if (ae == null || !(ae is global::FlightControl.Data.Database.Airway))
                        {
                            ae = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(ae, af);
                        }
                        System.Single aq;
                        // Fixed32 floats are read as written; when the field is absent the
                        // constructor value stays.
                        aq = af.ReadSingle();
                        System.Single AltitudeMin = aq;
                        ae.AltitudeMin = AltitudeMin;
                    }
                    break;
                    case 4:
                    {
                        if (ae == null || !(ae is global::FlightControl.Data.Database.Airway))
                        {
                            ae = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(ae, af);
                        }
                        System.Single aq;
                        aq = af.ReadSingle();
                        System.Single AltitudeMax = aq;
                        ae.AltitudeMax = AltitudeMax;
                    }
                    break;
                    case 5:
                    {
                        if (ae == null || !(ae is global::FlightControl.Data.Database.Airway))
                        {
                            ae = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(ae, af);
                        }
                        global::FlightControl.Data.Database.Waypoint aq;
                        aq = ae.PreviousWaypoint;
                        global::FlightControl.Data.Database.Waypoint ai = aq;
                        global::FlightControl.Data.Database.Waypoint aj = ai;
                        // An explicit Null clears PreviousWaypoint even when the Airway already
                        // held one.
                        if (af.WireType == global::AqlaSerializer.WireType.Null)
                            aj = null;
                        else
                        {
                            // The read options must match the flags the writer may use for key 43,
                            // including WriteAsLateReference, or late-written waypoints would not
                            // be recognised.
                            global::AqlaSerializer.BclHelpers.NetObjectOptions ak = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                            object al = aj;
                            int an = 43;
                            Type ao = typeof(global::FlightControl.Data.Database.Waypoint);
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue ap = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref al, af, ref ao,
                                ak, ref an, true);
                            object aq2 = al;
                            if (ap.ShouldRead)
                            {
                                if (an >= 0)
                                {
                                    if (an == 43)
                                    {
                                        // A late reference carries no waypoint body at this point;
                                        // an object is created or reused and noted under key 43 so
                                        // the body read later fills this same instance.
                                        if (ap.IsLateReference)
                                        {
                                            // Two encodings of the late-reference marker are
                                            // accepted: a bare integer, or a length-delimited
                                            // sub-item that may or may not hold an integer.
                                            if (af.WireType != global::AqlaSerializer.WireType.String)
                                            {
                                                // The marker integer is read only to consume it; ar
                                                // is never used afterwards.
                                                int ar = af.ReadInt32() - 1;
                                                // An existing PreviousWaypoint is reused so the
                                                // object graph keeps its identity; only when the
                                                // field was null is a new Waypoint created.
                                                if (aj != null)
                                                {
                                                    global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                                }
                                                else
                                                {
                                                    aj = new global::FlightControl.Data.Database.Waypoint();
                                                    global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                                }
                                            }
                                            else
                                            {
                                                global::AqlaSerializer.SubItemToken as_ = global::AqlaSerializer.ProtoReader.StartSubItem(af);
                                                // An empty sub-item still counts as a late
                                                // reference; EndSubItem must run before the object
                                                // is noted so the reader is positioned past the
                                                // marker.
                                                if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
                                                {
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(as_, af);
                                                    if (aj != null)
                                                    {
                                                        global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                                    }
                                                    else
                                                    {
                                                        aj = new global::FlightControl.Data.Database.Waypoint();
                                                        global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                                    }
                                                }
                                                else
                                                {
                                                    // The integer must be consumed before EndSubItem,
                                                    // otherwise the sub-item would end with unread data.
                                                    int ar = af.ReadInt32() - 1;
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(as_, af);
                                                    if (aj != null)
                                                    {
                                                        global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                                    }
                                                    else
                                                    {
                                                        aj = new global::FlightControl.Data.Database.Waypoint();
                                                        global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                                    }
                                                }
                                            }
                                            al = aj;
                                        }
                                        else
                                        {
                                            // Key 43 outside a late reference is read inline
                                            // through the IDatabase reader, passing the current
                                            // waypoint so it is updated in place when present.
                                            aj = (global::FlightControl.Data.Database.Waypoint) Read((global::FlightControl.Data.Database.IDatabase) aj, af);
                                            al = aj;
                                        }
                                    }
                                    else
                                    {
                                        // Any other key resolves through the general model lookup;
                                        // the cast throws if the stored object is not a Waypoint.
                                        al = global::AqlaSerializer.ProtoReader.ReadObject(al, an, af);
                                        aj = (global::FlightControl.Data.Database.Waypoint) al;
                                    }
                                }
                                else if (ap.IsDynamic)
                                {
                                    // A dynamic type is only accepted when it maps to a built-in
                                    // type; anything else is treated as malformed input and
                                    // throws.
                                    if (af.TryReadBuiltinType(ref al, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(ao), true))
                                    {
                                        ak = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.
                                            LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                                        aj = (global::FlightControl.Data.Database.Waypoint) al;
                                    }
                                    else
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + ao.Name);
                                }
                                else if (ap.IsLateReference)
                                {
                                    if (af.WireType != global::AqlaSerializer.WireType.String)
                                    {
                                        int ar = af.ReadInt32() - 1;
                                        if (aj != null)
                                        {
                                            global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                            global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                        }
                                        else
                                        {
                                            aj = new global::FlightControl.Data.Database.Waypoint();
                                            global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                            global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                        }
                                    }
                                    else
                                    {
                                        global::AqlaSerializer.SubItemToken as_ = global::AqlaSerializer.ProtoReader.StartSubItem(af);
                                        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
                                        {
                                            global::AqlaSerializer.ProtoReader.EndSubItem(as_, af);
                                            if (aj != null)
                                            {
                                                global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                            }
                                            else
                                            {
                                                aj = new global::FlightControl.Data.Database.Waypoint();
                                                global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                            }
                                        }
                                        else
                                        {
                                            int ar = af.ReadInt32() - 1;
                                            global::AqlaSerializer.ProtoReader.EndSubItem(as_, af);
                                            if (aj != null)
                                            {
                                                global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                            }
                                            else
                                            {
                                                aj = new global::FlightControl.Data.Database.Waypoint();
                                                global::AqlaSerializer.ProtoReader.NoteObject(aj, af);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, aj, af);
                                            }
                                        }
                                    }
                                    al = aj;
                                }
                                else
                                    throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                            }
                            // ReadNetObject_End must run on every non-null path so the reference
                            // table stays consistent, including when ShouldRead is false and the
                            // object came from an earlier back-reference.
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(al, ap, af, aq2, ao, ak);
                            // When ShouldRead is false the waypoint is an already-seen object
                            // supplied by the reference table, not something read here.
                            if (!ap.ShouldRead)
                                aj = (global::FlightControl.Data.Database.Waypoint) al;
                        }
                        global::FlightControl.Data.Database.Waypoint PreviousWaypoint = aj;
                        // The setter runs only when the reference changed, so a waypoint filled in
                        // place does not trigger a redundant assignment.
                        if (!object.ReferenceEquals(ai, PreviousWaypoint))
                            ae.PreviousWaypoint = PreviousWaypoint;
                    }
                    break;
                    case 6:
                    {
                        if (ae == null || !(ae is global::FlightControl.Data.Database.Airway))
                        {
                            ae = new global::FlightControl.Data.Database.Airway();
                            global::AqlaSerializer.ProtoReader.NoteObject(ae, af);
                        }
                        global::FlightControl.Data.Database.Waypoint aq;
                        aq = ae.NextWaypoint;
                        global::FlightControl.Data.Database.Waypoint ai = aq, aj = ai;
                        global::FlightControl.Data.Database.Waypoint ak = aj;
                        if (af.WireType == global::AqlaSerializer.WireType.Null)
                            ak = null;
                        else
                        {
                            // Same decoding as field 5, applied to NextWaypoint; both fields share
                            // key 43 and the late-reference handling, so a change to one must be
                            // mirrored in the other.
                            global::AqlaSerializer.BclHelpers.NetObjectOptions al = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                            object am = ak;
                            int ao = 43;
                            Type ap = typeof(global::FlightControl.Data.Database.Waypoint);
                            global::AqlaSerializer.NetObjectHelpers.ReadReturnValue aq2 = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref am, af, ref ap,
                                al, ref ao, true);
                            object ar = am;
                            if (aq2.ShouldRead)
                            {
                                if (ao >= 0)
                                {
                                    if (ao == 43)
                                    {
                                        if (aq2.IsLateReference)
                                        {
                                            if (af.WireType != global::AqlaSerializer.WireType.String)
                                            {
                                                // The value is read only to advance past the marker;
                                                // as_ is not used.
                                                int as_ = af.ReadInt32() - 1;
                                                if (ak != null)
                                                {
                                                    global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                                }
                                                else
                                                {
                                                    ak = new global::FlightControl.Data.Database.Waypoint();
                                                    global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                    global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                                }
                                            }
                                            else
                                            {
                                                global::AqlaSerializer.SubItemToken at = global::AqlaSerializer.ProtoReader.StartSubItem(af);
                                                if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
                                                {
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(at, af);
                                                    if (ak != null)
                                                    {
                                                        global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                                    }
                                                    else
                                                    {
                                                        ak = new global::FlightControl.Data.Database.Waypoint();
                                                        global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                                    }
                                                }
                                                else
                                                {
                                                    int as_ = af.ReadInt32() - 1;
                                                    global::AqlaSerializer.ProtoReader.EndSubItem(at, af);
                                                    if (ak != null)
                                                    {
                                                        global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                                    }
                                                    else
                                                    {
                                                        ak = new global::FlightControl.Data.Database.Waypoint();
                                                        global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                                    }
                                                }
                                            }
                                            am = ak;
                                        }
                                        else
                                        {
                                            // The existing NextWaypoint is passed in so a present
                                            // instance is filled in place rather than replaced.
                                            ak = (global::FlightControl.Data.Database.Waypoint) Read((global::FlightControl.Data.Database.IDatabase) ak, af);
                                            am = ak;
                                        }
                                    }
                                    else
                                    {
                                        am = global::AqlaSerializer.ProtoReader.ReadObject(am, ao, af);
                                        ak = (global::FlightControl.Data.Database.Waypoint) am;
                                    }
                                }
                                else if (aq2.IsDynamic)
                                {
                                    if (af.TryReadBuiltinType(ref am, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(ap), true))
                                    {
                                        al = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.
                                            LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.WriteAsLateReference;
                                        ak = (global::FlightControl.Data.Database.Waypoint) am;
                                    }
                                    else
                                        throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + ap.Name);
                                }
                                else if (aq2.IsLateReference)
                                {
                                    if (af.WireType != global::AqlaSerializer.WireType.String)
                                    {
                                        int as_ = af.ReadInt32() - 1;
                                        if (ak != null)
                                        {
                                            global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                            global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                        }
                                        else
                                        {
                                            ak = new global::FlightControl.Data.Database.Waypoint();
                                            global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                            global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                        }
                                    }
                                    else
                                    {
                                        global::AqlaSerializer.SubItemToken at = global::AqlaSerializer.ProtoReader.StartSubItem(af);
                                        if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
                                        {
                                            global::AqlaSerializer.ProtoReader.EndSubItem(at, af);
                                            if (ak != null)
                                            {
                                                global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                            }
                                            else
                                            {
                                                ak = new global::FlightControl.Data.Database.Waypoint();
                                                global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                            }
                                        }
                                        else
                                        {
                                            int as_ = af.ReadInt32() - 1;
                                            global::AqlaSerializer.ProtoReader.EndSubItem(at, af);
                                            if (ak != null)
                                            {
                                                global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                            }
                                            else
                                            {
                                                ak = new global::FlightControl.Data.Database.Waypoint();
                                                global::AqlaSerializer.ProtoReader.NoteObject(ak, af);
                                                global::AqlaSerializer.ProtoReader.NoteLateReference(43, ak, af);
                                            }
                                        }
                                    }
                                    am = ak;
                                }
                                else
                                    throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                            }
                            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(am, aq2, af, ar, ap, al);
                            if (!aq2.ShouldRead)
                                ak = (global::FlightControl.Data.Database.Waypoint) am;
                        }
                        global::FlightControl.Data.Database.Waypoint NextWaypoint = ak;
                        // The setter runs only when the instance differs from the one held before
                        // reading.
                        if (!object.ReferenceEquals(aj, NextWaypoint))
                            ae.NextWaypoint = NextWaypoint;
                    }
                    break;
                }
            }
            // An empty record still yields a noted Airway, so a zero-field message returns a
            // default instance rather than null.
            if (ae == null)
            {
                ae = new global::FlightControl.Data.Database.Airway();
                global::AqlaSerializer.ProtoReader.NoteObject(ae, af);
            }
            // EndSubItem checks that the reader ended exactly at the record boundary.
            global::AqlaSerializer.ProtoReader.EndSubItem(ag, af);
            return ae;
        }

        /// <summary>
        /// Standalone enum writer used when an AirwayType is serialized by itself; it always writes
        /// the value, unlike the Airway field, which skips the default.
        /// </summary>
        private static void Write(global::FlightControl.Data.Database.Airway.AirwayType ae, ProtoWriter af)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, af);
            switch (ae)
            {
                case global::FlightControl.Data.Database.Airway.AirwayType.Hi:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(0, af);
                    break;
                case global::FlightControl.Data.Database.Airway.AirwayType.Lo:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(1, af);
                    break;
                case global::FlightControl.Data.Database.Airway.AirwayType.LoHi:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(2, af);
                    break;
                case global::FlightControl.Data.Database.Airway.AirwayType.Navigation:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(3, af);
                    break;
                default:
                    global::AqlaSerializer.ProtoWriter.ThrowEnumException(af, ae);
                    break;
            }
        }

        /// <summary>
        /// Standalone enum reader; the incoming value is ignored and the result comes only from the
        /// wire number.
        /// </summary>
        private static global::FlightControl.Data.Database.Airway.AirwayType Read(global::FlightControl.Data.Database.Airway.AirwayType ae, ProtoReader af)
        {
            global::FlightControl.Data.Database.Airway.AirwayType ag;
            int ah = af.ReadInt32();
            switch (ah)
            {
                case 0:
                    ag = global::FlightControl.Data.Database.Airway.AirwayType.Hi;
                    break;
                case 1:
                    ag = global::FlightControl.Data.Database.Airway.AirwayType.Lo;
                    break;
                case 2:
                    ag = global::FlightControl.Data.Database.Airway.AirwayType.LoHi;
                    break;
                case 3:
                    ag = global::FlightControl.Data.Database.Airway.AirwayType.Navigation;
                    break;
                default:
                    af.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airway.AirwayType), ah);
                    // Returns the default only in case the throw call returns; the caller never
                    // sees an unknown number mapped to a member.
                    return default(global::FlightControl.Data.Database.Airway.AirwayType);
            }
            return ag;
        }
    }
