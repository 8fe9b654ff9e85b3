/*
 * Converts airspace enums, airspace points and weather stations to and from the protobuf wire
 * format for an AqlaSerializer TypeModel. Enums travel as varints through explicit switch tables
 * in both directions, and a value outside a table reaches ThrowEnumException. Object writers open
 * a nested sub-item, reject subclasses, emit numbered fields, leave out numeric fields equal to
 * zero, and close the sub-item with the token they opened it with. The point reader loops over
 * field headers until its sub-item ends, creating the object lazily and registering it with the
 * reader. Field numbers and enum numbers written here must match those read back, or saved data
 * will not load.
 */
using System;
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data;

/// <summary>
///     This is a AqlaSerializer partial model class.
/// </summary>
public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Maps each AirspaceType member to a fixed wire number rather than its CLR value, so
    /// renumbering the enum does not change saved files. The wire numbers are 0 to 23 for NotSpecified to
    /// TFR and 101 to 104 for TMA, MOA, SUA and APR; the gap between 23 and 101 is part of the
    /// format and must be kept.
    /// </summary>
    private static void Write(FlightControl.Data.Database.Airspace.AirspaceType obj, ProtoWriter dest)
    {
        // This call only completes a field header, so the caller must already have begun one with
        // the field number. The varint wire type matches the ReadInt32 used by the reader.
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        switch (obj)
        {
            case FlightControl.Data.Database.Airspace.AirspaceType.NotSpecified:
                ProtoWriter.WriteInt32(0, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ClassA:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ClassB:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ClassC:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ClassD:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ClassE:
                ProtoWriter.WriteInt32(5, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ClassF:
                ProtoWriter.WriteInt32(6, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ClassG:
                ProtoWriter.WriteInt32(7, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.Danger:
                ProtoWriter.WriteInt32(8, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.Restricted:
                ProtoWriter.WriteInt32(9, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.Prohibited:
                ProtoWriter.WriteInt32(10, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.CTR:
                ProtoWriter.WriteInt32(11, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.TMZ:
                ProtoWriter.WriteInt32(12, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.RMZ:
                ProtoWriter.WriteInt32(13, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.Undefined:
                ProtoWriter.WriteInt32(14, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ATZ:
                ProtoWriter.WriteInt32(15, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.MATZ:
                ProtoWriter.WriteInt32(16, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.AWY:
                ProtoWriter.WriteInt32(17, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.MTR:
                ProtoWriter.WriteInt32(18, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.TRA:
                ProtoWriter.WriteInt32(19, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.TSA:
                ProtoWriter.WriteInt32(20, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.FIS:
                ProtoWriter.WriteInt32(21, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.ADIZ:
                ProtoWriter.WriteInt32(22, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.TFR:
                ProtoWriter.WriteInt32(23, dest);
                break;

            // Wire numbers jump from 23 to 101 here. Giving a new member a number already listed
            // in this switch would make the reader return the earlier member for both.
            case FlightControl.Data.Database.Airspace.AirspaceType.TMA:
                ProtoWriter.WriteInt32(101, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.MOA:
                ProtoWriter.WriteInt32(102, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.SUA:
                ProtoWriter.WriteInt32(103, dest);
                break;

            case FlightControl.Data.Database.Airspace.AirspaceType.APR:
                ProtoWriter.WriteInt32(104, dest);
                break;

            default:
                // Reached by any value without a case, such as an integer cast to the enum that
                // matches no member.
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Reads one varint and maps it back through the same table the writer uses. For example, 3
    /// gives ClassC and 104 gives APR, while 24 through 100 fall in the gap and go to the default
    /// branch.
    /// </summary>
    private static FlightControl.Data.Database.Airspace.AirspaceType Read(FlightControl.Data.Database.Airspace.AirspaceType obj, ProtoReader source)
    {
        FlightControl.Data.Database.Airspace.AirspaceType result = default(FlightControl.Data.Database.Airspace.AirspaceType);
        // ReadInt32 consumes the varint of the current field, so the caller must already have read
        // the field header.
        int key = source.ReadInt32();
        switch (key)
        {
            case 0:
                result = FlightControl.Data.Database.Airspace.AirspaceType.NotSpecified;
                break;

            case 1:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ClassA;
                break;

            case 2:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ClassB;
                break;

            case 3:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ClassC;
                break;

            case 4:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ClassD;
                break;

            case 5:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ClassE;
                break;

            case 6:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ClassF;
                break;

            case 7:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ClassG;
                break;

            case 8:
                result = FlightControl.Data.Database.Airspace.AirspaceType.Danger;
                break;

            case 9:
                result = FlightControl.Data.Database.Airspace.AirspaceType.Restricted;
                break;

            case 10:
                result = FlightControl.Data.Database.Airspace.AirspaceType.Prohibited;
                break;

            case 11:
                result = FlightControl.Data.Database.Airspace.AirspaceType.CTR;
                break;

            case 12:
                result = FlightControl.Data.Database.Airspace.AirspaceType.TMZ;
                break;

            case 13:
                result = FlightControl.Data.Database.Airspace.AirspaceType.RMZ;
                break;

            case 14:
                result = FlightControl.Data.Database.Airspace.AirspaceType.Undefined;
                break;

            case 15:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ATZ;
                break;

            case 16:
                result = FlightControl.Data.Database.Airspace.AirspaceType.MATZ;
                break;

            case 17:
                result = FlightControl.Data.Database.Airspace.AirspaceType.AWY;
                break;

            case 18:
                result = FlightControl.Data.Database.Airspace.AirspaceType.MTR;
                break;

            case 19:
                result = FlightControl.Data.Database.Airspace.AirspaceType.TRA;
                break;

            case 20:
                result = FlightControl.Data.Database.Airspace.AirspaceType.TSA;
                break;

            case 21:
                result = FlightControl.Data.Database.Airspace.AirspaceType.FIS;
                break;

            case 22:
                result = FlightControl.Data.Database.Airspace.AirspaceType.ADIZ;
                break;

            case 23:
                result = FlightControl.Data.Database.Airspace.AirspaceType.TFR;
                break;

            case 101:
                result = FlightControl.Data.Database.Airspace.AirspaceType.TMA;
                break;

            case 102:
                result = FlightControl.Data.Database.Airspace.AirspaceType.MOA;
                break;

            case 103:
                result = FlightControl.Data.Database.Airspace.AirspaceType.SUA;
                break;

            case 104:
                result = FlightControl.Data.Database.Airspace.AirspaceType.APR;
                break;

            default:
                // Unknown numbers, including those in the 24 to 100 gap, are reported with the
                // enum type and the raw key instead of being mapped to a default member.
                source.ThrowEnumException(typeof(FlightControl.Data.Database.Airspace.AirspaceType), key);
                break;
        }

        return result;
    }

    /// <summary>
    /// AltitudeType is written as 0 to 4, from Undefined to GND. A new member needs a case both
    /// here and in the reader below, or writing it throws.
    /// </summary>
    private static void Write(FlightControl.Data.Database.Airspace.AltitudeType obj, ProtoWriter dest)
    {
        // As in the AirspaceType writer, this only completes a header the caller began. Here the
        // wire numbers run from 0 to 4 with no gap.
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        switch (obj)
        {
            case FlightControl.Data.Database.Airspace.AltitudeType.Undefined:
                ProtoWriter.WriteInt32(0, dest);
                break;

            case FlightControl.Data.Database.Airspace.AltitudeType.MSL:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case FlightControl.Data.Database.Airspace.AltitudeType.AGL:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case FlightControl.Data.Database.Airspace.AltitudeType.STD:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case FlightControl.Data.Database.Airspace.AltitudeType.GND:
                ProtoWriter.WriteInt32(4, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Inverse of the writer above: 0 to 4 map to Undefined, MSL, AGL, STD and GND in that order,
    /// so 2 gives AGL. Any other number goes to the default branch.
    /// </summary>
    private static FlightControl.Data.Database.Airspace.AltitudeType Read(FlightControl.Data.Database.Airspace.AltitudeType obj, ProtoReader source)
    {
        FlightControl.Data.Database.Airspace.AltitudeType result = default(FlightControl.Data.Database.Airspace.AltitudeType);
        int key = source.ReadInt32();
        switch (key)
        {
            case 0:
                result = FlightControl.Data.Database.Airspace.AltitudeType.Undefined;
                break;

            case 1:
                result = FlightControl.Data.Database.Airspace.AltitudeType.MSL;
                break;

            case 2:
                result = FlightControl.Data.Database.Airspace.AltitudeType.AGL;
                break;

            case 3:
                result = FlightControl.Data.Database.Airspace.AltitudeType.STD;
                break;

            case 4:
                result = FlightControl.Data.Database.Airspace.AltitudeType.GND;
                break;

            default:
                source.ThrowEnumException(typeof(FlightControl.Data.Database.Airspace.AltitudeType), key);
                break;
        }

        return result;
    }

    /// <summary>
    /// Writes a point as a nested message with fields 1 to 5: Latitude, Longitude, Radius,
    /// OriginIndex and Type. Each field is begun with its number and then either completed with a
    /// wire type and value or cancelled when the value is zero, so a zero field costs no bytes.
    /// </summary>
    private static void Write(FlightControl.Data.Database.AirspacePoint obj, ProtoWriter dest)
    {
        // The token returned here must be passed to EndSubItem at the end. Every field below is
        // written inside this nested scope.
        var token = ProtoWriter.StartSubItem(obj, true, dest);
        // Only the exact AirspacePoint type is accepted because only its five fields are written.
        // A derived instance is rejected before any field is emitted rather than written without
        // its extra state.
        if (obj.GetType() != typeof(FlightControl.Data.Database.AirspacePoint))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.AirspacePoint), obj.GetType());
        }

        ProtoWriter.WriteFieldHeaderBegin(1, dest);
        double value = obj.Latitude;
        // Zero is treated as the default and left out. Negative zero compares equal to 0d and is
        // left out too, so it reads back as whatever the constructor sets; NaN compares unequal
        // and is written.
        if (value != 0d)
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(value, dest);
        }
        else
        {
            // Cancelling drops the pending header for field 1, so nothing appears on the wire and
            // the reader never touches Latitude.
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }

        ProtoWriter.WriteFieldHeaderBegin(2, dest);
        double value1 = obj.Longitude;
        if (value1 != 0d)
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(value1, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }

        ProtoWriter.WriteFieldHeaderBegin(3, dest);
        float value2 = obj.Radius;
        if (value2 != 0f)
        {
            // Radius is a float, so it goes out as 4 fixed bytes rather than the 8 used for the
            // doubles above.
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value2, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }

        ProtoWriter.WriteFieldHeaderBegin(4, dest);
        byte value3 = obj.OriginIndex;
        if (value3 != 0)
        {
            // The byte is written as a varint: values 1 to 127 take one byte, and 128 to 255 take
            // two.
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
            ProtoWriter.WriteByte(value3, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }

        ProtoWriter.WriteFieldHeaderBegin(5, dest);
        FlightControl.Data.Database.AirspacePoint.AirspacePointType value4 = obj.Type;
        // The enum's zero value is left out like the numbers above, so the switch below runs only
        // for nonzero members. Its table must stay identical to the standalone AirspacePointType
        // writer and to both readers.
        if (value4 != default(FlightControl.Data.Database.AirspacePoint.AirspacePointType))
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
            switch (value4)
            {
                case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Normal:
                    ProtoWriter.WriteInt32(0, dest);
                    break;

                case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Ccw:
                    ProtoWriter.WriteInt32(1, dest);
                    break;

                case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Cw:
                    ProtoWriter.WriteInt32(2, dest);
                    break;

                case FlightControl.Data.Database.AirspacePoint.AirspacePointType.ArcCenter:
                    ProtoWriter.WriteInt32(3, dest);
                    break;

                case FlightControl.Data.Database.AirspacePoint.AirspacePointType.CcwEnd:
                    ProtoWriter.WriteInt32(4, dest);
                    break;

                case FlightControl.Data.Database.AirspacePoint.AirspacePointType.CwEnd:
                    ProtoWriter.WriteInt32(5, dest);
                    break;

                case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Virtual:
                    ProtoWriter.WriteInt32(6, dest);
                    break;

                default:
                    // Reached by any Type value without a case, such as an integer cast to the
                    // enum.
                    ProtoWriter.ThrowEnumException(dest, value4);
                    break;
            }
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }

        // Closes the nested message opened at the start with the same token. For a point whose
        // five values are all zero, the message is empty.
        ProtoWriter.EndSubItem(token, dest);
    }

    /// <summary>
    /// Reads the fields of one nested point message until ReadFieldHeader returns zero or less,
    /// which marks the end of the sub-item. A point passed in is updated in place, so fields absent
    /// from the data keep their current values. With null, a new point is created on the first
    /// field and registered with NoteObject before any property is set.
    /// </summary>
    private static FlightControl.Data.Database.AirspacePoint Read(FlightControl.Data.Database.AirspacePoint obj, ProtoReader source)
    {
        // Holds the last decoded Type across loop iterations. Each field 5 starts from it, so a
        // repeated field 5 overwrites the earlier value.
        FlightControl.Data.Database.AirspacePoint.AirspacePointType tmp28 = default(FlightControl.Data.Database.AirspacePoint.AirspacePointType);
        var token = ProtoReader.StartSubItem(source);
        int key;
        while ((key = source.ReadFieldHeader()) > 0)
        switch (key)
        {
            case 1:
                // Because the parameter is typed as AirspacePoint, a non-null obj always passes
                // this check, so a point is created only when none was passed in. NoteObject runs
                // right after creation so the reader records the instance before its fields are
                // filled.
                if (obj == null || !(obj is FlightControl.Data.Database.AirspacePoint))
                {
                    obj = new FlightControl.Data.Database.AirspacePoint();
                    ProtoReader.NoteObject(obj, source);
                }

                // Field 1 is read as a fixed 64-bit double, matching the Fixed64 wire type used by
                // the writer.
                double tmp12 = source.ReadDouble();
                obj.Latitude = tmp12;
                break;

            case 2:
                if (obj == null || !(obj is FlightControl.Data.Database.AirspacePoint))
                {
                    obj = new FlightControl.Data.Database.AirspacePoint();
                    ProtoReader.NoteObject(obj, source);
                }

                double tmp13 = source.ReadDouble();
                obj.Longitude = tmp13;
                break;

            case 3:
                if (obj == null || !(obj is FlightControl.Data.Database.AirspacePoint))
                {
                    obj = new FlightControl.Data.Database.AirspacePoint();
                    ProtoReader.NoteObject(obj, source);
                }

                float tmp16 = source.ReadSingle();
                obj.Radius = tmp16;
                break;

            case 4:
                if (obj == null || !(obj is FlightControl.Data.Database.AirspacePoint))
                {
                    obj = new FlightControl.Data.Database.AirspacePoint();
                    ProtoReader.NoteObject(obj, source);
                }

                // ReadByte takes the varint written by WriteByte, whose range is 0 to 255.
                byte tmp20 = source.ReadByte();
                obj.OriginIndex = tmp20;
                break;

            case 5:
                if (obj == null || !(obj is FlightControl.Data.Database.AirspacePoint))
                {
                    obj = new FlightControl.Data.Database.AirspacePoint();
                    ProtoReader.NoteObject(obj, source);
                }

                FlightControl.Data.Database.AirspacePoint.AirspacePointType tmp27 = tmp28;
                // Uses the same table as the standalone AirspacePointType reader: for example, 5
                // gives CwEnd, and 7 or more goes to the default branch.
                int tmp25 = source.ReadInt32();
                switch (tmp25)
                {
                    case 0:
                        tmp27 = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Normal;
                        break;

                    case 1:
                        tmp27 = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Ccw;
                        break;

                    case 2:
                        tmp27 = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Cw;
                        break;

                    case 3:
                        tmp27 = FlightControl.Data.Database.AirspacePoint.AirspacePointType.ArcCenter;
                        break;

                    case 4:
                        tmp27 = FlightControl.Data.Database.AirspacePoint.AirspacePointType.CcwEnd;
                        break;

                    case 5:
                        tmp27 = FlightControl.Data.Database.AirspacePoint.AirspacePointType.CwEnd;
                        break;

                    case 6:
                        tmp27 = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Virtual;
                        break;

                    default:
                        source.ThrowEnumException(typeof(FlightControl.Data.Database.AirspacePoint.AirspacePointType), tmp25);
                        break;
                }

                // The decoded value is stored in tmp28 before the assignment, so the next field 5
                // in the same message starts from it.
                tmp28 = tmp27;
                obj.Type = tmp28;
                break;

            default:
                // Unknown field numbers still force a point to exist. SkipField then drops their
                // content according to its wire type, so the loop stays aligned on the next
                // header.
                if (obj == null)
                {
                    obj = new FlightControl.Data.Database.AirspacePoint();
                    ProtoReader.NoteObject(obj, source);
                }

                source.SkipField();
                break;
        }

        // An empty message, as written for a point whose five values are all zero, never enters
        // the loop. Creating the point here means a present but empty sub-item does not come back
        // as null.
        if (obj == null)
        {
            obj = new FlightControl.Data.Database.AirspacePoint();
            ProtoReader.NoteObject(obj, source);
        }

        // Must be called with the token from StartSubItem to leave the nested scope. It comes
        // after the null check, so the returned point is non-null.
        ProtoReader.EndSubItem(token, source);
        return obj;
    }

    /// <summary>
    /// Standalone form of the same 0 to 6 table used inline for field 5 of the point writer; for
    /// example, Cw is written as 2.
    /// </summary>
    private static void Write(FlightControl.Data.Database.AirspacePoint.AirspacePointType obj, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
        switch (obj)
        {
            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Normal:
                ProtoWriter.WriteInt32(0, dest);
                break;

            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Ccw:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Cw:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.ArcCenter:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.CcwEnd:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.CwEnd:
                ProtoWriter.WriteInt32(5, dest);
                break;

            case FlightControl.Data.Database.AirspacePoint.AirspacePointType.Virtual:
                ProtoWriter.WriteInt32(6, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Inverse of the writer above. This switch and the inline one in the point reader must map the
    /// same numbers to the same members.
    /// </summary>
    private static FlightControl.Data.Database.AirspacePoint.AirspacePointType Read(FlightControl.Data.Database.AirspacePoint.AirspacePointType obj, ProtoReader source)
    {
        FlightControl.Data.Database.AirspacePoint.AirspacePointType result = default(FlightControl.Data.Database.AirspacePoint.AirspacePointType);
        int key = source.ReadInt32();
        switch (key)
        {
            case 0:
                result = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Normal;
                break;

            case 1:
                result = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Ccw;
                break;

            case 2:
                result = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Cw;
                break;

            case 3:
                result = FlightControl.Data.Database.AirspacePoint.AirspacePointType.ArcCenter;
                break;

            case 4:
                result = FlightControl.Data.Database.AirspacePoint.AirspacePointType.CcwEnd;
                break;

            case 5:
                result = FlightControl.Data.Database.AirspacePoint.AirspacePointType.CwEnd;
                break;

            case 6:
                result = FlightControl.Data.Database.AirspacePoint.AirspacePointType.Virtual;
                break;

            default:
                source.ThrowEnumException(typeof(FlightControl.Data.Database.AirspacePoint.AirspacePointType), key);
                break;
        }

        return result;
    }

    /// <summary>
    /// Writes a station as a nested message. Fields 1 and 2 are the Icao and Name strings written
    /// with reference tracking, and fields 3 and 4 are the coordinates as fixed 64-bit doubles,
    /// left out when zero.
    /// </summary>
    private static void Write(FlightControl.Data.Database.WeatherStation obj, ProtoWriter dest)
    {
        SubItemToken token = ProtoWriter.StartSubItem(obj, true, dest);
        // As for points, any derived type is rejected before a field is written.
        if (obj.GetType() != typeof(FlightControl.Data.Database.WeatherStation))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.WeatherStation), obj.GetType());
        }

        ProtoWriter.WriteFieldHeaderBegin(1, dest);
        string tmp10 = obj.Icao;
        // A null string is not skipped the way a zero number is. Its header is completed with the
        // Null wire type, so null is marked on the wire rather than left absent.
        if (tmp10 != null)
        {
            var tmp10State = default(bool);
            var tmp10Key = default(int);
            // AsReference makes the string a tracked object. WriteNetObject_Start opens its own
            // sub-item and reports through tmp10State whether the text itself is written; when the
            // flag is false, the sub-item closes with only what WriteNetObject_Start put in it.
            SubItemToken tmp14Token = NetObjectHelpers.WriteNetObject_Start(tmp10, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out tmp10Key, out tmp10State);
            if (tmp10State)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                ProtoWriter.WriteString(tmp10, dest);
            }

            // The string's own sub-item is closed before the next field begins. Leaving it open
            // would nest field 2 inside field 1.
            ProtoWriter.EndSubItem(tmp14Token, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
        }

        ProtoWriter.WriteFieldHeaderBegin(2, dest);
        // Name follows the same null and reference handling as Icao in field 1.
        string tmp31 = obj.Name;
        if (tmp31 != null)
        {
            var tmp31State = default(bool);
            var tmp31Key = default(int);
            SubItemToken tmp35Token = NetObjectHelpers.WriteNetObject_Start(tmp31, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out tmp31Key, out tmp31State);
            if (tmp31State)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                ProtoWriter.WriteString(tmp31, dest);
            }

            ProtoWriter.EndSubItem(tmp35Token, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
        }

        ProtoWriter.WriteFieldHeaderBegin(3, dest);
        double value30 = obj.Latitude;
        // Coordinates use the same zero rule as in points: exactly 0 or negative zero is left out,
        // and NaN is written.
        if (value30 != 0d)
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(value30, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }

        ProtoWriter.WriteFieldHeaderBegin(4, dest);
        double value32 = obj.Longitude;
        if (value32 != 0d)
        {
            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(value32, dest);
        }
        else
        {
            ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }

        // Ends the station message opened at the start; all four fields lie inside it.
        ProtoWriter.EndSubItem(token, dest);
    }
}
