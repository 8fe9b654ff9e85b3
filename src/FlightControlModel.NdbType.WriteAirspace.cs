/*
 * Serializes flight database data through AqlaSerializer's writer and reader. It maps the NdbType
 * enum to fixed integer codes 0 to 4 in both directions, and writes an Airspace as one sub-item
 * with fields 1 to 12 plus 101 and 102. Scalar fields equal to their default are left out, while
 * null strings, lists and nested objects are marked with a Null wire type. Strings, lists and list
 * elements go through reference tracking, so a repeated instance is written in full only once.
 * Element and nested object contents go to the other Write overloads, and every start token must
 * be closed in reverse order.
 */
using FlightControl.Data.Database;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Collections.Concurrent;

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
  /// <summary>
  /// Writes an NdbType as a Variant value using fixed codes: None=0, ILS=1, L=2, LDM=3, LM=4. The
  /// codes come from the switch below, not from the enum's numeric values, so reordering the enum
  /// does not change the output. The Read overload below must stay in step with these codes.
  /// </summary>
  private static void Write(FlightControl.Data.Database.Ndb.NdbType value, AqlaSerializer.ProtoWriter writer)
  {
    // The field number was begun by the caller, and this call completes that header with the
    // Variant wire type before the integer is written.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
    switch (value)
    {
      case FlightControl.Data.Database.Ndb.NdbType.None:
        AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
        break;
      case FlightControl.Data.Database.Ndb.NdbType.ILS:
        AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
        break;
      case FlightControl.Data.Database.Ndb.NdbType.L:
        AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
        break;
      case FlightControl.Data.Database.Ndb.NdbType.LDM:
        AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
        break;
      case FlightControl.Data.Database.Ndb.NdbType.LM:
        AqlaSerializer.ProtoWriter.WriteInt32(4, writer);
        break;
      // Any value outside the five named members, such as a cast integer, raises an enum exception
      // instead of writing something Read could not map back.
      default:
        AqlaSerializer.ProtoWriter.ThrowEnumException(writer, (object) value);
        break;
    }
  }

  /// <summary>
  /// Reverses the NdbType writer: the result depends only on the integer read from the stream and
  /// never on the incoming value argument. For example, a stored 3 reads back as LDM.
  /// </summary>
  private static FlightControl.Data.Database.Ndb.NdbType Read(FlightControl.Data.Database.Ndb.NdbType value, AqlaSerializer.ProtoReader reader)
  {
    FlightControl.Data.Database.Ndb.NdbType ndbType = default (FlightControl.Data.Database.Ndb.NdbType);
    // The caller must have positioned the reader on a Variant field, because this reads the
    // integer directly.
    int wireValue = reader.ReadInt32();
    switch (wireValue)
    {
      case 0:
        ndbType = FlightControl.Data.Database.Ndb.NdbType.None;
        break;
      case 1:
        ndbType = FlightControl.Data.Database.Ndb.NdbType.ILS;
        break;
      case 2:
        ndbType = FlightControl.Data.Database.Ndb.NdbType.L;
        break;
      case 3:
        ndbType = FlightControl.Data.Database.Ndb.NdbType.LDM;
        break;
      case 4:
        ndbType = FlightControl.Data.Database.Ndb.NdbType.LM;
        break;
      // An unknown code raises an error instead of falling back to None, so a stream holding code
      // 5 fails to load.
      default:
        reader.ThrowEnumException(typeof (FlightControl.Data.Database.Ndb.NdbType), (object) wireValue);
        break;
    }
    return ndbType;
  }

  /// <summary>
  /// Writes an Airspace as a length-delimited sub-item. Each field is begun, then either completed
  /// with a wire type and a value or cancelled when the value equals its default. Reference members
  /// are routed through WriteNetObject_Start so that shared instances are tracked.
  /// </summary>
  private static void Write(FlightControl.Data.Database.Airspace airspace, AqlaSerializer.ProtoWriter writer)
  {
    // These out variables receive the key and the write-now flag from each WriteNetObject_Start
    // call. Every call sets them just before they are tested, so reusing them across fields never
    // carries a decision from one field into the next.
    bool flag;
    int key1;
    bool flag2;
    int key2;
    // The outer token opened here is closed only at the very end of the method, after all fields
    // and nested sub-items have been closed.
    AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem((object) airspace, true, writer);
    // Only the exact Airspace type is accepted. A derived instance throws here, because this
    // writer knows only Airspace's own fields.
    if (((object) airspace).GetType() != typeof (FlightControl.Data.Database.Airspace))
      AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (FlightControl.Data.Database.Airspace), ((object) airspace).GetType());
    // Field 1, Name. Null is recorded with the Null wire type rather than by leaving the field
    // out.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
    string name = airspace.Name;
    if (name == null)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
    }
    else
    {
      // The string is tracked as a reference. When the same string instance has been written
      // before, the flag is false and nothing beyond what this start call emits is written for it.
      AqlaSerializer.SubItemToken token2 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object) name, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out key1, out flag);
      if (flag)
      {
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
        AqlaSerializer.ProtoWriter.WriteString(name, writer);
      }
      // The token from WriteNetObject_Start is closed whether or not the content was written, so
      // the start and end calls stay balanced.
      AqlaSerializer.ProtoWriter.EndSubItem(token2, writer);
    }
    // Field 2, Type. NotSpecified is the default and is left out of the stream entirely.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
    FlightControl.Data.Database.Airspace.AirspaceType type = airspace.Type;
    // When the type is NotSpecified, the else branch cancels the begun header, so the field costs
    // no bytes at all.
    if (type != FlightControl.Data.Database.Airspace.AirspaceType.NotSpecified)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
      switch (type)
      {
        case FlightControl.Data.Database.Airspace.AirspaceType.NotSpecified:
          AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ClassA:
          AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ClassB:
          AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ClassC:
          AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ClassD:
          AqlaSerializer.ProtoWriter.WriteInt32(4, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ClassE:
          AqlaSerializer.ProtoWriter.WriteInt32(5, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ClassF:
          AqlaSerializer.ProtoWriter.WriteInt32(6, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ClassG:
          AqlaSerializer.ProtoWriter.WriteInt32(7, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.Danger:
          AqlaSerializer.ProtoWriter.WriteInt32(8, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.Restricted:
          AqlaSerializer.ProtoWriter.WriteInt32(9, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.Prohibited:
          AqlaSerializer.ProtoWriter.WriteInt32(10, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.CTR:
          AqlaSerializer.ProtoWriter.WriteInt32(11, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.TMZ:
          AqlaSerializer.ProtoWriter.WriteInt32(12, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.RMZ:
          AqlaSerializer.ProtoWriter.WriteInt32(13, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.Undefined:
          AqlaSerializer.ProtoWriter.WriteInt32(14, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ATZ:
          AqlaSerializer.ProtoWriter.WriteInt32(15, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.MATZ:
          AqlaSerializer.ProtoWriter.WriteInt32(16, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.AWY:
          AqlaSerializer.ProtoWriter.WriteInt32(17, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.MTR:
          AqlaSerializer.ProtoWriter.WriteInt32(18, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.TRA:
          AqlaSerializer.ProtoWriter.WriteInt32(19, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.TSA:
          AqlaSerializer.ProtoWriter.WriteInt32(20, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.FIS:
          AqlaSerializer.ProtoWriter.WriteInt32(21, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.ADIZ:
          AqlaSerializer.ProtoWriter.WriteInt32(22, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.TFR:
          AqlaSerializer.ProtoWriter.WriteInt32(23, writer);
          break;
        // The codes jump from 23 to 101 to 104 for TMA, MOA, SUA and APR. For example, ADIZ writes
        // 22, while TMA writes 101 and not 24.
        case FlightControl.Data.Database.Airspace.AirspaceType.TMA:
          AqlaSerializer.ProtoWriter.WriteInt32(101, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.MOA:
          AqlaSerializer.ProtoWriter.WriteInt32(102, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.SUA:
          AqlaSerializer.ProtoWriter.WriteInt32(103, writer);
          break;
        case FlightControl.Data.Database.Airspace.AirspaceType.APR:
          AqlaSerializer.ProtoWriter.WriteInt32(104, writer);
          break;
        // An AirspaceType without a listed code throws here instead of being written.
        default:
          AqlaSerializer.ProtoWriter.ThrowEnumException(writer, (object) type);
          break;
      }
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    // Fields 3 to 6 hold the latitude and longitude bounds as Fixed64 doubles. A bound of 0.0 is
    // left out, so a reader must treat a missing bound as 0.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
    double latitudeMin = airspace.LatitudeMin;
    // In C#, -0.0 != 0.0 is false, so negative zero is also left out and reads back as 0. NaN
    // compares unequal to 0.0, so it is written. For example, 47.5 is written as field 3.
    if (latitudeMin != 0.0)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
      AqlaSerializer.ProtoWriter.WriteDouble(latitudeMin, writer);
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, writer);
    double latitudeMax = airspace.LatitudeMax;
    if (latitudeMax != 0.0)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
      AqlaSerializer.ProtoWriter.WriteDouble(latitudeMax, writer);
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, writer);
    double longitudeMin = airspace.LongitudeMin;
    if (longitudeMin != 0.0)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
      AqlaSerializer.ProtoWriter.WriteDouble(longitudeMin, writer);
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, writer);
    double longitudeMax = airspace.LongitudeMax;
    if (longitudeMax != 0.0)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
      AqlaSerializer.ProtoWriter.WriteDouble(longitudeMax, writer);
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    // Fields 7 and 8 hold the altitudes as Fixed32 floats, with the same rule that a zero value is
    // left out.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, writer);
    float altitudeMin = airspace.AltitudeMin;
    // Widening the float to double keeps the comparison exact, so only a value of exactly 0 is
    // skipped.
    if ((double) altitudeMin != 0.0)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, writer);
      AqlaSerializer.ProtoWriter.WriteSingle(altitudeMin, writer);
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8, writer);
    float altitudeMax = airspace.AltitudeMax;
    if ((double) altitudeMax != 0.0)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, writer);
      AqlaSerializer.ProtoWriter.WriteSingle(altitudeMax, writer);
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    // Fields 9 and 10 use the same AltitudeType codes, from Undefined=0 to GND=4, and Undefined
    // counts as the default that is omitted.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(9, writer);
    FlightControl.Data.Database.Airspace.AltitudeType altitudeTypeMin = airspace.AltitudeTypeMin;
    if (altitudeTypeMin != FlightControl.Data.Database.Airspace.AltitudeType.Undefined)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
      switch (altitudeTypeMin)
      {
        case FlightControl.Data.Database.Airspace.AltitudeType.Undefined:
          AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
          break;
        case FlightControl.Data.Database.Airspace.AltitudeType.MSL:
          AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
          break;
        case FlightControl.Data.Database.Airspace.AltitudeType.AGL:
          AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
          break;
        case FlightControl.Data.Database.Airspace.AltitudeType.STD:
          AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
          break;
        case FlightControl.Data.Database.Airspace.AltitudeType.GND:
          AqlaSerializer.ProtoWriter.WriteInt32(4, writer);
          break;
        default:
          AqlaSerializer.ProtoWriter.ThrowEnumException(writer, (object) altitudeTypeMin);
          break;
      }
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(10, writer);
    FlightControl.Data.Database.Airspace.AltitudeType altitudeTypeMax = airspace.AltitudeTypeMax;
    if (altitudeTypeMax != FlightControl.Data.Database.Airspace.AltitudeType.Undefined)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
      switch (altitudeTypeMax)
      {
        case FlightControl.Data.Database.Airspace.AltitudeType.Undefined:
          AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
          break;
        case FlightControl.Data.Database.Airspace.AltitudeType.MSL:
          AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
          break;
        case FlightControl.Data.Database.Airspace.AltitudeType.AGL:
          AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
          break;
        case FlightControl.Data.Database.Airspace.AltitudeType.STD:
          AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
          break;
        case FlightControl.Data.Database.Airspace.AltitudeType.GND:
          AqlaSerializer.ProtoWriter.WriteInt32(4, writer);
          break;
        default:
          AqlaSerializer.ProtoWriter.ThrowEnumException(writer, (object) altitudeTypeMax);
          break;
      }
    }
    else
      AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
    // Field 11, Points. A null list is marked with Null, while an empty list is still written as a
    // tracked, empty sub-item, so null and empty stay distinguishable.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(11, writer);
    List<FlightControl.Data.Database.AirspacePoint> points = airspace.Points;
    if (points == null)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
    }
    else
    {
      // The list itself is reference-tracked, so two airspaces sharing one List instance store its
      // contents only once.
      AqlaSerializer.SubItemToken token2 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object) points, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out key1, out flag);
      if (flag)
      {
        // This extra sub-item wraps the list contents, holding an optional count in field 3 and
        // the elements in field 1.
        AqlaSerializer.SubItemToken token3 = AqlaSerializer.ProtoWriter.StartSubItem((object) null, true, writer);
        ICollection collection = (object) points as ICollection;
        // List<T> implements ICollection, so the count hint is written whenever the list has at
        // least one element. For example, 4 points write field 3 with the value 4 before the
        // elements.
        int num1 = collection != null ? collection.Count : -1;
        if (num1 > 0)
        {
          AqlaSerializer.ProtoWriter.WriteFieldHeader(3, AqlaSerializer.WireType.Variant, writer);
          AqlaSerializer.ProtoWriter.WriteInt32(num1, writer);
        }
        // The list is indexed directly, and the count is read once, so changing the list while it
        // is being written is not expected.
        IList<FlightControl.Data.Database.AirspacePoint> pointList = (IList<FlightControl.Data.Database.AirspacePoint>) points;
        int count = pointList.Count;
        if (count > 0)
        {
          for (int index = 0; index < count; ++index)
          {
            // Only the first element begins field 1 through the regular call, and later elements
            // use the Ignored variant. The begin calls therefore differ between the first element
            // and the rest.
            if (index == 0)
              AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
            else
              AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
            FlightControl.Data.Database.AirspacePoint airspacePoint1 = pointList[index];
            // Each point is tracked by reference. A point instance already written earlier is not
            // written again, and only its reference is emitted.
            AqlaSerializer.SubItemToken token4 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object) airspacePoint1, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out key2, out flag2);
            if (flag2)
              Write(airspacePoint1, writer);
            AqlaSerializer.ProtoWriter.EndSubItem(token4, writer);
          }
        }
        // The contents token closes before the reference token opened by WriteNetObject_Start,
        // which keeps the nesting order strict.
        AqlaSerializer.ProtoWriter.EndSubItem(token3, writer);
      }
      AqlaSerializer.ProtoWriter.EndSubItem(token2, writer);
    }
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(12, writer);
    // Field 12, Com. A single tracked object whose contents are delegated to the Com overload of
    // Write when it has not been written before.
    FlightControl.Data.Database.Com com = airspace.Com;
    if (com == null)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
    }
    else
    {
      AqlaSerializer.SubItemToken token2 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object) com, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out key2, out flag2);
      if (flag2)
        Write(com, writer);
      AqlaSerializer.ProtoWriter.EndSubItem(token2, writer);
    }
    // Field 101, SourceFile, is handled like Name, with a Null marker when missing and a tracked
    // string otherwise.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(101, writer);
    string sourceFile = airspace.SourceFile;
    if (sourceFile == null)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
    }
    else
    {
      // Like Name, this string uses the LateSet option, which the object lists and elements above
      // do not use.
      AqlaSerializer.SubItemToken token2 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object) sourceFile, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out key2, out flag2);
      if (flag2)
      {
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
        AqlaSerializer.ProtoWriter.WriteString(sourceFile, writer);
      }
      AqlaSerializer.ProtoWriter.EndSubItem(token2, writer);
    }
    // Field 102, SourceFiles, uses the same list layout as Points, with a count hint in field 3
    // and elements in field 1.
    AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(102, writer);
    List<FlightControl.Data.Database.SourceFile> sourceFiles = airspace.SourceFiles;
    if (sourceFiles == null)
    {
      AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
    }
    else
    {
      AqlaSerializer.SubItemToken token2 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object) sourceFiles, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out key2, out flag2);
      if (flag2)
      {
        AqlaSerializer.SubItemToken token3 = AqlaSerializer.ProtoWriter.StartSubItem((object) null, true, writer);
        ICollection collection = (object) sourceFiles as ICollection;
        int num2 = collection != null ? collection.Count : -1;
        if (num2 > 0)
        {
          AqlaSerializer.ProtoWriter.WriteFieldHeader(3, AqlaSerializer.WireType.Variant, writer);
          AqlaSerializer.ProtoWriter.WriteInt32(num2, writer);
        }
        IList<FlightControl.Data.Database.SourceFile> sourceFileList = (IList<FlightControl.Data.Database.SourceFile>) sourceFiles;
        int count = sourceFileList.Count;
        if (count > 0)
        {
          for (int index = 0; index < count; ++index)
          {
            if (index == 0)
              AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
            else
              AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
            FlightControl.Data.Database.SourceFile sourceFile1 = sourceFileList[index];
            // Here key1 and flag are reused for the elements, since the outer list already used
            // key2 and flag2. Each element sets them before they are checked.
            AqlaSerializer.SubItemToken token4 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object) sourceFile1, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out key1, out flag);
            if (flag)
              Write(sourceFile1, writer);
            AqlaSerializer.ProtoWriter.EndSubItem(token4, writer);
          }
        }
        AqlaSerializer.ProtoWriter.EndSubItem(token3, writer);
      }
      AqlaSerializer.ProtoWriter.EndSubItem(token2, writer);
    }
    // Closing the outer token finishes the Airspace sub-item, and it must come after every nested
    // token above has been closed.
    AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
  }
}
