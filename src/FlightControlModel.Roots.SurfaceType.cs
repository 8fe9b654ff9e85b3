/*
 * Serializes a surface-type enum and a helipad object as top-level AqlaSerializer roots, and reads
 * the enum back. Each enum write turns every known member into a fixed wire integer through an
 * if/else chain, and the enum read reverses that chain, so both chains must change together
 * whenever a member or its number changes. The helipad writer wraps its fields in a root sub-item
 * and registers the object for reference tracking. It writes the fields only the first time an
 * instance is seen. Numeric and enum fields equal to zero are left off the wire entirely.
 */
using System;
using AqlaSerializer.Meta;
using AqlaSerializer;

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel {
  /// <summary>
  /// Writes the enum alone as a root message holding a single field 1. The wire number comes from
  /// the chain below, not from the enum's underlying value, so Taxiway goes out as 7 and
  /// AirControlTower as 22.
  /// </summary>
  static void WriteRoot(FlightControl.Data.Database.SurfaceType instance, ProtoWriter protoWriter) {
    // Checks that the writer is positioned for a root value before any header is emitted.
    ProtoWriter.ExpectRoot(protoWriter);
    { //FlightControl.Data.Database.SurfaceType instance has type enum
      // Field 1 is the only field, and ReadRoot rejects any other tag.
      ProtoWriter.WriteFieldHeaderBegin(1, protoWriter); //enum as root value
      // Variant is the varint wire type used for every integer in the chain below.
      ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, protoWriter);
      // Wire numbers skip 5, 6, 10 and 11, so no member is written with those. Any value not
      // matched by the chain reaches ThrowEnumException. The last two cases are matched by casting
      // to int and comparing with 254 and 255 rather than by member name.
      if (instance == FlightControl.Data.Database.SurfaceType.Tarmac) ProtoWriter.WriteInt32(0, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.Ramp) ProtoWriter.WriteInt32(1, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.Cinder) ProtoWriter.WriteInt32(2, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.Dock) ProtoWriter.WriteInt32(3, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.Runway) ProtoWriter.WriteInt32(4, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.Taxiway) ProtoWriter.WriteInt32(7, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.ILS) ProtoWriter.WriteInt32(8, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.VOR) ProtoWriter.WriteInt32(9, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.FarkParklot) ProtoWriter.WriteInt32(12, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.RescueService) ProtoWriter.WriteInt32(13, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.OutsideImport) ProtoWriter.WriteInt32(14, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.Fenceline) ProtoWriter.WriteInt32(15, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.ParkLotLane) ProtoWriter.WriteInt32(16, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.TreeLine) ProtoWriter.WriteInt32(17, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.Guildline) ProtoWriter.WriteInt32(18, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.LightingPole) ProtoWriter.WriteInt32(19, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.TurnLane) ProtoWriter.WriteInt32(20, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.Pavement) ProtoWriter.WriteInt32(21, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.AirControlTower) ProtoWriter.WriteInt32(22, protoWriter);
      else if (instance == FlightControl.Data.Database.SurfaceType.AirBuilding) ProtoWriter.WriteInt32(23, protoWriter);
      else if ((int) instance == 254) ProtoWriter.WriteInt32(254, protoWriter);
      else if ((int) instance == 255) ProtoWriter.WriteInt32(255, protoWriter);
      else ProtoWriter.ThrowEnumException(protoWriter, instance);
    }
  }
  /// <summary>
  /// Mirrors WriteRoot(SurfaceType): reads the one field and maps its wire integer back through the
  /// same table, so 9 becomes VOR, 254 becomes None and 255 becomes Invalid.
  /// </summary>
  static FlightControl.Data.Database.SurfaceType ReadRoot(FlightControl.Data.Database.SurfaceType instance, ProtoReader protoReader) {
    // Starts as the enum's default and is overwritten by whichever branch below matches.
    FlightControl.Data.Database.SurfaceType result = default(FlightControl.Data.Database.SurfaceType);
    ProtoReader.ExpectRoot(protoReader);
    // The first header must carry tag 1; any other tag number raises ProtoException before a value
    // is read.
    if (protoReader.ReadFieldHeader() != 1) throw new ProtoException("Expected tag 1");
    // Reads a varint-encoded Int32, matching the Variant wire type used by the writer.
    var rootValue = protoReader.ReadInt32();
    // Only 22 numbers are accepted: 0 to 4, 7 to 9, 12 to 23, 254 and 255. Anything else, such as
    // 5, goes to ThrowEnumException with the enum type and the raw number.
    if (rootValue == 0) result = FlightControl.Data.Database.SurfaceType.Tarmac;
    else if (rootValue == 1) result = FlightControl.Data.Database.SurfaceType.Ramp;
    else if (rootValue == 2) result = FlightControl.Data.Database.SurfaceType.Cinder;
    else if (rootValue == 3) result = FlightControl.Data.Database.SurfaceType.Dock;
    else if (rootValue == 4) result = FlightControl.Data.Database.SurfaceType.Runway;
    else if (rootValue == 7) result = FlightControl.Data.Database.SurfaceType.Taxiway;
    else if (rootValue == 8) result = FlightControl.Data.Database.SurfaceType.ILS;
    else if (rootValue == 9) result = FlightControl.Data.Database.SurfaceType.VOR;
    else if (rootValue == 12) result = FlightControl.Data.Database.SurfaceType.FarkParklot;
    else if (rootValue == 13) result = FlightControl.Data.Database.SurfaceType.RescueService;
    else if (rootValue == 14) result = FlightControl.Data.Database.SurfaceType.OutsideImport;
    else if (rootValue == 15) result = FlightControl.Data.Database.SurfaceType.Fenceline;
    else if (rootValue == 16) result = FlightControl.Data.Database.SurfaceType.ParkLotLane;
    else if (rootValue == 17) result = FlightControl.Data.Database.SurfaceType.TreeLine;
    else if (rootValue == 18) result = FlightControl.Data.Database.SurfaceType.Guildline;
    else if (rootValue == 19) result = FlightControl.Data.Database.SurfaceType.LightingPole;
    else if (rootValue == 20) result = FlightControl.Data.Database.SurfaceType.TurnLane;
    else if (rootValue == 21) result = FlightControl.Data.Database.SurfaceType.Pavement;
    else if (rootValue == 22) result = FlightControl.Data.Database.SurfaceType.AirControlTower;
    else if (rootValue == 23) result = FlightControl.Data.Database.SurfaceType.AirBuilding;
    else if (rootValue == 254) result = FlightControl.Data.Database.SurfaceType.None;
    else if (rootValue == 255) result = FlightControl.Data.Database.SurfaceType.Invalid;
    else protoReader.ThrowEnumException(typeof(FlightControl.Data.Database.SurfaceType), rootValue);
    // Nothing after field 1 is read here.
    return result;
  }
  /// <summary>
  /// Writes a helipad as a root in this order: the root sub-item, its own header, a
  /// reference-tracked object wrapper, then the field group. These are closed in reverse order.
  /// </summary>
  static void WriteRoot(FlightControl.Data.Database.Helipad instance, ProtoWriter protoWriter) {
    // Both locals are filled by WriteNetObject_Start through out parameters.
    bool isNewObject = false;
    int objectKey = 0;
    ProtoWriter.ExpectRoot(protoWriter);
    // Opens the outer root group with no object attached; its token is closed last, after the
    // footer.
    var rootToken = ProtoWriter.StartSubItem( null, false, protoWriter );
    // The header written here is matched by WriteOwnFooter after the object's tokens are closed.
    RootHelpers.WriteOwnHeader(protoWriter);
    // With AsReference, an instance already written in this stream gets its existing key and
    // isNewObject comes back false. The fields below are therefore written only for the first
    // occurrence.
    var netObjectToken = NetObjectHelpers.WriteNetObject_Start(instance, protoWriter, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out objectKey, out isNewObject);
    if (isNewObject) {
      // Opens the group for the helipad's own fields, tied to this instance.
      var fieldToken = ProtoWriter.StartSubItem(instance, true, protoWriter);
      {//FlightControl.Data.Database.Helipad instance
        // Only the exact Helipad type is accepted. A derived instance throws instead of being
        // written with just the base fields.
        if (instance.GetType() != typeof(FlightControl.Data.Database.Helipad)) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Helipad), instance.GetType());
        {//FlightControl.Data.Database.Helipad.Latitude
          // The header is only begun here. It is completed when the value is nonzero and canceled
          // otherwise, so a Latitude of 0 produces no bytes at all.
          ProtoWriter.WriteFieldHeaderBegin(1, protoWriter);
          var value = instance.Latitude;
          if(value != 0) {
            // Doubles use the Fixed64 wire type, eight bytes each.
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, protoWriter);
            ProtoWriter.WriteDouble(value, protoWriter);
          } else {
            // Canceling withdraws the begun header, so field 1 is simply absent for a zero
            // latitude.
            ProtoWriter.WriteFieldHeaderCancelBegin(protoWriter);
          }
        }
        {//FlightControl.Data.Database.Helipad.Longitude
          ProtoWriter.WriteFieldHeaderBegin(2, protoWriter);
          var value = instance.Longitude;
          if(value != 0) {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, protoWriter);
            ProtoWriter.WriteDouble(value, protoWriter);
          } else {
            ProtoWriter.WriteFieldHeaderCancelBegin(protoWriter);
          }
        }
        {//FlightControl.Data.Database.Helipad.Elevation
          ProtoWriter.WriteFieldHeaderBegin(3, protoWriter);
          var value = instance.Elevation;
          // Elevation, Length, Width and Heading are floats compared against 0F. A value of
          // exactly zero is omitted, and so is negative zero, because -0F equals 0F.
          if(value != 0F) {
            // Floats use the Fixed32 wire type, four bytes each.
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, protoWriter);
            ProtoWriter.WriteSingle(value, protoWriter);
          } else {
            ProtoWriter.WriteFieldHeaderCancelBegin(protoWriter);
          }
        }
        {//FlightControl.Data.Database.Helipad.Length
          ProtoWriter.WriteFieldHeaderBegin(4, protoWriter);
          var value = instance.Length;
          if(value != 0F) {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, protoWriter);
            ProtoWriter.WriteSingle(value, protoWriter);
          } else {
            ProtoWriter.WriteFieldHeaderCancelBegin(protoWriter);
          }
        }
        {//FlightControl.Data.Database.Helipad.Width
          ProtoWriter.WriteFieldHeaderBegin(5, protoWriter);
          var value = instance.Width;
          if(value != 0F) {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, protoWriter);
            ProtoWriter.WriteSingle(value, protoWriter);
          } else {
            ProtoWriter.WriteFieldHeaderCancelBegin(protoWriter);
          }
        }
        {//FlightControl.Data.Database.Helipad.Heading
          ProtoWriter.WriteFieldHeaderBegin(6, protoWriter);
          var value = instance.Heading;
          if(value != 0F) {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, protoWriter);
            ProtoWriter.WriteSingle(value, protoWriter);
          } else {
            ProtoWriter.WriteFieldHeaderCancelBegin(protoWriter);
          }
        }
        {//FlightControl.Data.Database.Helipad.Surface
          // Field 7 holds the surface, encoded with the same member-to-number table as
          // WriteRoot(SurfaceType).
          ProtoWriter.WriteFieldHeaderBegin(7, protoWriter);
          var value = instance.Surface;
          // The zero test runs on the enum's underlying value before the mapping. Whichever member
          // has underlying value 0 is skipped, while the chain below decides the wire number for
          // every other member.
          if(value != 0) {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, protoWriter);
            //FlightControl.Data.Database.SurfaceType instance has type enum
            if (value == FlightControl.Data.Database.SurfaceType.Tarmac) ProtoWriter.WriteInt32(0, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.Ramp) ProtoWriter.WriteInt32(1, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.Cinder) ProtoWriter.WriteInt32(2, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.Dock) ProtoWriter.WriteInt32(3, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.Runway) ProtoWriter.WriteInt32(4, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.Taxiway) ProtoWriter.WriteInt32(7, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.ILS) ProtoWriter.WriteInt32(8, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.VOR) ProtoWriter.WriteInt32(9, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.FarkParklot) ProtoWriter.WriteInt32(12, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.RescueService) ProtoWriter.WriteInt32(13, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.OutsideImport) ProtoWriter.WriteInt32(14, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.Fenceline) ProtoWriter.WriteInt32(15, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.ParkLotLane) ProtoWriter.WriteInt32(16, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.TreeLine) ProtoWriter.WriteInt32(17, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.Guildline) ProtoWriter.WriteInt32(18, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.LightingPole) ProtoWriter.WriteInt32(19, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.TurnLane) ProtoWriter.WriteInt32(20, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.Pavement) ProtoWriter.WriteInt32(21, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.AirControlTower) ProtoWriter.WriteInt32(22, protoWriter);
            else if (value == FlightControl.Data.Database.SurfaceType.AirBuilding) ProtoWriter.WriteInt32(23, protoWriter);
            else if ((int) value == 254) ProtoWriter.WriteInt32(254, protoWriter);
            else if ((int) value == 255) ProtoWriter.WriteInt32(255, protoWriter);
            else ProtoWriter.ThrowEnumException(protoWriter, value);
          } else {
            // A skipped Surface leaves field 7 off the wire.
            ProtoWriter.WriteFieldHeaderCancelBegin(protoWriter);
          }
        }
        {//FlightControl.Data.Database.Helipad.Type
          // Field 8 holds the helipad's own nested enum, which has a separate, shorter table.
          ProtoWriter.WriteFieldHeaderBegin(8, protoWriter);
          var value = instance.Type;
          // Applies the same zero-omission rule as Surface. Values that pass are mapped to wire
          // numbers 0 to 4 in the listed order, and any other value throws.
          if(value != 0) {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, protoWriter);
            //FlightControl.Data.Database.Helipad.HelipadType instance has type enum
            if (value == FlightControl.Data.Database.Helipad.HelipadType.Grass) ProtoWriter.WriteInt32(0, protoWriter);
            else if (value == FlightControl.Data.Database.Helipad.HelipadType.Hospital) ProtoWriter.WriteInt32(1, protoWriter);
            else if (value == FlightControl.Data.Database.Helipad.HelipadType.OilPlatform) ProtoWriter.WriteInt32(2, protoWriter);
            else if (value == FlightControl.Data.Database.Helipad.HelipadType.Police) ProtoWriter.WriteInt32(3, protoWriter);
            else if (value == FlightControl.Data.Database.Helipad.HelipadType.Rooftop) ProtoWriter.WriteInt32(4, protoWriter);
            else ProtoWriter.ThrowEnumException(protoWriter, value);
          } else {
            // A skipped Type leaves field 8 off the wire.
            ProtoWriter.WriteFieldHeaderCancelBegin(protoWriter);
          }
        }
      }
      // Closes the field group before the object wrapper, the reverse of the order they were
      // opened.
      ProtoWriter.EndSubItem(fieldToken, protoWriter);
    }
    // Runs whether or not fields were written, so a repeated instance still emits its reference
    // wrapper carrying the key.
    ProtoWriter.EndSubItem(netObjectToken, protoWriter);
    // The footer pairs with WriteOwnHeader and must come before the root token closes.
    RootHelpers.WriteOwnFooter(protoWriter);
    // Closing the root group last completes the root written by this method.
    ProtoWriter.EndSubItem(rootToken, protoWriter);
  }
}
