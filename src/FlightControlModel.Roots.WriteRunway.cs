/*
 * Writes one Runway as a self-contained root message through AqlaSerializer's ProtoWriter. Three
 * nested sub-items are opened: the root, then the runway as a reference-tracked net object, then
 * its field block. They are closed in reverse order, with the footer written between the object
 * and root ends. Numeric fields equal to zero, and a Surface of Tarmac, are dropped by cancelling
 * the field header they began. Null strings are marked with the Null wire type, and non-null
 * strings are tracked as references like the runway itself.
 */
using System;

using AqlaSerializer;

using AqlaSerializer.Meta;
using AqlaSerializer.Serializers;

public sealed partial class FlightControlModel : TypeModel {
    /// <summary>
    /// Serializes a single Runway as the outermost object on the writer. The order of opens and
    /// closes below must stay balanced, because each SubItemToken is only valid for the EndSubItem
    /// call that pairs with it.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.Runway value, ProtoWriter writer)
    {
        // These four locals start at their defaults but are overwritten through the out parameters
        // of WriteNetObject_Start. The text pair is shared by every string field below, and each
        // call replaces whatever the previous field left in it.
        bool shouldWrite = default;
        int objectKey = default;
        bool shouldWriteText = default;
        int textKey = default;
        // ExpectRoot is called before any sub-item is started, so it sees the writer before this
        // method has written anything.
        ProtoWriter.ExpectRoot(writer);
        // The root sub-item carries no object of its own. It encloses the header, the runway and
        // the footer, and it is closed last.
        SubItemToken rootToken = ProtoWriter.StartSubItem(default(object), false, writer);
        // This header pairs with WriteOwnFooter further down, and both are written inside the root
        // sub-item.
        RootHelpers.WriteOwnHeader(writer);
        // The runway is registered with AsReference, so objectKey identifies it and shouldWrite
        // reports whether its body still has to be written. When shouldWrite is false, the whole
        // field block is skipped, but objectToken is still closed.
        SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out objectKey, out shouldWrite);
        if ((shouldWrite) == (true))
        {
            // This sub-item holds the runway's own fields. It is opened and closed only inside
            // this branch.
            SubItemToken fieldToken = ProtoWriter.StartSubItem(value, true, writer);
            // The check requires the exact type, so an instance of any class derived from Runway
            // reaches ThrowUnexpectedSubtype. Its fields are never written.
            if (((object)(value.GetType())) != (typeof(FlightControl.Data.Database.Runway)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Runway), value.GetType());
            }
            
