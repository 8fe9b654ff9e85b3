/*
 * Reads and writes the If, Pi, Rf and Tf procedure segment types as nested AqlaSerializer
 * sub-items, with one static method per type and direction and fixed field numbers per type. Each
 * Read opens a sub-item and loops over field headers until the reader returns zero. It creates the
 * target object on the first field if none was passed in, then closes the sub-item and returns the
 * object. Each Write opens a sub-item, rejects derived types, then emits each property as a
 * numbered field, leaving out numeric zero and false values and writing a null string as a
 * Null-typed header. Strings go through the reference-tracking helpers on both sides, so one
 * string instance used twice in a stream is stored once. Where a type has both a Write and a Read
 * here, their field numbers and wire types agree, and changing one side alone would put values
 * into the wrong property or fail the read.
 */
using FlightControl.Data.Database;
using System;
using System.Diagnostics.CodeAnalysis;
using AqlaSerializer;
using AqlaSerializer.Meta;

#pragma warning disable CS1591, CS0612, CS8981

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel 
{
    /// <summary>
    /// Fills obj from one sub-item. Field 1 is NavaidIdent as a reference-tracked string, and
    /// fields 2 and 3 are WaypointBearing and WaypointDistance as doubles. If obj is null, a new
    /// instance is made on the first field. If a caller passes an existing instance, the stream's
    /// fields are written into it, and properties whose fields are absent keep their current
    /// values. The return value is never null.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentIf Read(FlightControl.Data.Database.ProcedureSegmentIf obj, AqlaSerializer.ProtoReader reader)
    {
        int fieldNumber;
        // StartSubItem must come before any field header is read, and its token must reach
        // EndSubItem after the loop. The pair bounds this object's fields, so the loop stops at
        // the end of this sub-item rather than reading on into the enclosing message.
        AqlaSerializer.SubItemToken readerToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
        // ReadFieldHeader yields the next field number, and 0 at the end of the sub-item, so the
        // loop runs once per field in stream order. If a field appears twice, it is read twice and
        // the later value overwrites the earlier one.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) { 
            case 1:
            {
                // obj has the static type ProcedureSegmentIf, so the is-check can only fail when
                // obj is null, and in effect this creates the object lazily on the first field
                // seen. NoteObject registers the new instance with the reader's object tracking
                // before any of its fields are read.
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentIf))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentIf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                string val = null;
                // A Null wire type is what the writes in this model emit for a null string, so it
                // maps straight back to null without using the reference helpers. An empty string
                // is not null and arrives through the else branch.
                if(reader.WireType == AqlaSerializer.WireType.Null)
                    val = null;
                else
                {
                    // These options match the ones the writes use for strings, with AsReference
                    // making the value reference-tracked. typeKey starts at -1 and dynType at
                    // string, and ReadNetObject_Start may change both through ref. tmp receives an
                    // already-known instance when the field only points back to an earlier copy.
                    var netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                    object tmp = null;
                    int typeKey = -1;
                    var dynType = typeof(string);
                    var readResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref tmp, reader, ref dynType, netOpts, ref typeKey, true);
                    // tmp2 keeps what ReadNetObject_Start produced before any payload is read, and
                    // ReadNetObject_End receives both this earlier value and the final tmp.
                    var tmp2 = tmp;
                    // When ShouldRead is false, no payload is read in this block, and val is taken
                    // from tmp after ReadNetObject_End.
                    if(readResult.ShouldRead)
                    {
                        // A non-negative typeKey means the payload is a nested object in that field,
                        // read through the model rather than as raw text.
                        if(typeKey >= 0)
                        {
                            // LateSet is dropped from netOpts here, so ReadNetObject_End sees the
                            // reduced options for this branch. ReadObject reads through the model
                            // for that key, and the cast to string throws InvalidCastException if
                            // the payload holds any other type.
                            netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                            tmp = AqlaSerializer.ProtoReader.ReadObject((object)(tmp), typeKey, reader);
                            val = (string)tmp;
                        }
                        else if(readResult.IsDynamic)
                        {
                            // A dynamic payload is accepted only when the reader can decode it as
                            // a built-in type from the type code of dynType. Anything else stops
                            // the whole read with a ProtoException naming the type.
                            if(reader.TryReadBuiltinType(ref tmp, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(dynType), true))
                            {
                                netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                val = (string)tmp;
                            }
                            else
                            {
                                throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + dynType.Name);
                            }
                        }
                        else
                        {
                            // A late reference is not supported for strings and aborts the read.
                            // Otherwise this is the plain case: the text follows inline and is
                            // read directly.
                            if(readResult.IsLateReference)
                            {
                                throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                            }
                            else
                            {
                                val = reader.ReadString();
                                // tmp must hold the read text so that ReadNetObject_End receives
                                // the new value rather than the null it started with.
                                tmp = val;
                            }
                        }
                    }
                    // ReadNetObject_End runs on every non-null path, including the one where
                    // nothing was read, to pair with ReadNetObject_Start. It receives the final
                    // tmp, the earlier tmp2, dynType and the netOpts as the chosen branch left
                    // them.
                    AqlaSerializer.NetObjectHelpers.ReadNetObject_End(tmp, readResult, reader, tmp2, dynType, netOpts);
                    // When the field only points at an earlier copy, no text is read, and val
                    // becomes the instance that ReadNetObject_Start put in tmp.
                    if(!readResult.ShouldRead) val = (string)tmp;
                }
                string nr_NavaidIdent = val;
                obj.NavaidIdent = nr_NavaidIdent;
            }
            break;
            case 2:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentIf))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentIf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                // In this type, field 2 carries WaypointBearing. Field numbers belong to each type
                // alone, and the Tf Write below places properties of the same names under
                // different numbers.
                double nr_WaypointBearing = reader.ReadDouble();
                obj.WaypointBearing = nr_WaypointBearing;
            }
            break;
            case 3:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentIf))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentIf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                double nr_WaypointDistance = reader.ReadDouble();
                obj.WaypointDistance = nr_WaypointDistance;
            }
            break;
            default: 
            {
                // Unknown field numbers are skipped, so data carrying extra fields still loads.
                // Even a sub-item holding only unknown fields returns an instance, because the
                // object is created here too. Unlike the numbered cases, this check tests only for
                // null.
                if(object.ReferenceEquals(obj, null))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentIf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                reader.SkipField();
                break;
            }
            }
        }
        // obj is still null here only when no field header was read at all and no instance was
        // passed in. An empty sub-item therefore yields a fresh, registered object instead of
        // null.
        if(object.ReferenceEquals(obj, null))
        {
            obj = new FlightControl.Data.Database.ProcedureSegmentIf();
            AqlaSerializer.ProtoReader.NoteObject(obj, reader);
        }
        // EndSubItem must use the token from StartSubItem and run after the loop has consumed
        // every field of this sub-item.
        AqlaSerializer.ProtoReader.EndSubItem(readerToken, reader);
        return obj;
    }
    /// <summary>
    /// Writes a ProcedureSegmentPi as a sub-item whose field numbers 1 to 9 run in property order.
    /// Integers and the flag use the Variant wire type, doubles use Fixed64 and the string uses
    /// String, which are the same numbers and types the Pi Read below decodes.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentPi obj, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.SubItemToken writerToken = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, writer);
        // Only the exact type is accepted. An instance of a derived type is rejected by
        // ThrowUnexpectedSubtype after the sub-item is opened but before any field is written,
        // since this method knows only the fields listed here.
        if(obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentPi)) { AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentPi), obj.GetType()); }
        // WriteFieldHeaderBegin opens field 1 without committing its wire type. The header is
        // completed only when a value follows and cancelled otherwise. Example: TurnDirection 0
        // writes no bytes, so the Pi Read never enters case 1, and the property keeps whatever
        // value the new object starts with.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
        int val = ((int)obj.TurnDirection);
        if(val != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
            AqlaSerializer.ProtoWriter.WriteInt32(val, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
        // A null FixIdent is still written, as a header with the Null wire type and no payload.
        // The Read then sets the property to null explicitly instead of leaving it untouched. As a
        // result, field 2 is present in every Pi this method writes.
        string tmp = (obj.FixIdent);
        if(tmp == null)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
        }
        else
        {
            var netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
            int dynamicTypeKey = 0;
            bool shouldWrite = false;
            // The string is written as a reference. shouldWrite is true only the first time this
            // instance appears in the stream. Later repeats emit just a pointer to the first copy,
            // so the text is stored once.
            var tok = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp, writer, netOpts, out dynamicTypeKey, out shouldWrite);
            if(shouldWrite)
            {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                AqlaSerializer.ProtoWriter.WriteString(tmp, writer);
            }
            // EndSubItem with tok closes what WriteNetObject_Start opened, whether or not the text
            // itself was written, so the pointer-only case is closed as well.
            AqlaSerializer.ProtoWriter.EndSubItem(tok, writer);
        }
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
        // The zero test on doubles treats 0.0 and -0.0 alike, because both compare equal to 0 and
        // are left out. A negative zero therefore reads back as the object's starting value, while
        // NaN compares unequal and is written.
        double val0 = ((double)obj.FirstTurnAngle);
        if(val0 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val0, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, writer);
        double val1 = ((double)obj.TurnLimitToFixDistance);
        if(val1 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val1, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, writer);
        // The cast to int and the Variant wire type pair with ReadInt32 in case 5 of the Pi Read.
        // A course of 0 is omitted just like the doubles.
        int val2 = ((int)obj.OutboundFromFixCourse);
        if(val2 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
            AqlaSerializer.ProtoWriter.WriteInt32(val2, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, writer);
        double val3 = ((double)obj.OutboundFromFixDistance);
        if(val3 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val3, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, writer);
        int val4 = ((int)obj.InboundCourse);
        if(val4 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
            AqlaSerializer.ProtoWriter.WriteInt32(val4, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8, writer);
        double val5 = ((double)obj.LegDistance);
        if(val5 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val5, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(9, writer);
        // Only true is written. A false LegDistanceInSeconds is left out like the numeric zeros,
        // so on reading it is never assigned and keeps the new object's value.
        bool val6 = ((bool)obj.LegDistanceInSeconds);
        if(val6)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
            AqlaSerializer.ProtoWriter.WriteBoolean(val6, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        // The outer token is closed last, after each of the nine fields has been begun and then
        // either completed or cancelled, which ends this object's sub-item in the writer.
        AqlaSerializer.ProtoWriter.EndSubItem(writerToken, writer);
    }
    /// <summary>
    /// Reads what the Pi Write emits: field numbers 1 to 9 map to the same properties, with the
    /// same wire types. It follows the lazy-create, skip-unknown and create-if-empty pattern of the
    /// If Read.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentPi Read(FlightControl.Data.Database.ProcedureSegmentPi obj, AqlaSerializer.ProtoReader reader)
    {
        int fieldNumber;
        AqlaSerializer.SubItemToken readerToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) { 
            case 1:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                // ReadInt32 decodes the Variant that the Pi Write emits for TurnDirection. Data
                // from that Write only reaches this line for non-zero values.
                int nr_TurnDirection = reader.ReadInt32();
                obj.TurnDirection = nr_TurnDirection;
            }
            break;
            case 2:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                // This takes the same null, nested-object, dynamic and inline branches as
                // NavaidIdent in the If Read, here for FixIdent under field 2.
                string val = null;
                if(reader.WireType == AqlaSerializer.WireType.Null)
                    val = null;
                else
                {
                    var netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                    object tmp = null;
                    int typeKey = -1;
                    var dynType = typeof(string);
                    var readResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref tmp, reader, ref dynType, netOpts, ref typeKey, true);
                    var tmp2 = tmp;
                    if(readResult.ShouldRead)
                    {
                        if(typeKey >= 0)
                        {
                            netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                            tmp = AqlaSerializer.ProtoReader.ReadObject((object)(tmp), typeKey, reader);
                            val = (string)tmp;
                        }
                        else if(readResult.IsDynamic)
                        {
                            if(reader.TryReadBuiltinType(ref tmp, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(dynType), true))
                            {
                                netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                val = (string)tmp;
                            }
                            else
                            {
                                throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + dynType.Name);
                            }
                        }
                        else
                        {
                            if(readResult.IsLateReference)
                            {
                                throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                            }
                            else
                            {
                                val = reader.ReadString();
                                tmp = val;
                            }
                        }
                    }
                    AqlaSerializer.NetObjectHelpers.ReadNetObject_End(tmp, readResult, reader, tmp2, dynType, netOpts);
                    // This is the pointer-only case again: the earlier FixIdent instance held in
                    // tmp becomes val, so two segments can end up sharing one string instance.
                    if(!readResult.ShouldRead) val = (string)tmp;
                }
                string nr_FixIdent = val;
                obj.FixIdent = nr_FixIdent;
            }
            break;
            case 3:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                double nr_FirstTurnAngle = reader.ReadDouble();
                obj.FirstTurnAngle = nr_FirstTurnAngle;
            }
            break;
            case 4:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                double nr_TurnLimitToFixDistance = reader.ReadDouble();
                obj.TurnLimitToFixDistance = nr_TurnLimitToFixDistance;
            }
            break;
            case 5:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                int nr_OutboundFromFixCourse = reader.ReadInt32();
                obj.OutboundFromFixCourse = nr_OutboundFromFixCourse;
            }
            break;
            case 6:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                double nr_OutboundFromFixDistance = reader.ReadDouble();
                obj.OutboundFromFixDistance = nr_OutboundFromFixDistance;
            }
            break;
            case 7:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                int nr_InboundCourse = reader.ReadInt32();
                obj.InboundCourse = nr_InboundCourse;
            }
            break;
            case 8:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                double nr_LegDistance = reader.ReadDouble();
                obj.LegDistance = nr_LegDistance;
            }
            break;
            case 9:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentPi))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                // Because the Pi Write emits field 9 only for true, data from that Write makes
                // this line set true and never false.
                bool nr_LegDistanceInSeconds = reader.ReadBoolean();
                obj.LegDistanceInSeconds = nr_LegDistanceInSeconds;
            }
            break;
            default: 
            {
                if(object.ReferenceEquals(obj, null))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentPi();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                // Skipping unknown fields lets this Read accept data that carries fields beyond
                // number 9 without failing.
                reader.SkipField();
                break;
            }
            }
        }
        // The Pi Write always emits field 2, even for a null FixIdent, so data from it creates the
        // object inside the loop. This fallback covers only sub-items with no fields at all.
        if(object.ReferenceEquals(obj, null))
        {
            obj = new FlightControl.Data.Database.ProcedureSegmentPi();
            AqlaSerializer.ProtoReader.NoteObject(obj, reader);
        }
        AqlaSerializer.ProtoReader.EndSubItem(readerToken, reader);
        return obj;
    }
    /// <summary>
    /// Writes a ProcedureSegmentRf as four fields: TurnDirection as Variant, ArcCenterIdent as a
    /// reference-tracked string or a Null header, and SweepAngle and Radius as Fixed64 doubles. As
    /// in the Pi Write, each zero is left out.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentRf obj, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.SubItemToken writerToken = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, writer);
        // This is the same exact-type guard as in the Pi Write. It throws after StartSubItem, with
        // the sub-item already opened in the writer.
        if(obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentRf)) { AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentRf), obj.GetType()); }
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
        int val = ((int)obj.TurnDirection);
        if(val != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
            AqlaSerializer.ProtoWriter.WriteInt32(val, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
        string tmp = (obj.ArcCenterIdent);
        // A null ArcCenterIdent gives a Null header. Otherwise it goes through the same start,
        // conditional write and end sequence as FixIdent, and the text is written only when
        // shouldWrite is true.
        if(tmp == null)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
        }
        else
        {
            var netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
            int dynamicTypeKey = 0;
            bool shouldWrite = false;
            var tok = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp, writer, netOpts, out dynamicTypeKey, out shouldWrite);
            if(shouldWrite)
            {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                AqlaSerializer.ProtoWriter.WriteString(tmp, writer);
            }
            AqlaSerializer.ProtoWriter.EndSubItem(tok, writer);
        }
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
        // Example: SweepAngle 0 with Radius 2.5 writes field 4 but not field 3. Reading it back
        // sets Radius to 2.5 and never assigns SweepAngle.
        double val0 = ((double)obj.SweepAngle);
        if(val0 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val0, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, writer);
        double val1 = ((double)obj.Radius);
        if(val1 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val1, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.EndSubItem(writerToken, writer);
    }
    /// <summary>
    /// Reads the four fields the Rf Write emits, under the same numbers and wire types. Field 2
    /// takes the null, nested-object, dynamic or inline string path, and the other fields are
    /// direct scalar reads.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentRf Read(FlightControl.Data.Database.ProcedureSegmentRf obj, AqlaSerializer.ProtoReader reader)
    {
        int fieldNumber;
        AqlaSerializer.SubItemToken readerToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber) { 
            case 1:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentRf))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentRf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                int nr_TurnDirection = reader.ReadInt32();
                obj.TurnDirection = nr_TurnDirection;
            }
            break;
            case 2:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentRf))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentRf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                string val = null;
                if(reader.WireType == AqlaSerializer.WireType.Null)
                    val = null;
                else
                {
                    var netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                    object tmp = null;
                    int typeKey = -1;
                    var dynType = typeof(string);
                    var readResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref tmp, reader, ref dynType, netOpts, ref typeKey, true);
                    var tmp2 = tmp;
                    if(readResult.ShouldRead)
                    {
                        if(typeKey >= 0)
                        {
                            netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                            // As in the other reads, a nested-object payload must turn out to be a
                            // string, or the cast throws InvalidCastException before the property
                            // is set.
                            tmp = AqlaSerializer.ProtoReader.ReadObject((object)(tmp), typeKey, reader);
                            val = (string)tmp;
                        }
                        else if(readResult.IsDynamic)
                        {
                            if(reader.TryReadBuiltinType(ref tmp, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(dynType), true))
                            {
                                netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                val = (string)tmp;
                            }
                            else
                            {
                                throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + dynType.Name);
                            }
                        }
                        else
                        {
                            if(readResult.IsLateReference)
                            {
                                throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                            }
                            else
                            {
                                val = reader.ReadString();
                                tmp = val;
                            }
                        }
                    }
                    AqlaSerializer.NetObjectHelpers.ReadNetObject_End(tmp, readResult, reader, tmp2, dynType, netOpts);
                    if(!readResult.ShouldRead) val = (string)tmp;
                }
                string nr_ArcCenterIdent = val;
                obj.ArcCenterIdent = nr_ArcCenterIdent;
            }
            break;
            case 3:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentRf))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentRf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                double nr_SweepAngle = reader.ReadDouble();
                obj.SweepAngle = nr_SweepAngle;
            }
            break;
            case 4:
            {
                if(object.ReferenceEquals(obj, null) || !(obj is FlightControl.Data.Database.ProcedureSegmentRf))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentRf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                // Radius is assigned only when field 4 is present, which for data from the Rf
                // Write means it was non-zero.
                double nr_Radius = reader.ReadDouble();
                obj.Radius = nr_Radius;
            }
            break;
            default: 
            {
                if(object.ReferenceEquals(obj, null))
                {
                    obj = new FlightControl.Data.Database.ProcedureSegmentRf();
                    AqlaSerializer.ProtoReader.NoteObject(obj, reader);
                }
                reader.SkipField();
                break;
            }
            }
        }
        // The Rf Write always emits field 2, so for its output this runs only when the sub-item
        // has no fields.
        if(object.ReferenceEquals(obj, null))
        {
            obj = new FlightControl.Data.Database.ProcedureSegmentRf();
            AqlaSerializer.ProtoReader.NoteObject(obj, reader);
        }
        AqlaSerializer.ProtoReader.EndSubItem(readerToken, reader);
        return obj;
    }
    /// <summary>
    /// Writes a ProcedureSegmentTf as six fields under the same conventions. TurnDirection and
    /// MagneticCourse use Variant, the three doubles use Fixed64, and NavaidIdent under field 2 is
    /// a reference-tracked string or a Null header.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentTf obj, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.SubItemToken writerToken = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, writer);
        // The same exact-type guard as the other writes, placed after StartSubItem, so a rejected
        // object throws with its sub-item already opened.
        if(obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentTf)) { AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentTf), obj.GetType()); }
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
        int val = ((int)obj.TurnDirection);
        if(val != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
            AqlaSerializer.ProtoWriter.WriteInt32(val, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
        string tmp = (obj.NavaidIdent);
        if(tmp == null)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
        }
        else
        {
            var netOpts = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
            int dynamicTypeKey = 0;
            bool shouldWrite = false;
            // Within one stream, only the first occurrence of this NavaidIdent instance carries
            // text; later occurrences skip the String header and payload, and tok still has to be
            // closed below.
            var tok = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp, writer, netOpts, out dynamicTypeKey, out shouldWrite);
            if(shouldWrite)
            {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                AqlaSerializer.ProtoWriter.WriteString(tmp, writer);
            }
            AqlaSerializer.ProtoWriter.EndSubItem(tok, writer);
        }
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
        // In this type, WaypointBearing and WaypointDistance sit under fields 3 and 4. In the If
        // Read, properties with these names come from fields 2 and 3, because field numbers belong
        // to each type.
        double val0 = ((double)obj.WaypointBearing);
        if(val0 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val0, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, writer);
        double val1 = ((double)obj.WaypointDistance);
        if(val1 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val1, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, writer);
        // MagneticCourse is cast to int and written as a Variant, and a value of 0 is left out,
        // like TurnDirection under field 1.
        int val2 = ((int)obj.MagneticCourse);
        if(val2 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
            AqlaSerializer.ProtoWriter.WriteInt32(val2, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, writer);
        double val3 = ((double)obj.Distance);
        if(val3 != 0)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(val3, writer);
        }
        else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        // The outer EndSubItem pairs with the token from StartSubItem at the top, and after it the
        // writer is back in the enclosing message.
        AqlaSerializer.ProtoWriter.EndSubItem(writerToken, writer);
    }
}
#pragma warning restore CS1591, CS0612, CS8981
