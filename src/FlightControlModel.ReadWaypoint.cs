/*
 * Deserializes one Waypoint message from an AqlaSerializer ProtoReader. It fills the instance
 * passed in, or creates one when none is given. The Read method loops over field headers and
 * dispatches on the field number. Fields 1 to 3 are reference-tracked strings, 4 and 5 are plain
 * doubles, 6 is a reference-tracked List of Airway, and unknown fields are skipped. Each case
 * first makes sure a Waypoint exists and registers it with NoteObject, so references met later in
 * the stream can resolve to it. The sub-item opened at the start is closed at the end, leaving the
 * reader just past the Waypoint's data.
 */
using AqlaSerializer;
using AqlaSerializer.Meta;
using AqlaSerializer.Serializers;
using System;
using System.Collections.Generic;
using System.Drawing;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Fields are handled in whatever order they arrive. A field that occurs twice overwrites the
    /// earlier value. Returns the instance passed in when it is non-null, otherwise a newly created
    /// Waypoint.
    /// </summary>
    private static global::FlightControl.Data.Database.Waypoint Read(global::FlightControl.Data.Database.Waypoint value, ProtoReader source)
    {
        // The token from StartSubItem must be handed to the EndSubItem call at the bottom. Every
        // path that returns normally passes through that call; an exception thrown in between
        // leaves the sub-item open.
        SubItemToken token = ProtoReader.StartSubItem(source);
        int fieldNumber;
        // f1, f2 and f3 are scratch slots shared across the string cases and used out of their
        // numbered order. Only the value that reaches each property assignment matters.
        string f1 = default(string), f3, f2 = default(string);
        // ReadFieldHeader returns 0 when the sub-item has no more fields, which ends the loop. Any
        // positive field number selects a case.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // The Waypoint is created lazily inside each case and noted immediately. That way
                // a back-reference to it, read later in this same message, resolves to the
                // instance being filled.
                if (value == null || !(value is global::FlightControl.Data.Database.Waypoint)) { global::FlightControl.Data.Database.Waypoint newValue = new global::FlightControl.Data.Database.Waypoint(); ProtoReader.NoteObject(newValue, source); value = newValue; };
                // A Null wire type stores null in the property without reading any payload.
                if (source.WireType == WireType.Null) f2 = null;
                else { BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; object newObj = null;
                    // The string options include AsReference and LateSet. newObj starts as null,
                    // so there is no existing string to reuse.
                    int newObjKey = -1; var expectedType = typeof(string);
                    // ReadNetObject_Start inspects the stream. It either resolves a back-reference
                    // to an object already read (ShouldRead false, with newObj filled in) or asks
                    // for the data to be read now. newObjKey is set when the type is registered
                    // under a key.
                    var r = NetObjectHelpers.ReadNetObject_Start(ref newObj, source, ref expectedType, options, ref newObjKey, true);
                    object oldObj = newObj;
                    // Four read outcomes are possible. A keyed type goes through ReadObject with
                    // LateSet dropped. Dynamic type info must name a built-in type, or this
                    // throws. A late reference throws for strings. Otherwise the value is read
                    // directly with ReadString.
                    if (r.ShouldRead) { if (newObjKey >= 0) { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor; newObj = ProtoReader.ReadObject(newObj, newObjKey, source); f2 = (string)newObj; } else if (r.IsDynamic) { if (source.TryReadBuiltinType(ref newObj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType), true)) { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; f2 = (string)newObj; } else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType.Name); } else if (r.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String"); else { f2 = source.ReadString(); newObj = f2; } }
                    // ReadNetObject_End must follow Start with the same r and oldObj so the
                    // reference table records the result. When nothing was read, the string comes
                    // from the resolved reference instead.
                    NetObjectHelpers.ReadNetObject_End(newObj, r, source, oldObj, expectedType, options); if (!r.ShouldRead) f2 = (string)newObj; };
                // For example, field 1 carrying "ABC" is read into f2, copied to f1, then stored
                // in Ident.
                f1 = f2;
                value.Ident = f1;
                break;
            case 2:
                if (value == null || !(value is global::FlightControl.Data.Database.Waypoint)) { global::FlightControl.Data.Database.Waypoint newValue = new global::FlightControl.Data.Database.Waypoint(); ProtoReader.NoteObject(newValue, source); value = newValue; };
                if (source.WireType == WireType.Null) f1 = null;
                else { BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; object newObj = null;
                    int newObjKey = -1; var expectedType = typeof(string);
                    var r = NetObjectHelpers.ReadNetObject_Start(ref newObj, source, ref expectedType, options, ref newObjKey, true);
                    object oldObj = newObj;
                    if (r.ShouldRead) { if (newObjKey >= 0) { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor; newObj = ProtoReader.ReadObject(newObj, newObjKey, source); f1 = (string)newObj; } else if (r.IsDynamic) { if (source.TryReadBuiltinType(ref newObj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType), true)) { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; f1 = (string)newObj; } else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType.Name); } else if (r.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String"); else { f1 = source.ReadString(); newObj = f1; } }
                    NetObjectHelpers.ReadNetObject_End(newObj, r, source, oldObj, expectedType, options); if (!r.ShouldRead) f1 = (string)newObj; };
                // Field 2 reads into f1 and hands it off through f3, the reverse of field 1, and
                // stores the result in Icao.
                f3 = f1;
                value.Icao = f3;
                break;
            case 3:
                if (value == null || !(value is global::FlightControl.Data.Database.Waypoint)) { global::FlightControl.Data.Database.Waypoint newValue = new global::FlightControl.Data.Database.Waypoint(); ProtoReader.NoteObject(newValue, source); value = newValue; };
                if (source.WireType == WireType.Null) f2 = null;
                else { BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; object newObj = null;
                    int newObjKey = -1; var expectedType = typeof(string);
                    var r = NetObjectHelpers.ReadNetObject_Start(ref newObj, source, ref expectedType, options, ref newObjKey, true);
                    object oldObj = newObj;
                    if (r.ShouldRead) { if (newObjKey >= 0) { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor; newObj = ProtoReader.ReadObject(newObj, newObjKey, source); f2 = (string)newObj; } else if (r.IsDynamic) { if (source.TryReadBuiltinType(ref newObj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType), true)) { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; f2 = (string)newObj; } else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType.Name); } else if (r.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String"); else { f2 = source.ReadString(); newObj = f2; } }
                    NetObjectHelpers.ReadNetObject_End(newObj, r, source, oldObj, expectedType, options); if (!r.ShouldRead) f2 = (string)newObj; };
                // Field 3 follows the same string path through f2 and f3 and ends in Region.
                f3 = f2;
                value.Region = f3;
                break;
            case 4:
                if (value == null || !(value is global::FlightControl.Data.Database.Waypoint)) { global::FlightControl.Data.Database.Waypoint newValue = new global::FlightControl.Data.Database.Waypoint(); ProtoReader.NoteObject(newValue, source); value = newValue; };
                double f4;
                // Doubles are read directly, with no null or reference handling. A field absent
                // from the stream leaves Latitude unchanged.
                f4 = source.ReadDouble();
                value.Latitude = f4;
                break;
            case 5:
                if (value == null || !(value is global::FlightControl.Data.Database.Waypoint)) { global::FlightControl.Data.Database.Waypoint newValue = new global::FlightControl.Data.Database.Waypoint(); ProtoReader.NoteObject(newValue, source); value = newValue; };
                double f5;
                // Like Latitude, Longitude keeps its prior value when field 5 never appears.
                f5 = source.ReadDouble();
                value.Longitude = f5;
                break;
            case 6:
                if (value == null || !(value is global::FlightControl.Data.Database.Waypoint)) { global::FlightControl.Data.Database.Waypoint newValue = new global::FlightControl.Data.Database.Waypoint(); ProtoReader.NoteObject(newValue, source); value = newValue; };
                // oldAirways keeps the original list so that the reference check further down can tell
                // whether the property actually needs reassigning.
                List<global::FlightControl.Data.Database.Airway> oldAirways, f6 = oldAirways = value.Airways;
                // On a Null wire type f6 becomes null. It then differs from oldAirways, so the
                // check at the end of this case sets Airways to null.
                if (source.WireType == WireType.Null) f6 = null;
                else { BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor; object newObj = f6;
                    // Unlike the string cases, these options omit LateSet and newObj starts as the
                    // current list. That lets ReadNetObject_Start and the code below reuse the
                    // existing list.
                    int newObjKey = -1; var expectedType = typeof(List<global::FlightControl.Data.Database.Airway>);
                    var r = NetObjectHelpers.ReadNetObject_Start(ref newObj, source, ref expectedType, options, ref newObjKey, true);
                    object oldObj = newObj;
                    // The keyed and dynamic outcomes mirror the string cases. A late reference is
                    // rejected for the list type itself.
                    if (r.ShouldRead) { if (newObjKey >= 0) { newObj = ProtoReader.ReadObject(newObj, newObjKey, source); f6 = (List<global::FlightControl.Data.Database.Airway>)newObj; } else if (r.IsDynamic) { if (source.TryReadBuiltinType(ref newObj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType), true)) { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; f6 = (List<global::FlightControl.Data.Database.Airway>)newObj; } else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType.Name); } else if (r.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type List`1");
                        else { bool canRecycle = false;
                            // packed is captured before StartSubItem changes the wire type. A
                            // String wire type means the elements may arrive as one
                            // length-delimited block. Otherwise each element is read as its own
                            // field 1 occurrence.
                            bool packed = source.WireType == WireType.String;
                            // Opens the list's sub-item. The EndSubItem call with token_f6 near
                            // the end of this case closes it.
                            SubItemToken token_f6 = ProtoReader.StartSubItem(source);
                            // Scans for the first field 1 header and skips any other fields; a 0
                            // header means the list has no elements and stops the scan. After the
                            // scan, a null list is replaced by a new, noted list. An existing list
                            // is noted and cleared because canRecycle is false. The stream
                            // therefore replaces the list's contents rather than appending to
                            // them.
                            bool skipped; do { skipped = false; if (!source.TryReadFieldHeader(1))
                            {
                                if (source.ReadFieldHeader() == 0) break;
                                // skipped keeps the scan going after an unrelated field, so the
                                // next header is tested for field 1.
                                source.SkipField(); skipped = true;
                            } } while (skipped); if (f6 == null) { List<global::FlightControl.Data.Database.Airway> newValue = new List<global::FlightControl.Data.Database.Airway>(); ProtoReader.NoteObject(newValue, source); f6 = newValue; ProtoReader.NoteObject(f6, source); } else if (!canRecycle) { ProtoReader.NoteObject(f6, source); f6.Clear(); } if (source.FieldNumber == 1) { global::FlightControl.Data.Database.Airway newValue; if (packed) { WireType wt = source.WireType; do { newValue = null; if (source.WireType == WireType.Null) newValue = null; else { BclHelpers.NetObjectOptions options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor; object newObj0 = newValue;
                        // 0x3e is the key handed to ReadNetObject_Start for each Airway element.
                        // When the key comes back unchanged, the element is read through the
                        // Airway Read overload or the late-reference path instead of the generic
                        // ReadObject.
                        int newObjKey0 = 0x3e;
                        var expectedType0 = typeof(global::FlightControl.Data.Database.Airway);
                        // Each element gets its own Start/End pair, so shared Airway instances in
                        // the list resolve to the same object.
                        var r0 = NetObjectHelpers.ReadNetObject_Start(ref newObj0, source, ref expectedType0, options0, ref newObjKey0, true);
                        object oldObj0 = newObj0;
                        // A late reference with a non-String wire type consumes an Int32 from the
                        // stream. A blank Airway is then created, noted and registered with
                        // NoteLateReference under key 0x3e so its contents can be supplied later.
                        // A String wire type wraps that value in a sub-item, handled next.
                        if (r0.ShouldRead) { if (newObjKey0 >= 0) { if (newObjKey0 == (0x3e)) { if (r0.IsLateReference) { if (source.WireType != WireType.String) { int tmp = (source.ReadInt32() - 1); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference( (0x3e), newValue, source); } else { SubItemToken t = ProtoReader.StartSubItem(source);
                                        // An empty sub-item carries no Int32. It is closed right
                                        // away, and the blank Airway is still created and
                                        // registered.
                                        if (!ProtoReader.HasSubValue(WireType.Variant, source)) { ProtoReader.EndSubItem(t, source); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference( (0x3e), newValue, source); }
                                        else { int tmp = (source.ReadInt32() - 1); ProtoReader.EndSubItem(t, source); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference( (0x3e), newValue, source); } }
                                        // A non-late element is filled by the Airway Read
                                        // overload. Any key other than 0x3e goes through the
                                        // generic ReadObject and a cast.
                                        newObj0 = newValue; } else { newValue = Read(newValue, source); newObj0 = newValue; } } else { newObj0 = ProtoReader.ReadObject(newObj0, newObjKey0, source); newValue = (global::FlightControl.Data.Database.Airway)newObj0; } }
                        else if (r0.IsDynamic) { if (source.TryReadBuiltinType(ref newObj0, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType0), true)) { options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; newValue = (global::FlightControl.Data.Database.Airway)newObj0; } else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType0.Name); }
                        else if (r0.IsLateReference)
                        {
                            // A late reference reported outside the keyed path is handled the same
                            // way as the keyed late case above.
                            if (source.WireType != WireType.String)
                            {
                                // Consumes the Int32, then creates, notes and registers a blank
                                // Airway under key 0x3e.
                                int tmp = (source.ReadInt32() - 1); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference((0x3e), newValue, source);
                            }
                            else { SubItemToken t = ProtoReader.StartSubItem(source); if (!ProtoReader.HasSubValue(WireType.Variant, source)) { ProtoReader.EndSubItem(t, source); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference((0x3e), newValue, source); } else { int tmp = (source.ReadInt32() - 1); ProtoReader.EndSubItem(t, source); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference((0x3e), newValue, source); } }
                            // newObj0 must hold the element so ReadNetObject_End records the same
                            // instance that is added to the list.
                            newObj0 = newValue;
                        }
                        else throw new ProtoException("Dynamic type expected but no type info was read");
                    } NetObjectHelpers.ReadNetObject_End(newObj0, r0, source, oldObj0, expectedType0, options0); if (!r0.ShouldRead) newValue = (global::FlightControl.Data.Database.Airway)newObj0; }
                                        // In packed mode, elements keep being added until
                                        // HasSubValue reports the block for wire type wt is
                                        // exhausted. Null elements are added as null entries.
                                        f6.Add(newValue); } while (ProtoReader.HasSubValue(wt, source)); }
                                    else { do { newValue = null; if (source.WireType == WireType.Null) newValue = null; else { BclHelpers.NetObjectOptions options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor; object newObj0 = newValue;
                        // The non-packed branch repeats the element logic of the packed branch
                        // exactly. Only the loop condition differs.
                        int newObjKey0 = 0x3e;
                        var expectedType0 = typeof(global::FlightControl.Data.Database.Airway);
                        var r0 = NetObjectHelpers.ReadNetObject_Start(ref newObj0, source, ref expectedType0, options0, ref newObjKey0, true);
                        object oldObj0 = newObj0;
                        if (r0.ShouldRead) { if (newObjKey0 >= 0) { if (newObjKey0 == (0x3e)) { if (r0.IsLateReference) { if (source.WireType != WireType.String) { int tmp = (source.ReadInt32() - 1); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference( (0x3e), newValue, source); } else { SubItemToken t = ProtoReader.StartSubItem(source);
                                        if (!ProtoReader.HasSubValue(WireType.Variant, source)) { ProtoReader.EndSubItem(t, source); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference( (0x3e), newValue, source); }
                                        else { int tmp = (source.ReadInt32() - 1); ProtoReader.EndSubItem(t, source); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference( (0x3e), newValue, source); } }
                                        // The same split as the packed branch applies: the Airway
                                        // Read overload for key 0x3e, ReadObject otherwise.
                                        newObj0 = newValue; } else { newValue = Read(newValue, source); newObj0 = newValue; } } else { newObj0 = ProtoReader.ReadObject(newObj0, newObjKey0, source); newValue = (global::FlightControl.Data.Database.Airway)newObj0; } }
                        else if (r0.IsDynamic) { if (source.TryReadBuiltinType(ref newObj0, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(expectedType0), true)) { options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; newValue = (global::FlightControl.Data.Database.Airway)newObj0; } else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType0.Name); }
                        else if (r0.IsLateReference)
                        {
                            if (source.WireType != WireType.String)
                            {
                                int tmp = (source.ReadInt32() - 1); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference((0x3e), newValue, source);
                            }
                            else { SubItemToken t = ProtoReader.StartSubItem(source); if (!ProtoReader.HasSubValue(WireType.Variant, source)) { ProtoReader.EndSubItem(t, source); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference((0x3e), newValue, source); } else { int tmp = (source.ReadInt32() - 1); ProtoReader.EndSubItem(t, source); if (newValue == null) newValue = new global::FlightControl.Data.Database.Airway(); ProtoReader.NoteObject(newValue, source); ProtoReader.NoteLateReference((0x3e), newValue, source); } }
                            // As in the packed branch, newObj0 carries the element into
                            // ReadNetObject_End.
                            newObj0 = newValue;
                        }
                        else throw new ProtoException("Dynamic type expected but no type info was read");
                    } NetObjectHelpers.ReadNetObject_End(newObj0, r0, source, oldObj0, expectedType0, options0); if (!r0.ShouldRead) newValue = (global::FlightControl.Data.Database.Airway)newObj0; }
                                        // Non-packed elements continue while the next header is
                                        // field 1. The list's sub-item is then closed, and the
                                        // outer ReadNetObject_End records the list. When the list
                                        // came from a back-reference, f6 takes that resolved
                                        // object.
                                        f6.Add(newValue); } while (source.TryReadFieldHeader(1)); } } ProtoReader.EndSubItem(token_f6, source); newObj = f6; } } NetObjectHelpers.ReadNetObject_End(newObj, r, source, oldObj, expectedType, options); if (!r.ShouldRead) f6 = (List<global::FlightControl.Data.Database.Airway>)newObj; };
                List<global::FlightControl.Data.Database.Airway> f7;
                f7 = f6;
                // For example, if Airways already held a list, that list is cleared and refilled
                // in place, the reference is unchanged and the setter is not called. If Airways
                // was null, the new list differs, so it is assigned.
                if (!ReferenceEquals(oldAirways, f7)) value.Airways = f7;
                break;
            default:
                // Unknown fields still cause a Waypoint to be created and noted. Their data is
                // then skipped, so newer streams with extra fields can be read.
                if (value == null) { global::FlightControl.Data.Database.Waypoint newValue = new global::FlightControl.Data.Database.Waypoint(); ProtoReader.NoteObject(newValue, source); value = newValue; };
                source.SkipField();
                break;
        } if (value == null) { global::FlightControl.Data.Database.Waypoint newValue = new global::FlightControl.Data.Database.Waypoint(); ProtoReader.NoteObject(newValue, source); value = newValue; };
        // A message with no fields at all still gets a Waypoint from the null check just above, so
        // this method never returns null. EndSubItem then moves the reader past the Waypoint's
        // end.
        ProtoReader.EndSubItem(token, source);
        // The returned object is the same one registered with NoteObject, so references resolved
        // elsewhere point to it.
        return value;
    }
}
