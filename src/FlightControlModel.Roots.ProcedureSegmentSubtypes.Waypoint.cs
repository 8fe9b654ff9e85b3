/*
 * Writes root objects for a generated AqlaSerializer type model. The root read and write pairs for
 * the procedure segment subtypes and for Waypoint all throw NotSupportedException. Only Airway's
 * WriteRoot does work. It opens a root token, writes the model header, then writes the Airway as a
 * reference-tracked object whose six fields sit in a nested sub-item, and closes everything in
 * reverse order around the footer. Waypoint fields are written through Write(IDatabase, ...) or,
 * near the recursion limit, as late references, so all state passes through the one writer.
 */
using System;
using AqlaSerializer.Meta;
using AqlaSerializer;
#pragma warning disable 1591
public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// From here through the Waypoint pair, each WriteRoot and ReadRoot throws
    /// NotSupportedException without touching value, writer or reader, so none of these types can
    /// start a stream through this model.
    /// </summary>
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentWaypoint value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentWaypoint ReadRoot(FlightControl.Data.Database.ProcedureSegmentWaypoint value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentAf value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentAf ReadRoot(FlightControl.Data.Database.ProcedureSegmentAf value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentCd value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentCd ReadRoot(FlightControl.Data.Database.ProcedureSegmentCd value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentCf value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentCf ReadRoot(FlightControl.Data.Database.ProcedureSegmentCf value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentDf value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentDf ReadRoot(FlightControl.Data.Database.ProcedureSegmentDf value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentFa value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentFa ReadRoot(FlightControl.Data.Database.ProcedureSegmentFa value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentFc value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentFc ReadRoot(FlightControl.Data.Database.ProcedureSegmentFc value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentFd value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentFd ReadRoot(FlightControl.Data.Database.ProcedureSegmentFd value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentFm value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentFm ReadRoot(FlightControl.Data.Database.ProcedureSegmentFm value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentHa value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentHa ReadRoot(FlightControl.Data.Database.ProcedureSegmentHa value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentHf value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentHf ReadRoot(FlightControl.Data.Database.ProcedureSegmentHf value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentHm value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentHm ReadRoot(FlightControl.Data.Database.ProcedureSegmentHm value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentIf value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentIf ReadRoot(FlightControl.Data.Database.ProcedureSegmentIf value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentPi value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentPi ReadRoot(FlightControl.Data.Database.ProcedureSegmentPi value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentRf value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentRf ReadRoot(FlightControl.Data.Database.ProcedureSegmentRf value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentTf value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentTf ReadRoot(FlightControl.Data.Database.ProcedureSegmentTf value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentVd value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.ProcedureSegmentVd ReadRoot(FlightControl.Data.Database.ProcedureSegmentVd value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    /// <summary>
    /// Waypoint cannot be a root either, yet waypoints still reach the stream as fields: Airway's
    /// fields 5 and 6 pass them to Write(IDatabase, ...).
    /// </summary>
    static void WriteRoot(FlightControl.Data.Database.Waypoint value, ProtoWriter writer)
    {
        throw new NotSupportedException();
    }
    static FlightControl.Data.Database.Waypoint ReadRoot(FlightControl.Data.Database.Waypoint value, ProtoReader reader)
    {
        throw new NotSupportedException();
    }
    /// <summary>
    /// Tokens nest as root, object, then fields, and each is closed in the reverse order it was
    /// opened. Fields are written in ascending number, 1 to 6.
    /// </summary>
    static void WriteRoot(FlightControl.Data.Database.Airway value, ProtoWriter writer)
    {
        // fieldTypeKey and writeField are shared out targets for fields 1, 5 and 6, and each call
        // overwrites them before they are read.
        bool writeObject = default(bool);
        int dynamicTypeKey = default(int);
        bool writeField = default(bool);
        int fieldTypeKey = default(int);
        // Runs before any other write, so the writer is checked for the root position before the
        // root token is opened.
        ProtoWriter.ExpectRoot(writer);
        SubItemToken rootToken = ProtoWriter.StartSubItem(null, false, writer);
        // The header is written inside the root token but before the object. WriteOwnFooter at the
        // end mirrors it after the object token is closed.
        RootHelpers.WriteOwnHeader(writer);
        // With AsReference the helper can report writeObject false, for example for an instance it
        // already tracks. The field block is then skipped, but objectToken is still closed below.
        SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out writeObject);
        if (writeObject)
        {
            // All Airway fields go inside this second sub-item, which is opened with the value
            // itself rather than null as the root token was.
            SubItemToken fieldsToken = ProtoWriter.StartSubItem(value, true, writer);
            // The exact runtime type is compared, so a subclass of Airway is rejected by
            // ThrowUnexpectedSubtype instead of being written with only Airway's fields.
            if ((object)(value.GetType()) != (object)(typeof(FlightControl.Data.Database.Airway))) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Airway), value.GetType());
            // Each field header is begun before its value is known. It is then either completed
            // with a wire type or cancelled, so a skipped field leaves no header behind.
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            string name = value.Name;
            // A null Name is written as an explicit Null wire type rather than being omitted,
            // unlike the default-valued enum and float fields below.
            if (name == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            }
            else
            {
                // The string goes through the net-object helper with AsReference and LateSet. Its
                // text is written only when writeField comes back true, and the field token is
                // closed in both cases.
                SubItemToken fieldToken = NetObjectHelpers.WriteNetObject_Start(name, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out fieldTypeKey, out writeField);
                if (writeField)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
                ProtoWriter.EndSubItem(fieldToken, writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(2, writer);
            FlightControl.Data.Database.Airway.AirwayType type = value.Type;
            // Hi is the default and is left out by cancelling the header. The Hi case
            // inside the switch can never run from here. Values outside the four named members
            // raise an enum exception and are never written as raw integers.
            if (type != FlightControl.Data.Database.Airway.AirwayType.Hi)
            {
                // The wire number comes from the listed case, not from the enum's own numeric
                // value. For example, Lo completes a Variant header and then writes 1, and
                // Navigation writes 3.
                ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
                switch (type)
                {
                    case FlightControl.Data.Database.Airway.AirwayType.Hi:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case FlightControl.Data.Database.Airway.AirwayType.Lo:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case FlightControl.Data.Database.Airway.AirwayType.LoHi:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case FlightControl.Data.Database.Airway.AirwayType.Navigation:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, type);
                        break;
                }
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            // Fields 3 and 4 are omitted when they equal zero. Because -0.0f == 0f, a negative
            // zero is also dropped and reads back as the default. NaN compares unequal to zero, so
            // it is written as four Fixed32 bytes.
            ProtoWriter.WriteFieldHeaderBegin(3, writer);
            float altitudeMin = value.AltitudeMin;
            if (altitudeMin != default(float))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(altitudeMin, writer);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            // Follows the same rule as field 3. The two floats are checked independently, so one
            // can be written while the other is left out.
            ProtoWriter.WriteFieldHeaderBegin(4, writer);
            float altitudeMax = value.AltitudeMax;
            if (altitudeMax != default(float))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(altitudeMax, writer);
            }
            else ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            // PreviousWaypoint is field 5. A null value is written as an explicit Null, the same
            // as Name.
            ProtoWriter.WriteFieldHeaderBegin(5, writer);
            FlightControl.Data.Database.Waypoint waypoint = value.PreviousWaypoint;
            if ((object)waypoint == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            }
            else
            {
                BclHelpers.NetObjectOptions options;
                // The options are recomputed for each waypoint field. Below half the recursion
                // depth limit the waypoint is written inline. At or beyond it,
                // WriteAsLateReference is added so that the nesting does not deepen.
                if (!ProtoWriter.CheckIsOnHalfToRecursionDepthLimit(writer)) options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                else options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.WriteAsLateReference;
                SubItemToken fieldToken = NetObjectHelpers.WriteNetObject_Start(waypoint, writer, options, out fieldTypeKey, out writeField);
                if (writeField)
                {
                    // In the late-reference case, a Variant 0 stands in the field and
                    // NoteLateReference registers the waypoint so its body can be written outside
                    // this nesting. Otherwise Write(IDatabase, ...) writes the full waypoint here,
                    // which can recurse through its own fields.
                    if (options == (BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.WriteAsLateReference))
                    {
                        ProtoWriter.WriteFieldHeaderComplete(WireType.Variant, writer);
                        ProtoWriter.WriteInt32(0, writer);
                        ProtoWriter.NoteLateReference(43, waypoint, writer);
                    }
                    else Write((FlightControl.Data.Database.IDatabase)waypoint, writer);
                }
                ProtoWriter.EndSubItem(fieldToken, writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(6, writer);
            // Reuses the waypoint local for NextWaypoint (field 6). The null check, depth check
            // and late-reference branch repeat those of field 5 exactly.
            waypoint = value.NextWaypoint;
            if ((object)waypoint == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            }
            else
            {
                BclHelpers.NetObjectOptions options;
                // The depth is checked again here rather than reusing field 5's result, so this
                // field gets its own late-reference decision.
                if (!ProtoWriter.CheckIsOnHalfToRecursionDepthLimit(writer)) options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                else options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.WriteAsLateReference;
                SubItemToken fieldToken = NetObjectHelpers.WriteNetObject_Start(waypoint, writer, options, out fieldTypeKey, out writeField);
                if (writeField)
                {
                    // If PreviousWaypoint and NextWaypoint are the same instance, AsReference lets
                    // the helper avoid writing the body twice. writeField then comes back false,
                    // and only the token is opened and closed.
                    if (options == (BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.WriteAsLateReference))
                    {
                        ProtoWriter.WriteFieldHeaderComplete(WireType.Variant, writer);
                        ProtoWriter.WriteInt32(0, writer);
                        ProtoWriter.NoteLateReference(43, waypoint, writer);
                    }
                    else Write((FlightControl.Data.Database.IDatabase)waypoint, writer);
                }
                ProtoWriter.EndSubItem(fieldToken, writer);
            }
            // Closes the field block opened at 164. This happens only when writeObject was true,
            // which keeps the tokens paired.
            ProtoWriter.EndSubItem(fieldsToken, writer);
        }
        // Closes the object token on both paths, including when writeObject was false and no
        // fields were written.
        ProtoWriter.EndSubItem(objectToken, writer);
        // The footer goes after the object token is closed but before the root token is, the
        // mirror of the header written right after the root was opened.
        RootHelpers.WriteOwnFooter(writer);
        // Closing the root token last finishes the stream begun at 159. Closing it earlier would
        // break the reverse order the tokens need.
        ProtoWriter.EndSubItem(rootToken, writer);
    }
}
#pragma warning restore 1591