            // Each field follows the same steps: begin the header with its number, then either
            // complete it with a wire type and the value, or cancel it. With Latitude 0.0 nothing
            // appears for field 1. With Latitude 51.5, field 1 is written as Fixed64 followed by
            // the 8-byte double. Because -0.0 compares equal to 0.0 it is skipped too, while NaN
            // compares unequal and is written.
            ProtoWriter.WriteFieldHeaderBegin(1,writer);
            double latitude = value.Latitude;
            if ((latitude) != (0.000000000000000D))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64,writer);
                ProtoWriter.WriteDouble(latitude,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // Longitude is handled like Latitude, as field 2 with Fixed64 and the same zero skip.
            ProtoWriter.WriteFieldHeaderBegin(2,writer);
            double longitude = value.Longitude;
            if ((longitude) != (0.000000000000000D))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64,writer);
                ProtoWriter.WriteDouble(longitude,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // Single-precision values use Fixed32, so a nonzero Elevation adds a 4-byte value
            // after the header of field 3.
            ProtoWriter.WriteFieldHeaderBegin(3,writer);
            float elevation = value.Elevation;
            if ((elevation) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(elevation,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // Length, Width and Heading are fields 4, 5 and 6, each a float that is skipped at
            // exactly zero.
            ProtoWriter.WriteFieldHeaderBegin(4,writer);
            float length = value.Length;
            if ((length) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(length,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(5,writer);
            float width = value.Width;
            if ((width) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(width,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(6,writer);
            float heading = value.Heading;
            if ((heading) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(heading,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // Tarmac acts as the default and is mapped to wire number 0 below, so a Tarmac surface
            // leaves field 7 out just as a zero number would.
            ProtoWriter.WriteFieldHeaderBegin(7,writer);
            FlightControl.Data.Database.SurfaceType surface = value.Surface;
            if ((surface) != (FlightControl.Data.Database.SurfaceType.Tarmac))
            {
                // Surface is written as a varint holding a wire number chosen branch by branch,
                // not by casting the enum.
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant,writer);
                // The numbers are not contiguous. For example, Runway is written as 4 and Taxiway
                // as 7, while 5, 6, 10 and 11 are skipped.
                FlightControl.Data.Database.SurfaceType surfaceValue = surface;
                if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Tarmac))
                {
                    ProtoWriter.WriteInt32(0,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Ramp))
                {
                    ProtoWriter.WriteInt32(1,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Cinder))
                {
                    ProtoWriter.WriteInt32(2,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Dock))
                {
                    ProtoWriter.WriteInt32(3,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Runway))
                {
                    ProtoWriter.WriteInt32(4,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Taxiway))
                {
                    ProtoWriter.WriteInt32(7,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.ILS))
                {
                    ProtoWriter.WriteInt32(8,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.VOR))
                {
                    ProtoWriter.WriteInt32(9,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.FarkParklot))
                {
                    ProtoWriter.WriteInt32(12,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.RescueService))
                {
                    ProtoWriter.WriteInt32(13,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.OutsideImport))
                {
                    ProtoWriter.WriteInt32(14,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Fenceline))
                {
                    ProtoWriter.WriteInt32(15,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.ParkLotLane))
                {
                    ProtoWriter.WriteInt32(16,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.TreeLine))
                {
                    ProtoWriter.WriteInt32(17,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Guildline))
                {
                    ProtoWriter.WriteInt32(18,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.LightingPole))
                {
                    ProtoWriter.WriteInt32(19,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.TurnLane))
                {
                    ProtoWriter.WriteInt32(20,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Pavement))
                {
                    ProtoWriter.WriteInt32(21,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.AirControlTower))
                {
                    ProtoWriter.WriteInt32(22,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.AirBuilding))
                {
                    ProtoWriter.WriteInt32(23,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.None))
                {
                    // None and Invalid are placed at the top of a single byte, 254 and 255, away
                    // from the low run of surface numbers.
                    ProtoWriter.WriteInt32(254,writer);
                }
                else if ((surfaceValue) == (FlightControl.Data.Database.SurfaceType.Invalid))
                {
                    ProtoWriter.WriteInt32(255,writer);
                }
                else
                {
                    // Any SurfaceType value not listed above, such as an integer cast to the enum,
                    // ends here in ThrowEnumException instead of being written as its raw number.
                    ProtoWriter.ThrowEnumException(writer, surfaceValue);
                }
                
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // Strings differ from the numeric fields in one respect. A null string still completes
            // the header of its field, here field 8, with WireType.Null instead of cancelling it.
            ProtoWriter.WriteFieldHeaderBegin(8,writer);
            string text = value.Ident1;
            if ((text) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,writer);
            }
            else
            {
                // A non-null string is also registered as a net object with AsReference, plus
                // LateSet. When shouldWriteText comes back false, no String payload is written.
                // textToken is closed on both paths so that the sub-item stays balanced.
                SubItemToken textToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out textKey, out shouldWriteText);
                if ((shouldWriteText) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,writer);
                    ProtoWriter.WriteString(text,writer);
                }
                
                ProtoWriter.EndSubItem(textToken,writer);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(9,writer);
            // The text variable is reused for each string property. Every branch reads it right
            // after assignment, so no earlier value leaks into a later field.
            text = value.IlsIdent1;
            if ((text) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,writer);
            }
            else
            {
                SubItemToken textToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out textKey, out shouldWriteText);
                if ((shouldWriteText) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,writer);
                    ProtoWriter.WriteString(text,writer);
                }
                
                ProtoWriter.EndSubItem(textToken,writer);
            }
            
            // IlsName1 is field 10 and follows the same null-or-reference steps as fields 8 and 9.
            ProtoWriter.WriteFieldHeaderBegin(10,writer);
            text = value.IlsName1;
            if ((text) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,writer);
            }
            else
            {
                SubItemToken textToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out textKey, out shouldWriteText);
                if ((shouldWriteText) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,writer);
                    ProtoWriter.WriteString(text,writer);
                }
                
                ProtoWriter.EndSubItem(textToken,writer);
            }
            
            // The ILS frequency and beam width are fields 11 and 12, floats written as Fixed32 and
            // omitted when zero.
            ProtoWriter.WriteFieldHeaderBegin(11,writer);
            float ilsFrequency1 = value.IlsFrequency1;
            if ((ilsFrequency1) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(ilsFrequency1,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(12,writer);
            float ilsBeamWidth1 = value.IlsBeamWidth1;
            if ((ilsBeamWidth1) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(ilsBeamWidth1,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // Glideslope is field 14, and no field numbered 13 is written by this method.
            ProtoWriter.WriteFieldHeaderBegin(14,writer);
            float ilsGlideslope1 = value.IlsGlideslope1;
            if ((ilsGlideslope1) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(ilsGlideslope1,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // Fields 15 to 21 mirror fields 8 to 14 for the second set of values, offset by 7.
            // Ident2 is 15 where Ident1 is 8, and IlsGlideslope2 is 21 where IlsGlideslope1 is 14.
            ProtoWriter.WriteFieldHeaderBegin(15,writer);
            text = value.Ident2;
            if ((text) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,writer);
            }
            else
            {
                SubItemToken textToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out textKey, out shouldWriteText);
                if ((shouldWriteText) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,writer);
                    ProtoWriter.WriteString(text,writer);
                }
                
                ProtoWriter.EndSubItem(textToken,writer);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(16,writer);
            text = value.IlsIdent2;
            if ((text) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,writer);
            }
            else
            {
                SubItemToken textToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out textKey, out shouldWriteText);
                if ((shouldWriteText) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,writer);
                    ProtoWriter.WriteString(text,writer);
                }
                
                ProtoWriter.EndSubItem(textToken,writer);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(17,writer);
            text = value.IlsName2;
            if ((text) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,writer);
            }
            else
            {
                SubItemToken textToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out textKey, out shouldWriteText);
                if ((shouldWriteText) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,writer);
                    ProtoWriter.WriteString(text,writer);
                }
                
                ProtoWriter.EndSubItem(textToken,writer);
            }
            
            // IlsFrequency2 and IlsBeamWidth2 are fields 18 and 19, matching fields 11 and 12 with
            // the same zero skip.
            ProtoWriter.WriteFieldHeaderBegin(18,writer);
            float ilsFrequency2 = value.IlsFrequency2;
            if ((ilsFrequency2) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(ilsFrequency2,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(19,writer);
            float ilsBeamWidth2 = value.IlsBeamWidth2;
            if ((ilsBeamWidth2) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(ilsBeamWidth2,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // As with field 13 on the first side, no field numbered 20 is written. The glideslope
            // goes straight to 21.
            ProtoWriter.WriteFieldHeaderBegin(21,writer);
            float ilsGlideslope2 = value.IlsGlideslope2;
            if ((ilsGlideslope2) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,writer);
                ProtoWriter.WriteSingle(ilsGlideslope2,writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            
            // The field block is closed before objectToken because it was opened after it.
            // Swapping these closes would break the pairing of sub-items.
            ProtoWriter.EndSubItem(fieldToken,writer);
        }
        
        // This close sits outside the shouldWrite branch, so the object sub-item started by
        // WriteNetObject_Start is closed whether the full body or only the reference was written.
        ProtoWriter.EndSubItem(objectToken,writer);
        // The footer goes after the object ends but before the root closes, mirroring where the
        // header was placed after the root opened.
        RootHelpers.WriteOwnFooter(writer);
        // The root sub-item from the start of the method is closed last, which completes the
        // message.
        ProtoWriter.EndSubItem(rootToken,writer);
    }
}
