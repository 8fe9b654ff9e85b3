  /*
   * Serializes and deserializes five procedure segment types with AqlaSerializer's ProtoWriter and
   * ProtoReader, using one Write and one Read method per type. Each Write opens a nested sub-item,
   * refuses runtime subtypes, and writes the fields in ascending field-number order, dropping
   * numeric fields whose value is zero. Each Read loops over the field headers it finds and
   * creates its instance on the first header it meets, or after the loop if the message is empty.
   * It registers that instance with the reader and skips field numbers it does not know. The
   * NavaidIdent string travels as a reference-tracked object, so a repeated instance can be
   * written once and shared when read back.
   */
  using System;
  using AqlaSerializer;
  using Meta = AqlaSerializer.Meta;
  using Internal = AqlaSerializer.Internal;

  public sealed partial class FlightControlModel : Meta.TypeModel
  {
    /// <summary>
    /// Writes one ProcedureSegmentCa as a nested message with TurnDirection as field 1 and
    /// MagneticCourse as field 2; the matching Read below must use the same numbers, or data
    /// already written will land in the wrong properties.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentCa obj, ProtoWriter dest)
    {
      // The token returned here opens the nested message, and EndSubItem must get this same token
      // at the end; returning between the two calls would leave the sub-item unclosed.
      SubItemToken _token_obj = ProtoWriter.StartSubItem(obj, true, dest);
      // The comparison is on the exact runtime type, so an instance of a derived class throws here
      // instead of being written with only this type's fields.
      if (obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentCa)) Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentCa), obj.GetType());
      // A field header is begun before the value is known and is either completed or cancelled.
      // For example, TurnDirection 0 cancels the header and writes no bytes, while 3 writes field
      // 1 as a Variant holding 3.
      ProtoWriter.WriteFieldHeaderBegin(1, dest);
      // The property is cast to int, so the value is written as a 32-bit Variant; Read assigns the
      // int it reads straight back to the property.
      int num0 = (int)obj.TurnDirection;
      if (num0 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num0, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      // Field 2 follows the same rule: a MagneticCourse of 270 is written as Variant 270, and a
      // course of 0 is left out entirely.
      ProtoWriter.WriteFieldHeaderBegin(2, dest);
      int num1 = (int)obj.MagneticCourse;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      // Closes the message opened at the top of the method with the token taken there.
      ProtoWriter.EndSubItem(_token_obj, dest);
    }

    /// <summary>
    /// Reads a ProcedureSegmentCa. It fills the passed-in obj when it is non-null and creates one
    /// otherwise, and it returns the instance it used. A field missing from the stream, such as a
    /// zero that Write left out, leaves the property at whatever value the instance already holds.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentCa Read(FlightControl.Data.Database.ProcedureSegmentCa obj, ProtoReader source)
    {
      int num;
      // Enters the nested message that Write opened; the token is handed to EndSubItem at the end
      // so the reader moves past this message.
      SubItemToken _token_obj = ProtoReader.StartSubItem(source);
      // ReadFieldHeader yields the next field number, and a result of zero or less ends the loop
      // at the end of the sub-item; each case must consume its value, because the next header is
      // read right after it.
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
        case 1:
          // The instance is created on the first field seen. NoteObject registers it with the
          // reader before any value is read, so reference tracking in the stream can find it; once
          // obj is set, later cases reuse it.
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCa)) { { FlightControl.Data.Database.ProcedureSegmentCa _row1001 = new FlightControl.Data.Database.ProcedureSegmentCa(); ProtoReader.NoteObject(_row1001, source); obj = _row1001; } }
          // The Variant read here becomes TurnDirection directly, with no check on its range.
          int num0 = source.ReadInt32();
          obj.TurnDirection = num0;
          continue;
        case 2:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCa)) { { FlightControl.Data.Database.ProcedureSegmentCa _row1002 = new FlightControl.Data.Database.ProcedureSegmentCa(); ProtoReader.NoteObject(_row1002, source); obj = _row1002; } }
          int num1 = source.ReadInt32();
          obj.MagneticCourse = num1;
          continue;
        // A field number this type does not know is skipped with SkipField, so data that has extra
        // fields still reads. The instance is still created so the method never returns null for a
        // non-empty message.
        default:
          if (obj == null)
          {
            FlightControl.Data.Database.ProcedureSegmentCa _row1000 = new FlightControl.Data.Database.ProcedureSegmentCa();
            ProtoReader.NoteObject(_row1000, source);
            obj = _row1000;
          }
          source.SkipField();
          continue;
      }
      // Covers a message with no fields at all, for example a segment whose TurnDirection and
      // MagneticCourse were both 0. The caller then gets a new registered instance instead of
      // null.
      if (obj == null)
      {
        FlightControl.Data.Database.ProcedureSegmentCa _row1000 = new FlightControl.Data.Database.ProcedureSegmentCa();
        ProtoReader.NoteObject(_row1000, source);
        obj = _row1000;
      }
      // Must come after the loop has seen the end of the sub-item, so the reader is positioned
      // past this message when control returns.
      ProtoReader.EndSubItem(_token_obj, source);
      return obj;
    }

    /// <summary>
    /// Writes a ProcedureSegmentCi with field 1 TurnDirection, field 2 NavaidIdent, field 3
    /// InterceptCourse, field 4 MagneticCourse and field 5 ShortRadial, using the same subtype
    /// check and zero-skipping as the writers above.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentCi obj, ProtoWriter dest)
    {
      SubItemToken _token_obj = ProtoWriter.StartSubItem(obj, true, dest);
      if (obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentCi)) Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentCi), obj.GetType());
      ProtoWriter.WriteFieldHeaderBegin(1, dest);
      int num0 = (int)obj.TurnDirection;
      if (num0 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num0, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      // NavaidIdent is the one field whose header is never cancelled. A null string is still
      // written, using the Null wire type, so Read can tell it apart from a missing field.
      ProtoWriter.WriteFieldHeaderBegin(2, dest);
      string value0 = obj.NavaidIdent;
      bool shouldWrite_obj; int item_Key_obj;
      // The Null wire type written here is what the reader's wireType0 check looks for before it
      // sets the property to null.
      if (value0 == null) { ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest); }
      else
      {
        // Registers the string with the writer's reference tracking through AsReference; the call
        // reports through shouldWrite_obj whether the string's contents still have to be written
        // at this point.
        SubItemToken _token_value0 = NetObjectHelpers.WriteNetObject_Start(value0, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out item_Key_obj, out shouldWrite_obj);
        // The contents are written only when shouldWrite_obj is true; otherwise the sub-item holds
        // just what WriteNetObject_Start wrote, and the reader resolves it to an instance it has
        // already read.
        if (shouldWrite_obj)
        {
          ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
          ProtoWriter.WriteString(value0, dest);
        }
        // Closes the nested item that WriteNetObject_Start opened for the string, whether or not
        // its contents were written.
        ProtoWriter.EndSubItem(_token_value0, dest);
      }
      // InterceptCourse, MagneticCourse and ShortRadial are each cast to int and dropped when
      // zero, like TurnDirection.
      ProtoWriter.WriteFieldHeaderBegin(3, dest);
      int num1 = (int)obj.InterceptCourse;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.WriteFieldHeaderBegin(4, dest);
      int num2 = (int)obj.MagneticCourse;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      // ShortRadial is field 5. A value of 0 is not written, so after a read the property keeps
      // the value of the instance being filled.
      ProtoWriter.WriteFieldHeaderBegin(5, dest);
      int num3 = (int)obj.ShortRadial;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.EndSubItem(_token_obj, dest);
    }

    /// <summary>
    /// Reads a ProcedureSegmentCi field by field, with the same lazy creation, skipping and
    /// empty-message handling as the Ca reader; field 2 goes through the reference-tracked string
    /// path.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentCi Read(FlightControl.Data.Database.ProcedureSegmentCi obj, ProtoReader source)
    {
      int num;
      SubItemToken _token_obj = ProtoReader.StartSubItem(source);
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
        case 1:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCi)) { { FlightControl.Data.Database.ProcedureSegmentCi _row1003 = new FlightControl.Data.Database.ProcedureSegmentCi(); ProtoReader.NoteObject(_row1003, source); obj = _row1003; } }
          int num3 = source.ReadInt32();
          obj.TurnDirection = num3;
          continue;
        case 2:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCi)) { { FlightControl.Data.Database.ProcedureSegmentCi _row1004 = new FlightControl.Data.Database.ProcedureSegmentCi(); ProtoReader.NoteObject(_row1004, source); obj = _row1004; } }
          // The wire type of the current header picks the path. Null restores a null NavaidIdent,
          // and any other wire type starts a reference-tracked read.
          var wireType0 = source.WireType; string tmp3 = null;
          if (wireType0 == WireType.Null) { tmp3 = null; }
          else
          {
            // These options match the ones the writer passed to WriteNetObject_Start; a branch
            // below may replace them before they reach ReadNetObject_End.
            BclHelpers.NetObjectOptions options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
            object newObj0;
            object current0 = null;
            int key0 = -1;
            Type actualType0 = typeof(string);
            // ReadNetObject_Start reads the reference information and sets current0, actualType0
            // and key0. Its result tells the code whether contents follow and which way to read
            // them, whether keyed, dynamic or plain.
            NetObjectHelpers.ReadReturnValue _rvReadNetObject0 = NetObjectHelpers.ReadNetObject_Start(ref current0, source, ref actualType0, options0, ref key0, true);
            // Keeps the value current0 had right after ReadNetObject_Start, because
            // ReadNetObject_End takes it as a separate argument from the value current0 holds
            // after reading.
            newObj0 = current0;
            if (_rvReadNetObject0.ShouldRead)
            {
              // A non-negative key0 means the value is read as a keyed object through
              // ProtoReader.ReadObject instead of as a bare string; the result is then cast to
              // string.
              if (key0 >= 0)
              {
                // LateSet is dropped from the options in this branch only, so ReadNetObject_End
                // finishes the keyed read without it.
                options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                current0 = ProtoReader.ReadObject(current0, key0, source); tmp3 = (string)current0;
              }
              else if (_rvReadNetObject0.IsDynamic)
              {
                // For a dynamic value, the type code of actualType0 selects a built-in reader. A
                // type with no built-in reader throws, because this method reads no contract
                // types.
                if (source.TryReadBuiltinType(ref current0, Internal.HelpersInternal.GetTypeCode(actualType0), true)) { options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; tmp3 = (string)current0; }
                else throw new ProtoException("Dynamic type is not a contract-type: " + actualType0.Name);
              }
              else
              {
                // A late reference is rejected for strings, so a stream with that marker on field
                // 2 throws instead of leaving the property unset.
                if (_rvReadNetObject0.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String");
                // The plain path reads the string contents and puts them in current0 as well,
                // because ReadNetObject_End is given current0 and not tmp3.
                tmp3 = source.ReadString();
                current0 = tmp3;
              }
            }
            // Called on every non-null path, including the one where no contents were read, so the
            // reference state begun by ReadNetObject_Start is completed before the next field
            // header.
            NetObjectHelpers.ReadNetObject_End(current0, _rvReadNetObject0, source, newObj0, actualType0, options0);
            // When ShouldRead is false the identifier was already read earlier in the stream, and
            // current0 now holds that earlier instance, so the segment shares it instead of
            // receiving a copy.
            if (!_rvReadNetObject0.ShouldRead) tmp3 = (string)current0;
          }
          string tmp2 = tmp3;
          // tmp3 is null here only for the Null wire type or a null result from a read path;
          // otherwise it holds the string that was read or shared.
          obj.NavaidIdent = tmp2;
          continue;
        case 3:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCi)) { { FlightControl.Data.Database.ProcedureSegmentCi _row1005 = new FlightControl.Data.Database.ProcedureSegmentCi(); ProtoReader.NoteObject(_row1005, source); obj = _row1005; } }
          int num1 = source.ReadInt32();
          obj.InterceptCourse = num1;
          continue;
        case 4:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCi)) { { FlightControl.Data.Database.ProcedureSegmentCi _row1006 = new FlightControl.Data.Database.ProcedureSegmentCi(); ProtoReader.NoteObject(_row1006, source); obj = _row1006; } }
          int num2 = source.ReadInt32();
          obj.MagneticCourse = num2;
          continue;
        case 5:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCi)) { { FlightControl.Data.Database.ProcedureSegmentCi _row1007 = new FlightControl.Data.Database.ProcedureSegmentCi(); ProtoReader.NoteObject(_row1007, source); obj = _row1007; } }
          int num4 = source.ReadInt32();
          obj.ShortRadial = num4;
          continue;
        // Skips unknown field numbers, as in the other readers; it creates the instance first if
        // no known field has appeared yet.
        default:
          if (obj == null)
          {
            FlightControl.Data.Database.ProcedureSegmentCi _row1001 = new FlightControl.Data.Database.ProcedureSegmentCi();
            ProtoReader.NoteObject(_row1001, source);
            obj = _row1001;
          }
          source.SkipField();
          continue;
      }
      // An empty ProcedureSegmentCi message still gives back a new instance, registered with the
      // reader, whose properties are left as the constructor set them.
      if (obj == null)
      {
        FlightControl.Data.Database.ProcedureSegmentCi _row1001 = new FlightControl.Data.Database.ProcedureSegmentCi();
        ProtoReader.NoteObject(_row1001, source);
        obj = _row1001;
      }
      ProtoReader.EndSubItem(_token_obj, source);
      return obj;
    }

    /// <summary>
    /// Writes a ProcedureSegmentCr with field 1 TurnDirection, field 2 NavaidIdent, field 3 Radial
    /// and field 4 Course. Radial is the only field in this file sent as a double.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentCr obj, ProtoWriter dest)
    {
      SubItemToken _token_obj = ProtoWriter.StartSubItem(obj, true, dest);
      if (obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentCr)) Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentCr), obj.GetType());
      ProtoWriter.WriteFieldHeaderBegin(1, dest);
      int num0 = (int)obj.TurnDirection;
      if (num0 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num0, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.WriteFieldHeaderBegin(2, dest);
      string value0 = obj.NavaidIdent;
      bool shouldWrite_obj; int item_Key_obj;
      if (value0 == null) { ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest); }
      else
      {
        SubItemToken _token_value0 = NetObjectHelpers.WriteNetObject_Start(value0, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out item_Key_obj, out shouldWrite_obj);
        if (shouldWrite_obj)
        {
          ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
          ProtoWriter.WriteString(value0, dest);
        }
        ProtoWriter.EndSubItem(_token_value0, dest);
      }
      ProtoWriter.WriteFieldHeaderBegin(3, dest);
      // Radial is cast to double and written as an 8-byte Fixed64 value, so Read must use
      // ReadDouble for field 3.
      double num1 = (double)obj.Radial;
      // The zero test is a floating-point comparison, so both 0.0 and -0.0 are left out, while NaN
      // compares unequal to zero and is written. A Radial of 90.5 is written as Fixed64 90.5.
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);
        ProtoWriter.WriteDouble(num1, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.WriteFieldHeaderBegin(4, dest);
      // Course is cast to int and written as a Variant, unlike Radial, so 0 is skipped and 180 is
      // written as Variant 180.
      int num2 = (int)obj.Course;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.EndSubItem(_token_obj, dest);
    }

    /// <summary>
    /// Reads a ProcedureSegmentCr. It mirrors the Ci reader for fields 1 and 2, reads field 3 as a
    /// double and field 4 as an int.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentCr Read(FlightControl.Data.Database.ProcedureSegmentCr obj, ProtoReader source)
    {
      int num;
      SubItemToken _token_obj = ProtoReader.StartSubItem(source);
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
        case 1:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCr)) { { FlightControl.Data.Database.ProcedureSegmentCr _row1008 = new FlightControl.Data.Database.ProcedureSegmentCr(); ProtoReader.NoteObject(_row1008, source); obj = _row1008; } }
          int num2 = source.ReadInt32();
          obj.TurnDirection = num2;
          continue;
        case 2:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCr)) { { FlightControl.Data.Database.ProcedureSegmentCr _row1009 = new FlightControl.Data.Database.ProcedureSegmentCr(); ProtoReader.NoteObject(_row1009, source); obj = _row1009; } }
          var wireType0 = source.WireType; string tmp3 = null;
          if (wireType0 == WireType.Null) { tmp3 = null; }
          else
          {
            BclHelpers.NetObjectOptions options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
            object newObj0;
            object current0 = null;
            int key0 = -1;
            Type actualType0 = typeof(string);
            NetObjectHelpers.ReadReturnValue _rvReadNetObject0 = NetObjectHelpers.ReadNetObject_Start(ref current0, source, ref actualType0, options0, ref key0, true);
            newObj0 = current0;
            if (_rvReadNetObject0.ShouldRead)
            {
              if (key0 >= 0)
              {
                options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                current0 = ProtoReader.ReadObject(current0, key0, source); tmp3 = (string)current0;
              }
              else if (_rvReadNetObject0.IsDynamic)
              {
                if (source.TryReadBuiltinType(ref current0, Internal.HelpersInternal.GetTypeCode(actualType0), true)) { options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; tmp3 = (string)current0; }
                else throw new ProtoException("Dynamic type is not a contract-type: " + actualType0.Name);
              }
              else
              {
                if (_rvReadNetObject0.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String");
                tmp3 = source.ReadString();
                current0 = tmp3;
              }
            }
            NetObjectHelpers.ReadNetObject_End(current0, _rvReadNetObject0, source, newObj0, actualType0, options0);
            // As in the Ci reader, a value that was not read here is taken from current0 after
            // ReadNetObject_End, so the segment shares the earlier string instance.
            if (!_rvReadNetObject0.ShouldRead) tmp3 = (string)current0;
          }
          string tmp2 = tmp3;
          obj.NavaidIdent = tmp2;
          continue;
        case 3:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCr)) { { FlightControl.Data.Database.ProcedureSegmentCr _row1010 = new FlightControl.Data.Database.ProcedureSegmentCr(); ProtoReader.NoteObject(_row1010, source); obj = _row1010; } }
          // ReadDouble consumes the eight bytes Write produced for Radial; reading this field as
          // an int would misalign every field after it.
          double num1 = source.ReadDouble();
          obj.Radial = num1;
          continue;
        case 4:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentCr)) { { FlightControl.Data.Database.ProcedureSegmentCr _row1011 = new FlightControl.Data.Database.ProcedureSegmentCr(); ProtoReader.NoteObject(_row1011, source); obj = _row1011; } }
          int num3 = source.ReadInt32();
          obj.Course = num3;
          continue;
        default:
          if (obj == null)
          {
            FlightControl.Data.Database.ProcedureSegmentCr _row1008 = new FlightControl.Data.Database.ProcedureSegmentCr();
            ProtoReader.NoteObject(_row1008, source);
            obj = _row1008;
          }
          source.SkipField();
          continue;
      }
      if (obj == null)
      {
        FlightControl.Data.Database.ProcedureSegmentCr _row1008 = new FlightControl.Data.Database.ProcedureSegmentCr();
        ProtoReader.NoteObject(_row1008, source);
        obj = _row1008;
      }
      ProtoReader.EndSubItem(_token_obj, source);
      return obj;
    }

    /// <summary>
    /// Writes a ProcedureSegmentVa with field 1 TurnDirection and field 2 Heading, both cast to int
    /// and left out when zero.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentVa obj, ProtoWriter dest)
    {
      SubItemToken _token_obj = ProtoWriter.StartSubItem(obj, true, dest);
      if (obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentVa)) Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentVa), obj.GetType());
      ProtoWriter.WriteFieldHeaderBegin(1, dest);
      int num0 = (int)obj.TurnDirection;
      if (num0 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num0, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.WriteFieldHeaderBegin(2, dest);
      int num1 = (int)obj.Heading;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.EndSubItem(_token_obj, dest);
    }

    /// <summary>
    /// Reads a ProcedureSegmentVa, creating and registering the instance on the first header and
    /// skipping unknown fields. With both fields zero on the writing side, only the after-loop
    /// creation produces the result.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentVa Read(FlightControl.Data.Database.ProcedureSegmentVa obj, ProtoReader source)
    {
      int num;
      SubItemToken _token_obj = ProtoReader.StartSubItem(source);
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
        case 1:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentVa)) { { FlightControl.Data.Database.ProcedureSegmentVa _row1012 = new FlightControl.Data.Database.ProcedureSegmentVa(); ProtoReader.NoteObject(_row1012, source); obj = _row1012; } }
          int num0 = source.ReadInt32();
          obj.TurnDirection = num0;
          continue;
        case 2:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentVa)) { { FlightControl.Data.Database.ProcedureSegmentVa _row1013 = new FlightControl.Data.Database.ProcedureSegmentVa(); ProtoReader.NoteObject(_row1013, source); obj = _row1013; } }
          int num1 = source.ReadInt32();
          // Heading takes the int read from field 2 as it is; no range is enforced on the way in.
          obj.Heading = num1;
          continue;
        default:
          if (obj == null)
          {
            FlightControl.Data.Database.ProcedureSegmentVa _row1012 = new FlightControl.Data.Database.ProcedureSegmentVa();
            ProtoReader.NoteObject(_row1012, source);
            obj = _row1012;
          }
          source.SkipField();
          continue;
      }
      if (obj == null)
      {
        FlightControl.Data.Database.ProcedureSegmentVa _row1012 = new FlightControl.Data.Database.ProcedureSegmentVa();
        ProtoReader.NoteObject(_row1012, source);
        obj = _row1012;
      }
      ProtoReader.EndSubItem(_token_obj, source);
      return obj;
    }

    /// <summary>
    /// Writes a ProcedureSegmentVi with field 1 TurnDirection, field 2 NavaidIdent, field 3
    /// InterceptCourse and field 4 Heading. The layout follows Ci, except that Heading is field 4
    /// and there is no field 5.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ProcedureSegmentVi obj, ProtoWriter dest)
    {
      SubItemToken _token_obj = ProtoWriter.StartSubItem(obj, true, dest);
      if (obj.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentVi)) Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentVi), obj.GetType());
      ProtoWriter.WriteFieldHeaderBegin(1, dest);
      int num0 = (int)obj.TurnDirection;
      if (num0 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num0, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.WriteFieldHeaderBegin(2, dest);
      string value0 = obj.NavaidIdent;
      bool shouldWrite_obj; int item_Key_obj;
      // A null NavaidIdent is written with the Null wire type, as in the Ci and Cr writers,
      // instead of being left out.
      if (value0 == null) { ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest); }
      else
      {
        SubItemToken _token_value0 = NetObjectHelpers.WriteNetObject_Start(value0, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out item_Key_obj, out shouldWrite_obj);
        if (shouldWrite_obj)
        {
          ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
          ProtoWriter.WriteString(value0, dest);
        }
        ProtoWriter.EndSubItem(_token_value0, dest);
      }
      ProtoWriter.WriteFieldHeaderBegin(3, dest);
      int num1 = (int)obj.InterceptCourse;
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.WriteFieldHeaderBegin(4, dest);
      int num2 = (int)obj.Heading;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(dest); }
      ProtoWriter.EndSubItem(_token_obj, dest);
    }

    /// <summary>
    /// Reads a ProcedureSegmentVi with the same string handling as the Ci reader. Field 4 here is
    /// Heading and not MagneticCourse, so Ci and Vi data cannot be read with each other's method.
    /// </summary>
    private static FlightControl.Data.Database.ProcedureSegmentVi Read(FlightControl.Data.Database.ProcedureSegmentVi obj, ProtoReader source)
    {
      int num;
      SubItemToken _token_obj = ProtoReader.StartSubItem(source);
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
        case 1:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentVi)) { { FlightControl.Data.Database.ProcedureSegmentVi _row1014 = new FlightControl.Data.Database.ProcedureSegmentVi(); ProtoReader.NoteObject(_row1014, source); obj = _row1014; } }
          int num2 = source.ReadInt32();
          obj.TurnDirection = num2;
          continue;
        case 2:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentVi)) { { FlightControl.Data.Database.ProcedureSegmentVi _row1015 = new FlightControl.Data.Database.ProcedureSegmentVi(); ProtoReader.NoteObject(_row1015, source); obj = _row1015; } }
          var wireType0 = source.WireType; string tmp3 = null;
          if (wireType0 == WireType.Null) { tmp3 = null; }
          else
          {
            BclHelpers.NetObjectOptions options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
            object newObj0;
            object current0 = null;
            int key0 = -1;
            Type actualType0 = typeof(string);
            NetObjectHelpers.ReadReturnValue _rvReadNetObject0 = NetObjectHelpers.ReadNetObject_Start(ref current0, source, ref actualType0, options0, ref key0, true);
            newObj0 = current0;
            if (_rvReadNetObject0.ShouldRead)
            {
              if (key0 >= 0)
              {
                options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                current0 = ProtoReader.ReadObject(current0, key0, source); tmp3 = (string)current0;
              }
              else if (_rvReadNetObject0.IsDynamic)
              {
                if (source.TryReadBuiltinType(ref current0, Internal.HelpersInternal.GetTypeCode(actualType0), true)) { options0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet; tmp3 = (string)current0; }
                else throw new ProtoException("Dynamic type is not a contract-type: " + actualType0.Name);
              }
              else
              {
                if (_rvReadNetObject0.IsLateReference) throw new ProtoException("Late reference can't be deserialized for type String");
                tmp3 = source.ReadString();
                current0 = tmp3;
              }
            }
            NetObjectHelpers.ReadNetObject_End(current0, _rvReadNetObject0, source, newObj0, actualType0, options0);
            // Shares the earlier string instance when ShouldRead was false, as described in the Ci
            // reader.
            if (!_rvReadNetObject0.ShouldRead) tmp3 = (string)current0;
          }
          string tmp2 = tmp3;
          obj.NavaidIdent = tmp2;
          continue;
        case 3:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentVi)) { { FlightControl.Data.Database.ProcedureSegmentVi _row1016 = new FlightControl.Data.Database.ProcedureSegmentVi(); ProtoReader.NoteObject(_row1016, source); obj = _row1016; } }
          int num1 = source.ReadInt32();
          obj.InterceptCourse = num1;
          continue;
        case 4:
          if (obj == null || !(obj is FlightControl.Data.Database.ProcedureSegmentVi)) { { FlightControl.Data.Database.ProcedureSegmentVi _row1017 = new FlightControl.Data.Database.ProcedureSegmentVi(); ProtoReader.NoteObject(_row1017, source); obj = _row1017; } }
          int num3 = source.ReadInt32();
          // Heading gets the Variant from field 4; if the field is absent, the instance keeps its
          // existing Heading.
          obj.Heading = num3;
          continue;
        default:
          if (obj == null)
          {
            FlightControl.Data.Database.ProcedureSegmentVi _row1014 = new FlightControl.Data.Database.ProcedureSegmentVi();
            ProtoReader.NoteObject(_row1014, source);
            obj = _row1014;
          }
          source.SkipField();
          continue;
      }
      if (obj == null)
      {
        FlightControl.Data.Database.ProcedureSegmentVi _row1014 = new FlightControl.Data.Database.ProcedureSegmentVi();
        ProtoReader.NoteObject(_row1014, source);
        obj = _row1014;
      }
      // Finishes the Vi message with the token taken at the start, after the loop has reached the
      // end of the sub-item.
      ProtoReader.EndSubItem(_token_obj, source);
      return obj;
    }
  }
