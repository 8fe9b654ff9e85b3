/*
 * Serializes flight procedure data on an AqlaSerializer stream: it reads and writes the procedure
 * type enum and the procedure segment type, and writes the waypoint segment type, each segment as
 * a nested sub-item. A segment's sub-item first holds a nested item for its concrete subtype,
 * under fields 1 to 8, and then the segment's own constraint fields 11 to 19. A waypoint segment's
 * item repeats that shape, with subtype fields 1 to 16 followed by the waypoint itself as field
 * 21. Fields equal to their default are left off the stream, so the reader sets only what it
 * finds. Enum values travel as fixed wire numbers, and any value outside the known set goes to the
 * enum exception helpers on both sides.
 */
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Writes a procedure type as a fixed wire number (Sid 0, Star 1, Approach 2, Transition 3)
    /// rather than as the enum's own numeric value. Reordering or renumbering the enum therefore
    /// leaves stored streams readable, but changing these wire numbers makes every existing stream
    /// decode to the wrong type.
    /// </summary>
    static void Write(FlightControl.Data.Database.Procedure.ProcedureType value, ProtoWriter dest)
    {
        // Completes a field header that the caller has already begun with its own field number, as
        // the segment writer does for its enum fields, and marks the value as a varint.
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        if (value == FlightControl.Data.Database.Procedure.ProcedureType.Sid)
        {
            ProtoWriter.WriteInt32(0, dest);
        }
        else if (value == FlightControl.Data.Database.Procedure.ProcedureType.Star)
        {
            ProtoWriter.WriteInt32(1, dest);
        }
        else if (value == FlightControl.Data.Database.Procedure.ProcedureType.Approach)
        {
            ProtoWriter.WriteInt32(2, dest);
        }
        else if (value == FlightControl.Data.Database.Procedure.ProcedureType.Transition)
        {
            ProtoWriter.WriteInt32(3, dest);
        }
        else
        {
            ProtoWriter.ThrowEnumException(dest, value);
        }
    }
    /// <summary>
    /// Reads the varint of a field whose header the caller has already read and maps the fixed wire
    /// number back to the enum, undoing the writer above; for example, a stored 2 comes back as
    /// Approach even if the enum's own numbering has since changed.
    /// </summary>
    static FlightControl.Data.Database.Procedure.ProcedureType Read(FlightControl.Data.Database.Procedure.ProcedureType value, ProtoReader source)
    {
        FlightControl.Data.Database.Procedure.ProcedureType ret = default(FlightControl.Data.Database.Procedure.ProcedureType);
        var num = source.ReadInt32();
        if (num == 0)
        {
            ret = FlightControl.Data.Database.Procedure.ProcedureType.Sid;
        }
        else if (num == 1)
        {
            ret = FlightControl.Data.Database.Procedure.ProcedureType.Star;
        }
        else if (num == 2)
        {
            ret = FlightControl.Data.Database.Procedure.ProcedureType.Approach;
        }
        else if (num == 3)
        {
            ret = FlightControl.Data.Database.Procedure.ProcedureType.Transition;
        }
        else
        {
            // An unknown wire number, for example 7 from a newer writer, stops the read here
            // instead of yielding a default Sid.
            source.ThrowEnumException(typeof(FlightControl.Data.Database.Procedure.ProcedureType), num);
        }
        return ret;
    }
    /// <summary>
    /// Writes one segment as a sub-item. For a known subtype, a nested item carrying that subtype's
    /// data comes first under a field number from 1 to 8, followed by the base fields 11 to 19 that
    /// every segment carries. Putting the subtype field first matters to Read below, which must
    /// meet it before any base field creates a plain instance.
    /// </summary>
    static void Write(FlightControl.Data.Database.ProcedureSegment value, ProtoWriter dest)
    {
        // The sub-item stays open until EndSubItem at the end of the method, so every field
        // written in between, including the nested subtype item, lands inside this segment.
        var token = ProtoWriter.StartSubItem(value, true, dest);
        // The checks run in order and the first match wins. A ProcedureSegmentTf, which the
        // waypoint writer handles, goes out as field 1 here and then as field 15 inside that
        // nested waypoint item.
        if (value is FlightControl.Data.Database.ProcedureSegmentWaypoint)
        {
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentWaypoint)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentCa)
        {
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentCa)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentCi)
        {
            ProtoWriter.WriteFieldHeaderBegin(3, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentCi)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentCr)
        {
            ProtoWriter.WriteFieldHeaderBegin(4, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentCr)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentVa)
        {
            ProtoWriter.WriteFieldHeaderBegin(5, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentVa)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentVi)
        {
            ProtoWriter.WriteFieldHeaderBegin(6, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentVi)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentVm)
        {
            ProtoWriter.WriteFieldHeaderBegin(7, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentVm)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentVr)
        {
            ProtoWriter.WriteFieldHeaderBegin(8, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentVr)value, dest);
        }
        else if (value.GetType() != typeof(FlightControl.Data.Database.ProcedureSegment))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegment), value.GetType());
        }
        // Each base field follows the same shape: its number is begun, and when the value equals
        // its default (None, 0, Normal or false) the header is cancelled so nothing reaches the
        // stream. Read then leaves the matching property as the new or passed-in object already
        // had it.
        ProtoWriter.WriteFieldHeaderBegin(11, dest);
        {
            var tmp = value.AltitudeConstraint;
            if (tmp != FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None)
            {
                // An At constraint, for example, is written as field 11 with varint 1; case 11 in
                // Read maps the same numbers back, so changing any of them misreads stored
                // segments.
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                if (tmp == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None)
                {
                    ProtoWriter.WriteInt32(0, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At)
                {
                    ProtoWriter.WriteInt32(1, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above)
                {
                    ProtoWriter.WriteInt32(2, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below)
                {
                    ProtoWriter.WriteInt32(3, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between)
                {
                    ProtoWriter.WriteInt32(4, dest);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(dest, tmp);
                }
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        // For example, an Altitude1 of 5000 goes out as field 12 with varint 5000, while 0 writes
        // nothing, so a zero altitude never appears on the stream and the reader does not touch
        // Altitude1.
        ProtoWriter.WriteFieldHeaderBegin(12, dest);
        {
            var tmp = value.Altitude1;
            if (tmp != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        // The same omit-on-zero rule as field 12 applies, and the two altitudes are independent
        // fields, so either can be present without the other.
        ProtoWriter.WriteFieldHeaderBegin(13, dest);
        {
            var tmp = value.Altitude2;
            if (tmp != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        ProtoWriter.WriteFieldHeaderBegin(14, dest);
        {
            // Speed constraint kinds use fixed wire numbers: Minimum 1, Maximum 2, Mach 3 and
            // Between 4. Case 14 in Read decodes them.
            var tmp = value.SpeedConstraint;
            if (tmp != FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                if (tmp == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None)
                {
                    ProtoWriter.WriteInt32(0, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum)
                {
                    ProtoWriter.WriteInt32(1, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum)
                {
                    ProtoWriter.WriteInt32(2, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach)
                {
                    ProtoWriter.WriteInt32(3, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between)
                {
                    ProtoWriter.WriteInt32(4, dest);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(dest, tmp);
                }
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        // Speed1 and Speed2 follow the omit-on-zero rule of the altitudes, each under its own
        // field number.
        ProtoWriter.WriteFieldHeaderBegin(15, dest);
        {
            var tmp = value.Speed1;
            if (tmp != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        ProtoWriter.WriteFieldHeaderBegin(16, dest);
        {
            var tmp = value.Speed2;
            if (tmp != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        ProtoWriter.WriteFieldHeaderBegin(17, dest);
        {
            // SpecialWaypoint is omitted when Normal, and its other kinds go out as 1 to 3. That
            // is one value fewer than the constraint enums, and case 17 in Read uses the same
            // range.
            var tmp = value.SpecialWaypoint;
            if (tmp != FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                if (tmp == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal)
                {
                    ProtoWriter.WriteInt32(0, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd)
                {
                    ProtoWriter.WriteInt32(1, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart)
                {
                    ProtoWriter.WriteInt32(2, dest);
                }
                else if (tmp == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim)
                {
                    ProtoWriter.WriteInt32(3, dest);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(dest, tmp);
                }
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        ProtoWriter.WriteFieldHeaderBegin(18, dest);
        {
            // Both flags are written only when true, so a false flag is absent from the stream,
            // and Read sets the property only when the field is present.
            var tmp = value.OverflyWaypoint;
            if (tmp != false)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        ProtoWriter.WriteFieldHeaderBegin(19, dest);
        {
            var tmp = value.MissedApproachFix;
            if (tmp != false)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        }
        // Closes the segment sub-item with the token returned when it was opened, pairing with the
        // StartSubItem at the top.
        ProtoWriter.EndSubItem(token, dest);
    }
    /// <summary>
    /// Reads one segment sub-item field by field until no header remains, building or filling value
    /// as it goes. The value may be null, a base instance or a subtype instance. A subtype field
    /// hands value, cast to that subtype, to the subtype's reader and keeps what it returns, and
    /// base fields are then set on that object. Callers must use the returned object, since it can
    /// differ from the argument.
    /// </summary>
    static FlightControl.Data.Database.ProcedureSegment Read(FlightControl.Data.Database.ProcedureSegment value, ProtoReader source)
    {
        // Decoded enum values are held in these locals between the wire-number mapping and the
        // property assignment, each set only inside its own case.
        FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType tmpaltitudeConstraint = default(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType);
        FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType tmpspeedConstraint = default(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType);
        FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType tmpspecialWaypoint = default(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType);
        // Entering the sub-item confines the header loop to this segment's fields, and EndSubItem
        // after the loop leaves it again.
        SubItemToken token = ProtoReader.StartSubItem(source);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Unknown field numbers are skipped rather than rejected, but a base instance is
                // still created first if none exists yet.
                default:
                    {
                        if (value == null)
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            // A newly created instance is registered with the reader immediately,
                            // before any of its fields are read, just as at every other creation
                            // point in this method.
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
                // Subtype fields replace value with the subtype reader's result. If value is
                // already a base instance or a different subtype, the as cast hands that reader
                // null instead of the existing object, which is why the writer puts the subtype
                // field ahead of the base fields.
                case 1:
                    {
                        value = Read(value as FlightControl.Data.Database.ProcedureSegmentWaypoint, source);
                        continue;
                    }
                case 2:
                    {
                        value = Read(value as FlightControl.Data.Database.ProcedureSegmentCa, source);
                        continue;
                    }
                case 3:
                    {
                        value = Read(value as FlightControl.Data.Database.ProcedureSegmentCi, source);
                        continue;
                    }
                case 4:
                    {
                        value = Read(value as FlightControl.Data.Database.ProcedureSegmentCr, source);
                        continue;
                    }
                case 5:
                    {
                        value = Read(value as FlightControl.Data.Database.ProcedureSegmentVa, source);
                        continue;
                    }
                case 6:
                    {
                        value = Read(value as FlightControl.Data.Database.ProcedureSegmentVi, source);
                        continue;
                    }
                case 7:
                    {
                        value = Read(value as FlightControl.Data.Database.ProcedureSegmentVm, source);
                        continue;
                    }
                case 8:
                    {
                        value = Read(value as FlightControl.Data.Database.ProcedureSegmentVr, source);
                        continue;
                    }
                // Every base-field case first makes sure value exists, creating a plain
                // ProcedureSegment if no subtype field has arrived, and then sets its property.
                // When a subtype has already been read, the property lands on that subtype
                // instance.
                case 11:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        {
                            // This is the inverse of the writer's mapping for field 11: for
                            // example, wire 3 becomes Below, and a number outside 0 to 4 throws
                            // before AltitudeConstraint is assigned.
                            var tmp = source.ReadInt32();
                            if (tmp == 0)
                            {
                                tmpaltitudeConstraint = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None;
                            }
                            else if (tmp == 1)
                            {
                                tmpaltitudeConstraint = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At;
                            }
                            else if (tmp == 2)
                            {
                                tmpaltitudeConstraint = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above;
                            }
                            else if (tmp == 3)
                            {
                                tmpaltitudeConstraint = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below;
                            }
                            else if (tmp == 4)
                            {
                                tmpaltitudeConstraint = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between;
                            }
                            else
                            {
                                source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType), tmp);
                            }
                        }
                        value.AltitudeConstraint = tmpaltitudeConstraint;
                        continue;
                    }
                case 12:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        // Altitudes are stored as read, with no range check, so any Int32 on the
                        // stream, including a negative one, ends up in the property.
                        var tmp = source.ReadInt32();
                        value.Altitude1 = tmp;
                        continue;
                    }
                case 13:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        var tmp = source.ReadInt32();
                        value.Altitude2 = tmp;
                        continue;
                    }
                case 14:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        {
                            // Wire 3 decodes to Mach, and numbers outside 0 to 4 throw before
                            // SpeedConstraint is touched.
                            var tmp = source.ReadInt32();
                            if (tmp == 0)
                            {
                                tmpspeedConstraint = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None;
                            }
                            else if (tmp == 1)
                            {
                                tmpspeedConstraint = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum;
                            }
                            else if (tmp == 2)
                            {
                                tmpspeedConstraint = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum;
                            }
                            else if (tmp == 3)
                            {
                                tmpspeedConstraint = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach;
                            }
                            else if (tmp == 4)
                            {
                                tmpspeedConstraint = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between;
                            }
                            else
                            {
                                source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType), tmp);
                            }
                        }
                        value.SpeedConstraint = tmpspeedConstraint;
                        continue;
                    }
                case 15:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        var tmp = source.ReadInt32();
                        value.Speed1 = tmp;
                        continue;
                    }
                case 16:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        var tmp = source.ReadInt32();
                        value.Speed2 = tmp;
                        continue;
                    }
                case 17:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        {
                            // Only 0 to 3 are accepted here, so a stored 4 throws, unlike in the
                            // constraint cases.
                            var tmp = source.ReadInt32();
                            if (tmp == 0)
                            {
                                tmpspecialWaypoint = FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal;
                            }
                            else if (tmp == 1)
                            {
                                tmpspecialWaypoint = FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd;
                            }
                            else if (tmp == 2)
                            {
                                tmpspecialWaypoint = FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart;
                            }
                            else if (tmp == 3)
                            {
                                tmpspecialWaypoint = FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim;
                            }
                            else
                            {
                                source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType), tmp);
                            }
                        }
                        value.SpecialWaypoint = tmpspecialWaypoint;
                        continue;
                    }
                case 18:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        // Booleans are read as varints, and a stream produced by Write carries
                        // this field only when the flag is true.
                        var tmp = source.ReadBoolean();
                        value.OverflyWaypoint = tmp;
                        continue;
                    }
                case 19:
                    {
                        if (value == null || !(value is FlightControl.Data.Database.ProcedureSegment))
                        {
                            value = new FlightControl.Data.Database.ProcedureSegment();
                            ProtoReader.NoteObject(value, source);
                        }
                        var tmp = source.ReadBoolean();
                        value.MissedApproachFix = tmp;
                        continue;
                    }
            }
        }
        // This is reached when the sub-item held no fields at all, for example a plain segment
        // whose properties were all at their defaults, since Write then emits an empty item. The
        // caller still receives a new base instance rather than null.
        if (value == null)
        {
            value = new FlightControl.Data.Database.ProcedureSegment();
            ProtoReader.NoteObject(value, source);
        }
        // Leaving the sub-item returns the reader to the enclosing fields and must pair with the
        // token from StartSubItem above.
        ProtoReader.EndSubItem(token, source);
        return value;
    }
    /// <summary>
    /// Writes a waypoint segment as its own sub-item, which the segment writer nests as field 1. It
    /// first writes a nested item for one of sixteen subtypes under fields 1 to 16, then the
    /// waypoint as field 21. The segment fields 11 to 19 are not written here but by the segment
    /// writer after this returns. Field numbers are scoped to each sub-item, so field 11 here, the
    /// Hm subtype, is unrelated to field 11, the altitude constraint, in the enclosing item.
    /// </summary>
    static void Write(FlightControl.Data.Database.ProcedureSegmentWaypoint value, ProtoWriter dest)
    {
        var token = ProtoWriter.StartSubItem(value, true, dest);
        if (value is FlightControl.Data.Database.ProcedureSegmentAf)
        {
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentAf)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentCd)
        {
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentCd)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentCf)
        {
            ProtoWriter.WriteFieldHeaderBegin(3, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentCf)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentDf)
        {
            ProtoWriter.WriteFieldHeaderBegin(4, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentDf)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentFa)
        {
            ProtoWriter.WriteFieldHeaderBegin(5, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentFa)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentFc)
        {
            ProtoWriter.WriteFieldHeaderBegin(6, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentFc)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentFd)
        {
            ProtoWriter.WriteFieldHeaderBegin(7, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentFd)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentFm)
        {
            ProtoWriter.WriteFieldHeaderBegin(8, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentFm)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentHa)
        {
            ProtoWriter.WriteFieldHeaderBegin(9, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentHa)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentHf)
        {
            ProtoWriter.WriteFieldHeaderBegin(10, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentHf)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentHm)
        {
            ProtoWriter.WriteFieldHeaderBegin(11, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentHm)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentIf)
        {
            ProtoWriter.WriteFieldHeaderBegin(12, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentIf)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentPi)
        {
            ProtoWriter.WriteFieldHeaderBegin(13, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentPi)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentRf)
        {
            ProtoWriter.WriteFieldHeaderBegin(14, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentRf)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentTf)
        {
            ProtoWriter.WriteFieldHeaderBegin(15, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentTf)value, dest);
        }
        else if (value is FlightControl.Data.Database.ProcedureSegmentVd)
        {
            ProtoWriter.WriteFieldHeaderBegin(16, dest);
            Write((FlightControl.Data.Database.ProcedureSegmentVd)value, dest);
        }
        else if (value.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentWaypoint))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentWaypoint), value.GetType());
        }
        ProtoWriter.WriteFieldHeaderBegin(21, dest);
        {
            var tmp = value.Waypoint;
            // A null waypoint is still written, as field 21 with the null wire type, rather than
            // being left out like the defaulted segment fields.
            if (tmp == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                bool writeBody = false;
                int dynamicTypeKey = 0;
                // The waypoint is written by reference. The first time an object appears, writeBody is
                // set and its contents follow; later segments sharing the same waypoint write only
                // the reference, so shared waypoints come back as one shared instance.
                SubItemToken __sub = NetObjectHelpers.WriteNetObject_Start(tmp, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out writeBody);
                if (writeBody)
                {
                    // The body goes through the IDatabase writer overload, so that overload, not
                    // the concrete waypoint class, decides how the waypoint's contents look on the
                    // wire.
                    Write((FlightControl.Data.Database.IDatabase)tmp, dest);
                }
                // The reference item is closed whether or not a body was written, so a repeated
                // waypoint still produces a complete item that holds only the reference.
                ProtoWriter.EndSubItem(__sub, dest);
            }
        }
        // Closing the waypoint segment item returns control to the segment writer, which goes on
        // with fields 11 to 19 in the outer item.
        ProtoWriter.EndSubItem(token, dest);
    }
}
