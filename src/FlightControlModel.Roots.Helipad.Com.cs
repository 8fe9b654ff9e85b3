/*
 * Reads Helipad and Com objects and reads and writes the HelipadType enum as root messages for
 * AqlaSerializer's ProtoReader and ProtoWriter, as static members of the partial
 * FlightControlModel type model. Each object root is wrapped in a root sub-item with its own
 * header and footer, and inside that in a net-object envelope opened with AsReference, so an
 * instance already seen in the stream can come back instead of a new body. Object bodies are
 * field-number and value pairs, and enums travel as varints through explicit value tables that the
 * writing and reading sides must keep identical. Each object reader fills the passed-in instance
 * when there is one, and otherwise creates one on the first field and notes it with the reader
 * straight away.
 */
using System;
using System.Runtime.CompilerServices;
using AqlaSerializer;
using AqlaSerializer.Meta;
using AqlaSerializer.Serializers;
using AqlaSerializer.Settings;
using AqlaSerializer.Compiler;
using AqlaSerializer.Internal;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Returns null when the root is marked null, and otherwise follows one of four paths that
    /// ReadNetObject_Start picks: delegate to the serializer registered under typeKey, read a
    /// dynamic built-in type, register a late reference, or read the field body inline.
    /// </summary>
    private static FlightControl.Data.Database.Helipad ReadRoot(FlightControl.Data.Database.Helipad value, ProtoReader reader)
    {
      var result = value;
      // These locals hold a decoded enum between reading the raw number and assigning the
      // property, and they are set only from matched cases.
      FlightControl.Data.Database.SurfaceType surface = default(FlightControl.Data.Database.SurfaceType);
      FlightControl.Data.Database.Helipad.HelipadType helipadType = default(FlightControl.Data.Database.Helipad.HelipadType);
      ProtoReader.ExpectRoot(reader);
      SubItemToken rootToken = ProtoReader.StartSubItem(reader);
      // The header returned here must be handed back to ReadOwnFooter at the end, so the two calls
      // stay paired around everything read in between, including the null case.
      int header = RootHelpers.ReadOwnHeader(false, reader);
      // A Null wire type right after the header means a null root, so the net-object envelope is
      // skipped, but the footer and the root sub-item are still closed.
      if (reader.WireType == WireType.Null) { result = null; }
      else
      {
        int typeKey;
        Type valueType;
        // These options go unchanged to both ReadNetObject_Start and ReadNetObject_End, unless the
        // dynamic path adds LateSet.
        BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
        object original;
        object boxed = result;
        typeKey = -1; valueType = typeof(FlightControl.Data.Database.Helipad);
        // typeKey starts at -1 and valueType at Helipad, and ReadNetObject_Start may change both
        // as well as boxed. Its result picks the branch below.
        NetObjectHelpers.ReadReturnValue readResult = NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref valueType, options, ref typeKey, true);
        // original keeps what Start left in boxed, so End receives it next to whatever the chosen
        // path produced.
        original = boxed;
        if (readResult.ShouldRead)
        { if (typeKey >= 0)
          { boxed = ProtoReader.ReadObject(boxed, typeKey, reader);
            result = (FlightControl.Data.Database.Helipad)boxed;
          }
          else if (readResult.IsDynamic)
          { if (reader.TryReadBuiltinType(ref boxed, HelpersInternal.GetTypeCode(valueType), true))
            { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
              result = (FlightControl.Data.Database.Helipad)boxed;
            }
            else
            { throw new ProtoException("Dynamic type is not a contract-type: " + valueType.Name);
          } }
          else if (readResult.IsLateReference)
          {
            // The late-reference placeholder is read and discarded: a bare int32 when the wire
            // type is not String, otherwise a sub-item that may hold one varint.
            if (reader.WireType != WireType.String) { reader.ReadInt32(); }
            else
            {
              SubItemToken lateToken = ProtoReader.StartSubItem(reader);
              if (ProtoReader.HasSubValue(WireType.Variant, reader)) { reader.ReadInt32(); }
              ProtoReader.EndSubItem(lateToken, reader);
            }
            // The instance must exist and be noted before NoteLateReference registers it, with the
            // fixed key 46 passed as given.
            if (result == null) { result = new FlightControl.Data.Database.Helipad(); }
            ProtoReader.NoteObject(result, reader);
            ProtoReader.NoteLateReference(46, result, reader);
            boxed = result;
          }
          else
          {
            // The inline body is its own sub-item, closed after the loop before boxed is handed to
            // ReadNetObject_End.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            int fieldNumber;
            // The loop ends when ReadFieldHeader returns zero or less, which marks the end of the
            // body.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
              // Creating and noting the instance inside the loop means it appears only once a
              // field header is read. A caller-supplied value is filled as it stands.
              if (result == null) { result = new FlightControl.Data.Database.Helipad(); ProtoReader.NoteObject(result, reader); }
              switch (fieldNumber)
              {
                // Fields 1 and 2 are doubles, and fields 3 to 6 are singles. Only the field number
                // decides the property, so these numbers must match what was written.
                case 1: result.Latitude = reader.ReadDouble(); break;
                case 2: result.Longitude = reader.ReadDouble(); break;
                case 3: result.Elevation = reader.ReadSingle(); break;
                case 4: result.Length = reader.ReadSingle(); break;
                case 5: result.Width = reader.ReadSingle(); break;
                case 6: result.Heading = reader.ReadSingle(); break;
                case 7:
                  // Surface numbers are not contiguous: 0 to 4, 7 to 9, 12 to 23, 254 and 255 map
                  // to members. For example, raw 12 gives FarkParklot and raw 7 gives Taxiway,
                  // while 5, 6, 10, 11 or any other value reaches the default case.
                  int rawSurface = reader.ReadInt32();
                  switch (rawSurface)
                  {
                    case 0: surface = FlightControl.Data.Database.SurfaceType.Tarmac; break;
                    case 1: surface = FlightControl.Data.Database.SurfaceType.Ramp; break;
                    case 2: surface = FlightControl.Data.Database.SurfaceType.Cinder; break;
                    case 3: surface = FlightControl.Data.Database.SurfaceType.Dock; break;
                    case 4: surface = FlightControl.Data.Database.SurfaceType.Runway; break;
                    case 7: surface = FlightControl.Data.Database.SurfaceType.Taxiway; break;
                    case 8: surface = FlightControl.Data.Database.SurfaceType.ILS; break;
                    case 9: surface = FlightControl.Data.Database.SurfaceType.VOR; break;
                    case 12: surface = FlightControl.Data.Database.SurfaceType.FarkParklot; break;
                    case 13: surface = FlightControl.Data.Database.SurfaceType.RescueService; break;
                    case 14: surface = FlightControl.Data.Database.SurfaceType.OutsideImport; break;
                    case 15: surface = FlightControl.Data.Database.SurfaceType.Fenceline; break;
                    case 16: surface = FlightControl.Data.Database.SurfaceType.ParkLotLane; break;
                    case 17: surface = FlightControl.Data.Database.SurfaceType.TreeLine; break;
                    case 18: surface = FlightControl.Data.Database.SurfaceType.Guildline; break;
                    case 19: surface = FlightControl.Data.Database.SurfaceType.LightingPole; break;
                    case 20: surface = FlightControl.Data.Database.SurfaceType.TurnLane; break;
                    case 21: surface = FlightControl.Data.Database.SurfaceType.Pavement; break;
                    case 22: surface = FlightControl.Data.Database.SurfaceType.AirControlTower; break;
                    case 23: surface = FlightControl.Data.Database.SurfaceType.AirBuilding; break;
                    case 254: surface = FlightControl.Data.Database.SurfaceType.None; break;
                    case 255: surface = FlightControl.Data.Database.SurfaceType.Invalid; break;
                    // Raw numbers outside the table go to ThrowEnumException with the enum type
                    // and the raw value.
                    default: reader.ThrowEnumException(typeof(FlightControl.Data.Database.SurfaceType), rawSurface); break;
                  }
                  // The property is set only after the raw number is mapped, so an unknown number
                  // never reaches Surface as a bare cast.
                  result.Surface = surface;
                  break;
                case 8:
                  // This table is the same one the HelipadType root reader and writer use, from
                  // Grass at 0 to Rooftop at 4.
                  int rawType = reader.ReadInt32();
                  switch (rawType)
                  {
                    case 0: helipadType = FlightControl.Data.Database.Helipad.HelipadType.Grass; break;
                    case 1: helipadType = FlightControl.Data.Database.Helipad.HelipadType.Hospital; break;
                    case 2: helipadType = FlightControl.Data.Database.Helipad.HelipadType.OilPlatform; break;
                    case 3: helipadType = FlightControl.Data.Database.Helipad.HelipadType.Police; break;
                    case 4: helipadType = FlightControl.Data.Database.Helipad.HelipadType.Rooftop; break;
                    default: reader.ThrowEnumException(typeof(FlightControl.Data.Database.Helipad.HelipadType), rawType); break;
                  }
                  result.Type = helipadType;
                  break;
                // Unknown field numbers are skipped, so a body carrying extra fields still reads.
                default: reader.SkipField(); break;
              }
            }
            // An empty body still yields a noted Helipad, so this path never returns null.
            if (result == null) { result = new FlightControl.Data.Database.Helipad(); ProtoReader.NoteObject(result, reader); }
            ProtoReader.EndSubItem(token, reader);
            boxed = result;
          } }
        // This runs for every non-null root, whichever branch was taken, with the original and
        // current boxed values.
        NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, original, valueType, options);
        // When no body was read, the instance came back through boxed from ReadNetObject_Start,
        // for example an object already seen in the stream, and it replaces result.
        if (readResult.ShouldRead == false) result = (FlightControl.Data.Database.Helipad)boxed;
      }
      // The footer consumes the header read at the start before the root sub-item is closed.
      RootHelpers.ReadOwnFooter(false, header, reader);
      ProtoReader.EndSubItem(rootToken, true, reader);
      return result;
    }
    /// <summary>
    /// Writes the enum as a varint under field 1, which is the only tag the matching reader
    /// accepts.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.Helipad.HelipadType value, ProtoWriter writer)
    { ProtoWriter.ExpectRoot(writer); ProtoWriter.WriteFieldHeaderBegin(1, writer);
      ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
      // The write mapping must mirror the read mapping in the next method exactly. For example,
      // Police is written as 3 and read back from 3. A value outside the five members
      // throws.
      if (value == FlightControl.Data.Database.Helipad.HelipadType.Grass) { ProtoWriter.WriteInt32(0, writer); } else if (value == FlightControl.Data.Database.Helipad.HelipadType.Hospital) { ProtoWriter.WriteInt32(1, writer); } else if (value == FlightControl.Data.Database.Helipad.HelipadType.OilPlatform) { ProtoWriter.WriteInt32(2, writer); } else if (value == FlightControl.Data.Database.Helipad.HelipadType.Police) { ProtoWriter.WriteInt32(3, writer); } else if (value == FlightControl.Data.Database.Helipad.HelipadType.Rooftop) { ProtoWriter.WriteInt32(4, writer); } else { ProtoWriter.ThrowEnumException(writer, (object)value); }
    }
    /// <summary>
    /// Reads the enum from a root whose first field must be tag 1. result starts at default and is
    /// set only from a matched raw value.
    /// </summary>
    private static FlightControl.Data.Database.Helipad.HelipadType ReadRoot(FlightControl.Data.Database.Helipad.HelipadType value, ProtoReader reader)
    { var result = default(FlightControl.Data.Database.Helipad.HelipadType);
      ProtoReader.ExpectRoot(reader);
      // Any other first header value throws a ProtoException before a value is read.
      if (reader.ReadFieldHeader() != 1) { throw new ProtoException("Expected tag 1"); }
      int raw = reader.ReadInt32();
      // For example, raw 4 gives Rooftop. Values outside 0 to 4 go to ThrowEnumException.
      if (raw == 0) { result = FlightControl.Data.Database.Helipad.HelipadType.Grass; } else if (raw == 1) { result = FlightControl.Data.Database.Helipad.HelipadType.Hospital; } else if (raw == 2) { result = FlightControl.Data.Database.Helipad.HelipadType.OilPlatform; } else if (raw == 3) { result = FlightControl.Data.Database.Helipad.HelipadType.Police; } else if (raw == 4) { result = FlightControl.Data.Database.Helipad.HelipadType.Rooftop; }
       else reader.ThrowEnumException(typeof(FlightControl.Data.Database.Helipad.HelipadType), raw); return result; }
    /// <summary>
    /// Opens a root sub-item with its header and a net-object envelope, then writes a body with
    /// fields 1 and 2 only when they hold something other than their default. The closing calls run
    /// in reverse order of the opening ones.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.Com value, ProtoWriter writer)
    { ProtoWriter.ExpectRoot(writer);
      SubItemToken rootToken = ProtoWriter.StartSubItem(null, false, writer); RootHelpers.WriteOwnHeader(writer);
      int typeKey;
      bool writeObject;
      // WriteNetObject_Start sets writeObject. When it is false the body is skipped, but the
      // net-object token, footer and root token are still closed.
      SubItemToken netToken = NetObjectHelpers.WriteNetObject_Start(value, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out typeKey, out writeObject);
      if (writeObject)
      { SubItemToken token = ProtoWriter.StartSubItem((object)value, true, writer); if (((object)value).GetType() != typeof(FlightControl.Data.Database.Com)) { TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Com), ((object)value).GetType()); }
        // Each field header is begun first and then either completed with a wire type and value,
        // or cancelled so that nothing for that field is written.
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        var comType = value.Type;
        // Atc is not written; the header is cancelled instead. On read, Type is then never
        // assigned, so it keeps whatever the Com constructor sets.
        if (comType != FlightControl.Data.Database.Com.ComType.Atc)
        {
      // This table must match the one in the Com reader. For example, Handover is written as 13
      // and read back from 13, and a value outside the table goes to ThrowEnumException.
      ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer); var type = comType; if (type == FlightControl.Data.Database.Com.ComType.Atc) { ProtoWriter.WriteInt32(0, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Pilot) { ProtoWriter.WriteInt32(1, writer); } else if (type == FlightControl.Data.Database.Com.ComType.WindInfo) { ProtoWriter.WriteInt32(2, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Position) { ProtoWriter.WriteInt32(3, writer); } else if (type == FlightControl.Data.Database.Com.ComType.LogOn) { ProtoWriter.WriteInt32(4, writer); } else if (type == FlightControl.Data.Database.Com.ComType.LogOff) { ProtoWriter.WriteInt32(5, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Next) { ProtoWriter.WriteInt32(6, writer); } else if (type == FlightControl.Data.Database.Com.ComType.NextOk) { ProtoWriter.WriteInt32(7, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Node) { ProtoWriter.WriteInt32(8, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Ok) { ProtoWriter.WriteInt32(9, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Time) { ProtoWriter.WriteInt32(10, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Airport) { ProtoWriter.WriteInt32(11, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Coordination) { ProtoWriter.WriteInt32(12, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Handover) { ProtoWriter.WriteInt32(13, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Acknowledge) { ProtoWriter.WriteInt32(14, writer); } else if (type == FlightControl.Data.Database.Com.ComType.Unknown) { ProtoWriter.WriteInt32(15, writer); } else { ProtoWriter.ThrowEnumException(writer, (object)type); }
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
      // Frequency is written as Fixed32 only when it is not 0. Because -0f equals 0 it is omitted
      // too, while NaN compares unequal and is written.
      ProtoWriter.WriteFieldHeaderBegin(2, writer);
        var frequency = value.Frequency;
        if (frequency != default(float))
        {
      ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, writer); ProtoWriter.WriteSingle(frequency, writer);
      }
      else { ProtoWriter.WriteFieldHeaderCancelBegin(writer); }
      // The body token closes first, then the net-object token, then the footer and the root
      // token, mirroring the nesting the reader expects.
      ProtoWriter.EndSubItem(token, writer); }
      ProtoWriter.EndSubItem(netToken, writer);
      RootHelpers.WriteOwnFooter(writer); ProtoWriter.EndSubItem(rootToken, writer); }
    /// <summary>
    /// Follows the same envelope and branch structure as the Helipad reader. It differs only in its
    /// body fields and the late-reference key 48.
    /// </summary>
    private static FlightControl.Data.Database.Com ReadRoot(FlightControl.Data.Database.Com value, ProtoReader reader)
    { var result = value;
      // comType holds the decoded value until the property is assigned, and it is set only from
      // matched cases.
      FlightControl.Data.Database.Com.ComType comType = default(FlightControl.Data.Database.Com.ComType);
      ProtoReader.ExpectRoot(reader);
      // The header is kept for ReadOwnFooter at the end, which pairs with WriteOwnHeader on the
      // writing side.
      SubItemToken rootToken = ProtoReader.StartSubItem(reader); int header = RootHelpers.ReadOwnHeader(false, reader);
      if (reader.WireType == WireType.Null) { result = null; }
      else
      {
        int typeKey;
        Type valueType;
        BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
        object original;
        object boxed = result;
        typeKey = -1; valueType = typeof(FlightControl.Data.Database.Com);
        // typeKey starts at -1 and valueType at Com, and the returned flags choose the branch
        // below.
        NetObjectHelpers.ReadReturnValue readResult = NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref valueType, options, ref typeKey, true);
        original = boxed;
        if (readResult.ShouldRead)
        { if (typeKey >= 0)
          { boxed = ProtoReader.ReadObject(boxed, typeKey, reader);
            result = (FlightControl.Data.Database.Com)boxed;
          }
          else if (readResult.IsDynamic)
          { if (reader.TryReadBuiltinType(ref boxed, HelpersInternal.GetTypeCode(valueType), true))
            { options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
              result = (FlightControl.Data.Database.Com)boxed;
            }
            else
            { throw new ProtoException("Dynamic type is not a contract-type: " + valueType.Name);
          } }
          else if (readResult.IsLateReference)
          {
            // The placeholder is discarded in the same way as for Helipad: either a bare int32 or
            // a sub-item holding an optional varint.
            if (reader.WireType != WireType.String) { reader.ReadInt32(); }
            else
            {
              SubItemToken lateToken = ProtoReader.StartSubItem(reader);
              if (ProtoReader.HasSubValue(WireType.Variant, reader)) { reader.ReadInt32(); }
              ProtoReader.EndSubItem(lateToken, reader);
            }
            // The instance is created if needed and noted before NoteLateReference registers it
            // under key 48.
            if (result == null) { result = new FlightControl.Data.Database.Com(); }
            ProtoReader.NoteObject(result, reader);
            ProtoReader.NoteLateReference(48, result, reader);
            boxed = result;
          }
          else
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
              // The instance is created and noted on the first field header, and a caller-supplied
              // value is used as it stands.
              if (result == null) { result = new FlightControl.Data.Database.Com(); ProtoReader.NoteObject(result, reader); }
              switch (fieldNumber)
              {
                case 1:
                  // Raw values 0 to 15 map in declaration order, from Atc to Unknown. For example,
                  // raw 9 gives Ok, and anything else goes to ThrowEnumException.
                  int raw = reader.ReadInt32();
                  switch (raw)
                  {
                    case 0: comType = FlightControl.Data.Database.Com.ComType.Atc; break;
                    case 1: comType = FlightControl.Data.Database.Com.ComType.Pilot; break;
                    case 2: comType = FlightControl.Data.Database.Com.ComType.WindInfo; break;
                    case 3: comType = FlightControl.Data.Database.Com.ComType.Position; break;
                    case 4: comType = FlightControl.Data.Database.Com.ComType.LogOn; break;
                    case 5: comType = FlightControl.Data.Database.Com.ComType.LogOff; break;
                    case 6: comType = FlightControl.Data.Database.Com.ComType.Next; break;
                    case 7: comType = FlightControl.Data.Database.Com.ComType.NextOk; break;
                    case 8: comType = FlightControl.Data.Database.Com.ComType.Node; break;
                    case 9: comType = FlightControl.Data.Database.Com.ComType.Ok; break;
                    case 10: comType = FlightControl.Data.Database.Com.ComType.Time; break;
                    case 11: comType = FlightControl.Data.Database.Com.ComType.Airport; break;
                    case 12: comType = FlightControl.Data.Database.Com.ComType.Coordination; break;
                    case 13: comType = FlightControl.Data.Database.Com.ComType.Handover; break;
                    case 14: comType = FlightControl.Data.Database.Com.ComType.Acknowledge; break;
                    case 15: comType = FlightControl.Data.Database.Com.ComType.Unknown; break;
                    default: reader.ThrowEnumException(typeof(FlightControl.Data.Database.Com.ComType), raw); break;
                  }
                  result.Type = comType;
                  break;
                // The Fixed32 value written by the writer is read back with ReadSingle. Without
                // field 2 in the stream, Frequency is never assigned.
                case 2: result.Frequency = reader.ReadSingle(); break;
                // Field numbers other than 1 and 2 are skipped rather than rejected.
                default: reader.SkipField(); break;
              }
            }
            // An empty body still yields a Com. This is the usual case when Type is Atc
            // and Frequency is 0, because the writer omits both.
            if (result == null) { result = new FlightControl.Data.Database.Com(); ProtoReader.NoteObject(result, reader); }
            ProtoReader.EndSubItem(token, reader);
            boxed = result;
          } }
        // ReadNetObject_End runs for every non-null root, whichever branch read the object.
        NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, original, valueType, options);
        // When no body was read, the instance that ReadNetObject_Start returned through boxed
        // becomes the result.
        if (readResult.ShouldRead == false) result = (FlightControl.Data.Database.Com)boxed;
      }
      // The footer consumes the header read at the start, and then the root sub-item is closed.
      RootHelpers.ReadOwnFooter(false, header, reader);
      ProtoReader.EndSubItem(rootToken, true, reader);
      return result;
    }
}
