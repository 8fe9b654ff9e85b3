using System;

using AqlaSerializer;

using AqlaSerializer.Meta;
using AqlaSerializer.Serializers;

public sealed partial class FlightControlModel : TypeModel {
    private static void WriteRoot(FlightControl.Data.Database.Runway ae, ProtoWriter af)
    {
        bool ah = default;
        int ai = default;
        bool an = default;
        int ao = default;
        ProtoWriter.ExpectRoot(af);
        SubItemToken ag = ProtoWriter.StartSubItem(default(object), false, af);
        RootHelpers.WriteOwnHeader(af);
        SubItemToken aj = NetObjectHelpers.WriteNetObject_Start(ae, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out ai, out ah);
        if ((ah) == (true))
        {
            SubItemToken ak = ProtoWriter.StartSubItem(ae, true, af);
            if (((object)(ae.GetType())) != (typeof(FlightControl.Data.Database.Runway)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Runway), ae.GetType());
            }
            
            ProtoWriter.WriteFieldHeaderBegin(1,af);
            double aq = ae.Latitude;
            if ((aq) != (0.000000000000000D))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64,af);
                ProtoWriter.WriteDouble(aq,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(2,af);
            double ar = ae.Longitude;
            if ((ar) != (0.000000000000000D))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64,af);
                ProtoWriter.WriteDouble(ar,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(3,af);
            float @as = ae.Elevation;
            if ((@as) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(@as,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(4,af);
            float at = ae.Length;
            if ((at) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(at,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(5,af);
            float au = ae.Width;
            if ((au) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(au,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(6,af);
            float av = ae.Heading;
            if ((av) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(av,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(7,af);
            FlightControl.Data.Database.SurfaceType aw = ae.Surface;
            if ((aw) != ((FlightControl.Data.Database.SurfaceType)(0)))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant,af);
                FlightControl.Data.Database.SurfaceType al = aw;
                if ((al) == ((FlightControl.Data.Database.SurfaceType)(0)))
                {
                    ProtoWriter.WriteInt32(0,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(1)))
                {
                    ProtoWriter.WriteInt32(1,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(2)))
                {
                    ProtoWriter.WriteInt32(2,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(3)))
                {
                    ProtoWriter.WriteInt32(3,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(4)))
                {
                    ProtoWriter.WriteInt32(4,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(7)))
                {
                    ProtoWriter.WriteInt32(7,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(8)))
                {
                    ProtoWriter.WriteInt32(8,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(9)))
                {
                    ProtoWriter.WriteInt32(9,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(12)))
                {
                    ProtoWriter.WriteInt32(12,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(13)))
                {
                    ProtoWriter.WriteInt32(13,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(14)))
                {
                    ProtoWriter.WriteInt32(14,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(15)))
                {
                    ProtoWriter.WriteInt32(15,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(16)))
                {
                    ProtoWriter.WriteInt32(16,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(17)))
                {
                    ProtoWriter.WriteInt32(17,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(18)))
                {
                    ProtoWriter.WriteInt32(18,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(19)))
                {
                    ProtoWriter.WriteInt32(19,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(20)))
                {
                    ProtoWriter.WriteInt32(20,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(21)))
                {
                    ProtoWriter.WriteInt32(21,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(22)))
                {
                    ProtoWriter.WriteInt32(22,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(23)))
                {
                    ProtoWriter.WriteInt32(23,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(254)))
                {
                    ProtoWriter.WriteInt32(254,af);
                }
                else if ((al) == ((FlightControl.Data.Database.SurfaceType)(255)))
                {
                    ProtoWriter.WriteInt32(255,af);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(af, al);
                }
                
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(8,af);
            string am = ae.Ident1;
            if ((am) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,af);
            }
            else
            {
                SubItemToken ap = NetObjectHelpers.WriteNetObject_Start(am, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out ao, out an);
                if ((an) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,af);
                    ProtoWriter.WriteString(am,af);
                }
                
                ProtoWriter.EndSubItem(ap,af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(9,af);
            am = ae.IlsIdent1;
            if ((am) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,af);
            }
            else
            {
                SubItemToken ap = NetObjectHelpers.WriteNetObject_Start(am, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out ao, out an);
                if ((an) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,af);
                    ProtoWriter.WriteString(am,af);
                }
                
                ProtoWriter.EndSubItem(ap,af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(10,af);
            am = ae.IlsName1;
            if ((am) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,af);
            }
            else
            {
                SubItemToken ap = NetObjectHelpers.WriteNetObject_Start(am, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out ao, out an);
                if ((an) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,af);
                    ProtoWriter.WriteString(am,af);
                }
                
                ProtoWriter.EndSubItem(ap,af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(11,af);
            float ax = ae.IlsFrequency1;
            if ((ax) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(ax,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(12,af);
            float ay = ae.IlsBeamWidth1;
            if ((ay) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(ay,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(14,af);
            float az = ae.IlsGlideslope1;
            if ((az) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(az,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(15,af);
            am = ae.Ident2;
            if ((am) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,af);
            }
            else
            {
                SubItemToken ap = NetObjectHelpers.WriteNetObject_Start(am, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out ao, out an);
                if ((an) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,af);
                    ProtoWriter.WriteString(am,af);
                }
                
                ProtoWriter.EndSubItem(ap,af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(16,af);
            am = ae.IlsIdent2;
            if ((am) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,af);
            }
            else
            {
                SubItemToken ap = NetObjectHelpers.WriteNetObject_Start(am, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out ao, out an);
                if ((an) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,af);
                    ProtoWriter.WriteString(am,af);
                }
                
                ProtoWriter.EndSubItem(ap,af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(17,af);
            am = ae.IlsName2;
            if ((am) == (default(string)))
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null,af);
            }
            else
            {
                SubItemToken ap = NetObjectHelpers.WriteNetObject_Start(am, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out ao, out an);
                if ((an) == (true))
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String,af);
                    ProtoWriter.WriteString(am,af);
                }
                
                ProtoWriter.EndSubItem(ap,af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(18,af);
            float ba = ae.IlsFrequency2;
            if ((ba) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(ba,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(19,af);
            float bb = ae.IlsBeamWidth2;
            if ((bb) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(bb,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.WriteFieldHeaderBegin(21,af);
            float bc = ae.IlsGlideslope2;
            if ((bc) != (0.00000F))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32,af);
                ProtoWriter.WriteSingle(bc,af);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(af);
            }
            
            ProtoWriter.EndSubItem(ak,af);
        }
        
        ProtoWriter.EndSubItem(aj,af);
        RootHelpers.WriteOwnFooter(af);
        ProtoWriter.EndSubItem(ag,af);
    }
}
