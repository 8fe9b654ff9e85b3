#pragma warning disable CS1591

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Writes a ComType as the whole root. ExpectRoot comes first, and then field 1 carries the
    /// mapped wire number. For example, Handover is written as a field 1 header with wire type
    /// Variant, followed by the varint 13.
    /// </summary>
    static void WriteRoot(FlightControl.Data.Database.Com.ComType obj, global::AqlaSerializer.ProtoWriter dest)
    {
        global::AqlaSerializer.ProtoWriter.ExpectRoot(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest); // message base type for root
        // The value is always written, even for the default member Atc (wire 0). This differs from
        // the enum fields of TaxiPath, which are skipped when default.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
        // Every named member has its own case, and the wire numbers 0 to 15 follow the order of
        // the cases. A value that matches no case, such as an integer cast to ComType outside the
        // named members, reaches the default branch.
        switch (obj)
        {
            case FlightControl.Data.Database.Com.ComType.Atc:
                global::AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Pilot:
                global::AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.WindInfo:
                global::AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Position:
                global::AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.LogOn:
                global::AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.LogOff:
                global::AqlaSerializer.ProtoWriter.WriteInt32(5, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Next:
                global::AqlaSerializer.ProtoWriter.WriteInt32(6, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.NextOk:
                global::AqlaSerializer.ProtoWriter.WriteInt32(7, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Node:
                global::AqlaSerializer.ProtoWriter.WriteInt32(8, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Ok:
                global::AqlaSerializer.ProtoWriter.WriteInt32(9, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Time:
                global::AqlaSerializer.ProtoWriter.WriteInt32(10, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Airport:
                global::AqlaSerializer.ProtoWriter.WriteInt32(11, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Coordination:
                global::AqlaSerializer.ProtoWriter.WriteInt32(12, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Handover:
                global::AqlaSerializer.ProtoWriter.WriteInt32(13, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Acknowledge:
                global::AqlaSerializer.ProtoWriter.WriteInt32(14, dest);
                break;
            case FlightControl.Data.Database.Com.ComType.Unknown:
                global::AqlaSerializer.ProtoWriter.WriteInt32(15, dest);
                break;
            default:
                // No wire number is written for an unmatched value. The value itself is passed to
                // ThrowEnumException instead.
                global::AqlaSerializer.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reverses WriteRoot. After ExpectRoot, exactly one field header is read and must be tag 1,
    /// and then a single varint is read and mapped back to a member through the switch below.
    /// </summary>
    static FlightControl.Data.Database.Com.ComType ReadRoot(FlightControl.Data.Database.Com.ComType value, global::AqlaSerializer.ProtoReader source)
    {
        FlightControl.Data.Database.Com.ComType newValue;
        global::AqlaSerializer.ProtoReader.ExpectRoot(source);
        // Any other header number fails at this point. As a result, a root that does not start
        // with field 1 is never read as Atc by default.
        if (source.ReadFieldHeader() != 1) throw new global::AqlaSerializer.ProtoException("Expected tag 1");
        // Wire numbers 0 to 15 map back exactly as WriteRoot wrote them, e.g. 9 becomes Ok.
        // Any other number, including 16 or a negative one, goes to the default branch.
        int wireValue = source.ReadInt32();
        switch (wireValue)
        {
            case 0:
                newValue = FlightControl.Data.Database.Com.ComType.Atc;
                break;
            case 1:
                newValue = FlightControl.Data.Database.Com.ComType.Pilot;
                break;
            case 2:
                newValue = FlightControl.Data.Database.Com.ComType.WindInfo;
                break;
            case 3:
                newValue = FlightControl.Data.Database.Com.ComType.Position;
                break;
            case 4:
                newValue = FlightControl.Data.Database.Com.ComType.LogOn;
                break;
            case 5:
                newValue = FlightControl.Data.Database.Com.ComType.LogOff;
                break;
            case 6:
                newValue = FlightControl.Data.Database.Com.ComType.Next;
                break;
            case 7:
                newValue = FlightControl.Data.Database.Com.ComType.NextOk;
                break;
            case 8:
                newValue = FlightControl.Data.Database.Com.ComType.Node;
                break;
            case 9:
                newValue = FlightControl.Data.Database.Com.ComType.Ok;
                break;
            case 10:
                newValue = FlightControl.Data.Database.Com.ComType.Time;
                break;
            case 11:
                newValue = FlightControl.Data.Database.Com.ComType.Airport;
                break;
            case 12:
                newValue = FlightControl.Data.Database.Com.ComType.Coordination;
                break;
            case 13:
                newValue = FlightControl.Data.Database.Com.ComType.Handover;
                break;
            case 14:
                newValue = FlightControl.Data.Database.Com.ComType.Acknowledge;
                break;
            case 15:
                newValue = FlightControl.Data.Database.Com.ComType.Unknown;
                break;
            default:
                // Numbers outside 0 to 15 are handed to the reader's ThrowEnumException together
                // with the target type, so the error carries both the type and the raw number.
                source.ThrowEnumException(typeof(FlightControl.Data.Database.Com.ComType), wireValue);
                // This assignment gives newValue a definite value on this path, as C# requires
                // before the return no matter what the call above does.
                newValue = default(FlightControl.Data.Database.Com.ComType);
                break;
        }
        return newValue;
    }

    /// <summary>
    /// Writes a TaxiPath as a root object. A root wrapper with its own header and footer surrounds
    /// a tracked-object sub-item, which in turn holds the object's own sub-item with fields 1 to 5.
    /// Fields 1, 2 and 5 are reference fields that go through the same tracking helper. Fields 3
    /// and 4 are enums that are left out when they hold their default value.
    /// </summary>
    static void WriteRoot(FlightControl.Data.Database.TaxiPath obj, global::AqlaSerializer.ProtoWriter dest)
    {
        // tmp0 and tmp1 receive the outputs of the outer WriteNetObject_Start call. tmp2 and tmp3
        // are shared by all three nested reference fields, and each pair is used right away before
        // the next field overwrites it.
        bool tmp0 = default(bool); int tmp1 = default(int);
        bool tmp2 = default(bool); int tmp3 = default(int);
        global::AqlaSerializer.ProtoWriter.ExpectRoot(dest);
        // tok0 opens the root wrapper with no object attached. It is closed last, after
        // WriteOwnFooter, so the own header and footer sit inside it.
        global::AqlaSerializer.SubItemToken tok0 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, dest);
        global::AqlaSerializer.RootHelpers.WriteOwnHeader(dest);
        // The object is started with the AsReference and UseConstructor options, and tmp0 reports
        // whether its fields must follow. When tmp0 is false the whole field block is skipped, and
        // only tok1 is closed.
        global::AqlaSerializer.SubItemToken tok1 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(obj, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out tmp1, out tmp0);
        if (tmp0)
        {
            // tok2 wraps the five fields of this object and is passed obj. It is closed inside the
            // same branch that opens it.
            global::AqlaSerializer.SubItemToken tok2 = global::AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
            // Only the exact type TaxiPath is accepted. A derived instance is rejected because
            // only the five TaxiPath fields would be written for it.
            if (obj.GetType() != typeof(FlightControl.Data.Database.TaxiPath))
                global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.TaxiPath), obj.GetType());
            // write fields
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
            // A null TaxiPointStart still writes field 1, using WireType.Null and no body. A
            // non-null point goes through its own WriteNetObject_Start, Write is called only when
            // tmp2 comes back true, and tok3 is closed in both cases.
            FlightControl.Data.Database.TaxiPoint tmp4 = obj.TaxiPointStart;
            if (tmp4 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
            else {
                global::AqlaSerializer.SubItemToken tok3 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp4, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out tmp3, out tmp2);
                if (tmp2) Write(tmp4, dest);
                global::AqlaSerializer.ProtoWriter.EndSubItem(tok3, dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
            // tmp4 is reused for the end point, which gets the same null and tracking handling as
            // field 2.
            tmp4 = obj.TaxiPointEnd;
            if (tmp4 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
            else {
                global::AqlaSerializer.SubItemToken tok3 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp4, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out tmp3, out tmp2);
                if (tmp2) Write(tmp4, dest);
                global::AqlaSerializer.ProtoWriter.EndSubItem(tok3, dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
            FlightControl.Data.Database.SurfaceType tmp5 = obj.Surface;
            // Field 3 is written only when Surface differs from default(SurfaceType), which is the
            // member whose underlying value is zero. Otherwise nothing at all is written for field
            // 3.
            if (tmp5 != default(FlightControl.Data.Database.SurfaceType))
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
                // Each case writes its own fixed number. For example, ILS is written as 8,
                // FarkParklot as 12 and None as 254, whatever their underlying values are.
                switch (tmp5)
                {
                    case FlightControl.Data.Database.SurfaceType.Tarmac:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Ramp:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Cinder:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Dock:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Runway:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Taxiway:
                        // The wire numbers have gaps: 5, 6, 10 and 11 have no member here, and
                        // None and Invalid jump to 254 and 255. Any new member needs its
                        // own explicit case, or writing it reaches ThrowEnumException.
                        global::AqlaSerializer.ProtoWriter.WriteInt32(7, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.ILS:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(8, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.VOR:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(9, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.FarkParklot:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(12, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.RescueService:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(13, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.OutsideImport:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(14, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Fenceline:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(15, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.ParkLotLane:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(16, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.TreeLine:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(17, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Guildline:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(18, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.LightingPole:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(19, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.TurnLane:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(20, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Pavement:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(21, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.AirControlTower:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(22, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.AirBuilding:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(23, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.None:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(254, dest);
                        break;
                    case FlightControl.Data.Database.SurfaceType.Invalid:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(255, dest);
                        break;
                    default:
                        // A Surface value with no case writes no number. It goes to
                        // ThrowEnumException instead.
                        global::AqlaSerializer.ProtoWriter.ThrowEnumException(dest, tmp5);
                        break;
                }
            }
            else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, dest);
            FlightControl.Data.Database.TaxiPath.PathType tmp6 = obj.Type;
            // Field 4 follows the same rule as field 3: a default PathType is cancelled and not
            // written. Only seven members have cases, numbered 0 to 6. For example, IceStackToGate
            // is written as 4 and ArrivalHubCheckIn as 6.
            if (tmp6 != default(FlightControl.Data.Database.TaxiPath.PathType))
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
                switch (tmp6)
                {
                    case FlightControl.Data.Database.TaxiPath.PathType.Departure:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case FlightControl.Data.Database.TaxiPath.PathType.DepartureArrival:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case FlightControl.Data.Database.TaxiPath.PathType.EntExitBus:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                        break;
                    case FlightControl.Data.Database.TaxiPath.PathType.IceStack:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                        break;
                    case FlightControl.Data.Database.TaxiPath.PathType.IceStackToGate:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
                        break;
                    case FlightControl.Data.Database.TaxiPath.PathType.MainRouteChekInGate:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(5, dest);
                        break;
                    case FlightControl.Data.Database.TaxiPath.PathType.ArrivalHubCheckIn:
                        global::AqlaSerializer.ProtoWriter.WriteInt32(6, dest);
                        break;
                    default:
                        // A PathType value outside those seven cases writes nothing and goes to
                        // ThrowEnumException.
                        global::AqlaSerializer.ProtoWriter.ThrowEnumException(dest, tmp6);
                        break;
                }
            }
            else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, dest);
            // TaxiName goes to field 5 with the same null handling and reference tracking as the
            // two points. It reuses tmp2 and tmp3 and declares its own tok3 in a new block.
            FlightControl.Data.Database.TaxiName tmp7 = obj.TaxiName;
            if (tmp7 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
            else {
                global::AqlaSerializer.SubItemToken tok3 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp7, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out tmp3, out tmp2);
                if (tmp2) Write(tmp7, dest);
                global::AqlaSerializer.ProtoWriter.EndSubItem(tok3, dest);
            }

            // Closes the field sub-item after all five fields have been handled. Fields are always
            // written in tag order 1 to 5, with fields 3 and 4 possibly missing.
            global::AqlaSerializer.ProtoWriter.EndSubItem(tok2, dest);
        }
        // The three closes mirror the three opens in reverse order: tok1 first, whether or not the
        // body was written, then the footer, then tok0. Each token names the sub-item being
        // finished, so reordering them would close the wrong level.
        global::AqlaSerializer.ProtoWriter.EndSubItem(tok1, dest);
        global::AqlaSerializer.RootHelpers.WriteOwnFooter(dest);
        global::AqlaSerializer.ProtoWriter.EndSubItem(tok0, dest);
    } // reference type message
}
