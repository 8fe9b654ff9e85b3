public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Writes a ProcedureType as a root message holding one varint field 1. The numbers 0 to 3 are
    /// the wire format, independent of the enum's own numeric values. ReadRoot must keep the same
    /// mapping, or stored data will read back as a different procedure type.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.Procedure.ProcedureType ae, AqlaSerializer.ProtoWriter af)
    {
        AqlaSerializer.ProtoWriter.ExpectRoot(af);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, af);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
        // The first match wins. Any value outside the four named members, such as a cast integer,
        // reaches the enum exception, so nothing unknown is written.
        if (ae == FlightControl.Data.Database.Procedure.ProcedureType.Sid) {
            AqlaSerializer.ProtoWriter.WriteInt32(0, af);
        }
        else if (ae == FlightControl.Data.Database.Procedure.ProcedureType.Star) {
            AqlaSerializer.ProtoWriter.WriteInt32(1, af);
        }
        else if (ae == FlightControl.Data.Database.Procedure.ProcedureType.Approach) {
            AqlaSerializer.ProtoWriter.WriteInt32(2, af);
        }
        else if (ae == FlightControl.Data.Database.Procedure.ProcedureType.Transition) {
            AqlaSerializer.ProtoWriter.WriteInt32(3, af);
        }
        else {
            AqlaSerializer.ProtoWriter.ThrowEnumException(af, ae);
        }
    }

    /// <summary>
    /// Mirror of the ProcedureType writer. It expects field 1 first and fails on any other tag.
    /// Numbers 0 to 3 map back to the same members the writer used, and any other number raises an
    /// enum exception.
    /// </summary>
    private static FlightControl.Data.Database.Procedure.ProcedureType ReadRoot(FlightControl.Data.Database.Procedure.ProcedureType ae, AqlaSerializer.ProtoReader af)
    {
        FlightControl.Data.Database.Procedure.ProcedureType arg = default(FlightControl.Data.Database.Procedure.ProcedureType);
        AqlaSerializer.ProtoReader.ExpectRoot(af);
        // A stream whose first field header is not 1, including an empty root, is rejected here
        // rather than read as the default.
        if (af.ReadFieldHeader() != 1) {
            throw new AqlaSerializer.ProtoException("Expected tag 1");
        }
        int result = af.ReadInt32();
        if (result == 0) {
            arg = FlightControl.Data.Database.Procedure.ProcedureType.Sid;
        }
        else if (result == 1) {
            arg = FlightControl.Data.Database.Procedure.ProcedureType.Star;
        }
        else if (result == 2) {
            arg = FlightControl.Data.Database.Procedure.ProcedureType.Approach;
        }
        else if (result == 3) {
            arg = FlightControl.Data.Database.Procedure.ProcedureType.Transition;
        }
        else {
            af.ThrowEnumException(typeof(FlightControl.Data.Database.Procedure.ProcedureType), result);
        }
        return arg;
    }

    /// <summary>
    /// Writes a ProcedureSegment root. The outer sub-item wraps the root header and footer. The
    /// inner sub-item holds either a reference or the full object. Sub-items are closed in reverse
    /// order of opening (token3, token2, token), and changing that order would corrupt the nesting.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.ProcedureSegment ae, AqlaSerializer.ProtoWriter af)
    {
        AqlaSerializer.ProtoWriter.ExpectRoot(af);
        var token = AqlaSerializer.ProtoWriter.StartSubItem(null, false, af);
        AqlaSerializer.RootHelpers.WriteOwnHeader(af);
        // AsReference lets a segment that appears several times be written once and then referred
        // to by key. UseConstructor is recorded so the reader builds the instance through a
        // constructor.
        AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
        int key;
        bool flag;
        var token2 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(ae, af, netObjectOptions, out key, out flag);
        // flag is set by WriteNetObject_Start. When it is false, only the reference written there
        // stands and the body below is skipped.
        if (flag) {
            var token3 = AqlaSerializer.ProtoWriter.StartSubItem(ae, true, af);
            // Each known subtype is written as its own field, numbered 1 to 8, before the base
            // fields 11 to 19. Field numbers are the contract with readers: renumbering or reusing
            // one breaks existing data.
            var procedureSegmentWaypoint2 = ae as FlightControl.Data.Database.ProcedureSegmentWaypoint;
            if (ae is FlightControl.Data.Database.ProcedureSegmentWaypoint) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, af);
                Write(procedureSegmentWaypoint2, af);
            }
            else {
                var procedureSegmentCa2 = ae as FlightControl.Data.Database.ProcedureSegmentCa;
                if (ae is FlightControl.Data.Database.ProcedureSegmentCa) {
                    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, af);
                    Write(procedureSegmentCa2, af);
                }
                else {
                    var procedureSegmentCi2 = ae as FlightControl.Data.Database.ProcedureSegmentCi;
                    if (ae is FlightControl.Data.Database.ProcedureSegmentCi) {
                        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, af);
                        Write(procedureSegmentCi2, af);
                    }
                    else {
                        var procedureSegmentCr2 = ae as FlightControl.Data.Database.ProcedureSegmentCr;
                        if (ae is FlightControl.Data.Database.ProcedureSegmentCr) {
                            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, af);
                            Write(procedureSegmentCr2, af);
                        }
                        else {
                            var procedureSegmentVa2 = ae as FlightControl.Data.Database.ProcedureSegmentVa;
                            if (ae is FlightControl.Data.Database.ProcedureSegmentVa) {
                                AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, af);
                                Write(procedureSegmentVa2, af);
                            }
                            else {
                                var procedureSegmentVi2 = ae as FlightControl.Data.Database.ProcedureSegmentVi;
                                if (ae is FlightControl.Data.Database.ProcedureSegmentVi) {
                                    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, af);
                                    Write(procedureSegmentVi2, af);
                                }
                                else {
                                    var procedureSegmentVm2 = ae as FlightControl.Data.Database.ProcedureSegmentVm;
                                    if (ae is FlightControl.Data.Database.ProcedureSegmentVm) {
                                        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, af);
                                        Write(procedureSegmentVm2, af);
                                    }
                                    else {
                                        var procedureSegmentVr2 = ae as FlightControl.Data.Database.ProcedureSegmentVr;
                                        if (ae is FlightControl.Data.Database.ProcedureSegmentVr) {
                                            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8, af);
                                            Write(procedureSegmentVr2, af);
                                        }
                                        else if (ae.GetType() != typeof(FlightControl.Data.Database.ProcedureSegment)) {
                                            AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegment), ae.GetType());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Each base field follows the same pattern. The field header is begun, then completed
            // only when the value differs from its default, and otherwise cancelled so nothing is
            // emitted. A default value therefore leaves no trace in the stream.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(11, af);
            FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType altitudeConstraint = ae.AltitudeConstraint;
            if (altitudeConstraint != FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                // This None branch cannot run, because the enclosing check has already
                // excluded it. The mapping is still listed in full: None=0, At=1,
                // Above=2, Below=3, Between=4.
                if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None) {
                    AqlaSerializer.ProtoWriter.WriteInt32(0, af);
                }
                else if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At) {
                    AqlaSerializer.ProtoWriter.WriteInt32(1, af);
                }
                else if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above) {
                    AqlaSerializer.ProtoWriter.WriteInt32(2, af);
                }
                else if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below) {
                    AqlaSerializer.ProtoWriter.WriteInt32(3, af);
                }
                else if (altitudeConstraint == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between) {
                    AqlaSerializer.ProtoWriter.WriteInt32(4, af);
                }
                else {
                    AqlaSerializer.ProtoWriter.ThrowEnumException(af, altitudeConstraint);
                }
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }

            // An altitude of 0 is omitted, so a stored 0 and an absent value look the same in the
            // stream. Negative values are legal Int32s but take 10 bytes as a varint, compared
            // with 1 byte for values 0 to 127.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(12, af);
            var altitude = ae.Altitude1;
            if (altitude != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                AqlaSerializer.ProtoWriter.WriteInt32(altitude, af);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
        
            // Second altitude bound, with the same rule as Altitude1: 0 is not written.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(13, af);
            var altitude2 = ae.Altitude2;
            if (altitude2 != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                AqlaSerializer.ProtoWriter.WriteInt32(altitude2, af);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
        
            // Speed constraints use the same numbering as altitude constraints, 0 to 4.
            // None is omitted and unknown values throw.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(14, af);
            FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType speedConstraint = ae.SpeedConstraint;
            if (speedConstraint != FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None) {
                    AqlaSerializer.ProtoWriter.WriteInt32(0, af);
                }
                else if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum) {
                    AqlaSerializer.ProtoWriter.WriteInt32(1, af);
                }
                else if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum) {
                    AqlaSerializer.ProtoWriter.WriteInt32(2, af);
                }
                else if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach) {
                    AqlaSerializer.ProtoWriter.WriteInt32(3, af);
                }
                else if (speedConstraint == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between) {
                    AqlaSerializer.ProtoWriter.WriteInt32(4, af);
                }
                else {
                    AqlaSerializer.ProtoWriter.ThrowEnumException(af, speedConstraint);
                }
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }

            // Speeds follow the altitude rule: 0 is skipped and any non-zero Int32 is written as a
            // varint.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(15, af);
            var speed = ae.Speed1;
            if (speed != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                AqlaSerializer.ProtoWriter.WriteInt32(speed, af);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
                
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(16, af);
            var speed2 = ae.Speed2;
            if (speed2 != 0) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                AqlaSerializer.ProtoWriter.WriteInt32(speed2, af);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
                
            // Mapping: Normal=0, ClimbViaToEnd=1, ClimbViaFromStart=2, Interim=3. Normal is never written, because the check above
            // cancels the field.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(17, af);
            FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType specialWaypoint = ae.SpecialWaypoint;
            if (specialWaypoint != FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                if (specialWaypoint == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal) {
                    AqlaSerializer.ProtoWriter.WriteInt32(0, af);
                }
                else if (specialWaypoint == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd) {
                    AqlaSerializer.ProtoWriter.WriteInt32(1, af);
                }
                else if (specialWaypoint == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart) {
                    AqlaSerializer.ProtoWriter.WriteInt32(2, af);
                }
                else if (specialWaypoint == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim) {
                    AqlaSerializer.ProtoWriter.WriteInt32(3, af);
                }
                else {
                    AqlaSerializer.ProtoWriter.ThrowEnumException(af, specialWaypoint);
                }
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }

            // Only true is written. False is the default and leaves no field, so both flags cost
            // nothing on plain segments.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(18, af);
            var overflyWaypoint = ae.OverflyWaypoint;
            if (overflyWaypoint) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                AqlaSerializer.ProtoWriter.WriteBoolean(overflyWaypoint, af);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(19, af);
            var missedApproachFix = ae.MissedApproachFix;
            if (missedApproachFix) {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, af);
                AqlaSerializer.ProtoWriter.WriteBoolean(missedApproachFix, af);
            }
            else {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
        
            // This closes the object body. It must come before token2 is closed so the reference
            // wrapper encloses the whole body.
            AqlaSerializer.ProtoWriter.EndSubItem(token3, af);
        }
        AqlaSerializer.ProtoWriter.EndSubItem(token2, af);
        // The footer must follow the net-object wrapper and come before the outermost sub-item
        // closes, matching WriteOwnHeader above.
        AqlaSerializer.RootHelpers.WriteOwnFooter(af);
        AqlaSerializer.ProtoWriter.EndSubItem(token, af);
    }
}
