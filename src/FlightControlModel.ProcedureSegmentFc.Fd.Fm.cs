/*
 * Reads and writes several procedure segment types in a tagged binary format, as static Read and
 * Write methods of this TypeModel partial class. Each Write opens a sub-item, checks the exact
 * runtime type, then emits fields in ascending number order, cancelling the header of any field
 * holding 0 or false. Each Read opens the matching sub-item, reads field headers until the reader
 * returns zero, and dispatches on the number; it creates the target object the first time one is
 * needed and registers it with the reader. String fields in both directions go through the
 * NetObjectHelpers start/end pair rather than a plain string call. Where a type has both methods
 * here, Write and Read use the same field numbers; the methods keep no state besides the reader or
 * writer passed in.
 */
using System;
using FlightControl.Data.Database;
using AqlaSerializer;
using AqlaSerializer.Meta;
using AqlaSerializer.Internal;

public sealed partial class FlightControlModel : TypeModel {
    /// <summary>
    /// Reads one ProcedureSegmentFc from a sub-message. Fields may come in any order, and any field
    /// may be missing. A missing field keeps whatever value the instance already holds: the
    /// constructor default for a new object, or the old value when a caller passes an existing one
    /// in `segment`.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentFc Read(FlightControl.Data.Database.ProcedureSegmentFc segment, ProtoReader reader) {
        // The token returned here must be passed to EndSubItem after the field loop. Every field
        // read in between belongs to this segment's sub-message.
        SubItemToken reader__Token = ProtoReader.StartSubItem(reader);
        int fieldNumber;
        // ReadFieldHeader returns zero once the sub-message has no more fields, which ends the
        // loop. Fields are handled in whatever order they arrive, and a repeated number simply
        // overwrites the property again.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                // The parameter already has this static type, so the test is a null check. An
                // instance is created and registered only when the caller passed none and no
                // earlier field created one. Later fields reuse that same object.
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFc)) { FlightControl.Data.Database.ProcedureSegmentFc __instance = new FlightControl.Data.Database.ProcedureSegmentFc(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {int __value = reader.ReadInt32();
                    // Field 1 arrives as a varint, matching the WriteInt32 the Write methods use
                    // for TurnDirection.
                    segment.TurnDirection = __value; }
                break;
            case 2:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFc)) { FlightControl.Data.Database.ProcedureSegmentFc __instance = new FlightControl.Data.Database.ProcedureSegmentFc(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {string __value = null;
                    // A Null wire type is how the Write methods mark a null string, so the
                    // property is set to null without reading a payload.
                    if (reader.WireType == WireType.Null) {
                        __value = null;
                    } else {
                        // These are the same flags the Write methods pass for strings. The tag
                        // branch below drops LateSet before the end call.
                        BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        object obj = null;
                        int tag = -1;
                        Type expectedType = typeof(string);
					    // The start call may change obj, expectedType and tag, and its result
					    // decides which of the branches below runs.
					    NetObjectHelpers.ReadReturnValue retVal = NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref expectedType, options, ref tag, true);
						// This captures obj as it stands right after the start call, so
						// ReadNetObject_End gets that earlier value alongside the final one.
						object oldValue_det = obj;
                        if (retVal.ShouldRead) {
                            // A non-negative tag from the start call selects ReadObject with that
                            // tag. The initial -1 remains when no tag is reported.
                            if (tag >= 0) {
							    options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							    obj = ProtoReader.ReadObject(obj, tag, reader);
                                __value = (string)obj;
                            } else if (retVal.IsDynamic) {
                                // A dynamic value must be a built-in type. Otherwise reading fails
                                // with a ProtoException naming the expected type instead of
                                // returning something unusable.
                                if (reader.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(expectedType), true))
                                {
									options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                    __value = (string)obj;
                                }
                                else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType.Name);
                            } else {
                                // On the plain path a late reference is rejected for strings.
                                // Without one, the text is read directly and also stored in obj
                                // for the end call.
                                if(retVal.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String");
                                __value = reader.ReadString();
                                obj = __value;
                            }
                        }
					    // The end call runs on every non-null path, including when nothing was
					    // read. This keeps it paired with the start call.
					    NetObjectHelpers.ReadNetObject_End(obj, retVal, reader, oldValue_det, expectedType, options);
                        // When the start call said not to read, the value comes from obj as the
                        // helpers left it. The cast throws InvalidCastException if that object is
                        // not a string.
                        if(!retVal.ShouldRead) __value = (string)obj;
                    }
                    // The assignment happens even for null, so a null on the wire clears the
                    // NavaidIdent of an existing instance passed in by the caller.
                    segment.NavaidIdent = __value; }
                break;
            case 3:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFc)) { FlightControl.Data.Database.ProcedureSegmentFc __instance = new FlightControl.Data.Database.ProcedureSegmentFc(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {double __value = reader.ReadDouble();
                    segment.WaypointBearing = __value; }
                break;
            case 4:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFc)) { FlightControl.Data.Database.ProcedureSegmentFc __instance = new FlightControl.Data.Database.ProcedureSegmentFc(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {double __value = reader.ReadDouble();
                    segment.WaypointDistance = __value; }
                break;
            case 5:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFc)) { FlightControl.Data.Database.ProcedureSegmentFc __instance = new FlightControl.Data.Database.ProcedureSegmentFc(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {int __value = reader.ReadInt32();
                    segment.MagneticCourse = __value; }
                break;
            case 6:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFc)) { FlightControl.Data.Database.ProcedureSegmentFc __instance = new FlightControl.Data.Database.ProcedureSegmentFc(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {double __value = reader.ReadDouble();
                    segment.TrackDistance = __value; }
                break;
            // Unknown field numbers are consumed with SkipField and dropped, so extra fields in
            // the stream do not break reading. The instance is still created first.
            default:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFc)) { FlightControl.Data.Database.ProcedureSegmentFc __instance = new FlightControl.Data.Database.ProcedureSegmentFc(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
				reader.SkipField();
                break;
        }
        // This guarantees a non-null result even for an empty sub-message. For example, a null
        // segment plus zero fields returns a new object holding only constructor defaults.
        if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFc)) { FlightControl.Data.Database.ProcedureSegmentFc __instance = new FlightControl.Data.Database.ProcedureSegmentFc(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
        // Closing the sub-item here returns the reader to the enclosing message, so it must come
        // after the loop and before returning.
        ProtoReader.EndSubItem(reader__Token, reader);
        return (FlightControl.Data.Database.ProcedureSegmentFc)segment;
    }
    /// <summary>
    /// Writes a ProcedureSegmentFd as a sub-item with fields 1 to 6. Its field 2 is DmeIdent, field
    /// 4 DmeDistance and field 6 Distance, the same numbers its Read below expects.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentFd segment, ProtoWriter writer)
    {
        // The token opened here is closed by the final EndSubItem. Every field header must be
        // written between the two calls.
        SubItemToken writer__Token = ProtoWriter.StartSubItem(segment, true, writer);
        // The check requires the exact type, so an instance of a derived type throws through
        // ThrowUnexpectedSubtype instead of being written with only these fields.
        if (((object)segment).GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentFd)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentFd), ((object)segment).GetType());
        // Each field begins a header and then either completes it with a wire type or cancels it.
        // A cancelled field leaves nothing in the output for that number.
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        { int __value = segment.TurnDirection;
			// Zero is omitted. TurnDirection 0 writes nothing, while 3 writes a varint header for
			// field 1 followed by 3. On reading, an omitted field keeps the constructor value, so
			// zero only round-trips if the constructor also yields zero.
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            	ProtoWriter.WriteInt32(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(2, writer);
        { string __value = segment.DmeIdent;
            // A null string is not skipped like a zero number. It is written as a header with
            // WireType.Null, which Read checks before anything else.
            if (__value == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            } else {
                BclHelpers.NetObjectOptions __options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                int __tag = 0;
                bool __notSerialized_det = false;
				// The helper decides through __notSerialized_det whether this method must write
				// the text itself. The token it returns must be closed below either way.
				SubItemToken __oldToken_det = NetObjectHelpers.WriteNetObject_Start(__value, writer, __options, out __tag, out __notSerialized_det);
                // The string payload is written only when the helper reports the value as not
                // serialized. Otherwise the helper's own output stands for the value.
                if (__notSerialized_det)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                    ProtoWriter.WriteString(__value, writer);
                }
				// Closing the helper's token unconditionally keeps the start and end calls paired
				// on both branches.
				ProtoWriter.EndSubItem(__oldToken_det, writer);
            } } 
        ProtoWriter.WriteFieldHeaderBegin(3, writer);
        { double __value = segment.WaypointBearing;
			// The != 0 test treats negative zero as zero, so -0.0 is omitted and reads back as the
			// constructor default. NaN compares unequal to zero and is written.
			if(__value != 0){
				// Fixed64 matches the eight-byte double that WriteDouble emits and that ReadDouble
				// consumes.
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
            	ProtoWriter.WriteDouble(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(4, writer);
        { double __value = segment.DmeDistance;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
            	ProtoWriter.WriteDouble(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(5, writer);
        { int __value = segment.MagneticCourse;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            	ProtoWriter.WriteInt32(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(6, writer);
        { double __value = segment.Distance;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
            	ProtoWriter.WriteDouble(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
		ProtoWriter.EndSubItem(writer__Token, writer);
    }
    /// <summary>
    /// Reads a ProcedureSegmentFd using the same loop and lazy creation as the Fc reader, mapping
    /// field 2 to DmeIdent, 4 to DmeDistance and 6 to Distance. As there, a field absent from the
    /// stream leaves the property as it was.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentFd Read(FlightControl.Data.Database.ProcedureSegmentFd segment, ProtoReader reader) {
        SubItemToken reader__Token = ProtoReader.StartSubItem(reader);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                // Creation happens at most once per call, because after the first field segment is
                // non-null and the check passes.
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFd)) { FlightControl.Data.Database.ProcedureSegmentFd __instance = new FlightControl.Data.Database.ProcedureSegmentFd(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {int __value = reader.ReadInt32();
                    segment.TurnDirection = __value; }
                break;
            case 2:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFd)) { FlightControl.Data.Database.ProcedureSegmentFd __instance = new FlightControl.Data.Database.ProcedureSegmentFd(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {string __value = null;
                    if (reader.WireType == WireType.Null) {
                        __value = null;
                    } else {
                        BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        object obj = null;
                        int tag = -1;
                        Type expectedType = typeof(string);
					    // The string field is read through the same start, branch and end sequence
					    // as NavaidIdent in the Fc reader, with the same options and the same
					    // exceptions.
					    NetObjectHelpers.ReadReturnValue retVal = NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref expectedType, options, ref tag, true);
						object oldValue_det = obj;
                        if (retVal.ShouldRead) {
                            if (tag >= 0) {
							    options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							    obj = ProtoReader.ReadObject(obj, tag, reader);
                                __value = (string)obj;
                            } else if (retVal.IsDynamic) {
                                if (reader.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(expectedType), true))
                                {
									options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                    __value = (string)obj;
                                }
                                else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType.Name);
                            } else {
                                if(retVal.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String");
                                __value = reader.ReadString();
                                obj = __value;
                            }
                        }
					    NetObjectHelpers.ReadNetObject_End(obj, retVal, reader, oldValue_det, expectedType, options);
                        if(!retVal.ShouldRead) __value = (string)obj;
                    }
                    // A null read here also overwrites an existing DmeIdent, since the assignment
                    // does not depend on the branch taken.
                    segment.DmeIdent = __value; }
                break;
            case 3:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFd)) { FlightControl.Data.Database.ProcedureSegmentFd __instance = new FlightControl.Data.Database.ProcedureSegmentFd(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {double __value = reader.ReadDouble();
                    segment.WaypointBearing = __value; }
                break;
            case 4:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFd)) { FlightControl.Data.Database.ProcedureSegmentFd __instance = new FlightControl.Data.Database.ProcedureSegmentFd(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {double __value = reader.ReadDouble();
                    segment.DmeDistance = __value; }
                break;
            case 5:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFd)) { FlightControl.Data.Database.ProcedureSegmentFd __instance = new FlightControl.Data.Database.ProcedureSegmentFd(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {int __value = reader.ReadInt32();
                    segment.MagneticCourse = __value; }
                break;
            case 6:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFd)) { FlightControl.Data.Database.ProcedureSegmentFd __instance = new FlightControl.Data.Database.ProcedureSegmentFd(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {double __value = reader.ReadDouble();
                    segment.Distance = __value; }
                break;
            default:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFd)) { FlightControl.Data.Database.ProcedureSegmentFd __instance = new FlightControl.Data.Database.ProcedureSegmentFd(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
				// Any number outside 1 to 6 is skipped, so its bytes are consumed and the loop
				// continues with the next header.
				reader.SkipField();
                break;
        }
        // This ensures a segment object is returned even when the loop saw no fields at all.
        if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFd)) { FlightControl.Data.Database.ProcedureSegmentFd __instance = new FlightControl.Data.Database.ProcedureSegmentFd(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
        ProtoReader.EndSubItem(reader__Token, reader);
        return (FlightControl.Data.Database.ProcedureSegmentFd)segment;
    }
    /// <summary>
    /// Writes a ProcedureSegmentFm with only fields 1 to 5. Field 4 is WaypointDistance and field 5
    /// is MagneticCourse; no field 6 is emitted.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentFm segment, ProtoWriter writer)
    {
        SubItemToken writer__Token = ProtoWriter.StartSubItem(segment, true, writer);
        // As with the other writers, only the exact ProcedureSegmentFm type is accepted, and
        // subclasses throw here.
        if (((object)segment).GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentFm)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentFm), ((object)segment).GetType());
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        { int __value = segment.TurnDirection;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            	ProtoWriter.WriteInt32(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        // NavaidIdent goes through the same null header or helper path as the other string fields,
        // so Read can tell null apart from a real string.
        ProtoWriter.WriteFieldHeaderBegin(2, writer);
        { string __value = segment.NavaidIdent;
            if (__value == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            } else {
                BclHelpers.NetObjectOptions __options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                int __tag = 0;
                bool __notSerialized_det = false;
				SubItemToken __oldToken_det = NetObjectHelpers.WriteNetObject_Start(__value, writer, __options, out __tag, out __notSerialized_det);
                if (__notSerialized_det)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                    ProtoWriter.WriteString(__value, writer);
                }
				ProtoWriter.EndSubItem(__oldToken_det, writer);
            } } 
        ProtoWriter.WriteFieldHeaderBegin(3, writer);
        { double __value = segment.WaypointBearing;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
            	ProtoWriter.WriteDouble(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(4, writer);
        { double __value = segment.WaypointDistance;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
            	ProtoWriter.WriteDouble(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(5, writer);
        { int __value = segment.MagneticCourse;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            	ProtoWriter.WriteInt32(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
		ProtoWriter.EndSubItem(writer__Token, writer);
    }
    /// <summary>
    /// Reads a ProcedureSegmentFm with cases for fields 1 to 5 only. A field 6 in the stream falls
    /// to the default branch and is skipped.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentFm Read(FlightControl.Data.Database.ProcedureSegmentFm segment, ProtoReader reader) {
        SubItemToken reader__Token = ProtoReader.StartSubItem(reader);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber) {
            case 1:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFm)) { FlightControl.Data.Database.ProcedureSegmentFm __instance = new FlightControl.Data.Database.ProcedureSegmentFm(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {int __value = reader.ReadInt32();
                    segment.TurnDirection = __value; }
                break;
            case 2:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFm)) { FlightControl.Data.Database.ProcedureSegmentFm __instance = new FlightControl.Data.Database.ProcedureSegmentFm(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {string __value = null;
                    if (reader.WireType == WireType.Null) {
                        __value = null;
                    } else {
                        BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        object obj = null;
                        int tag = -1;
                        Type expectedType = typeof(string);
					    // The helper call gets the same flags the Fm writer used for NavaidIdent,
					    // so both sides handle the string the same way.
					    NetObjectHelpers.ReadReturnValue retVal = NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref expectedType, options, ref tag, true);
						object oldValue_det = obj;
                        if (retVal.ShouldRead) {
                            if (tag >= 0) {
							    options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							    obj = ProtoReader.ReadObject(obj, tag, reader);
                                __value = (string)obj;
                            } else if (retVal.IsDynamic) {
                                if (reader.TryReadBuiltinType(ref obj, HelpersInternal.GetTypeCode(expectedType), true))
                                {
									options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                    __value = (string)obj;
                                }
                                else throw new ProtoException("Dynamic type is not a contract-type: " + expectedType.Name);
                            } else {
                                if(retVal.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String");
                                __value = reader.ReadString();
                                obj = __value;
                            }
                        }
					    NetObjectHelpers.ReadNetObject_End(obj, retVal, reader, oldValue_det, expectedType, options);
                        if(!retVal.ShouldRead) __value = (string)obj;
                    }
                    // NavaidIdent receives the value from whichever branch ran, including null
                    // when the wire type was Null.
                    segment.NavaidIdent = __value; }
                break;
            case 3:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFm)) { FlightControl.Data.Database.ProcedureSegmentFm __instance = new FlightControl.Data.Database.ProcedureSegmentFm(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {double __value = reader.ReadDouble();
                    segment.WaypointBearing = __value; }
                break;
            case 4:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFm)) { FlightControl.Data.Database.ProcedureSegmentFm __instance = new FlightControl.Data.Database.ProcedureSegmentFm(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {double __value = reader.ReadDouble();
                    segment.WaypointDistance = __value; }
                break;
            case 5:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFm)) { FlightControl.Data.Database.ProcedureSegmentFm __instance = new FlightControl.Data.Database.ProcedureSegmentFm(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
                {int __value = reader.ReadInt32();
                    segment.MagneticCourse = __value; }
                break;
            default:
                if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFm)) { FlightControl.Data.Database.ProcedureSegmentFm __instance = new FlightControl.Data.Database.ProcedureSegmentFm(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
				reader.SkipField();
                break;
        }
        // Even when every field was unknown or absent, a registered instance is returned rather
        // than null.
        if(!(segment != null && segment is FlightControl.Data.Database.ProcedureSegmentFm)) { FlightControl.Data.Database.ProcedureSegmentFm __instance = new FlightControl.Data.Database.ProcedureSegmentFm(); ProtoReader.NoteObject(__instance, reader); segment = __instance; }
        ProtoReader.EndSubItem(reader__Token, reader);
        return (FlightControl.Data.Database.ProcedureSegmentFm)segment;
    }
    /// <summary>
    /// Writes a ProcedureSegmentHa with seven fields. Field 5 is InboundCourse, field 6 LegDistance
    /// and field 7 the LegDistanceInSeconds flag. Fields 1 to 4 follow the same layout as the Fm
    /// writer.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentHa segment, ProtoWriter writer)
    {
        SubItemToken writer__Token = ProtoWriter.StartSubItem(segment, true, writer);
        // Only an exact ProcedureSegmentHa passes, so a subclass fails before any field is
        // written.
        if (((object)segment).GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentHa)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentHa), ((object)segment).GetType());
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        { int __value = segment.TurnDirection;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            	ProtoWriter.WriteInt32(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(2, writer);
        { string __value = segment.NavaidIdent;
            if (__value == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            } else {
                BclHelpers.NetObjectOptions __options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                int __tag = 0;
                bool __notSerialized_det = false;
				SubItemToken __oldToken_det = NetObjectHelpers.WriteNetObject_Start(__value, writer, __options, out __tag, out __notSerialized_det);
                if (__notSerialized_det)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                    ProtoWriter.WriteString(__value, writer);
                }
				ProtoWriter.EndSubItem(__oldToken_det, writer);
            } } 
        ProtoWriter.WriteFieldHeaderBegin(3, writer);
        { double __value = segment.WaypointBearing;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
            	ProtoWriter.WriteDouble(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(4, writer);
        { double __value = segment.WaypointDistance;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
            	ProtoWriter.WriteDouble(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(5, writer);
        { int __value = segment.InboundCourse;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            	ProtoWriter.WriteInt32(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(6, writer);
        { double __value = segment.LegDistance;
			if(__value != 0){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
            	ProtoWriter.WriteDouble(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
        ProtoWriter.WriteFieldHeaderBegin(7, writer);
        { bool __value = segment.LegDistanceInSeconds;
			// Only true is written, as a varint header plus the boolean. False cancels the header,
			// so a reader sees the field only when the flag is set.
			if(__value){
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            	ProtoWriter.WriteBoolean(__value, writer);
			} else ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
		// This closes the sub-item opened at the start of the method, after field 7. Writing a
		// field after this call would place it outside the segment.
		ProtoWriter.EndSubItem(writer__Token, writer);
    }
}
