using System;
using FlightControl.Data.Database;
using AqlaSerializer;
using AqlaSerializer.Meta;

/// <summary>
/// Provides AqlaSerializer support code
/// </summary>
public sealed partial class FlightControlModel : TypeModel
{    
    /// <summary>
    /// Writes an IDatabase graph as the root of the stream. Layout, outermost first: root sub-item,
    /// own header, net-object wrapper (reference tracking), then a nested sub-item holding exactly
    /// one subtype field.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.IDatabase model, ProtoWriter dest)
    {
        ProtoWriter.ExpectRoot(dest);
        SubItemToken __st = ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        bool hasValue__st = false;
        int key__st = 0;
        // AsReference lets an entry reached twice be written once and referred to by key
        // afterwards; hasValue__st is false when the object was already written, so only the
        // reference goes out.
        SubItemToken __ot = NetObjectHelpers.WriteNetObject_Start(model, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out key__st, out hasValue__st);
        if(hasValue__st)
        {
            // The subtype sub-item is opened only for a first occurrence; nesting it inside __ot
            // keeps the reference key and the body in one unit for the reader.
            SubItemToken __hg = ProtoWriter.StartSubItem(model, true, dest);
            {
                // Field numbers 1 to 7 pick the concrete type: Airport 1, Marker 2, Vor 3, Ndb 4,
                // Airspace 5, Waypoint 6, WeatherStation 7. ReadRoot maps the same numbers back,
                // so the two lists must change together.
                FlightControl.Data.Database.Airport hand = model as FlightControl.Data.Database.Airport;
                if (hand != null)
                {
                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
                    Write(hand, dest);
                }
                else
                {
                    FlightControl.Data.Database.Marker hand0 = model as FlightControl.Data.Database.Marker;
                    if (hand0 != null)
                    {
                        ProtoWriter.WriteFieldHeaderBegin(2, dest);
                        Write(hand0, dest);
                    }
                    else
                    {
                        FlightControl.Data.Database.Vor hand1 = model as FlightControl.Data.Database.Vor;
                        if (hand1 != null)
                        {
                            ProtoWriter.WriteFieldHeaderBegin(3, dest);
                            Write(hand1, dest);
                        }
                        else
                        {
                            FlightControl.Data.Database.Ndb hand2 = model as FlightControl.Data.Database.Ndb;
                            if (hand2 != null)
                            {
                                ProtoWriter.WriteFieldHeaderBegin(4, dest);
                                Write(hand2, dest);
                            }
                            else
                            {
                                FlightControl.Data.Database.Airspace hand3 = model as FlightControl.Data.Database.Airspace;
                                if (hand3 != null)
                                {
                                    ProtoWriter.WriteFieldHeaderBegin(5, dest);
                                    Write(hand3, dest);
                                }
                                else
                                {
                                    FlightControl.Data.Database.Waypoint hand4 = model as FlightControl.Data.Database.Waypoint;
                                    if (hand4 != null)
                                    {
                                        ProtoWriter.WriteFieldHeaderBegin(6, dest);
                                        Write(hand4, dest);
                                    }
                                    else
                                    {
                                        FlightControl.Data.Database.WeatherStation hand5 = model as FlightControl.Data.Database.WeatherStation;
                                        if (hand5 != null)
                                        {
                                            ProtoWriter.WriteFieldHeaderBegin(7, dest);
                                            Write(hand5, dest);
                                        }
                                        else
                                        {
                                            // Any other implementation of IDatabase ends here and
                                            // throws ThrowUnexpectedSubtype rather than writing an
                                            // empty body.
                                            if (model.GetType() != typeof(FlightControl.Data.Database.IDatabase)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.IDatabase), model.GetType());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Sub-items are closed in reverse order of opening: __hg, then __ot, then the footer,
            // then __st. Changing that order breaks the length prefixes.
            ProtoWriter.EndSubItem(__hg, dest);
        }
        ProtoWriter.EndSubItem(__ot, dest);
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(__st, dest);
    }
    /// <summary>
    /// Reads one IDatabase root written by WriteRoot. A passed-in model may be reused as the
    /// target; the result can be a new or shared instance, or null.
    /// </summary>
    private static FlightControl.Data.Database.IDatabase ReadRoot(FlightControl.Data.Database.IDatabase model, ProtoReader source)
    {
        ProtoReader.ExpectRoot(source);
        SubItemToken __st = ProtoReader.StartSubItem(source);
        // The header read must match WriteOwnHeader; its field number is handed back to
        // ReadOwnFooter at the end.
        int fieldNumber = RootHelpers.ReadOwnHeader(true, source);
        // A Null wire type means a null root was stored, so reading skips to the footer.
        if (source.WireType == AqlaSerializer.WireType.Null) {
            model = null;
        } else {
        int field = -1;
        object value = model;
        Type nt2__a = typeof(FlightControl.Data.Database.IDatabase);
        BclHelpers.NetObjectOptions nt2__s = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
        // ReadNetObject_Start decides whether the body must be read. ShouldRead is false when the
        // key names an object seen earlier, in which case value already holds that instance.
        NetObjectHelpers.ReadReturnValue nt2 = NetObjectHelpers.ReadNetObject_Start(ref value, source, ref nt2__a, nt2__s, ref field, true);
        // The pre-read value is kept so ReadNetObject_End can tell whether the instance was
        // replaced.
        object model__0 = value;
        if(nt2.ShouldRead)
        {
            // field >= 0 means the helper already knows the field to decode, so the object is read
            // directly at that field.
            if (field >= 0) {
                value = ProtoReader.ReadObject(value, field, source);
                model = (FlightControl.Data.Database.IDatabase)value;
            } else if (nt2.IsDynamic) {
                if (source.TryReadBuiltinType(ref value, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(nt2__a), true)) {
                    // A built-in value read for a dynamic type gets LateSet added, so its
                    // reference is assigned at the end rather than during the read.
                    nt2__s = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                    model = (FlightControl.Data.Database.IDatabase)value;
                } else {
                    throw new ProtoException("Dynamic type is not a contract-type: " + nt2__a.Name);
                }
            } else if (nt2.IsLateReference) {
                // Late reference: only the type is read now and an empty instance is noted so
                // later keys can point at it; its fields arrive later under NoteLateReference. The
                // stored number is shifted by one, so the cases 1 to 7 match the field numbers
                // used in WriteRoot.
                if(source.WireType != AqlaSerializer.WireType.String) { int __nt2__r = source.ReadInt32() - 1;
                switch (__nt2__r) {
                    // An existing model of the right type is reused. Otherwise a new instance is
                    // created and noted before NoteLateReference, because the late-reference list
                    // points at the noted object.
                    case 1: if(model as Airport != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Airport __tmp = new Airport(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }      break;
                    case 2: if(model as Marker != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Marker __tmp = new Marker(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }      break;
                    case 3: if(model as Vor != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Vor __tmp = new Vor(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }      break;
                    case 4: if(model as Ndb != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Ndb __tmp = new Ndb(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }      break;
                    case 5: if(model as Airspace != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Airspace __tmp = new Airspace(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }      break;
                    case 6: if(model as Waypoint != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Waypoint __tmp = new Waypoint(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }      break;
                    case 7: if(model as WeatherStation != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { WeatherStation __tmp = new WeatherStation(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }      break;
                    // An unknown type number falls back to IDatabase, built by
                    // GetUninitializedObject, so no constructor runs.
                    default: if(model as IDatabase != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { FlightControl.Data.Database.IDatabase __tmp = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase)); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }      break;
                }
                } else { SubItemToken __nt2__sv = ProtoReader.StartSubItem(source); if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(__nt2__sv, source); if(model as IDatabase != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { FlightControl.Data.Database.IDatabase __tmp = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase)); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} else { int nt2__r = source.ReadInt32() - 1;
                switch (nt2__r) {
                    // An optional second varint inside the sub-item is read and discarded so that
                    // EndSubItem finds the sub-item fully consumed.
                    case 1: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(__nt2__sv, source); if(model as Airport != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Airport __tmp = new Airport(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(__nt2__sv, source); if(model as Airport != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Airport __tmp = new Airport(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} }
                    break;
                    case 2: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(__nt2__sv, source); if(model as Marker != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Marker __tmp = new Marker(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(__nt2__sv, source); if(model as Marker != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Marker __tmp = new Marker(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} }
                    break;
                    case 3: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(__nt2__sv, source); if(model as Vor != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Vor __tmp = new Vor(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(__nt2__sv, source); if(model as Vor != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Vor __tmp = new Vor(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} }
                    break;
                    case 4: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(__nt2__sv, source); if(model as Ndb != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Ndb __tmp = new Ndb(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(__nt2__sv, source); if(model as Ndb != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Ndb __tmp = new Ndb(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} }
                    break;
                    case 5: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(__nt2__sv, source); if(model as Airspace != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Airspace __tmp = new Airspace(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(__nt2__sv, source); if(model as Airspace != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Airspace __tmp = new Airspace(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} }
                    break;
                    case 6: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(__nt2__sv, source); if(model as Waypoint != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Waypoint __tmp = new Waypoint(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(__nt2__sv, source); if(model as Waypoint != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { Waypoint __tmp = new Waypoint(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} }
                    break;
                    case 7: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(__nt2__sv, source); if(model as WeatherStation != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { WeatherStation __tmp = new WeatherStation(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(__nt2__sv, source); if(model as WeatherStation != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { WeatherStation __tmp = new WeatherStation(); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} }
                    break;
                    default: { ProtoReader.EndSubItem(__nt2__sv, source); if(model as IDatabase != null) { if(model == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(model, source); ProtoReader.NoteLateReference(43 ,model, source); } else { FlightControl.Data.Database.IDatabase __tmp = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase)); ProtoReader.NoteObject(__tmp, source); model = __tmp; ProtoReader.NoteLateReference(43 ,model, source); }} 
                    break;
                }
                }}
                value = model;
            } else {
                // Normal body: the loop reads subtype fields. Each Read gets the current model
                // cast to that subtype, so a mismatched model becomes null and a new instance is
                // made.
                SubItemToken __nt2__sv = ProtoReader.StartSubItem(source);
                        while ((field = source.ReadFieldHeader()) > 0)
                        {
                        if(field == 1) { model = Read(model as FlightControl.Data.Database.Airport, source); continue; }
                        if(field == 2) { model = Read(model as FlightControl.Data.Database.Marker, source); continue; }
                        if(field == 3) { model = Read(model as FlightControl.Data.Database.Vor, source); continue; }
                        if(field == 4) { model = Read(model as FlightControl.Data.Database.Ndb, source); continue; }
                        if(field == 5) { model = Read(model as FlightControl.Data.Database.Airspace, source); continue; }
                        if(field == 6) { model = Read(model as FlightControl.Data.Database.Waypoint, source); continue; }
                        if(field == 7) { model = Read(model as FlightControl.Data.Database.WeatherStation, source); continue; }
                            // Unknown fields are skipped, but an instance is noted first, so the
                            // reference key still resolves to an object.
                            if (model == null)
                                {
                                    FlightControl.Data.Database.IDatabase __tmp = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase));
                                    ProtoReader.NoteObject(__tmp, source);
                                    model = __tmp;
                                }
                            source.SkipField();
                        }
                        // An empty body still yields a noted, uninitialized IDatabase instead of
                        // null.
                        if (model == null)
                        {
                            FlightControl.Data.Database.IDatabase __tmp = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase));
                            ProtoReader.NoteObject(__tmp, source);
                            model = __tmp;
                        }
                ProtoReader.EndSubItem(__nt2__sv, source);
                value = model;
                            }
        }
        // Must run on every path: it finishes key registration and applies LateSet assignment.
        NetObjectHelpers.ReadNetObject_End(value, nt2, source, model__0, nt2__a, nt2__s);
        if(!nt2.ShouldRead)
        {
            // For an already-seen reference, the shared instance from the reference table replaces
            // model.
            model = (FlightControl.Data.Database.IDatabase) value;
        }}
        RootHelpers.ReadOwnFooter(true, fieldNumber, source);
        // Passing true to EndSubItem closes the root that was opened at the start of the method.
        ProtoReader.EndSubItem(__st, true, source);
        return model;
    }
    /// <summary>
    /// Airport is never serialized as a root in this model; it is only written through the
    /// IDatabase root.
    /// </summary>
    private static void WriteRoot(Airport model, ProtoWriter dest)
    {
        throw new NotSupportedException();
    }
    private static Airport ReadRoot(Airport model, ProtoReader source)
    {
        throw new NotSupportedException();
    }
}
