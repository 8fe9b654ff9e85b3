/*
 * Converts message kinds and taxi paths to and from the protobuf wire format through
 * AqlaSerializer's ProtoWriter and ProtoReader. The ComType pair maps each kind to a fixed varint
 * from 0 to 15. Write(TaxiPath) puts fields 1 to 5 inside one sub-item frame, and Read(TaxiPath)
 * reads them back by field number. The two endpoints and the name are stored as tracked
 * references, so an object that appears more than once in a stream is written in full only once.
 * The surface and path kind are left out when they hold their default value, so writer and reader
 * have to agree on those defaults.
 */
using System;
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;
using static FlightControl.Data.Database.Com;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Writes one message kind as a varint. The caller must already have begun the field header,
    /// because this method only completes it with the Variant wire type and then writes the number.
    /// Every named kind has its own fixed number, from Atc as 0 to Unknown as 15, and Read(ComType)
    /// relies on exactly these numbers.
    /// </summary>
    private static void Write(ComType value, ProtoWriter dest)
    {
        // The header gets the varint wire type before the payload, so a reader that does not know
        // the field can still skip it by its wire type.
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        // The tests run in order and the first match writes its number. For example, LogOn fails
        // the first four tests and goes out as 4.
        if (value == ComType.Atc)
        {
            ProtoWriter.WriteInt32(0, dest);
        }
        else
        {
            if (value == ComType.Pilot)
            {
                ProtoWriter.WriteInt32(1, dest);
            }
            else
            {
                if (value == ComType.WindInfo)
                {
                    ProtoWriter.WriteInt32(2, dest);
                }
                else
                {
                    if (value == ComType.Position)
                    {
                        ProtoWriter.WriteInt32(3, dest);
                    }
                    else
                    {
                        if (value == ComType.LogOn)
                        {
                            ProtoWriter.WriteInt32(4, dest);
                        }
                        else
                        {
                            if (value == ComType.LogOff)
                            {
                                ProtoWriter.WriteInt32(5, dest);
                            }
                            else
                            {
                                if (value == ComType.Next)
                                {
                                    ProtoWriter.WriteInt32(6, dest);
                                }
                                else
                                {
                                    if (value == ComType.NextOk)
                                    {
                                        ProtoWriter.WriteInt32(7, dest);
                                    }
                                    else
                                    {
                                        if (value == ComType.Node)
                                        {
                                            ProtoWriter.WriteInt32(8, dest);
                                        }
                                        else
                                        {
                                            if (value == ComType.Ok)
                                            {
                                                ProtoWriter.WriteInt32(9, dest);
                                            }
                                            else
                                            {
                                                if (value == ComType.Time)
                                                {
                                                    ProtoWriter.WriteInt32(10, dest);
                                                }
                                                else
                                                {
                                                    if (value == ComType.Airport)
                                                    {
                                                        ProtoWriter.WriteInt32(11, dest);
                                                    }
                                                    else
                                                    {
                                                        if (value == ComType.Coordination)
                                                        {
                                                            ProtoWriter.WriteInt32(12, dest);
                                                        }
                                                        else
                                                        {
                                                            if (value == ComType.Handover)
                                                            {
                                                                ProtoWriter.WriteInt32(13, dest);
                                                            }
                                                            else
                                                            {
                                                                if (value == ComType.Acknowledge)
                                                                {
                                                                    ProtoWriter.WriteInt32(14, dest);
                                                                }
                                                                else
                                                                {
                                                                    if (value == ComType.Unknown)
                                                                    {
                                                                        ProtoWriter.WriteInt32(15, dest);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Any value that is not one of the sixteen named
                                                                        // kinds, such as an integer cast to ComType, lands
                                                                        // here. This method writes no number for it.
                                                                        ProtoWriter.ThrowEnumException(dest, value);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Turns a varint wire number back into a message kind. The value argument is not used, and the
    /// result depends only on the number that is read.
    /// </summary>
    private static ComType Read(ComType value, ProtoReader source)
    {
        // newValue starts at the default and is replaced by whichever branch matches the number
        // read.
        ComType newValue = default (ComType);
        // The caller has already read the field header, so the next item in the stream is the
        // varint payload.
        int wireValue = source.ReadInt32();
        // These numbers are the reverse of Write(ComType), so a value survives a round trip. For
        // example, Coordination is written as 12, and reading 12 gives Coordination again.
        if (wireValue == 0)
        {
            newValue = ComType.Atc;
        }
        else
        {
            if (wireValue == 1)
            {
                newValue = ComType.Pilot;
            }
            else
            {
                if (wireValue == 2)
                {
                    newValue = ComType.WindInfo;
                }
                else
                {
                    if (wireValue == 3)
                    {
                        newValue = ComType.Position;
                    }
                    else
                    {
                        if (wireValue == 4)
                        {
                            newValue = ComType.LogOn;
                        }
                        else
                        {
                            if (wireValue == 5)
                            {
                                newValue = ComType.LogOff;
                            }
                            else
                            {
                                if (wireValue == 6)
                                {
                                    newValue = ComType.Next;
                                }
                                else
                                {
                                    if (wireValue == 7)
                                    {
                                        newValue = ComType.NextOk;
                                    }
                                    else
                                    {
                                        if (wireValue == 8)
                                        {
                                            newValue = ComType.Node;
                                        }
                                        else
                                        {
                                            if (wireValue == 9)
                                            {
                                                newValue = ComType.Ok;
                                            }
                                            else
                                            {
                                                if (wireValue == 10)
                                                {
                                                    newValue = ComType.Time;
                                                }
                                                else
                                                {
                                                    if (wireValue == 11)
                                                    {
                                                        newValue = ComType.Airport;
                                                    }
                                                    else
                                                    {
                                                        if (wireValue == 12)
                                                        {
                                                            newValue = ComType.Coordination;
                                                        }
                                                        else
                                                        {
                                                            if (wireValue == 13)
                                                            {
                                                                newValue = ComType.Handover;
                                                            }
                                                            else
                                                            {
                                                                if (wireValue == 14)
                                                                {
                                                                    newValue = ComType.Acknowledge;
                                                                }
                                                                else
                                                                {
                                                                    if (wireValue == 15)
                                                                    {
                                                                        newValue = ComType.Unknown;
                                                                    }
                                                                    else
                                                                    {
                                                                        // A negative number, or any number above 15, reaches
                                                                        // this branch and is reported through the reader.
                                                                        source.ThrowEnumException(typeof (ComType), wireValue);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // For the sixteen known numbers, the result is the kind that matched.
        return newValue;
    }

    /// <summary>
    /// Writes one taxi path as a sub-item with five fields, in the fixed order 1 to 5. A missing
    /// endpoint or name is still written, with the Null wire type. A default surface or path kind
    /// is left out completely. Read(TaxiPath) is the matching reader.
    /// </summary>
    private static void Write(TaxiPath value, ProtoWriter dest)
    {
        // shouldWrite and key are shared by all three reference fields below, and the helper sets them anew
        // on each call. shouldWrite tells whether the object still has to be written in full.
        bool shouldWrite = default (bool);
        int key = default (int);
        // Opens the length frame for the whole path. Every field below is nested inside it until
        // EndSubItem(token) at the end, so that call must stay last.
        SubItemToken token = ProtoWriter.StartSubItem(value, true, dest);
        // Only an exact TaxiPath is accepted. An instance of a derived class is rejected here
        // before any field is written.
        if (value.GetType() != typeof (TaxiPath))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (TaxiPath), value.GetType());
        }
        // Field 1 is the start point. Its header is begun here and then completed below, either as
        // Null or as a reference wrapper.
        ProtoWriter.WriteFieldHeaderBegin(1, dest);
        TaxiPoint taxiPoint = value.TaxiPointStart;
        SubItemToken netObjectToken;
        if (taxiPoint == null)
        {
            // A null start point still produces field 1, with the Null wire type, rather than
            // being left out of the stream.
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
        }
        else
        {
            // Endpoints are written by reference. A point already seen earlier in this stream is
            // stored as a back-reference only, and shouldWrite comes back false, so shared points are
            // written once.
            netObjectToken = NetObjectHelpers.WriteNetObject_Start(taxiPoint, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out key, out shouldWrite);
            // When the helper finds the point already recorded in this stream, shouldWrite is
            // false and only the reference inside the wrapper is emitted.
            if (shouldWrite)
            {
                Write(taxiPoint, dest);
            }
            // The wrapper frame opened by WriteNetObject_Start is closed whether or not the body
            // was written. Without this call, field 2 would end up nested inside field 1.
            ProtoWriter.EndSubItem(netObjectToken, dest);
        }
        // Field 2 is the end point and follows the same null and reference rules as field 1.
        ProtoWriter.WriteFieldHeaderBegin(2, dest);
        // The taxiPoint variable is reused for the end point. The start point is fully written by now, so
        // reusing it is harmless.
        taxiPoint = value.TaxiPointEnd;
        if (taxiPoint == null)
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
        }
        else
        {
            // If TaxiPointEnd is the same object as TaxiPointStart, the helper has already
            // recorded it while writing field 1. shouldWrite then comes back false, and field 2
            // carries only a back-reference.
            netObjectToken = NetObjectHelpers.WriteNetObject_Start(taxiPoint, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out key, out shouldWrite);
            if (shouldWrite)
            {
                Write(taxiPoint, dest);
            }
            // This closes the end point's wrapper, just as the call above closed the start
            // point's.
            ProtoWriter.EndSubItem(netObjectToken, dest);
        }
        // Field 3 is the surface. Its header is begun before the value is checked, so the Tarmac
        // branch at the bottom has to cancel it.
        ProtoWriter.WriteFieldHeaderBegin(3, dest);
        // The surface is read from the path once and then tested against every member.
        SurfaceType surface = value.Surface;
        SurfaceType surfaceValue;
        // Tarmac is the default surface, so it is not written at all. A reader that finds no
        // field 3 has to fall back to Tarmac, so the default must stay the same on both sides.
        if (surface != SurfaceType.Tarmac)
        {
            // Surface values are written as varints. For example, Ramp goes out as 1 and ParkLotLane
            // as 16.
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
            surfaceValue = surface;
            // This branch can never be true, because Tarmac was filtered out above. It stays so
            // the list matches the full enum mapping; removing it has no effect on the output.
            if (surfaceValue == SurfaceType.Tarmac)
            {
                ProtoWriter.WriteInt32(0, dest);
            }
            else
            {
                // Each surface has a fixed wire number, and the numbers are not consecutive. For
                // example, Taxiway goes out as 7 and FarkParklot as 12. No surface in this list is
                // written as 5, 6, 10 or 11.
                if (surfaceValue == SurfaceType.Ramp)
                {
                    ProtoWriter.WriteInt32(1, dest);
                }
                else
                {
                    if (surfaceValue == SurfaceType.Cinder)
                    {
                        ProtoWriter.WriteInt32(2, dest);
                    }
                    else
                    {
                        if (surfaceValue == SurfaceType.Dock)
                        {
                            ProtoWriter.WriteInt32(3, dest);
                        }
                        else
                        {
                            if (surfaceValue == SurfaceType.Runway)
                            {
                                ProtoWriter.WriteInt32(4, dest);
                            }
                            else
                            {
                                if (surfaceValue == SurfaceType.Taxiway)
                                {
                                    ProtoWriter.WriteInt32(7, dest);
                                }
                                else
                                {
                                    if (surfaceValue == SurfaceType.ILS)
                                    {
                                        ProtoWriter.WriteInt32(8, dest);
                                    }
                                    else
                                    {
                                        if (surfaceValue == SurfaceType.VOR)
                                        {
                                            ProtoWriter.WriteInt32(9, dest);
                                        }
                                        else
                                        {
                                            // The surfaces from FarkParklot to AirBuilding take
                                            // the numbers 12 to 23 in the order they are tested
                                            // here.
                                            if (surfaceValue == SurfaceType.FarkParklot)
                                            {
                                                ProtoWriter.WriteInt32(12, dest);
                                            }
                                            else
                                            {
                                                if (surfaceValue == SurfaceType.RescueService)
                                                {
                                                    ProtoWriter.WriteInt32(13, dest);
                                                }
                                                else
                                                {
                                                    if (surfaceValue == SurfaceType.OutsideImport)
                                                    {
                                                        ProtoWriter.WriteInt32(14, dest);
                                                    }
                                                    else
                                                    {
                                                        if (surfaceValue == SurfaceType.Fenceline)
                                                        {
                                                            ProtoWriter.WriteInt32(15, dest);
                                                        }
                                                        else
                                                        {
                                                            if (surfaceValue == SurfaceType.ParkLotLane)
                                                            {
                                                                ProtoWriter.WriteInt32(16, dest);
                                                            }
                                                            else
                                                            {
                                                                if (surfaceValue == SurfaceType.TreeLine)
                                                                {
                                                                    ProtoWriter.WriteInt32(17, dest);
                                                                }
                                                                else
                                                                {
                                                                    if (surfaceValue == SurfaceType.Guildline)
                                                                    {
                                                                        ProtoWriter.WriteInt32(18, dest);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (surfaceValue == SurfaceType.LightingPole)
                                                                        {
                                                                            ProtoWriter.WriteInt32(19, dest);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (surfaceValue == SurfaceType.TurnLane)
                                                                            {
                                                                                ProtoWriter.WriteInt32(20, dest);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (surfaceValue == SurfaceType.Pavement)
                                                                                {
                                                                                    ProtoWriter.WriteInt32(21, dest);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (surfaceValue == SurfaceType.AirControlTower)
                                                                                    {
                                                                                        ProtoWriter.WriteInt32(22, dest);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (surfaceValue == SurfaceType.AirBuilding)
                                                                                        {
                                                                                            ProtoWriter.WriteInt32(23, dest);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // The values 254 and 255 are matched by their raw
                                                                                            // integer value rather than by a member name, and
                                                                                            // each is written as the same number.
                                                                                            if ((int) surfaceValue == 254)
                                                                                            {
                                                                                                ProtoWriter.WriteInt32(254, dest);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if ((int) surfaceValue == 255)
                                                                                                {
                                                                                                    ProtoWriter.WriteInt32(255, dest);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Any surface value not matched above, including any
                                                                                                    // other raw integer, is reported here, and no number
                                                                                                    // is written for it.
                                                                                                    ProtoWriter.ThrowEnumException(dest, surfaceValue);
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Cancels the field header begun above, so nothing for field 3 goes out. A record with
            // a Tarmac surface carries no surface bytes.
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // Field 4 is the path kind. Its header is begun here and completed or cancelled below, in
        // the same way as field 3.
        ProtoWriter.WriteFieldHeaderBegin(4, dest);
        // The path kind is read from the path once and then tested against each member in turn.
        TaxiPath.PathType pathType = value.Type;
        TaxiPath.PathType pathTypeValue;
        // Departure is the default path kind and is skipped the same way as the Tarmac surface. A
        // missing field 4 must be read back as Departure.
        if (pathType != TaxiPath.PathType.Departure)
        {
            // Path kinds are written as varints from 1 (DepartureArrival) to 6 (ArrivalHubCheckIn), since 0 is
            // never emitted.
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
            pathTypeValue = pathType;
            // This branch cannot be reached, because Departure was filtered out above. It keeps the
            // mapping complete.
            if (pathTypeValue == TaxiPath.PathType.Departure)
            {
                ProtoWriter.WriteInt32(0, dest);
            }
            else
            {
                // Each remaining kind takes the next number in the order tested. For example,
                // IceStackToGate goes out as 4 and MainRouteChekInGate as 5.
                if (pathTypeValue == TaxiPath.PathType.DepartureArrival)
                {
                    ProtoWriter.WriteInt32(1, dest);
                }
                else
                {
                    if (pathTypeValue == TaxiPath.PathType.EntExitBus)
                    {
                        ProtoWriter.WriteInt32(2, dest);
                    }
                    else
                    {
                        if (pathTypeValue == TaxiPath.PathType.IceStack)
                        {
                            ProtoWriter.WriteInt32(3, dest);
                        }
                        else
                        {
                            if (pathTypeValue == TaxiPath.PathType.IceStackToGate)
                            {
                                ProtoWriter.WriteInt32(4, dest);
                            }
                            else
                            {
                                if (pathTypeValue == TaxiPath.PathType.MainRouteChekInGate)
                                {
                                    ProtoWriter.WriteInt32(5, dest);
                                }
                                else
                                {
                                    if (pathTypeValue == TaxiPath.PathType.ArrivalHubCheckIn)
                                    {
                                        ProtoWriter.WriteInt32(6, dest);
                                    }
                                    else
                                    {
                                        // A path kind outside the six non-default members is
                                        // reported here rather than written.
                                        ProtoWriter.ThrowEnumException(dest, pathTypeValue);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Field 4 is dropped for Departure paths, so the stream holds no path-kind bytes for
            // them.
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // Field 5 is the name. It uses the same reference tracking as the endpoints, so a TaxiName
        // object shared by several paths in one stream is written in full only the first time.
        ProtoWriter.WriteFieldHeaderBegin(5, dest);
        TaxiName taxiName = value.TaxiName;
        // A null name is still written as field 5 with the Null wire type, just as a null endpoint
        // is.
        if (taxiName == null)
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
        }
        else
        {
            // The same option flags as for the endpoints apply here, and shouldWrite again decides
            // whether the name's body follows.
            netObjectToken = NetObjectHelpers.WriteNetObject_Start(taxiName, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out key, out shouldWrite);
            if (shouldWrite)
            {
                Write(taxiName, dest);
            }
            // The name's wrapper frame must be closed before the path's own frame below.
            ProtoWriter.EndSubItem(netObjectToken, dest);
        }
        // This closes the path's frame opened by StartSubItem. It has to come after all five
        // fields, or the frame's length would not cover them.
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Reads what Write(TaxiPath) writes; the body of ReadRoot(TaxiPath) without the root frame. The
    /// path is created and noted on the first field, so the points read after it can refer back.
    /// </summary>
    private static TaxiPath Read(TaxiPath value, ProtoReader source)
    {
        // Enters the frame written by StartSubItem in Write(TaxiPath). The field loop below reads
        // only inside this frame.
        SubItemToken token = ProtoReader.StartSubItem(source);
        int fieldNumber;
        // ReadFieldHeader returns a field number above zero for each field left in the frame. The
        // loop stops at the frame's end, and each field is handled by its number regardless of the
        // order in which it arrives.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // When no path is passed in, one is made on the first field. When the caller passes an
            // existing path, its fields are overwritten in place and it is not noted again here.
            if (value == null)
            {
                value = new TaxiPath();
                ProtoReader.NoteObject(value, source);
            }
            switch (fieldNumber)
            {
                // Both endpoints are read through ReadNetItem with the same arguments, and each
                // receives the current property value.
                case 1: value.TaxiPointStart = ReadNetItem(value.TaxiPointStart, source, 51, Read); break;
                case 2: value.TaxiPointEnd = ReadNetItem(value.TaxiPointEnd, source, 51, Read); break;
                // The Surface and Type cases call the Read overloads chosen by the argument's
                // type. A field missing from the stream leaves the property as the constructor set
                // it.
                case 3: value.Surface = Read(value.Surface, source); break;
                case 4: value.Type = Read(value.Type, source); break;
                // The name is read through ReadNetItem with its own number, 53, and receives the
                // current name value.
                case 5: value.TaxiName = ReadNetItem(value.TaxiName, source, 53, Read); break;
                // Unknown field numbers are skipped, so data carrying extra fields can still be
                // read. The skipped fields are lost.
                default: source.SkipField(); break;
            }
        }
        // A frame with no fields at all still yields a new TaxiPath with constructor defaults, so
        // this method never returns null.
        if (value == null)
        {
            value = new TaxiPath();
            ProtoReader.NoteObject(value, source);
        }
        // Closing the frame moves the reader past the whole path, so the caller's next read starts
        // at the following field.
        ProtoReader.EndSubItem(token, source);
        return value;
    }
}
