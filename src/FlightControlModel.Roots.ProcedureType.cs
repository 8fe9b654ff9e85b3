public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Writes a ProcedureType as a root message made of a single varint field with tag 1. The wire
    /// number comes from the explicit table below, not from the enum's underlying value: Sid=0,
    /// Star=1, Approach=2, Transition=3. Each mapped value is written, including the one that maps
    /// to 0. A root always carries field 1, which is the layout ReadRoot requires.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.Procedure.ProcedureType value, AqlaSerializer.ProtoWriter dest)
    {
        // The root check runs before any header is started, so nothing reaches dest if the writer
        // is not in a root position.
        AqlaSerializer.ProtoWriter.ExpectRoot(dest);
        // The header is written in two steps: begin records tag 1, then complete fixes the wire
        // type as Variant. Here the header is always completed, unlike the segment fields further
        // down, which may cancel it.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
        // The names are compared and literal numbers are written, so reordering or renumbering the
        // enum members in source does not change the wire format. For example, Approach is always
        // sent as 2.
        if (value == FlightControl.Data.Database.Procedure.ProcedureType.Sid) {
            AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
        }
        else if (value == FlightControl.Data.Database.Procedure.ProcedureType.Star) {
            AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
        }
        else if (value == FlightControl.Data.Database.Procedure.ProcedureType.Approach) {
            AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
        }
        else if (value == FlightControl.Data.Database.Procedure.ProcedureType.Transition) {
            AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
        }
        else {
            // This branch is reached by any value that matches none of the four names, such as an
            // out-of-range integer cast to the enum. Nothing is written for it, and the library's
            // enum exception is raised instead.
            AqlaSerializer.ProtoWriter.ThrowEnumException(dest, value);
        }
    }

    /// <summary>
    /// Reverses WriteRoot. The first field must carry tag 1, its varint is read, and the number is
    /// mapped back through the same table. For example, a stream holding field 1 with value 3
    /// yields Transition.
    /// </summary>
    private static FlightControl.Data.Database.Procedure.ProcedureType ReadRoot(FlightControl.Data.Database.Procedure.ProcedureType value, AqlaSerializer.ProtoReader source)
    {
        // Each recognised number overwrites this starting value in its branch before the method
        // returns.
        FlightControl.Data.Database.Procedure.ProcedureType result = default(FlightControl.Data.Database.Procedure.ProcedureType);
        AqlaSerializer.ProtoReader.ExpectRoot(source);
        // Only tag 1 is accepted as the first field header; any other tag number stops the read
        // with a ProtoException.
        if (source.ReadFieldHeader() != 1) {
            throw new AqlaSerializer.ProtoException("Expected tag 1");
        }
        // The value is read as Int32, which matches the WriteInt32 calls on the write side.
        int number = source.ReadInt32();
        if (number == 0) {
            result = FlightControl.Data.Database.Procedure.ProcedureType.Sid;
        }
        else if (number == 1) {
            result = FlightControl.Data.Database.Procedure.ProcedureType.Star;
        }
        else if (number == 2) {
            result = FlightControl.Data.Database.Procedure.ProcedureType.Approach;
        }
        else if (number == 3) {
            result = FlightControl.Data.Database.Procedure.ProcedureType.Transition;
        }
        else {
            // Numbers outside 0 to 3, such as 4 or -1, go to the reader's enum exception together
            // with the target type and the offending number.
            source.ThrowEnumException(typeof(FlightControl.Data.Database.Procedure.ProcedureType), number);
        }
        return result;
    }

    /// <summary>
    /// Writes a ProcedureSegment inside three nested sub-items. The outer one carries the root
    /// header and footer, the next one handles per-object tracking, and the inner one holds the
    /// body. The body is one subtype field (tags 1 to 8) followed by the base-class fields with
    /// tags 11 to 19. The sub-items are closed in the reverse order of opening: token3, token2,
    /// footer, token.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.ProcedureSegment value, AqlaSerializer.ProtoWriter dest)
    {
        AqlaSerializer.ProtoWriter.ExpectRoot(dest);
        // The outer sub-item is opened with no object attached and is the last thing closed, after
        // the footer.
        var token = AqlaSerializer.ProtoWriter.StartSubItem(null, false, dest);
        AqlaSerializer.RootHelpers.WriteOwnHeader(dest);
        // The flag combination is fixed here and handed to WriteNetObject_Start. That call reports
        // through its out flag whether the segment body still has to be written.
        AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
        int key;
        bool flag;
        // Only flag is consulted afterwards; key is not read again here. When flag is false, no
        // body is written and only the closing calls at the end run.
        var token2 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, dest, netObjectOptions, out key, out flag);
        if (flag) {
            // The inner sub-item is tied to value and wraps the subtype field plus all base
            // fields. It is closed at the end of this block, before token2.
            var token3 = AqlaSerializer.ProtoWriter.StartSubItem(value, true, dest);
            // The derived types are tested in a fixed order: ProcedureSegmentWaypoint, Ca, Ci, Cr,
            // Va, Vi, Vm, Vr. They get tags 1 to 8 in that order, and the first matching check
            // wins. An instance that satisfies more than one check therefore takes the lower tag.
            var procedureSegmentWaypoint2 = value as FlightControl.Data.Database.ProcedureSegmentWaypoint;
            if (value is FlightControl.Data.Database.ProcedureSegmentWaypoint) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                // Only the header's begin step for tag 1 happens here. The overload for the
                // subtype is then called directly with the cast value.
                Write(procedureSegmentWaypoint2, dest);
            }
            else {
                var procedureSegmentCa2 = value as FlightControl.Data.Database.ProcedureSegmentCa;
                if (value is FlightControl.Data.Database.ProcedureSegmentCa) {
                    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
                    Write(procedureSegmentCa2, dest);
                }
                else {
                    var procedureSegmentCi2 = value as FlightControl.Data.Database.ProcedureSegmentCi;
                    if (value is FlightControl.Data.Database.ProcedureSegmentCi) {
                        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
                        Write(procedureSegmentCi2, dest);
                    }
                    else {
                        var procedureSegmentCr2 = value as FlightControl.Data.Database.ProcedureSegmentCr;
                        if (value is FlightControl.Data.Database.ProcedureSegmentCr) {
                            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, dest);
                            Write(procedureSegmentCr2, dest);
                        }
                        else {
                            var procedureSegmentVa2 = value as FlightControl.Data.Database.ProcedureSegmentVa;
                            if (value is FlightControl.Data.Database.ProcedureSegmentVa) {
                                AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, dest);
                                Write(procedureSegmentVa2, dest);
                            }
                            else {
                                var procedureSegmentVi2 = value as FlightControl.Data.Database.ProcedureSegmentVi;
                                if (value is FlightControl.Data.Database.ProcedureSegmentVi) {
                                    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, dest);
                                    Write(procedureSegmentVi2, dest);
                                }
                                else {
                                    var procedureSegmentVm2 = value as FlightControl.Data.Database.ProcedureSegmentVm;
                                    if (value is FlightControl.Data.Database.ProcedureSegmentVm) {
                                        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, dest);
                                        Write(procedureSegmentVm2, dest);
                                    }
                                    else {
                                        var procedureSegmentVr2 = value as FlightControl.Data.Database.ProcedureSegmentVr;
                                        if (value is FlightControl.Data.Database.ProcedureSegmentVr) {
                                            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8, dest);
                                            Write(procedureSegmentVr2, dest);
                                        }
                                        else if (value.GetType() != typeof(FlightControl.Data.Database.ProcedureSegment)) {
                                            AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegment), value.GetType());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Every base field from here on follows one pattern: begin the header, then either
            // complete it and write the value, or cancel it when the value is the default. For
            // example, an AltitudeConstraint of None leaves no trace of tag 11.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(11, dest);
            FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType altitudeConstraint = value.AltitudeConstraint;
            if (altitudeConstraint != FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                // This None branch cannot run, because the enclosing check has already
                // excluded it. The mapping is still listed in full: None=0, At=1,
                // Above=2, Below=3, Between=4.
                if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None) {
                    AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                }
                else if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At) {
                    AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                }
                else if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above) {
                    AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                }
                else if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below) {
                    AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                }
                else if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between) {
                    AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
                }
                else {
                    // A constraint value outside the five listed names raises the enum exception
                    // instead of writing a number.
                    AqlaSerializer.ProtoWriter.ThrowEnumException(dest, altitudeConstraint);
                }
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }

            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(12, dest);
            var altitude = value.Altitude1;
            // Zero is never written, so on the wire an Altitude1 of 0 and an absent field 12 look
            // the same. A value of 5000 is sent as tag 12 with varint 5000.
            if (altitude != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                AqlaSerializer.ProtoWriter.WriteInt32(altitude, dest);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(13, dest);
            // Altitude2 follows the same rule under tag 13: a zero is cancelled and any other
            // value, negative included, is written as Int32.
            var altitude2 = value.Altitude2;
            if (altitude2 != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                AqlaSerializer.ProtoWriter.WriteInt32(altitude2, dest);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        
            // Speed constraints use the same numbering as altitude constraints, 0 to 4.
            // None is omitted and unknown values throw.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(14, dest);
            FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType speedConstraint = value.SpeedConstraint;
            if (speedConstraint != FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None) {
                    AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                }
                else if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum) {
                    AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                }
                else if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum) {
                    AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                }
                else if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach) {
                    AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                }
                else if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between) {
                    AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
                }
                else {
                    // Speed constraint values outside the five names throw here, and nothing is
                    // written for tag 14.
                    AqlaSerializer.ProtoWriter.ThrowEnumException(dest, speedConstraint);
                }
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }

            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(15, dest);
            // Speed1 goes under tag 15 and Speed2 under tag 16. Each is written only when it is
            // non-zero.
            var speed = value.Speed1;
            if (speed != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                AqlaSerializer.ProtoWriter.WriteInt32(speed, dest);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
                
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(16, dest);
            var speed2 = value.Speed2;
            if (speed2 != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                AqlaSerializer.ProtoWriter.WriteInt32(speed2, dest);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
                
            // Mapping: Normal=0, ClimbViaToEnd=1, ClimbViaFromStart=2, Interim=3. Normal is never written, because the check above
            // cancels the field.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(17, dest);
            FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType specialWaypoint = value.SpecialWaypoint;
            if (specialWaypoint != FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                if (specialWaypoint == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal) {
                    AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                }
                else if (specialWaypoint == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd) {
                    AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                }
                else if (specialWaypoint == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart) {
                    AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                }
                else if (specialWaypoint == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim) {
                    AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                }
                else {
                    // A SpecialWaypoint value outside the four listed names ends the write with
                    // the enum exception.
                    AqlaSerializer.ProtoWriter.ThrowEnumException(dest, specialWaypoint);
                }
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }

            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(18, dest);
            var overflyWaypoint = value.OverflyWaypoint;
            // Booleans are written only when true. A false OverflyWaypoint cancels tag 18, so
            // false and absent are the same on the wire.
            if (overflyWaypoint) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                AqlaSerializer.ProtoWriter.WriteBoolean(overflyWaypoint, dest);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(19, dest);
            var missedApproachFix = value.MissedApproachFix;
            // MissedApproachFix follows the same true-only rule under tag 19.
            if (missedApproachFix) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
                AqlaSerializer.ProtoWriter.WriteBoolean(missedApproachFix, dest);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
        
            // Closing token3 first ends the body before the tracking sub-item. Closing out of
            // order would not match the nesting in which the sub-items were opened.
            AqlaSerializer.ProtoWriter.EndSubItem(token3, dest);
        }
        // This runs whether or not the body was written, so the tracking sub-item opened by
        // WriteNetObject_Start is always closed.
        AqlaSerializer.ProtoWriter.EndSubItem(token2, dest);
        // The footer pairs with WriteOwnHeader near the top. It goes out after the tracking
        // sub-item closes and before the outer sub-item ends.
        AqlaSerializer.RootHelpers.WriteOwnFooter(dest);
        AqlaSerializer.ProtoWriter.EndSubItem(token, dest);
    }
}
