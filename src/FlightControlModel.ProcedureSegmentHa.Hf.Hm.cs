/*
 * Converts procedure-segment objects to and from AqlaSerializer's field-numbered wire format
 * inside the FlightControlModel type model, using ProtoReader for input and ProtoWriter for
 * output. Each writer opens a sub-item and requires the exact runtime type. It then emits fields
 * in ascending number, drops any field equal to its type default, and sends the NavaidIdent string
 * through the net-object reference helpers. Each reader walks field headers until it gets zero,
 * creates and registers the instance when the first field arrives, and closes the sub-item it
 * opened. ProcedureSegmentHa, Hf and Hm share one layout: 1 TurnDirection, 2 NavaidIdent, 3
 * WaypointBearing, 4 WaypointDistance, 5 InboundCourse, 6 LegDistance, 7 LegDistanceInSeconds.
 * ProcedureSegmentIf puts NavaidIdent, WaypointBearing and WaypointDistance at 1 to 3 instead.
 */
using System;
using AqlaSerializer;
using AqlaSerializer.Meta;
using AqlaSerializer.Internal;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Returns a filled ProcedureSegmentHa. If the caller passes an instance, that instance is
    /// filled in place; otherwise a new one is created on demand. The result is never null, because
    /// the check after the loop creates an instance even when the message carries no fields.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentHa Read(FlightControl.Data.Database.ProcedureSegmentHa value, ProtoReader source)
    {
        // Opens the nested message. The token must be handed back to EndSubItem after the loop so
        // the reader leaves this sub-message and resumes the enclosing one.
        SubItemToken messageToken = ProtoReader.StartSubItem(source);
        int field;
        // ReadFieldHeader yields the next field number, or 0 at the end of the sub-message, which
        // ends the loop. Fields may arrive in any order, and a repeated number overwrites the
        // earlier value: two field-5 entries, 90 then 270, leave InboundCourse at 270.
        while ((field = source.ReadFieldHeader()) > 0) switch (field)
        {
                    case 1:
                        // value is already declared as ProcedureSegmentHa, so the type test only
                        // guards against null. The first field seen creates the instance, and
                        // NoteObject registers it with the reader. Every case repeats this guard
                        // because any field can be the first one on the wire.
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHa) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        // Field 1 is read as a varint, matching the WireType.Variant the writers
                        // use for TurnDirection.
                        int TurnDirection = source.ReadInt32();
                        value.TurnDirection = TurnDirection;
                        break;
                    case 2:
                        // Locals for the net-object protocol. reserved carries the object between
                        // ReadNetObject_Start, the branch reads and ReadNetObject_End. typeKey
                        // stays -1 unless Start resolves a model type key.
                        NetObjectHelpers.ReadReturnValue NavaidIdent_ReadReturnValue;
                        Type NavaidIdent__expectedType;
                        BclHelpers.NetObjectOptions NavaidIdent__objectOptions;
                        object NavaidIdent_reserved, NavaidIdent_value;
                        int typeKey;
                        string NavaidIdent = null;
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHa) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        // A header written with WireType.Null is how the writers encode a null
                        // NavaidIdent, so null results with no payload to consume.
                        if (source.WireType == WireType.Null)
                        {
                                        NavaidIdent = null;
                        }
                        else
                        {
                                        // Same option set the writers pass to
                                        // WriteNetObject_Start: AsReference, UseConstructor and
                                        // LateSet. The branches below may replace it before it
                                        // reaches ReadNetObject_End.
                                        NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                        NavaidIdent_reserved = null;
                                        typeKey = -1;
                                        NavaidIdent__expectedType = typeof(string);
                                        // Start reads the net-object wrapper and reports through
                                        // ShouldRead, IsDynamic and IsLateReference how the
                                        // payload must be handled. Through its ref parameters it
                                        // may also change reserved, the expected type and typeKey.
                                        NavaidIdent_ReadReturnValue = NetObjectHelpers.ReadNetObject_Start(
                                            ref NavaidIdent_reserved,
                                            source,
                                            ref NavaidIdent__expectedType,
                                            NavaidIdent__objectOptions,
                                            ref typeKey,
                                            true
                                        );
                                        // Snapshot of whatever Start left in reserved. It is
                                        // handed to End later even after a branch overwrites
                                        // reserved.
                                        NavaidIdent_value = NavaidIdent_reserved;
                                        // When ShouldRead is false, no payload is read here and
                                        // the string is taken from reserved after End.
                                        if (NavaidIdent_ReadReturnValue.ShouldRead)
                                        {
                                            // A typeKey of 0 or more means Start resolved a key in
                                            // the type model. The payload is then read through
                                            // ReadObject for that key, and LateSet is dropped from
                                            // the options passed to End.
                                            if (typeKey >= 0)
                                            {
                                                NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                NavaidIdent_reserved = ProtoReader.ReadObject(NavaidIdent_reserved, typeKey, source);
                                                NavaidIdent = (string)NavaidIdent_reserved;
                                            }
                                            else if (NavaidIdent_ReadReturnValue.IsDynamic)
                                            {
                                                // Dynamic payloads are accepted only as a built-in
                                                // type matching the expected type's code. Anything
                                                // else stops deserialisation with a ProtoException
                                                // naming the expected type.
                                                if (source.TryReadBuiltinType(ref NavaidIdent_reserved, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(NavaidIdent__expectedType), true))
                                                {
                                                    NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                    NavaidIdent = (string)NavaidIdent_reserved;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + NavaidIdent__expectedType.Name);
                                                }
                                            }
                                            else
                                            {
                                                // Plain path. A late reference is rejected for
                                                // strings; otherwise the payload is read as a
                                                // length-delimited string and copied into reserved
                                                // so End receives the object that was read.
                                                if (NavaidIdent_ReadReturnValue.IsLateReference)
                                                {
                                                    throw new ProtoException("Late reference can't be deserialized for type String");
                                                }
                                                NavaidIdent = source.ReadString();
                                                NavaidIdent_reserved = (object)NavaidIdent;
                                            }
                                        }
                                        // End runs on every non-null path, whether or not a
                                        // payload was read, because it closes what Start opened.
                                        // It receives the snapshot, the final reserved object and
                                        // the possibly changed options.
                                        NetObjectHelpers.ReadNetObject_End(NavaidIdent_reserved, NavaidIdent_ReadReturnValue, source, NavaidIdent_value, NavaidIdent__expectedType, NavaidIdent__objectOptions);
                                        // In the no-read case the string exists only in reserved,
                                        // so it is cast from there. The cast throws
                                        // InvalidCastException if reserved holds a non-string
                                        // object.
                                        if (!NavaidIdent_ReadReturnValue.ShouldRead)
                                        {
                                            NavaidIdent = (string)NavaidIdent_reserved;
                                        }
                        }
                        // Assigned even when null, so a Null-typed field 2 clears any NavaidIdent
                        // the passed-in instance already had.
                        value.NavaidIdent = NavaidIdent;
                        break;
                    case 3:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHa) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        // Doubles arrive as Fixed64, the 8-byte encoding the writers use for
                        // fields 3, 4 and 6.
                        double WaypointBearing = source.ReadDouble();
                        value.WaypointBearing = WaypointBearing;
                        break;
                    case 4:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHa) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        double WaypointDistance = source.ReadDouble();
                        value.WaypointDistance = WaypointDistance;
                        break;
                    case 5:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHa) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        int InboundCourse = source.ReadInt32();
                        value.InboundCourse = InboundCourse;
                        break;
                    case 6:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHa) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        double LegDistance = source.ReadDouble();
                        value.LegDistance = LegDistance;
                        break;
                    case 7:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHa) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        // Bool from a varint. The writers emit this field only for true, so an
                        // absent field 7 leaves the instance's own value.
                        bool LegDistanceInSeconds = source.ReadBoolean();
                        value.LegDistanceInSeconds = LegDistanceInSeconds;
                        break;
                    // Unknown field numbers still force the instance to exist, so a message
                    // holding only unrecognised fields yields an object rather than null.
                    default:
                        if ((object)value == null)
                        {
                            var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue;
                        }
                        // SkipField consumes the payload according to its wire type. A field 8,
                        // for example, is discarded, and the loop continues at the next header.
                        source.SkipField();
                        break;
        }
        // Covers an empty sub-message: ReadFieldHeader returns 0 at once, no case runs, and the
        // instance is created and registered here.
        if ((object)value == null)
        {
            var newValue = new FlightControl.Data.Database.ProcedureSegmentHa(); ProtoReader.NoteObject(newValue, source); value = newValue;
        }
        // Creation happens before EndSubItem, so the new instance is registered while the reader
        // is still inside this sub-item. The returned reference may be the caller's own instance,
        // filled in place.
        ProtoReader.EndSubItem(messageToken, source); return value;
    }
    /// <summary>
    /// Writes a ProcedureSegmentHf as a sub-message with fields 1 to 7 in ascending order. value
    /// must not be null, because GetType is called on it.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentHf value, ProtoWriter dest)
    {
        // The token returned here is closed by EndSubItem at the end, so every field written below
        // sits inside this nested message.
        var messageToken = ProtoWriter.StartSubItem(value, true, dest);
        // The runtime type must match exactly, so an instance of a subclass is rejected through
        // ThrowUnexpectedSubtype. The if governs only that call; the braced block after it is an
        // ordinary block that runs whenever no exception is raised.
        if ((object)value.GetType() != (object)typeof(FlightControl.Data.Database.ProcedureSegmentHf)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentHf), value.GetType()); {
                                    // Each field opens its header first and then either completes
                                    // it with a wire type and payload or cancels it. A default
                                    // value therefore leaves no bytes at all.
                                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
            int TurnDirection = value.TurnDirection;
                    // Zero is skipped: a TurnDirection of 0 cancels the header, and a reader that
                    // finds no field 1 keeps the value the instance already has. Values such as 1
                    // or -1 are written as varints.
                    if (TurnDirection != default(int)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(TurnDirection, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            string NavaidIdent = value.NavaidIdent;
                        bool NavaidIdent__shouldWrite = default(bool);
                        int NavaidIdent__typeNameKey = default(int);
                        // Null is encoded as a header with WireType.Null and no payload, which the
                        // readers turn back into null.
                        if (NavaidIdent == null)
                        {
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        }
                        else
                        {
                            // A non-null string goes through the net-object helper with
                            // AsReference, UseConstructor and LateSet, the same options the
                            // readers start with. The helper opens a wrapper token and reports
                            // through shouldWrite whether the string body must be emitted.
                            SubItemToken NavaidIdent__token__ = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(
                                NavaidIdent, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out NavaidIdent__typeNameKey, out NavaidIdent__shouldWrite
                            );
                            // The field is completed as WireType.String and the text emitted only
                            // when shouldWrite is true; otherwise no text is written inside the
                            // wrapper.
                            if (NavaidIdent__shouldWrite)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                                ProtoWriter.WriteString(NavaidIdent, dest);
                            }
                            // Closes the wrapper opened by WriteNetObject_Start whether or not the
                            // text was written, keeping the Start and End calls paired.
                            ProtoWriter.EndSubItem(NavaidIdent__token__, dest);
                        }
            ProtoWriter.WriteFieldHeaderBegin(3, dest);
            double WaypointBearing = value.WaypointBearing;
                    // Comparing with 0.0 also skips -0.0, because -0.0 == 0.0 is true in C#, so a
                    // negative zero is not sent. NaN compares unequal to 0.0 and is written as 8
                    // bytes.
                    if (WaypointBearing != default(double)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest); ProtoWriter.WriteDouble(WaypointBearing, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(4, dest);
            double WaypointDistance = value.WaypointDistance;
                    if (WaypointDistance != default(double)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest); ProtoWriter.WriteDouble(WaypointDistance, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(5, dest);
            int InboundCourse = value.InboundCourse;
                    if (InboundCourse != default(int)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(InboundCourse, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(6, dest);
            double LegDistance = value.LegDistance;
                    // LegDistance follows the same rule: 0.0 leaves field 6 out, while a value
                    // such as 2.5 is written as Fixed64.
                    if (LegDistance != default(double)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest); ProtoWriter.WriteDouble(LegDistance, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(7, dest);
            bool LegDistanceInSeconds = value.LegDistanceInSeconds;
                    // Only true is written, as varint 1. false cancels the header, so the reader
                    // leaves the property untouched.
                    if (LegDistanceInSeconds != default(bool)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteBoolean(LegDistanceInSeconds, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // Closes the message sub-item opened at the start, after all seven fields, so they all
        // belong to this nested message.
        ProtoWriter.EndSubItem(messageToken, dest);
    }
    /// <summary>
    /// Reads ProcedureSegmentHf with the same scheme as the ProcedureSegmentHa reader, using field
    /// numbers 1 to 7 that match the ProcedureSegmentHf writer. The caller's instance is filled in
    /// place when given; otherwise a new one is created and registered.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentHf Read(FlightControl.Data.Database.ProcedureSegmentHf value, ProtoReader source)
    {
        SubItemToken messageToken = ProtoReader.StartSubItem(source);
        int field;
        // The loop ends on header 0. Fields are accepted in any order, and later duplicates
        // overwrite earlier ones.
        while ((field = source.ReadFieldHeader()) > 0) switch (field)
        {
                    case 1:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHf) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        int TurnDirection = source.ReadInt32();
                        value.TurnDirection = TurnDirection;
                        break;
                    case 2:
                        NetObjectHelpers.ReadReturnValue NavaidIdent_ReadReturnValue;
                        Type NavaidIdent__expectedType;
                        BclHelpers.NetObjectOptions NavaidIdent__objectOptions;
                        object NavaidIdent_reserved, NavaidIdent_value;
                        int typeKey;
                        string NavaidIdent = null;
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHf) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        // The Null wire type mirrors the writer's encoding of a null NavaidIdent.
                        if (source.WireType == WireType.Null)
                        {
                                        NavaidIdent = null;
                        }
                        else
                        {
                                        NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                        NavaidIdent_reserved = null;
                                        typeKey = -1;
                                        NavaidIdent__expectedType = typeof(string);
                                        // Net-object read with the writer's options, expected type
                                        // string and typeKey -1. The returned flags decide which
                                        // branch below reads the text.
                                        NavaidIdent_ReadReturnValue = NetObjectHelpers.ReadNetObject_Start(
                                            ref NavaidIdent_reserved,
                                            source,
                                            ref NavaidIdent__expectedType,
                                            NavaidIdent__objectOptions,
                                            ref typeKey,
                                            true
                                        );
                                        NavaidIdent_value = NavaidIdent_reserved;
                                        if (NavaidIdent_ReadReturnValue.ShouldRead)
                                        {
                                            if (typeKey >= 0)
                                            {
                                                NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                NavaidIdent_reserved = ProtoReader.ReadObject(NavaidIdent_reserved, typeKey, source);
                                                NavaidIdent = (string)NavaidIdent_reserved;
                                            }
                                            else if (NavaidIdent_ReadReturnValue.IsDynamic)
                                            {
                                                if (source.TryReadBuiltinType(ref NavaidIdent_reserved, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(NavaidIdent__expectedType), true))
                                                {
                                                    NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                    NavaidIdent = (string)NavaidIdent_reserved;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + NavaidIdent__expectedType.Name);
                                                }
                                            }
                                            else
                                            {
                                                if (NavaidIdent_ReadReturnValue.IsLateReference)
                                                {
                                                    throw new ProtoException("Late reference can't be deserialized for type String");
                                                }
                                                NavaidIdent = source.ReadString();
                                                NavaidIdent_reserved = (object)NavaidIdent;
                                            }
                                        }
                                        // End runs for every non-null NavaidIdent and closes the
                                        // wrapper that Start opened.
                                        NetObjectHelpers.ReadNetObject_End(NavaidIdent_reserved, NavaidIdent_ReadReturnValue, source, NavaidIdent_value, NavaidIdent__expectedType, NavaidIdent__objectOptions);
                                        if (!NavaidIdent_ReadReturnValue.ShouldRead)
                                        {
                                            NavaidIdent = (string)NavaidIdent_reserved;
                                        }
                        }
                        // null is stored too, so an earlier NavaidIdent on a reused instance is
                        // cleared.
                        value.NavaidIdent = NavaidIdent;
                        break;
                    case 3:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHf) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        double WaypointBearing = source.ReadDouble();
                        value.WaypointBearing = WaypointBearing;
                        break;
                    case 4:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHf) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        double WaypointDistance = source.ReadDouble();
                        value.WaypointDistance = WaypointDistance;
                        break;
                    case 5:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHf) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        int InboundCourse = source.ReadInt32();
                        value.InboundCourse = InboundCourse;
                        break;
                    case 6:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHf) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        double LegDistance = source.ReadDouble();
                        value.LegDistance = LegDistance;
                        break;
                    case 7:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHf) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        bool LegDistanceInSeconds = source.ReadBoolean();
                        value.LegDistanceInSeconds = LegDistanceInSeconds;
                        break;
                    // An unrecognised field still creates the instance and is then skipped; a
                    // field 9, for example, is consumed and ignored.
                    default:
                        if ((object)value == null)
                        {
                            var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue;
                        }
                        source.SkipField();
                        break;
        }
        // An empty message still returns a new, registered instance.
        if ((object)value == null)
        {
            var newValue = new FlightControl.Data.Database.ProcedureSegmentHf(); ProtoReader.NoteObject(newValue, source); value = newValue;
        }
        ProtoReader.EndSubItem(messageToken, source); return value;
    }
    /// <summary>
    /// Writes ProcedureSegmentHm with the same seven field numbers as the ProcedureSegmentHf
    /// writer, so both types share one wire layout. Default values are omitted in the same way.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentHm value, ProtoWriter dest)
    {
        var messageToken = ProtoWriter.StartSubItem(value, true, dest);
        // Exact type check again: a subclass of ProcedureSegmentHm throws before any field is
        // written, and the block after the if runs whenever no exception is raised.
        if ((object)value.GetType() != (object)typeof(FlightControl.Data.Database.ProcedureSegmentHm)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentHm), value.GetType()); {
                                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
            int TurnDirection = value.TurnDirection;
                    if (TurnDirection != default(int)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(TurnDirection, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            string NavaidIdent = value.NavaidIdent;
                        bool NavaidIdent__shouldWrite = default(bool);
                        int NavaidIdent__typeNameKey = default(int);
                        // A null NavaidIdent becomes a Null-typed field-2 header; a non-null one
                        // goes through the net-object wrapper.
                        if (NavaidIdent == null)
                        {
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        }
                        else
                        {
                            SubItemToken NavaidIdent__token__ = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(
                                NavaidIdent, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out NavaidIdent__typeNameKey, out NavaidIdent__shouldWrite
                            );
                            // The text is written only when the helper asks for it; the wrapper is
                            // closed either way just below.
                            if (NavaidIdent__shouldWrite)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                                ProtoWriter.WriteString(NavaidIdent, dest);
                            }
                            ProtoWriter.EndSubItem(NavaidIdent__token__, dest);
                        }
            ProtoWriter.WriteFieldHeaderBegin(3, dest);
            double WaypointBearing = value.WaypointBearing;
                    // A bearing of 0.0 or -0.0 is omitted. Any other value, for example 45.5,
                    // costs a header plus 8 bytes.
                    if (WaypointBearing != default(double)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest); ProtoWriter.WriteDouble(WaypointBearing, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(4, dest);
            double WaypointDistance = value.WaypointDistance;
                    if (WaypointDistance != default(double)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest); ProtoWriter.WriteDouble(WaypointDistance, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(5, dest);
            int InboundCourse = value.InboundCourse;
                    // An InboundCourse of 0 is omitted; 270 is written as a varint in field 5.
                    if (InboundCourse != default(int)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteInt32(InboundCourse, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(6, dest);
            double LegDistance = value.LegDistance;
                    if (LegDistance != default(double)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest); ProtoWriter.WriteDouble(LegDistance, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(7, dest);
            bool LegDistanceInSeconds = value.LegDistanceInSeconds;
                    // Only true reaches the wire; a reader that sees no field 7 keeps the
                    // instance's existing value.
                    if (LegDistanceInSeconds != default(bool)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest); ProtoWriter.WriteBoolean(LegDistanceInSeconds, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        ProtoWriter.EndSubItem(messageToken, dest);
    }
    /// <summary>
    /// Reads ProcedureSegmentHm with the layout its writer produces. Apart from the type it
    /// creates, its logic matches the two readers above.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentHm Read(FlightControl.Data.Database.ProcedureSegmentHm value, ProtoReader source)
    {
        SubItemToken messageToken = ProtoReader.StartSubItem(source);
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch (field)
        {
                    case 1:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHm) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        int TurnDirection = source.ReadInt32();
                        value.TurnDirection = TurnDirection;
                        break;
                    case 2:
                        NetObjectHelpers.ReadReturnValue NavaidIdent_ReadReturnValue;
                        Type NavaidIdent__expectedType;
                        BclHelpers.NetObjectOptions NavaidIdent__objectOptions;
                        object NavaidIdent_reserved, NavaidIdent_value;
                        int typeKey;
                        string NavaidIdent = null;
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHm) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        // A Null header yields a null NavaidIdent, which is still assigned below.
                        if (source.WireType == WireType.Null)
                        {
                                        NavaidIdent = null;
                        }
                        else
                        {
                                        NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                        NavaidIdent_reserved = null;
                                        typeKey = -1;
                                        NavaidIdent__expectedType = typeof(string);
                                        NavaidIdent_ReadReturnValue = NetObjectHelpers.ReadNetObject_Start(
                                            ref NavaidIdent_reserved,
                                            source,
                                            ref NavaidIdent__expectedType,
                                            NavaidIdent__objectOptions,
                                            ref typeKey,
                                            true
                                        );
                                        NavaidIdent_value = NavaidIdent_reserved;
                                        if (NavaidIdent_ReadReturnValue.ShouldRead)
                                        {
                                            // Model-keyed payloads go through ReadObject and
                                            // dynamic ones must be built-in types. Anything else
                                            // is read as a plain string, unless it is flagged as a
                                            // late reference, which throws.
                                            if (typeKey >= 0)
                                            {
                                                NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                NavaidIdent_reserved = ProtoReader.ReadObject(NavaidIdent_reserved, typeKey, source);
                                                NavaidIdent = (string)NavaidIdent_reserved;
                                            }
                                            else if (NavaidIdent_ReadReturnValue.IsDynamic)
                                            {
                                                if (source.TryReadBuiltinType(ref NavaidIdent_reserved, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(NavaidIdent__expectedType), true))
                                                {
                                                    NavaidIdent__objectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                    NavaidIdent = (string)NavaidIdent_reserved;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + NavaidIdent__expectedType.Name);
                                                }
                                            }
                                            else
                                            {
                                                if (NavaidIdent_ReadReturnValue.IsLateReference)
                                                {
                                                    throw new ProtoException("Late reference can't be deserialized for type String");
                                                }
                                                NavaidIdent = source.ReadString();
                                                NavaidIdent_reserved = (object)NavaidIdent;
                                            }
                                        }
                                        // End closes the wrapper. If Start decided nothing had to
                                        // be read, the string is taken from reserved afterwards.
                                        NetObjectHelpers.ReadNetObject_End(NavaidIdent_reserved, NavaidIdent_ReadReturnValue, source, NavaidIdent_value, NavaidIdent__expectedType, NavaidIdent__objectOptions);
                                        if (!NavaidIdent_ReadReturnValue.ShouldRead)
                                        {
                                            NavaidIdent = (string)NavaidIdent_reserved;
                                        }
                        }
                        value.NavaidIdent = NavaidIdent;
                        break;
                    case 3:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHm) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        double WaypointBearing = source.ReadDouble();
                        value.WaypointBearing = WaypointBearing;
                        break;
                    case 4:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHm) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        double WaypointDistance = source.ReadDouble();
                        value.WaypointDistance = WaypointDistance;
                        break;
                    case 5:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHm) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        int InboundCourse = source.ReadInt32();
                        value.InboundCourse = InboundCourse;
                        break;
                    case 6:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHm) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        double LegDistance = source.ReadDouble();
                        value.LegDistance = LegDistance;
                        break;
                    case 7:
                        if ((object)value != null && (object)value is FlightControl.Data.Database.ProcedureSegmentHm) { } else {var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue; }
                        bool LegDistanceInSeconds = source.ReadBoolean();
                        value.LegDistanceInSeconds = LegDistanceInSeconds;
                        break;
                    default:
                        if ((object)value == null)
                        {
                            var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue;
                        }
                        source.SkipField();
                        break;
        }
        // Guarantees a non-null result for a message with no fields.
        if ((object)value == null)
        {
            var newValue = new FlightControl.Data.Database.ProcedureSegmentHm(); ProtoReader.NoteObject(newValue, source); value = newValue;
        }
        ProtoReader.EndSubItem(messageToken, source); return value;
    }
    /// <summary>
    /// Writes ProcedureSegmentIf with only three fields, numbered differently from the H types: 1
    /// NavaidIdent, 2 WaypointBearing, 3 WaypointDistance. A bearing written here as field 2
    /// therefore does not line up with field 2 of the H layouts.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentIf value, ProtoWriter dest)
    {
        var messageToken = ProtoWriter.StartSubItem(value, true, dest);
        // Subclasses are rejected as in the other writers; otherwise the block that follows runs.
        if ((object)value.GetType() != (object)typeof(FlightControl.Data.Database.ProcedureSegmentIf)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentIf), value.GetType()); {
                                    // NavaidIdent is field 1 here, written with the same null and
                                    // net-object scheme as field 2 of the H writers.
                                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
            string NavaidIdent = value.NavaidIdent;
                        bool NavaidIdent__shouldWrite = default(bool);
                        int NavaidIdent__typeNameKey = default(int);
                        if (NavaidIdent == null)
                        {
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        }
                        else
                        {
                            SubItemToken NavaidIdent__token__ = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(
                                NavaidIdent, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out NavaidIdent__typeNameKey, out NavaidIdent__shouldWrite
                            );
                            // As in the other writers, the text is emitted only when the
                            // net-object helper sets shouldWrite, and the wrapper token is closed
                            // in both cases.
                            if (NavaidIdent__shouldWrite)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                                ProtoWriter.WriteString(NavaidIdent, dest);
                            }
                            ProtoWriter.EndSubItem(NavaidIdent__token__, dest);
                        }
            // Field 2 holds WaypointBearing in this layout; 0.0 is omitted as elsewhere.
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            double WaypointBearing = value.WaypointBearing;
                    if (WaypointBearing != default(double)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest); ProtoWriter.WriteDouble(WaypointBearing, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            ProtoWriter.WriteFieldHeaderBegin(3, dest);
            double WaypointDistance = value.WaypointDistance;
                    // WaypointDistance is field 3 here. A value of 12.0 is written as Fixed64; 0.0
                    // is not written.
                    if (WaypointDistance != default(double)) { ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest); ProtoWriter.WriteDouble(WaypointDistance, dest); }
                    else ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // Closes the sub-item after field 3, so the message holds at most these three fields.
        ProtoWriter.EndSubItem(messageToken, dest);
    }
}
