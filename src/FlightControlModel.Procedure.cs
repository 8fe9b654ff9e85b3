/*
 * Serializes a Procedure to a protobuf-style stream and reads it back, field by field, with Write
 * and Read using the same field numbers (1, 2, 3, 4, 6, 9). Strings, the runway, the segment list
 * and each segment go through NetObjectHelpers with reference tracking, so an object already
 * written in the stream is not written again. Null reference fields are written as WireType.Null,
 * and default scalars (false, Sid) are cancelled so they are not written at all. Runway and
 * segment content is handled by other Write and Read overloads of this partial class, which Read
 * passes to its helpers.
 */
using System.Collections;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Options for runway, segment list and segment objects: AsReference tracks each instance so a
    /// repeat occurrence does not write its content again, and UseConstructor is set as well.
    /// </summary>
    private const BclHelpers.NetObjectOptions ReferenceOptions =
        BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;

    /// <summary>
    /// Options for the two string fields; the same AsReference and UseConstructor flags as
    /// ReferenceOptions, plus LateSet.
    /// </summary>
    private const BclHelpers.NetObjectOptions StringOptions =
        BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;

    private static void Write(Procedure procedure, ProtoWriter writer)
    {
        // The out results of WriteNetObject_Start land in these locals, which are reused across
        // fields.
        bool shouldWrite = default(bool);
        int objectKey = default(int);
        bool itemShouldWrite = default(bool);
        int itemKey = default(int);

        SubItemToken procedureToken = ProtoWriter.StartSubItem(procedure, true, writer);
        // Only the exact Procedure type may be written; an instance of any derived type throws
        // here.
        if (procedure.GetType() != typeof(Procedure))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Procedure), procedure.GetType());
        }

        // Field 1: Ident
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        string text = procedure.Ident;
        SubItemToken token;
        // A null Ident still begins field 1 but completes it as WireType.Null instead of skipping
        // it.
        if (text == null)
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
        }
        else
        {
            token = NetObjectHelpers.WriteNetObject_Start(text, writer, StringOptions, out objectKey, out shouldWrite);
            // When shouldWrite is false the string instance was already written, so only the
            // reference opened by WriteNetObject_Start is recorded.
            if (shouldWrite)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
            // The token must be closed whether or not the content was written, or the writer's
            // sub-item nesting would be left open.
            ProtoWriter.EndSubItem(token, writer);
        }

        // Field 2: Runway
        ProtoWriter.WriteFieldHeaderBegin(2, writer);
        Runway runway = procedure.Runway;
        if (runway == null)
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
        }
        else
        {
            token = NetObjectHelpers.WriteNetObject_Start(runway, writer, ReferenceOptions, out objectKey, out shouldWrite);
            if (shouldWrite)
            {
                Write(runway, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }

        // Field 3: RunwayPrimary
        ProtoWriter.WriteFieldHeaderBegin(3, writer);
        bool runwayPrimary = procedure.RunwayPrimary;
        // False is the default, so the header begun above is cancelled and nothing is written for
        // field 3.
        if (runwayPrimary)
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            ProtoWriter.WriteBoolean(runwayPrimary, writer);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        // Field 4: Type
        ProtoWriter.WriteFieldHeaderBegin(4, writer);
        Procedure.ProcedureType type = procedure.Type;
        // Sid is not written at all; on reading, Type then keeps whatever value a new Procedure
        // gives it.
        if (type != Procedure.ProcedureType.Sid)
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
            switch (type)
            {
                case Procedure.ProcedureType.Sid:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case Procedure.ProcedureType.Star:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case Procedure.ProcedureType.Approach:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case Procedure.ProcedureType.Transition:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                // Any value outside the four named members, such as an integer cast to the enum,
                // throws instead of being written.
                default:
                    ProtoWriter.ThrowEnumException(writer, type);
                    break;
            }
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        // Field 6: Segments
        ProtoWriter.WriteFieldHeaderBegin(6, writer);
        List<ProcedureSegment> segments = procedure.Segments;
        SubItemToken itemToken;
        if (segments == null)
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
        }
        else
        {
            token = NetObjectHelpers.WriteNetObject_Start(segments, writer, ReferenceOptions, out objectKey, out shouldWrite);
            if (shouldWrite)
            {
                // The list gets its own sub-item inside the reference wrapper, holding an optional
                // count and then the items.
                SubItemToken listToken = ProtoWriter.StartSubItem(null, true, writer);
                ICollection collection = segments as ICollection;
                int knownCount = collection != null ? collection.Count : -1;
                // The count goes out as field 3 only when it is positive; for an empty list the
                // sub-item holds no count and no items, e.g. three segments write 3 and then three
                // items.
                if (knownCount > 0)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(knownCount, writer);
                }

                IList<ProcedureSegment> list = segments;
                int count = list.Count;
                for (int i = 0; i < count; i++)
                {
                    // Only the first item begins field 1; every later item calls
                    // WriteFieldHeaderBeginIgnored instead.
                    if (i == 0)
                    {
                        ProtoWriter.WriteFieldHeaderBegin(1, writer);
                    }
                    else
                    {
                        ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
                    }

                    ProcedureSegment segment = list[i];
                    // Each segment is reference-tracked separately, so a segment appearing twice
                    // in the list is written in full only the first time.
                    itemToken = NetObjectHelpers.WriteNetObject_Start(segment, writer, ReferenceOptions, out itemKey, out itemShouldWrite);
                    if (itemShouldWrite)
                    {
                        Write(segment, writer);
                    }
                    // Closed for every item, including ones whose content was skipped as a repeat.
                    ProtoWriter.EndSubItem(itemToken, writer);
                }
                ProtoWriter.EndSubItem(listToken, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }

        // Field 9: SubIdent
        ProtoWriter.WriteFieldHeaderBegin(9, writer);
        text = procedure.SubIdent;
        if (text == null)
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
        }
        else
        {
            itemToken = NetObjectHelpers.WriteNetObject_Start(text, writer, StringOptions, out itemKey, out itemShouldWrite);
            if (itemShouldWrite)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
            ProtoWriter.EndSubItem(itemToken, writer);
        }

        // Closes the sub-item opened at the start, after all six fields.
        ProtoWriter.EndSubItem(procedureToken, writer);
    }

    /// <summary>
    /// Reads what Write(Procedure) writes. The procedure is created and noted on the first field, so
    /// the runway and segments read after it can refer back; absent fields keep their defaults.
    /// </summary>
    private static Procedure Read(Procedure procedure, ProtoReader reader)
    {
        SubItemToken procedureToken = ProtoReader.StartSubItem(reader);
        int field;
        // ReadFieldHeader returns zero or less at the end of this sub-item, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // A procedure passed in by the caller is filled in place; one is only created when
            // none was given.
            if (procedure == null)
            {
                procedure = new Procedure();
                ProtoReader.NoteObject(procedure, reader);
            }
            switch (field)
            {
                case 1:
                    procedure.Ident = ReadNetString(reader);
                    break;
                case 2:
                    // The current Runway is passed in so ReadNetItem can fill that instance.
                    procedure.Runway = ReadNetItem(procedure.Runway, reader, 44, Read);
                    break;
                case 3:
                    procedure.RunwayPrimary = reader.ReadBoolean();
                    break;
                case 4:
                    // The same wire numbers as in Write: Sid 0, Star 1, Approach 2, Transition 3.
                    int type = reader.ReadInt32();
                    switch (type)
                    {
                        case 0:
                            procedure.Type = Procedure.ProcedureType.Sid;
                            break;
                        case 1:
                            procedure.Type = Procedure.ProcedureType.Star;
                            break;
                        case 2:
                            procedure.Type = Procedure.ProcedureType.Approach;
                            break;
                        case 3:
                            procedure.Type = Procedure.ProcedureType.Transition;
                            break;
                        default:
                            // A wire number outside 0 to 3 throws instead of leaving Type
                            // unchanged.
                            reader.ThrowEnumException(typeof(Procedure.ProcedureType), type);
                            break;
                    }
                    break;
                case 6:
                    // Segments are items of key 61; Read(ProcedureSegment) picks the subtype.
                    procedure.Segments = ReadNetList(procedure.Segments, reader, r => ReadNetItem<ProcedureSegment>(null, r, 61, Read));
                    break;
                case 9:
                    procedure.SubIdent = ReadNetString(reader);
                    break;
                default:
                    // Any field number not handled above, such as 5, is skipped so the read can
                    // continue past it.
                    reader.SkipField();
                    break;
            }
        }
        // A procedure with no fields at all still returns a new, noted instance rather than null.
        if (procedure == null)
        {
            procedure = new Procedure();
            ProtoReader.NoteObject(procedure, reader);
        }
        // Ends the sub-item opened at the start, after the loop has consumed all of its fields.
        ProtoReader.EndSubItem(procedureToken, reader);
        return procedure;
    }
}
