/*
 * Reads and writes root-level values for an AqlaSerializer TypeModel: the ParkingName and
 * ParkingType enums and a whole Apron object. Each enum root is one varint in field 1. The reader
 * rejects any other tag, and both directions check the number against a fixed accepted set and
 * call the enum-exception helpers outside it. Writing an Apron nests sub-items in this order: an
 * outer root item with its own header, a reference-tracked object, then the apron body. The body
 * holds field 1 for the surface and field 2 for a reference-tracked list of points. Tokens are
 * closed in reverse order of opening, and the footer is written before the outermost item ends.
 */
using AqlaSerializer;
using AqlaSerializer.Meta;
using System;
using System.Collections;
using System.Collections.Generic;
using FlightControl.Data.Database;
using static FlightControl.Data.Database.TaxiParking;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// The number is accepted only in the range 0 to 37 inclusive, so 37 becomes a ParkingName and
    /// 38 or -1 goes to ThrowEnumException. The final return of default runs only if that call does
    /// not throw.
    /// </summary>
    private static ParkingName ReadRoot(ParkingName value, ProtoReader reader)
    {
        ProtoReader.ExpectRoot(reader);
        // Any field number other than 1 ends the read with a ProtoException, so a root written
        // with another tag or with no field cannot be read here.
        if (reader.ReadFieldHeader() != 1)
        {
            throw new ProtoException("Expected tag 1");
        }
        int num = reader.ReadInt32();
        if (num >= 0 && num <= 37)
        {
            return (ParkingName)num;
        }
        reader.ThrowEnumException(typeof(ParkingName), num);
        return default(ParkingName);
    }

    /// <summary>
    /// The field header is begun before the value is checked, so an invalid value reaches
    /// ThrowEnumException after the header has already started.
    /// </summary>
    private static void WriteRoot(ParkingType value, ProtoWriter writer)
    {
        ProtoWriter.ExpectRoot(writer);
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
        int num = (int)value;
        // The accepted set is 0 to 17 plus 101, so 17 and 101 are written as they are and 18 or
        // 100 is rejected. ReadRoot for ParkingType checks the same set, and the two must stay in
        // step or written values will fail to read.
        if ((num >= 0 && num <= 17) || num == 101)
        {
            ProtoWriter.WriteInt32(num, writer);
            return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }

    private static ParkingType ReadRoot(ParkingType value, ProtoReader reader)
    {
        ProtoReader.ExpectRoot(reader);
        if (reader.ReadFieldHeader() != 1)
        {
            throw new ProtoException("Expected tag 1");
        }
        int num = reader.ReadInt32();
        // The set must match the writer's check: 0 to 17 plus 101.
        if ((num >= 0 && num <= 17) || num == 101)
        {
            return (ParkingType)num;
        }
        reader.ThrowEnumException(typeof(ParkingType), num);
        return default(ParkingType);
    }

    private static void WriteRoot(Apron apron, ProtoWriter writer)
    {
        Boolean write;
        Int32 num;
        Boolean write2;
        Int32 num2;
        Boolean write3;
        Int32 num3;
        ProtoWriter.ExpectRoot(writer);
        SubItemToken token = ProtoWriter.StartSubItem(null, false, writer);
        RootHelpers.WriteOwnHeader(writer);
        // The apron is tracked by reference, so write2 comes back false when this instance was
        // already written in the stream, and the whole body is then skipped. num2 receives the key
        // assigned to the object.
        SubItemToken token2 = NetObjectHelpers.WriteNetObject_Start(apron, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out num2, out write2);
        if (write2)
        {
            SubItemToken token3 = ProtoWriter.StartSubItem(apron, true, writer);
            // Only an exact Apron is written here, and any derived type goes to
            // ThrowUnexpectedSubtype because no subtype fields are written.
            if (apron.GetType() != typeof(Apron))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Apron), apron.GetType());
            }
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            SurfaceType surface = apron.Surface;
            // A surface whose underlying number is 0 is not stored, and the begun header is
            // cancelled in the else branch. A reader therefore sees an absent field 1 for that
            // value.
            if (surface != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
                // Each surface is mapped to a fixed wire number, with gaps at 5, 6, 10 and 11, and
                // 254/255 for None and Invalid. Stored data depends on these numbers, so
                // changing one breaks reading of existing files.
                switch (surface)
                {
                    case SurfaceType.Tarmac:
                        ProtoWriter.WriteInt32((int)0, writer);
                        break;

                    case SurfaceType.Ramp:
                        ProtoWriter.WriteInt32((int)1, writer);
                        break;

                    case SurfaceType.Cinder:
                        ProtoWriter.WriteInt32((int)2, writer);
                        break;

                    case SurfaceType.Dock:
                        ProtoWriter.WriteInt32((int)3, writer);
                        break;

                    case SurfaceType.Runway:
                        ProtoWriter.WriteInt32((int)4, writer);
                        break;

                    case SurfaceType.Taxiway:
                        ProtoWriter.WriteInt32((int)7, writer);
                        break;

                    case SurfaceType.ILS:
                        ProtoWriter.WriteInt32((int)8, writer);
                        break;

                    case SurfaceType.VOR:
                        ProtoWriter.WriteInt32((int)9, writer);
                        break;

                    case SurfaceType.FarkParklot:
                        ProtoWriter.WriteInt32((int)12, writer);
                        break;

                    case SurfaceType.RescueService:
                        ProtoWriter.WriteInt32((int)13, writer);
                        break;

                    case SurfaceType.OutsideImport:
                        ProtoWriter.WriteInt32((int)14, writer);
                        break;

                    case SurfaceType.Fenceline:
                        ProtoWriter.WriteInt32((int)15, writer);
                        break;

                    case SurfaceType.ParkLotLane:
                        ProtoWriter.WriteInt32((int)16, writer);
                        break;

                    case SurfaceType.TreeLine:
                        ProtoWriter.WriteInt32((int)17, writer);
                        break;

                    case SurfaceType.Guildline:
                        ProtoWriter.WriteInt32((int)18, writer);
                        break;

                    case SurfaceType.LightingPole:
                        ProtoWriter.WriteInt32((int)19, writer);
                        break;

                    case SurfaceType.TurnLane:
                        ProtoWriter.WriteInt32((int)20, writer);
                        break;

                    case SurfaceType.Pavement:
                        ProtoWriter.WriteInt32((int)21, writer);
                        break;

                    case SurfaceType.AirControlTower:
                        ProtoWriter.WriteInt32((int)22, writer);
                        break;

                    case SurfaceType.AirBuilding:
                        ProtoWriter.WriteInt32((int)23, writer);
                        break;

                    case SurfaceType.None:
                        ProtoWriter.WriteInt32((int)254, writer);
                        break;

                    case SurfaceType.Invalid:
                        ProtoWriter.WriteInt32((int)255, writer);
                        break;

                    // Any SurfaceType value not listed above, such as an undefined cast number, is
                    // rejected instead of being written with an unknown wire number.
                    default:
                        ProtoWriter.ThrowEnumException(writer, surface);
                        break;
                }
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(2, writer);
            List<ApronPoint> apronPoints = apron.ApronPoints;
            // A null list is recorded by completing field 2 with WireType.Null, which keeps it
            // distinct from an empty list that still opens sub-items.
            if (apronPoints != null)
            {
                // The list itself is reference-tracked, so when one List instance is shared by
                // several aprons its contents are written only once.
                SubItemToken token4 = NetObjectHelpers.WriteNetObject_Start(apronPoints, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out num, out write);
                if (write)
                {
                    Int32 num4;
                    SubItemToken token5 = ProtoWriter.StartSubItem(null, true, writer);
                    // The count is written to field 3 only when it is positive. For example, a
                    // list of 3 points writes field 3 = 3 and then three elements, while an empty
                    // list writes no count and no elements.
                    num4 = (apronPoints as ICollection)?.Count ?? -1;
                    if (num4 > 0)
                    {
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(num4, writer);
                    }
                    IList<ApronPoint> collection = apronPoints;
                    int count = collection.Count;
                    if (count > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            // Every element goes under field 1, but the header is begun in full
                            // only for the first element, and later elements use the ignored-begin
                            // call.
                            if (i == 0)
                            {
                                ProtoWriter.WriteFieldHeaderBegin(1, writer);
                            }
                            else
                            {
                                ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
                            }
                            ApronPoint item = collection[i];
                            // Each point is reference-tracked on its own, so a point instance that
                            // appears twice is written in full the first time and only referenced
                            // afterwards. Write fills in the body.
                            SubItemToken token6 = NetObjectHelpers.WriteNetObject_Start(item, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out num3, out write3);
                            if (write3)
                            {
                                Write(item, writer);
                            }
                            ProtoWriter.EndSubItem(token6, writer);
                        }
                    }
                    // The list tokens are closed innermost first, token5 and then token4, before
                    // the apron's token3 and the reference token2. Closing them in another order
                    // would break the nesting lengths.
                    ProtoWriter.EndSubItem(token5, writer);
                }
                ProtoWriter.EndSubItem(token4, writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            }
            ProtoWriter.EndSubItem(token3, writer);
        }
        ProtoWriter.EndSubItem(token2, writer);
        // The footer pairs with WriteOwnHeader and has to be written inside the outermost
        // sub-item, before its token is closed.
        RootHelpers.WriteOwnFooter(writer);
        ProtoWriter.EndSubItem(token, writer);
    }
}
