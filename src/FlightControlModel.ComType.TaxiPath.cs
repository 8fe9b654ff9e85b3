using System;
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;
using static FlightControl.Data.Database.Com;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Writes a message kind as a varint. The wire numbers 0 to 15 follow the order of the checks
    /// below and must stay in step with the Read method for ComType.
    /// </summary>
    private static void Write(ComType ae, ProtoWriter af)
    {
        // The header is completed as Variant before the value. The field number itself was begun
        // by the caller.
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, af);
        if (ae == ComType.Atc)
        {
            // For example, Atc goes out as the single byte 0, and Unknown goes out as 15.
            ProtoWriter.WriteInt32(0, af);
        }
        else
        {
            if (ae == ComType.Pilot)
            {
                ProtoWriter.WriteInt32(1, af);
            }
            else
            {
                if (ae == ComType.WindInfo)
                {
                    ProtoWriter.WriteInt32(2, af);
                }
                else
                {
                    if (ae == ComType.Position)
                    {
                        ProtoWriter.WriteInt32(3, af);
                    }
                    else
                    {
                        if (ae == ComType.LogOn)
                        {
                            ProtoWriter.WriteInt32(4, af);
                        }
                        else
                        {
                            if (ae == ComType.LogOff)
                            {
                                ProtoWriter.WriteInt32(5, af);
                            }
                            else
                            {
                                if (ae == ComType.Next)
                                {
                                    ProtoWriter.WriteInt32(6, af);
                                }
                                else
                                {
                                    if (ae == ComType.NextOk)
                                    {
                                        ProtoWriter.WriteInt32(7, af);
                                    }
                                    else
                                    {
                                        if (ae == ComType.Node)
                                        {
                                            ProtoWriter.WriteInt32(8, af);
                                        }
                                        else
                                        {
                                            if (ae == ComType.Ok)
                                            {
                                                ProtoWriter.WriteInt32(9, af);
                                            }
                                            else
                                            {
                                                if (ae == ComType.Time)
                                                {
                                                    ProtoWriter.WriteInt32(10, af);
                                                }
                                                else
                                                {
                                                    if (ae == ComType.Airport)
                                                    {
                                                        ProtoWriter.WriteInt32(11, af);
                                                    }
                                                    else
                                                    {
                                                        if (ae == ComType.Coordination)
                                                        {
                                                            ProtoWriter.WriteInt32(12, af);
                                                        }
                                                        else
                                                        {
                                                            if (ae == ComType.Handover)
                                                            {
                                                                ProtoWriter.WriteInt32(13, af);
                                                            }
                                                            else
                                                            {
                                                                if (ae == ComType.Acknowledge)
                                                                {
                                                                    ProtoWriter.WriteInt32(14, af);
                                                                }
                                                                else
                                                                {
                                                                    if (ae == ComType.Unknown)
                                                                    {
                                                                        ProtoWriter.WriteInt32(15, af);
                                                                    }
                                                                    else
                                                                    {
                                                                        // A ComType value outside the sixteen mapped members
                                                                        // stops the write with an exception, so nothing
                                                                        // unreadable is emitted.
                                                                        ProtoWriter.ThrowEnumException(af, ae);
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
    /// Turns a varint wire number back into a message kind. The ae argument is not used, and the
    /// result depends only on the number that is read.
    /// </summary>
    private static ComType Read(ComType ae, ProtoReader af)
    {
        // Starts at the default value. The result is assigned on every path that does not throw.
        ComType ag = default (ComType);
        // Reads the raw number. It is mapped here, not cast, so the number on the wire stays
        // independent of the enum's own values.
        int ah = af.ReadInt32();
        if (ah == 0)
        {
            ag = ComType.Atc;
        }
        else
        {
            if (ah == 1)
            {
                ag = ComType.Pilot;
            }
            else
            {
                if (ah == 2)
                {
                    ag = ComType.WindInfo;
                }
                else
                {
                    if (ah == 3)
                    {
                        ag = ComType.Position;
                    }
                    else
                    {
                        if (ah == 4)
                        {
                            ag = ComType.LogOn;
                        }
                        else
                        {
                            if (ah == 5)
                            {
                                ag = ComType.LogOff;
                            }
                            else
                            {
                                if (ah == 6)
                                {
                                    ag = ComType.Next;
                                }
                                else
                                {
                                    if (ah == 7)
                                    {
                                        ag = ComType.NextOk;
                                    }
                                    else
                                    {
                                        if (ah == 8)
                                        {
                                            ag = ComType.Node;
                                        }
                                        else
                                        {
                                            if (ah == 9)
                                            {
                                                ag = ComType.Ok;
                                            }
                                            else
                                            {
                                                if (ah == 10)
                                                {
                                                    ag = ComType.Time;
                                                }
                                                else
                                                {
                                                    if (ah == 11)
                                                    {
                                                        ag = ComType.Airport;
                                                    }
                                                    else
                                                    {
                                                        if (ah == 12)
                                                        {
                                                            ag = ComType.Coordination;
                                                        }
                                                        else
                                                        {
                                                            if (ah == 13)
                                                            {
                                                                ag = ComType.Handover;
                                                            }
                                                            else
                                                            {
                                                                if (ah == 14)
                                                                {
                                                                    ag = ComType.Acknowledge;
                                                                }
                                                                else
                                                                {
                                                                    if (ah == 15)
                                                                    {
                                                                        // Unknown is a real wire value (15). It is not what
                                                                        // unmapped numbers fall back to.
                                                                        ag = ComType.Unknown;
                                                                    }
                                                                    else
                                                                    {
                                                                        // A number outside 0 to 15 raises an enum exception,
                                                                        // so a stream from a newer writer with extra kinds
                                                                        // fails here instead of producing an undefined
                                                                        // value.
                                                                        af.ThrowEnumException(typeof (ComType), ah);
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
        // The value is returned only after a valid match, because all other paths throw above.
        return ag;
    }

    /// <summary>
    /// Writes a taxi path as a record with five fields: start point (1), end point (2), surface
    /// (3), path kind (4) and taxiway name (5). Fields 3 and 4 are left out when they hold their
    /// default value.
    /// </summary>
    private static void Write(TaxiPath ae, ProtoWriter af)
    {
        // ai and aj are shared by all three reference fields below, and the helper sets them anew
        // on each call. ai tells whether the object still has to be written in full.
        bool ai = default (bool);
        int aj = default (int);
        // Opens the record for this path. Every field below is nested inside it until the
        // EndSubItem call at the end, so the start and end calls must stay paired.
        SubItemToken ag = ProtoWriter.StartSubItem(ae, true, af);
        // Only the exact TaxiPath type is accepted. A derived instance fails here instead of
        // losing its extra data without notice.
        if (ae.GetType() != typeof (TaxiPath))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (TaxiPath), ae.GetType());
        }
        // Field 1 is begun before the null check, because both branches need the header in place
        // to complete it.
        ProtoWriter.WriteFieldHeaderBegin(1, af);
        TaxiPoint ah = ae.TaxiPointStart;
        SubItemToken ak;
        if (ah == null)
        {
            // A missing start point is marked with the Null wire type, so the reader can tell null
            // apart from an absent field.
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, af);
        }
        else
        {
            // Endpoints are written by reference. A point already seen earlier in this stream is
            // stored as a back-reference only, and ai comes back false, so shared points are
            // written once.
            ak = NetObjectHelpers.WriteNetObject_Start(ah, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out aj, out ai);
            // The body is written only the first time a point appears. On later appearances the
            // reference alone is enough for the reader to resolve the same instance.
            if (ai)
            {
                Write(ah, af);
            }
            // Closes the sub-item opened by WriteNetObject_Start. This must happen whether or not
            // the body was written, or the nesting gets out of step.
            ProtoWriter.EndSubItem(ak, af);
        }
        // Field 2 holds the end point and is written the same way as field 1.
        ProtoWriter.WriteFieldHeaderBegin(2, af);
        // The ah variable is reused for the end point. The start point is fully written by now, so
        // reusing it is harmless.
        ah = ae.TaxiPointEnd;
        if (ah == null)
        {
            // A null end point is marked the same way as a null start point.
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, af);
        }
        else
        {
            // Uses the same reference handling as the start point. A path whose start and end are
            // the same object writes the point once and a back-reference for the second.
            ak = NetObjectHelpers.WriteNetObject_Start(ah, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out aj, out ai);
            if (ai)
            {
                Write(ah, af);
            }
            ProtoWriter.EndSubItem(ak, af);
        }
        // Field 3 is begun here. Whether it is completed or cancelled depends on the surface
        // value.
        ProtoWriter.WriteFieldHeaderBegin(3, af);
        SurfaceType ao = ae.Surface;
        SurfaceType al;
        // Tarmac is the default surface, so it is not written at all. A reader that finds no
        // field 3 has to fall back to Tarmac, so the default must stay the same on both sides.
        if (ao != SurfaceType.Tarmac)
        {
            // Surface values are written as varints. For example, Ramp goes out as 1 and ParkLotLane
            // as 16.
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, af);
            al = ao;
            // This branch can never be true, because Tarmac was filtered out above. It stays so
            // the list matches the full enum mapping; removing it has no effect on the output.
            if (al == SurfaceType.Tarmac)
            {
                ProtoWriter.WriteInt32(0, af);
            }
            else
            {
                if (al == SurfaceType.Ramp)
                {
                    ProtoWriter.WriteInt32(1, af);
                }
                else
                {
                    if (al == SurfaceType.Cinder)
                    {
                        ProtoWriter.WriteInt32(2, af);
                    }
                    else
                    {
                        if (al == SurfaceType.Dock)
                        {
                            ProtoWriter.WriteInt32(3, af);
                        }
                        else
                        {
                            if (al == SurfaceType.Runway)
                            {
                                ProtoWriter.WriteInt32(4, af);
                            }
                            else
                            {
                                // The wire numbers jump from 4 to 7 here, and again from 9 to 12
                                // below. The numbers are part of the stored format, so new surface
                                // members must not reuse them without a matching change in every
                                // reader.
                                if (al == SurfaceType.Taxiway)
                                {
                                    ProtoWriter.WriteInt32(7, af);
                                }
                                else
                                {
                                    if (al == SurfaceType.ILS)
                                    {
                                        ProtoWriter.WriteInt32(8, af);
                                    }
                                    else
                                    {
                                        if (al == SurfaceType.VOR)
                                        {
                                            ProtoWriter.WriteInt32(9, af);
                                        }
                                        else
                                        {
                                            if (al == SurfaceType.FarkParklot)
                                            {
                                                ProtoWriter.WriteInt32(12, af);
                                            }
                                            else
                                            {
                                                if (al == SurfaceType.RescueService)
                                                {
                                                    ProtoWriter.WriteInt32(13, af);
                                                }
                                                else
                                                {
                                                    if (al == SurfaceType.OutsideImport)
                                                    {
                                                        ProtoWriter.WriteInt32(14, af);
                                                    }
                                                    else
                                                    {
                                                        if (al == SurfaceType.Fenceline)
                                                        {
                                                            ProtoWriter.WriteInt32(15, af);
                                                        }
                                                        else
                                                        {
                                                            if (al == SurfaceType.ParkLotLane)
                                                            {
                                                                ProtoWriter.WriteInt32(16, af);
                                                            }
                                                            else
                                                            {
                                                                if (al == SurfaceType.TreeLine)
                                                                {
                                                                    ProtoWriter.WriteInt32(17, af);
                                                                }
                                                                else
                                                                {
                                                                    if (al == SurfaceType.Guildline)
                                                                    {
                                                                        ProtoWriter.WriteInt32(18, af);
                                                                    }
                                                                    else
                                                                    {
                                                                        if (al == SurfaceType.LightingPole)
                                                                        {
                                                                            ProtoWriter.WriteInt32(19, af);
                                                                        }
                                                                        else
                                                                        {
                                                                            if (al == SurfaceType.TurnLane)
                                                                            {
                                                                                ProtoWriter.WriteInt32(20, af);
                                                                            }
                                                                            else
                                                                            {
                                                                                if (al == SurfaceType.Pavement)
                                                                                {
                                                                                    ProtoWriter.WriteInt32(21, af);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (al == SurfaceType.AirControlTower)
                                                                                    {
                                                                                        ProtoWriter.WriteInt32(22, af);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (al == SurfaceType.AirBuilding)
                                                                                        {
                                                                                            ProtoWriter.WriteInt32(23, af);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // These two values are matched by their raw number,
                                                                                            // not by a named member. Values stored as 254 or 255
                                                                                            // still round-trip even though no named member is
                                                                                            // used for them here.
                                                                                            if ((int) al == 254)
                                                                                            {
                                                                                                ProtoWriter.WriteInt32(254, af);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if ((int) al == 255)
                                                                                                {
                                                                                                    ProtoWriter.WriteInt32(255, af);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Any surface value that is not in the list stops
                                                                                                    // the whole write with an exception, rather than
                                                                                                    // storing an unknown number.
                                                                                                    ProtoWriter.ThrowEnumException(af, al);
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
            ProtoWriter.WriteFieldHeaderCancelBegin(af);
        }
        // Field 4 follows the same begin-then-cancel pattern as the surface.
        ProtoWriter.WriteFieldHeaderBegin(4, af);
        TaxiPath.PathType ap = ae.Type;
        TaxiPath.PathType am;
        // Departure is the default path kind and is skipped the same way as the Tarmac surface. A
        // missing field 4 must be read back as Departure.
        if (ap != TaxiPath.PathType.Departure)
        {
            // Path kinds are written as varints from 1 (DepartureArrival) to 6 (ArrivalHubCheckIn), since 0 is
            // never emitted.
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, af);
            am = ap;
            // This branch cannot be reached, because Departure was filtered out above. It keeps the
            // mapping complete.
            if (am == TaxiPath.PathType.Departure)
            {
                ProtoWriter.WriteInt32(0, af);
            }
            else
            {
                if (am == TaxiPath.PathType.DepartureArrival)
                {
                    ProtoWriter.WriteInt32(1, af);
                }
                else
                {
                    if (am == TaxiPath.PathType.EntExitBus)
                    {
                        ProtoWriter.WriteInt32(2, af);
                    }
                    else
                    {
                        if (am == TaxiPath.PathType.IceStack)
                        {
                            ProtoWriter.WriteInt32(3, af);
                        }
                        else
                        {
                            if (am == TaxiPath.PathType.IceStackToGate)
                            {
                                ProtoWriter.WriteInt32(4, af);
                            }
                            else
                            {
                                if (am == TaxiPath.PathType.MainRouteChekInGate)
                                {
                                    ProtoWriter.WriteInt32(5, af);
                                }
                                else
                                {
                                    if (am == TaxiPath.PathType.ArrivalHubCheckIn)
                                    {
                                        ProtoWriter.WriteInt32(6, af);
                                    }
                                    else
                                    {
                                        // A path kind that is not mapped stops the write with an
                                        // exception, so new PathType members need a wire number
                                        // added here and in the reader.
                                        ProtoWriter.ThrowEnumException(af, am);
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
            ProtoWriter.WriteFieldHeaderCancelBegin(af);
        }
        // Field 5 holds the taxiway name and is always written, as either a reference or an
        // explicit null.
        ProtoWriter.WriteFieldHeaderBegin(5, af);
        TaxiName an = ae.TaxiName;
        if (an == null)
        {
            // A null name is written explicitly as Null and is not omitted.
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, af);
        }
        else
        {
            // The taxiway name is also stored by reference. Paths in the same stream that share
            // one TaxiName instance write its body only once.
            ak = NetObjectHelpers.WriteNetObject_Start(an, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out aj, out ai);
            if (ai)
            {
                Write(an, af);
            }
            ProtoWriter.EndSubItem(ak, af);
        }
        // Closes the outer record opened at the top. It must come after every field.
        ProtoWriter.EndSubItem(ag, af);
    }

    /// <summary>
    /// Reads what Write(TaxiPath) writes; the body of ReadRoot(TaxiPath) without the root frame. The
    /// path is created and noted on the first field, so the points read after it can refer back.
    /// </summary>
    private static TaxiPath Read(TaxiPath ae, ProtoReader af)
    {
        SubItemToken ag = ProtoReader.StartSubItem(af);
        int fieldNumber;
        while ((fieldNumber = af.ReadFieldHeader()) > 0)
        {
            if (ae == null)
            {
                ae = new TaxiPath();
                ProtoReader.NoteObject(ae, af);
            }
            switch (fieldNumber)
            {
                case 1: ae.TaxiPointStart = ReadNetItem(ae.TaxiPointStart, af, 51, Read); break;
                case 2: ae.TaxiPointEnd = ReadNetItem(ae.TaxiPointEnd, af, 51, Read); break;
                case 3: ae.Surface = Read(ae.Surface, af); break;
                case 4: ae.Type = Read(ae.Type, af); break;
                case 5: ae.TaxiName = ReadNetItem(ae.TaxiName, af, 53, Read); break;
                default: af.SkipField(); break;
            }
        }
        if (ae == null)
        {
            ae = new TaxiPath();
            ProtoReader.NoteObject(ae, af);
        }
        ProtoReader.EndSubItem(ag, af);
        return ae;
    }
}
