/*
 * Writes and reads an IDatabase root for the AqlaSerializer type model, where the concrete object
 * is one of seven subtypes: Airport, Marker, Vor, Ndb, Airspace, Waypoint or WeatherStation.
 * WriteRoot nests three layers: a root sub-item framed by RootHelpers header and footer, a
 * net-object sub-item that tracks references, and a subtype sub-item whose field number, 1 to 7,
 * names the concrete type. ReadRoot takes the layers apart in the same order and handles late
 * references and dynamic types as well. Objects are noted in the reader's object table so that
 * repeated references resolve to one shared instance. The Airport-typed root overloads only throw
 * NotSupportedException.
 */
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
    /// Writes entry as a framed root; ReadRoot must consume exactly this layout, so the field
    /// numbers and layer order here and there have to change together.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.IDatabase entry, ProtoWriter dest)
    {
        // The root check must run before any sub-item is opened; ProtoReader.ExpectRoot in
        // ReadRoot mirrors it on the read side.
        ProtoWriter.ExpectRoot(dest);
        SubItemToken rootToken = ProtoWriter.StartSubItem(null, false, dest);
        // The header sits inside rootToken, and RootHelpers.WriteOwnFooter closes it later;
        // ReadRoot reads the header with ReadOwnHeader and the footer with ReadOwnFooter.
        RootHelpers.WriteOwnHeader(dest);
        // Both initial values are placeholders that WriteNetObject_Start overwrites through its
        // out parameters.
        bool shouldWrite = false;
        int key = 0;
        // AsReference lets an entry reached twice be written once and referred to by key
        // afterwards; shouldWrite is false when the object was already written, so only the
        // reference goes out.
        SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(entry, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out key, out shouldWrite);
        if(shouldWrite)
        {
            // The subtype sub-item is opened only for a first occurrence; nesting it inside objectToken
            // keeps the reference key and the body in one unit for the reader.
            SubItemToken subtypeToken = ProtoWriter.StartSubItem(entry, true, dest);
            {
                // The subtypes are tested one after another with as, and the first match wins; a
                // type that derives from one tested earlier is therefore written under that
                // earlier field number.
                FlightControl.Data.Database.Airport airport = entry as FlightControl.Data.Database.Airport;
                if (airport != null)
                {
                    // Field 1 marks an Airport body; ReadRoot's field 1 branch reads it back with
                    // Read(Airport), so the number and the type must stay paired.
                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
                    Write(airport, dest);
                }
                else
                {
                    // Field 2 is Marker, matching ReadRoot's field 2 branch.
                    FlightControl.Data.Database.Marker marker = entry as FlightControl.Data.Database.Marker;
                    if (marker != null)
                    {
                        ProtoWriter.WriteFieldHeaderBegin(2, dest);
                        Write(marker, dest);
                    }
                    else
                    {
                        // Field 3 is Vor.
                        FlightControl.Data.Database.Vor vor = entry as FlightControl.Data.Database.Vor;
                        if (vor != null)
                        {
                            ProtoWriter.WriteFieldHeaderBegin(3, dest);
                            Write(vor, dest);
                        }
                        else
                        {
                            // Field 4 is Ndb.
                            FlightControl.Data.Database.Ndb ndb = entry as FlightControl.Data.Database.Ndb;
                            if (ndb != null)
                            {
                                ProtoWriter.WriteFieldHeaderBegin(4, dest);
                                Write(ndb, dest);
                            }
                            else
                            {
                                // Field 5 is Airspace.
                                FlightControl.Data.Database.Airspace airspace = entry as FlightControl.Data.Database.Airspace;
                                if (airspace != null)
                                {
                                    ProtoWriter.WriteFieldHeaderBegin(5, dest);
                                    Write(airspace, dest);
                                }
                                else
                                {
                                    // Field 6 is Waypoint.
                                    FlightControl.Data.Database.Waypoint waypoint = entry as FlightControl.Data.Database.Waypoint;
                                    if (waypoint != null)
                                    {
                                        ProtoWriter.WriteFieldHeaderBegin(6, dest);
                                        Write(waypoint, dest);
                                    }
                                    else
                                    {
                                        // Field 7 is WeatherStation, the last known subtype.
                                        FlightControl.Data.Database.WeatherStation weatherStation = entry as FlightControl.Data.Database.WeatherStation;
                                        if (weatherStation != null)
                                        {
                                            ProtoWriter.WriteFieldHeaderBegin(7, dest);
                                            Write(weatherStation, dest);
                                        }
                                        else
                                        {
                                            // No subtype matched: an object whose runtime type is
                                            // exactly IDatabase passes with an empty subtype
                                            // sub-item, and any other runtime type makes
                                            // ThrowUnexpectedSubtype fire before anything further
                                            // is written.
                                            if (entry.GetType() != typeof(FlightControl.Data.Database.IDatabase)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.IDatabase), entry.GetType());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Sub-items are closed in reverse order of opening: subtypeToken, then objectToken, then the footer,
            // then rootToken. Changing that order breaks the length prefixes.
            ProtoWriter.EndSubItem(subtypeToken, dest);
        }
        // objectToken is closed on both paths, so a reference-only entry still gets a complete
        // net-object sub-item.
        ProtoWriter.EndSubItem(objectToken, dest);
        // The footer goes after the object sub-item and before the root closes, which matches the
        // order in which ReadRoot reads it.
        RootHelpers.WriteOwnFooter(dest);
        // Closing rootToken finishes the outermost length-prefixed unit opened at the start of the
        // method.
        ProtoWriter.EndSubItem(rootToken, dest);
    }
    /// <summary>
    /// Reads one IDatabase root written by WriteRoot. A passed-in entry may be reused as the
    /// target; the result can be a new or shared instance, or null.
    /// </summary>
    private static FlightControl.Data.Database.IDatabase ReadRoot(FlightControl.Data.Database.IDatabase entry, ProtoReader source)
    {
        // The reader side mirrors WriteRoot: root check, root sub-item, then the header.
        ProtoReader.ExpectRoot(source);
        SubItemToken rootToken = ProtoReader.StartSubItem(source);
        // fieldNumber is kept until the end and handed to ReadOwnFooter, so header and footer are
        // checked as a pair.
        int fieldNumber = RootHelpers.ReadOwnHeader(true, source);
        // A Null wire type yields a null result and skips all net-object handling, but the footer
        // and the root sub-item are still consumed below.
        if (source.WireType == AqlaSerializer.WireType.Null) {
            entry = null;
        } else {
        // field stays -1 unless ReadNetObject_Start sets it; a value of 0 or more routes the read
        // through ProtoReader.ReadObject under that key.
        int field = -1;
        // value starts as the caller's entry, so ReadNetObject_Start can reuse it or replace it
        // with a shared instance.
        object value = entry;
        Type type = typeof(FlightControl.Data.Database.IDatabase);
        // These options must match the AsReference and UseConstructor flags WriteRoot passes, or
        // the reference keys will not line up.
        BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
        NetObjectHelpers.ReadReturnValue readResult = NetObjectHelpers.ReadNetObject_Start(ref value, source, ref type, options, ref field, true);
        // originalValue keeps the instance as it was before the body is read; ReadNetObject_End
        // receives it alongside the final value.
        object originalValue = value;
        // ShouldRead is false when the stream holds only a reference to an object already read;
        // all body branches are then skipped and value is taken as it stands.
        if(readResult.ShouldRead)
        {
            // A non-negative field means the object is read through the general ReadObject path
            // with that key, and the result is cast back to IDatabase.
            if (field >= 0) {
                value = ProtoReader.ReadObject(value, field, source);
                entry = (FlightControl.Data.Database.IDatabase)value;
            } else if (readResult.IsDynamic) {
                // A dynamic type is accepted only when it is a built-in type that
                // TryReadBuiltinType can read. LateSet is then added to options so that
                // ReadNetObject_End treats the value accordingly; any other dynamic type throws a
                // ProtoException naming the type.
                if (source.TryReadBuiltinType(ref value, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
                    options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                    entry = (FlightControl.Data.Database.IDatabase)value;
                } else {
                    throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                }
            } else if (readResult.IsLateReference) {
                // A late reference comes in two encodings. A non-String wire type carries a bare
                // integer key, while a String wire type wraps the key in a sub-item, handled in
                // the else part. The key read is lowered by one: a stored 2 gives lateKey 1
                // (Airport), and a stored 1 gives 0, which falls to the default case.
                if(source.WireType != AqlaSerializer.WireType.String) { int lateKey = source.ReadInt32() - 1;
                switch (lateKey) {
                    // An existing entry of the right type is reused. Otherwise a new instance is
                    // created and noted before NoteLateReference, because the late-reference list
                    // points at the noted object.
                    case 1: if(entry as Airport != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Airport newEntry = new Airport(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }      break;
                    // Same pattern as case 1 for Marker: the existing entry is reused when it is a
                    // Marker; otherwise a new Marker is made with its constructor. The object is
                    // noted before it is registered as a late reference.
                    case 2: if(entry as Marker != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Marker newEntry = new Marker(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }      break;
                    // Vor, following the same reuse-or-create steps.
                    case 3: if(entry as Vor != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Vor newEntry = new Vor(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }      break;
                    // Ndb, following the same reuse-or-create steps.
                    case 4: if(entry as Ndb != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Ndb newEntry = new Ndb(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }      break;
                    // Airspace, following the same reuse-or-create steps.
                    case 5: if(entry as Airspace != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Airspace newEntry = new Airspace(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }      break;
                    // Waypoint, following the same reuse-or-create steps.
                    case 6: if(entry as Waypoint != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Waypoint newEntry = new Waypoint(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }      break;
                    // WeatherStation, following the same reuse-or-create steps.
                    case 7: if(entry as WeatherStation != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { WeatherStation newEntry = new WeatherStation(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }      break;
                    // An unknown key keeps any existing IDatabase entry. Otherwise it creates an
                    // IDatabase through GetUninitializedObject, which runs no constructor, unlike
                    // the subtype cases.
                    default: if(entry as IDatabase != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { FlightControl.Data.Database.IDatabase newEntry = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase)); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }      break;
                }
                } else { SubItemToken lateToken = ProtoReader.StartSubItem(source); if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(lateToken, source); if(entry as IDatabase != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { FlightControl.Data.Database.IDatabase newEntry = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase)); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} else { int lateKey = source.ReadInt32() - 1;
                // In the sub-item form, the key is read only when a Variant value is present. With
                // no key, the code above closes lateToken and falls back to the IDatabase
                // handling.
                switch (lateKey) {
                    // Case 1 (Airport) handles a sub-item that may hold a second Variant after the
                    // key. That value is read and discarded so that lateToken closes at the right
                    // position, and both paths then reuse or create an Airport in the same way.
                    case 1: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(lateToken, source); if(entry as Airport != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Airport newEntry = new Airport(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(lateToken, source); if(entry as Airport != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Airport newEntry = new Airport(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} }
                    break;
                    // Marker in the sub-item form, with the same optional trailing Variant skipped
                    // before lateToken closes.
                    case 2: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(lateToken, source); if(entry as Marker != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Marker newEntry = new Marker(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(lateToken, source); if(entry as Marker != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Marker newEntry = new Marker(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} }
                    break;
                    // Vor in the sub-item form, handled like case 1.
                    case 3: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(lateToken, source); if(entry as Vor != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Vor newEntry = new Vor(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(lateToken, source); if(entry as Vor != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Vor newEntry = new Vor(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} }
                    break;
                    // Ndb in the sub-item form, handled like case 1.
                    case 4: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(lateToken, source); if(entry as Ndb != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Ndb newEntry = new Ndb(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(lateToken, source); if(entry as Ndb != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Ndb newEntry = new Ndb(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} }
                    break;
                    // Airspace in the sub-item form, handled like case 1.
                    case 5: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(lateToken, source); if(entry as Airspace != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Airspace newEntry = new Airspace(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(lateToken, source); if(entry as Airspace != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Airspace newEntry = new Airspace(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} }
                    break;
                    // Waypoint in the sub-item form, handled like case 1.
                    case 6: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(lateToken, source); if(entry as Waypoint != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Waypoint newEntry = new Waypoint(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(lateToken, source); if(entry as Waypoint != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { Waypoint newEntry = new Waypoint(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} }
                    break;
                    // WeatherStation in the sub-item form, handled like case 1.
                    case 7: { if(!ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source)) { ProtoReader.EndSubItem(lateToken, source); if(entry as WeatherStation != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { WeatherStation newEntry = new WeatherStation(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} else { source.ReadInt32(); ProtoReader.EndSubItem(lateToken, source); if(entry as WeatherStation != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { WeatherStation newEntry = new WeatherStation(); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} }
                    break;
                    // An unknown key closes lateToken at once, without looking for a trailing
                    // value, and then reuses entry or creates an uninitialized IDatabase.
                    default: { ProtoReader.EndSubItem(lateToken, source); if(entry as IDatabase != null) { if(entry == null) throw new ProtoException("Can't create an instance for late reference of type IDatabase; late references are not supported on surrogate serializers and tuples."); ProtoReader.NoteObject(entry, source); ProtoReader.NoteLateReference(43 ,entry, source); } else { FlightControl.Data.Database.IDatabase newEntry = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase)); ProtoReader.NoteObject(newEntry, source); entry = newEntry; ProtoReader.NoteLateReference(43 ,entry, source); }} 
                    break;
                }
                }}
                // value is synced with entry so that ReadNetObject_End sees the instance that was
                // registered as the late reference.
                value = entry;
            } else {
                // Normal body: the loop reads subtype fields. Each Read gets the current entry
                // cast to that subtype, so a mismatched entry becomes null and a new instance is
                // made.
                SubItemToken subtypeToken = ProtoReader.StartSubItem(source);
                        // The loop runs until ReadFieldHeader returns 0 or less, which ends the
                        // subtype sub-item; normally one subtype field appears, but each later
                        // field is read in turn.
                        while ((field = source.ReadFieldHeader()) > 0)
                        {
                        // Field numbers 1 to 7 match the headers WriteRoot writes. For example, if
                        // entry is a Vor and field 1 arrives, entry as Airport is null and Read
                        // receives null.
                        if(field == 1) { entry = Read(entry as FlightControl.Data.Database.Airport, source); continue; }
                        if(field == 2) { entry = Read(entry as FlightControl.Data.Database.Marker, source); continue; }
                        if(field == 3) { entry = Read(entry as FlightControl.Data.Database.Vor, source); continue; }
                        if(field == 4) { entry = Read(entry as FlightControl.Data.Database.Ndb, source); continue; }
                        if(field == 5) { entry = Read(entry as FlightControl.Data.Database.Airspace, source); continue; }
                        if(field == 6) { entry = Read(entry as FlightControl.Data.Database.Waypoint, source); continue; }
                        if(field == 7) { entry = Read(entry as FlightControl.Data.Database.WeatherStation, source); continue; }
                            // An unrecognized field still forces an instance to exist before it is
                            // skipped. This means a payload holding only unknown fields does not
                            // return null.
                            if (entry == null)
                                {
                                    FlightControl.Data.Database.IDatabase newEntry = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase));
                                    ProtoReader.NoteObject(newEntry, source);
                                    entry = newEntry;
                                }
                            // SkipField consumes the unknown field's value so the next
                            // ReadFieldHeader starts on a field boundary.
                            source.SkipField();
                        }
                        // An empty subtype sub-item, which is what WriteRoot emits for an exact
                        // IDatabase, leaves entry null when no instance was passed in. An
                        // uninitialized IDatabase is then created and noted.
                        if (entry == null)
                        {
                            FlightControl.Data.Database.IDatabase newEntry = (FlightControl.Data.Database.IDatabase)BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase));
                            ProtoReader.NoteObject(newEntry, source);
                            entry = newEntry;
                        }
                // The subtype sub-item must be closed before ReadNetObject_End, matching the order
                // in which WriteRoot closed subtypeToken and then objectToken.
                ProtoReader.EndSubItem(subtypeToken, source);
                // value carries the body result into ReadNetObject_End.
                value = entry;
                            }
        }
        // ReadNetObject_End runs for every non-null path, including the reference-only one, and
        // receives both the original and the final value together with the possibly widened
        // options.
        NetObjectHelpers.ReadNetObject_End(value, readResult, source, originalValue, type, options);
        if(!readResult.ShouldRead)
        {
            // For an already-seen reference, the shared instance from the reference table replaces
            // entry.
            entry = (FlightControl.Data.Database.IDatabase) value;
        }}
        // The footer is checked against the fieldNumber taken from the header at the start.
        RootHelpers.ReadOwnFooter(true, fieldNumber, source);
        // Closing rootToken consumes the rest of the outer root sub-item opened at the start.
        ProtoReader.EndSubItem(rootToken, true, source);
        // The result is null for a Null wire type; otherwise it is the instance that was read,
        // reused, created or shared.
        return entry;
    }
    /// <summary>
    /// The Airport-typed root writer always throws NotSupportedException; Airport bodies are
    /// written through WriteRoot(IDatabase) under field 1.
    /// </summary>
    private static void WriteRoot(Airport entry, ProtoWriter dest)
    {
        throw new NotSupportedException();
    }
    /// <summary>
    /// The Airport-typed root reader always throws NotSupportedException; Airport bodies are read
    /// through ReadRoot(IDatabase) in its field 1 branch.
    /// </summary>
    private static Airport ReadRoot(Airport entry, ProtoReader source)
    {
        throw new NotSupportedException();
    }
}
