using System.Collections;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
    private const BclHelpers.NetObjectOptions ReferenceOptions =
        BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;

    /// <summary>
    /// Strings add LateSet to the reference options, so repeated text is written once and later
    /// occurrences refer back to it.
    /// </summary>
    private const BclHelpers.NetObjectOptions StringOptions =
        BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;

    private static void Write(Procedure procedure, ProtoWriter writer)
    {
        bool shouldWrite = default(bool);
        int objectKey = default(int);
        bool itemShouldWrite = default(bool);
        int itemKey = default(int);

        SubItemToken procedureToken = ProtoWriter.StartSubItem(procedure, true, writer);
        // Only the exact Procedure type is accepted; a derived instance throws rather than being
        // written without its extra fields.
        if (procedure.GetType() != typeof(Procedure))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Procedure), procedure.GetType());
        }

        // Field 1: Ident
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        string text = procedure.Ident;
        SubItemToken token;
        // Null is written as an explicit Null wire type rather than being skipped, so it can be
        // told apart from a missing field.
        if (text == null)
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
        }
        else
        {
            token = NetObjectHelpers.WriteNetObject_Start(text, writer, StringOptions, ref objectKey, ref shouldWrite);
            // When the string was already written earlier in the stream, shouldWrite is false and
            // only the reference key is emitted.
            if (shouldWrite)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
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
            // Runways and lists are tracked by reference, so one object shared by several
            // procedures is written in full only once.
            token = NetObjectHelpers.WriteNetObject_Start(runway, writer, ReferenceOptions, ref objectKey, ref shouldWrite);
            if (shouldWrite)
            {
                Write(runway, writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }

        // Field 3: RunwayPrimary
        ProtoWriter.WriteFieldHeaderBegin(3, writer);
        bool runwayPrimary = procedure.RunwayPrimary;
        // Only true is written; false cancels the header, so an absent field 3 reads back as
        // false.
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
        // Sid is the default kind: the field header is cancelled and nothing is written, so a
        // reader must treat an absent field 4 as Sid. The Sid case inside the switch is never
        // reached.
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
                // Any value outside the four named kinds, such as a cast integer, stops the write
                // here instead of emitting a number a reader cannot map.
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
            token = NetObjectHelpers.WriteNetObject_Start(segments, writer, ReferenceOptions, ref objectKey, ref shouldWrite);
            if (shouldWrite)
            {
                SubItemToken listToken = ProtoWriter.StartSubItem(null, true, writer);
                ICollection collection = segments as ICollection;
                // The list's count is written ahead as field 3 when it is known and above zero,
                // letting a reader size the list first; an empty list writes no count and no
                // items.
                int knownCount = collection != null ? collection.Count : -1;
                if (knownCount > 0)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(knownCount, writer);
                }

                IList<ProcedureSegment> list = segments;
                int count = list.Count;
                for (int i = 0; i < count; i++)
                {
                    // Only the first item opens field 1; later items reuse that header instead of
                    // repeating it.
                    if (i == 0)
                    {
                        ProtoWriter.WriteFieldHeaderBegin(1, writer);
                    }
                    else
                    {
                        ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
                    }

                    ProcedureSegment segment = list[i];
                    // Segments and SubIdent use the itemKey and itemShouldWrite pair, kept apart
                    // from the objectKey pair used for the outer fields.
                    itemToken = NetObjectHelpers.WriteNetObject_Start(segment, writer, ReferenceOptions, ref itemKey, ref itemShouldWrite);
                    if (itemShouldWrite)
                    {
                        Write(segment, writer);
                    }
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
            itemToken = NetObjectHelpers.WriteNetObject_Start(text, writer, StringOptions, ref itemKey, ref itemShouldWrite);
            if (itemShouldWrite)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
            ProtoWriter.EndSubItem(itemToken, writer);
        }

        // Closes the sub-item opened at the start; every field above must be written before this
        // call.
        ProtoWriter.EndSubItem(procedureToken, writer);
    }
}
