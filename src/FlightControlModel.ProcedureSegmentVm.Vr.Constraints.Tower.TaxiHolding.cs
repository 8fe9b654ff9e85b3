public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel {

  /// <summary>
  /// Writes the four properties as fields 1 to 4 inside one sub-item. Each header is begun before
  /// the value is checked and cancelled when the value equals its type's zero, so zero fields take
  /// no space in the stream. Read(ProcedureSegmentVm) then never sees those fields and leaves the
  /// properties as the constructor set them. The field numbers here must match the case labels in
  /// that Read; changing one side alone breaks round-trips of existing data.
  /// </summary>
  private static void Write(FlightControl.Data.Database.ProcedureSegmentVm obj, AqlaSerializer.ProtoWriter dest)
  {
    // The returned token must reach the EndSubItem call at the end of the method, after all four
    // fields. The sub-item frames the fields so the reader knows where this segment stops and the
    // enclosing object resumes.
    var actual_token = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
    // Only the exact type is accepted and a subclass instance throws, because this writer emits
    // only the four declared fields and has nowhere to put anything a derived type adds.
    if (obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentVm)) AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentVm), obj.GetType());
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
    var __val1 = obj.WaypointLatitude;
    // The test is numeric, so -0.0 equals 0.0 and a negative zero is cancelled too, while NaN
    // compares unequal to zero and is written. Example: a waypoint latitude of exactly 0 writes no
    // field 1 at all, and reading gives back whatever the constructor assigns.
    if (__val1 != default(double)) {
      // Fixed64 announces the eight-byte double payload that WriteDouble produces. The completed
      // wire type and the payload writer must always agree, or the reader misparses every field
      // after this one.
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, dest);
      AqlaSerializer.ProtoWriter.WriteDouble(__val1, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
    var __val2 = obj.WaypointLongitude;
    if (__val2 != default(double)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, dest);
      AqlaSerializer.ProtoWriter.WriteDouble(__val2, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
    var __val3 = obj.TurnDirection;
    // The integer fields use the Variant wire type, which is the varint encoding. A zero is
    // cancelled here just like the doubles above.
    if (__val3 != default(int)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
      AqlaSerializer.ProtoWriter.WriteInt32(__val3, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, dest);
    var __val4 = obj.Heading;
    if (__val4 != default(int)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
      AqlaSerializer.ProtoWriter.WriteInt32(__val4, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.EndSubItem(actual_token, dest);
  }

  /// <summary>
  /// Reads field headers until ReadFieldHeader returns zero or less, which marks the end of this
  /// sub-item. A non-null obj supplied by the caller is filled in place; otherwise a new instance
  /// is created at the first field. If a field number appears twice in the stream, the later value
  /// overwrites the earlier one, so the last occurrence wins.
  /// </summary>
  private static FlightControl.Data.Database.ProcedureSegmentVm Read(FlightControl.Data.Database.ProcedureSegmentVm obj, AqlaSerializer.ProtoReader src)
  {
    // Pairs with the EndSubItem call below. Reading has to stop at this sub-item's end so that the
    // enclosing object's remaining fields are not consumed here.
    var actual_token = AqlaSerializer.ProtoReader.StartSubItem(src);
    int fieldNumber;
    while ((fieldNumber = src.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        // The same guard opens every case, so whichever field arrives first creates the instance.
        // The new instance is passed to NoteObject as soon as it exists, before any of its values
        // are read.
        case 1: { if ((obj == default(FlightControl.Data.Database.ProcedureSegmentVm)) || !(obj is FlightControl.Data.Database.ProcedureSegmentVm)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVm(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_WaypointLatitude = src.ReadDouble();
            obj.WaypointLatitude = local_WaypointLatitude;}
          continue;
        case 2: { if ((obj == default(FlightControl.Data.Database.ProcedureSegmentVm)) || !(obj is FlightControl.Data.Database.ProcedureSegmentVm)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVm(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_WaypointLongitude = src.ReadDouble();
            obj.WaypointLongitude = local_WaypointLongitude;}
          continue;
        case 3: { if ((obj == default(FlightControl.Data.Database.ProcedureSegmentVm)) || !(obj is FlightControl.Data.Database.ProcedureSegmentVm)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVm(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_TurnDirection = src.ReadInt32();
            obj.TurnDirection = local_TurnDirection;}
          continue;
        case 4: { if ((obj == default(FlightControl.Data.Database.ProcedureSegmentVm)) || !(obj is FlightControl.Data.Database.ProcedureSegmentVm)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVm(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_Heading = src.ReadInt32();
            obj.Heading = local_Heading;}
          continue;
        // An unknown field number, such as a field 5 in the stream, is skipped rather than treated
        // as an error. The instance is still created first, so once any field has been seen the
        // result is not null.
        default:
          { if (obj == default(FlightControl.Data.Database.ProcedureSegmentVm)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVm(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          src.SkipField();
          continue;
      }
    // Covers an empty sub-item. When Write cancelled all four fields because every value was zero,
    // the loop body never runs, and a fresh noted instance with constructor values is returned
    // instead of null.
    if (obj == default(FlightControl.Data.Database.ProcedureSegmentVm)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVm(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; }
    AqlaSerializer.ProtoReader.EndSubItem(actual_token, src);
    return obj;
  }

  /// <summary>
  /// Uses the same frame and zero-cancelling scheme as the ProcedureSegmentVm writer, but the field
  /// numbers differ: 1 is TurnDirection, 2 NavaidIdent, 3 Radial and 4 Heading. Field 2 is a string
  /// written through reference tracking. A null there is sent as an explicit Null header, not
  /// cancelled.
  /// </summary>
  private static void Write(FlightControl.Data.Database.ProcedureSegmentVr obj, AqlaSerializer.ProtoWriter dest)
  {
    var actual_token = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
    if (obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentVr)) AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentVr), obj.GetType());
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
    var __val1 = obj.TurnDirection;
    if (__val1 != default(int)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
      AqlaSerializer.ProtoWriter.WriteInt32(__val1, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
    var __val2 = obj.NavaidIdent;
    // Only a non-null identifier enters the reference path. Its sub_token has to be closed by the
    // EndSubItem below whether or not any text was actually written.
    if (__val2 != default(string)) {
      var shouldWrite = default(bool);
      var netObjectKey = default(int);
      // The identifier is written by reference, so equal text shared by several segments goes out
      // once and later uses carry only its key. shouldWrite comes back false when the key was already
      // emitted. In that case only the key is written.
      var sub_token = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(__val2, dest, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out netObjectKey, out shouldWrite);
      if (shouldWrite) {
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, dest);
        AqlaSerializer.ProtoWriter.WriteString(__val2, dest);
      }
      // Closes the wrapper opened by WriteNetObject_Start on both outcomes of shouldWrite. This
      // keeps the token nesting balanced even when only a key went out.
      AqlaSerializer.ProtoWriter.EndSubItem(sub_token, dest);
    } else {
      // Unlike the numeric zeros, null is not cancelled: the header is completed with
      // WireType.Null. Read(ProcedureSegmentVr) tests for exactly this wire type to set
      // NavaidIdent to null without reading a payload.
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
    var __val3 = obj.Radial;
    if (__val3 != default(double)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, dest);
      AqlaSerializer.ProtoWriter.WriteDouble(__val3, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, dest);
    var __val4 = obj.Heading;
    if (__val4 != default(int)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
      AqlaSerializer.ProtoWriter.WriteInt32(__val4, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.EndSubItem(actual_token, dest);
  }

  /// <summary>
  /// Mirrors Write(ProcedureSegmentVr) field by field. The numeric fields are read directly. Field
  /// 2 goes through a reference-aware path that yields null, a freshly read string, or a value
  /// resolved by the reference helpers.
  /// </summary>
  private static FlightControl.Data.Database.ProcedureSegmentVr Read(FlightControl.Data.Database.ProcedureSegmentVr obj, AqlaSerializer.ProtoReader src)
  {
    var actual_token = AqlaSerializer.ProtoReader.StartSubItem(src);
    int fieldNumber;
    while ((fieldNumber = src.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1: { if ((obj == default(FlightControl.Data.Database.ProcedureSegmentVr)) || !(obj is FlightControl.Data.Database.ProcedureSegmentVr)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVr(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_TurnDirection = src.ReadInt32();
            obj.TurnDirection = local_TurnDirection;}
          continue;
        case 2: { if ((obj == default(FlightControl.Data.Database.ProcedureSegmentVr)) || !(obj is FlightControl.Data.Database.ProcedureSegmentVr)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVr(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          { string local_NavaidIdent;
            // A Null wire type means the writer found NavaidIdent null. Nothing more is read for
            // this field, and null is assigned.
            if (src.WireType == AqlaSerializer.WireType.Null) { local_NavaidIdent = default(string); }
            else {
              // These options are the same three flags that Write(ProcedureSegmentVr) passes for
              // field 2. The reference layout read here depends on them matching what was written.
              var options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
              object value = null;
              int netObjectKey = -1;
              System.Type requiredType = typeof(string);
              // ReadNetObject_Start fills value, requiredType and netObjectKey and reports through
              // ShouldRead whether a payload follows. oldValue keeps value as it stood after this
              // call and is handed to ReadNetObject_End together with the final value.
              var read_returnValue = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value, src, ref requiredType, options, ref netObjectKey, true);
              object oldValue = value;
              local_NavaidIdent = default(string);
              // There are three branches. A non-negative key reads the object through
              // ProtoReader.ReadObject. A dynamic type must read as a builtin type. Anything else
              // reads the plain string. Each branch updates value, so ReadNetObject_End always
              // receives the result.
              if (read_returnValue.ShouldRead) {
                if (netObjectKey >= 0) {
                  // The keyed branch drops LateSet from the options that later go to
                  // ReadNetObject_End. The other two branches keep the full three-flag set.
                  options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                  value = AqlaSerializer.ProtoReader.ReadObject(value, netObjectKey, src);
                  local_NavaidIdent = (string)value;
                } else if (read_returnValue.IsDynamic) {
                  // A dynamic payload is accepted only if TryReadBuiltinType can read it for
                  // requiredType's type code. Otherwise a ProtoException naming requiredType stops
                  // the read.
                  if (src.TryReadBuiltinType(ref value, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(requiredType), true)) {
                    options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                    local_NavaidIdent = (string)value;
                  } else { throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + requiredType.Name); }
                } else {
                  // Late references are rejected for strings with a ProtoException. Otherwise the
                  // text is read directly and also copied into value for ReadNetObject_End.
                  if (read_returnValue.IsLateReference) { throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String"); }
                  local_NavaidIdent = src.ReadString();
                  value = local_NavaidIdent;
                }
              }
              AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value, read_returnValue, src, oldValue, requiredType, options);
              // When no payload followed, the string is taken from value as ReadNetObject_End left
              // it. This assignment therefore has to stay after that call.
              if (!read_returnValue.ShouldRead) { local_NavaidIdent = (string)value; } }
            obj.NavaidIdent = local_NavaidIdent;}
          continue;
        case 3: { if ((obj == default(FlightControl.Data.Database.ProcedureSegmentVr)) || !(obj is FlightControl.Data.Database.ProcedureSegmentVr)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVr(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_Radial = src.ReadDouble();
            obj.Radial = local_Radial;}
          continue;
        case 4: { if ((obj == default(FlightControl.Data.Database.ProcedureSegmentVr)) || !(obj is FlightControl.Data.Database.ProcedureSegmentVr)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVr(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_Heading = src.ReadInt32();
            obj.Heading = local_Heading;}
          continue;
        default:
          { if (obj == default(FlightControl.Data.Database.ProcedureSegmentVr)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVr(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          src.SkipField();
          continue;
      }
    // As in the other readers, an empty sub-item still produces a new noted instance. Here
    // NavaidIdent stays at its constructor value rather than being set to null.
    if (obj == default(FlightControl.Data.Database.ProcedureSegmentVr)) { var __tmp = new FlightControl.Data.Database.ProcedureSegmentVr(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; }
    AqlaSerializer.ProtoReader.EndSubItem(actual_token, src);
    return obj;
  }

  /// <summary>
  /// Completes the header the caller began with the Variant wire type, then writes a wire number
  /// spelled out per member: None 0, At 1, Above 2, Below 3, Between 4. The numbers are not taken
  /// from the enum's underlying values. They must stay in step with Read(AltitudeConstraintType)
  /// below.
  /// </summary>
  private static void Write(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType obj, AqlaSerializer.ProtoWriter dest)
  {
    AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
    switch (obj) {
      case FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None:
        AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At:
        AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above:
        AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below:
        AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between:
        AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
        break;
      // A value outside the five named members, for example (AltitudeConstraintType)9 produced by
      // a cast, reaches ThrowEnumException instead of being written.
      default:
        AqlaSerializer.ProtoWriter.ThrowEnumException(dest, obj);
        break;
    }
  }

  /// <summary>
  /// Inverts the writer's table: wire number 3 maps back to Below, while 5 or -1 reaches
  /// ThrowEnumException. The obj parameter is not consulted, so the result depends only on the
  /// number read.
  /// </summary>
  private static FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType Read(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType obj, AqlaSerializer.ProtoReader source)
  {
    var __enumRawValue = source.ReadInt32();
    switch (__enumRawValue) {
      case 0:
        return FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None;
      case 1:
        return FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At;
      case 2:
        return FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above;
      case 3:
        return FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below;
      case 4:
        return FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between;
      default:
        source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType), __enumRawValue);
        break;
    }
    // C# requires a value on every path. This return is reached only if ThrowEnumException
    // returns.
    return default(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType);
  }

  /// <summary>
  /// Follows the same fixed-number scheme as the altitude writer, with Minimum 1, Maximum 2, Mach 3
  /// and Between 4. Any renumbering has to be made here and in Read(SpeedConstraintType) together.
  /// </summary>
  private static void Write(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType obj, AqlaSerializer.ProtoWriter dest)
  {
    AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
    switch (obj) {
      case FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None:
        AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum:
        AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum:
        AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach:
        AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between:
        AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
        break;
      default:
        AqlaSerializer.ProtoWriter.ThrowEnumException(dest, obj);
        break;
    }
  }

  /// <summary>
  /// Example: a raw 4 returns Between and a raw 3 returns Mach. Any number outside 0 to 4 goes to
  /// ThrowEnumException.
  /// </summary>
  private static FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType Read(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType obj, AqlaSerializer.ProtoReader source)
  {
    var __enumRawValue = source.ReadInt32();
    switch (__enumRawValue) {
      case 0:
        return FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None;
      case 1:
        return FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum;
      case 2:
        return FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum;
      case 3:
        return FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach;
      case 4:
        return FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between;
      default:
        source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType), __enumRawValue);
        break;
    }
    return default(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType);
  }

  /// <summary>
  /// This enum has four members with wire numbers 0 to 3, one fewer than the two constraint enums
  /// above.
  /// </summary>
  private static void Write(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType obj, AqlaSerializer.ProtoWriter dest)
  {
    AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
    switch (obj) {
      case FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal:
        AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd:
        AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart:
        AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
        break;
      case FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim:
        AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
        break;
      default:
        AqlaSerializer.ProtoWriter.ThrowEnumException(dest, obj);
        break;
    }
  }

  /// <summary>
  /// Only 0 to 3 are valid here. A raw 4, which is valid for both constraint enums, throws for this
  /// type.
  /// </summary>
  private static FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType Read(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType obj, AqlaSerializer.ProtoReader source)
  {
    var __enumRawValue = source.ReadInt32();
    switch (__enumRawValue) {
      case 0:
        return FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal;
      case 1:
        return FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd;
      case 2:
        return FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart;
      case 3:
        return FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim;
      default:
        source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType), __enumRawValue);
        break;
    }
    return default(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType);
  }

  /// <summary>
  /// Writes only Latitude and Longitude as fields 1 and 2, each cancelled at zero, inside an
  /// exact-type sub-item.
  /// </summary>
  private static void Write(FlightControl.Data.Database.Tower obj, AqlaSerializer.ProtoWriter dest)
  {
    var actual_token = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
    if (obj.GetType() != typeof(FlightControl.Data.Database.Tower)) AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Tower), obj.GetType());
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
    var __val1 = obj.Latitude;
    if (__val1 != default(double)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, dest);
      AqlaSerializer.ProtoWriter.WriteDouble(__val1, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
    var __val2 = obj.Longitude;
    if (__val2 != default(double)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, dest);
      AqlaSerializer.ProtoWriter.WriteDouble(__val2, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.EndSubItem(actual_token, dest);
  }

  /// <summary>
  /// Example: a tower at latitude 0 and longitude 0 writes an empty sub-item. It reads back through
  /// the guard after the loop as a new instance holding constructor values.
  /// </summary>
  private static FlightControl.Data.Database.Tower Read(FlightControl.Data.Database.Tower obj, AqlaSerializer.ProtoReader src)
  {
    var actual_token = AqlaSerializer.ProtoReader.StartSubItem(src);
    int fieldNumber;
    while ((fieldNumber = src.ReadFieldHeader()) > 0)
      switch (fieldNumber) {
        case 1: { if ((obj == default(FlightControl.Data.Database.Tower)) || !(obj is FlightControl.Data.Database.Tower)) { var __tmp = new FlightControl.Data.Database.Tower(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_Latitude = src.ReadDouble();
            obj.Latitude = local_Latitude;}
          continue;
        case 2: { if ((obj == default(FlightControl.Data.Database.Tower)) || !(obj is FlightControl.Data.Database.Tower)) { var __tmp = new FlightControl.Data.Database.Tower(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          {var local_Longitude = src.ReadDouble();
            obj.Longitude = local_Longitude;}
          continue;
        default:
          { if (obj == default(FlightControl.Data.Database.Tower)) { var __tmp = new FlightControl.Data.Database.Tower(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; } }
          src.SkipField();
          continue;
      }
    if (obj == default(FlightControl.Data.Database.Tower)) { var __tmp = new FlightControl.Data.Database.Tower(); AqlaSerializer.ProtoReader.NoteObject(__tmp, src); obj = __tmp; }
    AqlaSerializer.ProtoReader.EndSubItem(actual_token, src);
    return obj;
  }

  /// <summary>
  /// Field 1 is a reference-tracked TaxiPoint whose body comes from the Write overload for its
  /// type. Field 2 is the holding type, with its wire numbers inlined rather than delegated. Field
  /// 3 is Direction, a double cancelled at zero.
  /// </summary>
  private static void Write(FlightControl.Data.Database.TaxiHolding obj, AqlaSerializer.ProtoWriter dest)
  {
    var actual_token = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
    if (obj.GetType() != typeof(FlightControl.Data.Database.TaxiHolding)) AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.TaxiHolding), obj.GetType());
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
    var __val1 = obj.TaxiPoint;
    // A null TaxiPoint is completed as an explicit Null header rather than cancelled, so field 1
    // is present in the stream even then.
    if (__val1 != default(FlightControl.Data.Database.TaxiPoint)) {
      var shouldWrite = default(bool);
      var netObjectKey = default(int);
      // These options omit LateSet, unlike the string fields in this class. Whatever reads field 1
      // has to agree with this layout.
      var sub_token = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(__val1, dest, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out netObjectKey, out shouldWrite);
      if (shouldWrite) {
        // The TaxiPoint body goes out only when shouldWrite is true. Otherwise the wrapper closed
        // below carries no body.
        Write(__val1, dest);
      }
      AqlaSerializer.ProtoWriter.EndSubItem(sub_token, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
    var __val2 = obj.Type;
    // The enum's zero value is cancelled like the numeric zeros. Whichever HoldingType member has
    // underlying value 0 is therefore never written, and Read(TaxiHolding) leaves Type as
    // constructed.
    if (__val2 != default(FlightControl.Data.Database.TaxiHolding.HoldingType)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
      FlightControl.Data.Database.TaxiHolding.HoldingType holdingType = __val2;
      // Wire numbers are fixed here: EndToEnd is 0 and LeftRight is 1, independent of the
      // enum's own values. Renumbering them breaks existing files.
      switch (holdingType) {
        case FlightControl.Data.Database.TaxiHolding.HoldingType.EndToEnd:
          AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
          break;
        case FlightControl.Data.Database.TaxiHolding.HoldingType.LeftRight:
          AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
          break;
        default:
          // An unnamed value throws after the header has already been completed as Variant, so no
          // number is written for it.
          AqlaSerializer.ProtoWriter.ThrowEnumException(dest, holdingType);
          break;
      }
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
    var __val3 = obj.Direction;
    // A Direction of 0, or -0.0, is cancelled and reads back as the constructor value.
    if (__val3 != default(double)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, dest);
      AqlaSerializer.ProtoWriter.WriteDouble(__val3, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.EndSubItem(actual_token, dest);
  }

  /// <summary>
  /// Reads what Write(TaxiHolding) writes; the body of ReadRoot(TaxiHolding) without the root frame.
  /// An empty item still returns a noted holding.
  /// </summary>
  private static FlightControl.Data.Database.TaxiHolding Read(FlightControl.Data.Database.TaxiHolding obj, AqlaSerializer.ProtoReader src)
  {
    var actual_token = AqlaSerializer.ProtoReader.StartSubItem(src);
    int fieldNumber;
    while ((fieldNumber = src.ReadFieldHeader()) > 0) {
      // The null guard is written once at the top of the loop, before the switch. Any field,
      // including an unknown one, creates and notes the instance before it is handled.
      if (obj == null) { obj = new FlightControl.Data.Database.TaxiHolding(); AqlaSerializer.ProtoReader.NoteObject(obj, src); }
      switch (fieldNumber) {
        case 1: obj.TaxiPoint = ReadNetItem(obj.TaxiPoint, src, 51, Read); break;
        // Field 2 goes through Read(HoldingType), so raw numbers other than 0 and 1 throw there.
        case 2: obj.Type = Read(obj.Type, src); break;
        // Direction is read straight from its Fixed64 payload, matching the writer's WriteDouble.
        case 3: obj.Direction = src.ReadDouble(); break;
        default: src.SkipField(); break;
      }
    }
    if (obj == null) { obj = new FlightControl.Data.Database.TaxiHolding(); AqlaSerializer.ProtoReader.NoteObject(obj, src); }
    AqlaSerializer.ProtoReader.EndSubItem(actual_token, src);
    return obj;
  }

  /// <summary>
  /// The wire numbers of WriteRoot(HoldingType): EndToEnd 0, LeftRight 1. The caller has begun the
  /// field.
  /// </summary>
  private static void Write(FlightControl.Data.Database.TaxiHolding.HoldingType obj, AqlaSerializer.ProtoWriter dest)
  {
    // This overload must produce the same numbers as the switch inlined in Write(TaxiHolding). A
    // change to one of them has to be made to the other as well.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
    switch (obj) {
      case FlightControl.Data.Database.TaxiHolding.HoldingType.EndToEnd:
        AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
        break;
      case FlightControl.Data.Database.TaxiHolding.HoldingType.LeftRight:
        AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
        break;
      default:
        AqlaSerializer.ProtoWriter.ThrowEnumException(dest, obj);
        break;
    }
  }

  /// <summary>
  /// Maps 0 to EndToEnd and 1 to LeftRight. Any other raw value, for example 2, goes to
  /// ThrowEnumException.
  /// </summary>
  private static FlightControl.Data.Database.TaxiHolding.HoldingType Read(FlightControl.Data.Database.TaxiHolding.HoldingType obj, AqlaSerializer.ProtoReader source)
  {
    var __enumRawValue = source.ReadInt32();
    switch (__enumRawValue) {
      case 0:
        return FlightControl.Data.Database.TaxiHolding.HoldingType.EndToEnd;
      case 1:
        return FlightControl.Data.Database.TaxiHolding.HoldingType.LeftRight;
      default:
        source.ThrowEnumException(typeof(FlightControl.Data.Database.TaxiHolding.HoldingType), __enumRawValue);
        break;
    }
    return default(FlightControl.Data.Database.TaxiHolding.HoldingType);
  }

  /// <summary>
  /// The body of WriteRoot(SourceFile) without the root frame: field 1 is the path, a
  /// reference-tracked string, or Null.
  /// </summary>
  private static void Write(FlightControl.Data.Database.SourceFile obj, AqlaSerializer.ProtoWriter dest)
  {
    var actual_token = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
    if (obj.GetType() != typeof(FlightControl.Data.Database.SourceFile)) AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.SourceFile), obj.GetType());
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
    var __val1 = obj.Path;
    // A null path is completed as an explicit Null header rather than cancelled.
    if (__val1 != null) {
      var shouldWrite = default(bool);
      var netObjectKey = default(int);
      // Uses the same three flags as the NavaidIdent field of Write(ProcedureSegmentVr), including
      // LateSet.
      var sub_token = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(__val1, dest, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out netObjectKey, out shouldWrite);
      if (shouldWrite) {
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, dest);
        AqlaSerializer.ProtoWriter.WriteString(__val1, dest);
      }
      AqlaSerializer.ProtoWriter.EndSubItem(sub_token, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, dest);
    }
    AqlaSerializer.ProtoWriter.EndSubItem(actual_token, dest);
  }

  /// <summary>
  /// The body of ReadRoot(SourceFile) without the root frame. Unknown fields are skipped, and an
  /// empty item still returns a noted source file.
  /// </summary>
  private static FlightControl.Data.Database.SourceFile Read(FlightControl.Data.Database.SourceFile obj, AqlaSerializer.ProtoReader src)
  {
    var actual_token = AqlaSerializer.ProtoReader.StartSubItem(src);
    int fieldNumber;
    while ((fieldNumber = src.ReadFieldHeader()) > 0) {
      // The instance exists before the field number is examined, so even a sub-item holding only
      // unknown fields returns a noted source file.
      if (obj == null) { obj = new FlightControl.Data.Database.SourceFile(); AqlaSerializer.ProtoReader.NoteObject(obj, src); }
      // Only field 1 is understood. Every other number is skipped so that data with extra fields
      // still loads.
      if (fieldNumber == 1) obj.Path = ReadNetString(src);
      else src.SkipField();
    }
    if (obj == null) { obj = new FlightControl.Data.Database.SourceFile(); AqlaSerializer.ProtoReader.NoteObject(obj, src); }
    AqlaSerializer.ProtoReader.EndSubItem(actual_token, src);
    return obj;
  }

  /// <summary>
  /// Writes what Read(Marker) reads: fields 1 to 5, then the source data as 101 and 102. Zero
  /// numbers and the default kind are cancelled; a null string or list is written as Null.
  /// </summary>
  private static void Write(FlightControl.Data.Database.Marker obj, AqlaSerializer.ProtoWriter dest)
  {
    // Both locals are declared once and reused by field 101, field 102 and every list item. Each
    // WriteNetObject_Start call overwrites them, so they describe only the most recent call.
    var shouldWrite = default(bool);
    var netObjectKey = default(int);
    var actual_token = AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
    if (obj.GetType() != typeof(FlightControl.Data.Database.Marker)) AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Marker), obj.GetType());
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
    var __val1 = obj.Latitude;
    if (__val1 != default(double)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, dest);
      AqlaSerializer.ProtoWriter.WriteDouble(__val1, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
    var __val2 = obj.Longitude;
    if (__val2 != default(double)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, dest);
      AqlaSerializer.ProtoWriter.WriteDouble(__val2, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
    var __val3 = obj.Elevation;
    // Elevation and Heading are floats written as Fixed32, four bytes each, and are also cancelled
    // at zero.
    if (__val3 != default(float)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, dest);
      AqlaSerializer.ProtoWriter.WriteSingle(__val3, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, dest);
    var __val4 = obj.Heading;
    if (__val4 != default(float)) {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, dest);
      AqlaSerializer.ProtoWriter.WriteSingle(__val4, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, dest);
    var __val5 = obj.Type;
    // The header begun for field 5 is left open for the called Write overload. Only the default
    // kind is cancelled here.
    if (__val5 != default(FlightControl.Data.Database.Marker.MarkerType)) {
      Write(__val5, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(101, dest);
    var __val101 = obj.SourceFile;
    if (__val101 != null) {
      // The source data is written as a reference-tracked string with LateSet, the same options
      // Write(SourceFile) uses for its path.
      var sub_token = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(__val101, dest, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out netObjectKey, out shouldWrite);
      if (shouldWrite) {
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, dest);
        AqlaSerializer.ProtoWriter.WriteString(__val101, dest);
      }
      AqlaSerializer.ProtoWriter.EndSubItem(sub_token, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, dest);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(102, dest);
    var __val102 = obj.SourceFiles;
    if (__val102 != null) {
      // The list is a reference-tracked sub-item holding the count as field 3 and the items under
      // one field 1, as in Write(Airport).
      var sub_token = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(__val102, dest, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out netObjectKey, out shouldWrite);
      if (shouldWrite) {
        // The list sub-item is opened with a null object and closed at the end of the shouldWrite
        // branch. It is never opened when only a reference went out.
        var list_token = AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
        // The count goes out only for a non-empty list. An empty list therefore writes an empty
        // list sub-item with neither count nor items, which differs from a null list's Null
        // header. Example: three items write field 3 holding 3, then item 0 begins field 1 and
        // items 1 and 2 use ignored headers.
        if (__val102.Count > 0) {
          AqlaSerializer.ProtoWriter.WriteFieldHeader(3, AqlaSerializer.WireType.Variant, dest);
          AqlaSerializer.ProtoWriter.WriteInt32(__val102.Count, dest);
        }
        for (int i = 0; i < __val102.Count; i++) {
          if (i == 0) AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
          else AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
          // Each item gets its own reference wrapper and item_token. The token is closed after the
          // body whether or not the body was written.
          var item_token = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(__val102[i], dest, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out netObjectKey, out shouldWrite);
          if (shouldWrite) {
            Write(__val102[i], dest);
          }
          AqlaSerializer.ProtoWriter.EndSubItem(item_token, dest);
        }
        AqlaSerializer.ProtoWriter.EndSubItem(list_token, dest);
      }
      // Tokens close innermost first: each item_token, then list_token, then this sub_token, and
      // finally actual_token. Changing that order leaves the sub-items mis-nested.
      AqlaSerializer.ProtoWriter.EndSubItem(sub_token, dest);
    } else {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, dest);
    }
    // Closes the Marker's own sub-item opened at the top. It has to come after both source-data
    // fields so they stay inside this marker's frame.
    AqlaSerializer.ProtoWriter.EndSubItem(actual_token, dest);
  }
}
