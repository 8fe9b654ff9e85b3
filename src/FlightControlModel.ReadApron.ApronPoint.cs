/*
 * Reads an Apron and its list of ApronPoint items from an AqlaSerializer protobuf stream, and
 * writes and reads single ApronPoint messages. The Apron reader handles field 1 as a surface code
 * and field 2 as a list of ApronPoint items. It reads most items itself through the ApronPoint
 * Read at the end, and hands items with other model keys to ReadObject. Every object these readers
 * create is registered with the reader through NoteObject before its own fields are read, so
 * references to it can resolve. Each Read and Write opens its message with StartSubItem and must
 * close it with EndSubItem, in that order, so the stream is left positioned after the message.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;
using FlightControl.Data;

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Fills the passed Apron when one is given; otherwise an Apron is created as soon as any field
    /// arrives. Field 1 sets Surface, field 2 refills or replaces ApronPoints, and any other field
    /// is skipped. A message with no fields still produces a new Apron after the loop, so the
    /// returned value is never null.
    /// </summary>
    private static FlightControl.Data.Database.Apron Read(FlightControl.Data.Database.Apron apron, AqlaSerializer.ProtoReader reader)
    {
        // Surface is assigned to the Apron only after the switch either sets this variable or
        // throws, so this default value is never stored on the Apron.
        FlightControl.Data.Database.SurfaceType surface = default(FlightControl.Data.Database.SurfaceType);
        // The token must be passed to EndSubItem after the field loop, otherwise the caller's
        // reader position would be left inside this message.
        AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the sub-item, which ends the loop; each pass
        // handles exactly one field and then continues.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int number;
            if (fieldNumber == 1)
            {
                // The Apron is created only when the first field arrives. It is registered with
                // NoteObject at once, before its fields are read, so a reference met later inside
                // this message can resolve to it.
                if (apron == null)
                {
                    FlightControl.Data.Database.Apron newApron = new FlightControl.Data.Database.Apron();
                    AqlaSerializer.ProtoReader.NoteObject(newApron, reader);
                    apron = newApron;
                }

                // Only the raw integer read here decides the member chosen below, not any name.
                number = reader.ReadInt32();
                // Wire integers map to SurfaceType members by explicit value, and the numbering
                // has gaps. For example, 4 maps to Runway, 7 to Taxiway, and 12 to FarkParklot. The values 5,
                // 6, 10, 11 and 24 through 253 have no member here. They reach the default branch
                // and throw, rather than being stored as an undefined enum value. Adding a member
                // means adding its case here with the same number the writer uses.
                switch (number)
                {
                    case 0:
                        surface = FlightControl.Data.Database.SurfaceType.Tarmac;
                        break;
                    case 1:
                        surface = FlightControl.Data.Database.SurfaceType.Ramp;
                        break;
                    case 2:
                        surface = FlightControl.Data.Database.SurfaceType.Cinder;
                        break;
                    case 3:
                        surface = FlightControl.Data.Database.SurfaceType.Dock;
                        break;
                    case 4:
                        surface = FlightControl.Data.Database.SurfaceType.Runway;
                        break;
                    case 7:
                        surface = FlightControl.Data.Database.SurfaceType.Taxiway;
                        break;
                    case 8:
                        surface = FlightControl.Data.Database.SurfaceType.ILS;
                        break;
                    case 9:
                        surface = FlightControl.Data.Database.SurfaceType.VOR;
                        break;
                    case 12:
                        surface = FlightControl.Data.Database.SurfaceType.FarkParklot;
                        break;
                    case 13:
                        surface = FlightControl.Data.Database.SurfaceType.RescueService;
                        break;
                    case 14:
                        surface = FlightControl.Data.Database.SurfaceType.OutsideImport;
                        break;
                    case 15:
                        surface = FlightControl.Data.Database.SurfaceType.Fenceline;
                        break;
                    case 16:
                        surface = FlightControl.Data.Database.SurfaceType.ParkLotLane;
                        break;
                    case 17:
                        surface = FlightControl.Data.Database.SurfaceType.TreeLine;
                        break;
                    case 18:
                        surface = FlightControl.Data.Database.SurfaceType.Guildline;
                        break;
                    case 19:
                        surface = FlightControl.Data.Database.SurfaceType.LightingPole;
                        break;
                    case 20:
                        surface = FlightControl.Data.Database.SurfaceType.TurnLane;
                        break;
                    case 21:
                        surface = FlightControl.Data.Database.SurfaceType.Pavement;
                        break;
                    case 22:
                        surface = FlightControl.Data.Database.SurfaceType.AirControlTower;
                        break;
                    case 23:
                        surface = FlightControl.Data.Database.SurfaceType.AirBuilding;
                        break;
                    case 254:
                        surface = FlightControl.Data.Database.SurfaceType.None;
                        break;
                    case 255:
                        surface = FlightControl.Data.Database.SurfaceType.Invalid;
                        break;
                    // An unknown number fails the whole read. The surface is not silently
                    // defaulted to Tarmac.
                    default:
                        reader.ThrowEnumException(typeof(FlightControl.Data.Database.SurfaceType), number);
                        break;
                }

                // If field 1 appears more than once, each occurrence overwrites Surface, so the
                // last one wins.
                apron.Surface = surface;
                continue;
            }

            if (fieldNumber == 2)
            {
                if (apron == null)
                {
                    FlightControl.Data.Database.Apron newApron = new FlightControl.Data.Database.Apron();
                    AqlaSerializer.ProtoReader.NoteObject(newApron, reader);
                    apron = newApron;
                }

                // The list the Apron held on entry is kept here. The check after the list is read
                // compares against it, so the ApronPoints setter runs only when a different list
                // instance, or null, results.
                System.Collections.Generic.List<FlightControl.Data.Database.ApronPoint> originalPoints = apron.ApronPoints;
                System.Collections.Generic.List<FlightControl.Data.Database.ApronPoint> points = originalPoints;
                // A Null wire type turns the whole list into null. That differs from a non-null
                // original list, so the setter then clears ApronPoints.
                if (reader.WireType == AqlaSerializer.WireType.Null)
                {
                    points = null;
                }
                else
                {
                    // AsReference lets the list itself be tracked and shared by reference;
                    // UseConstructor permits the helper to construct it.
                    AqlaSerializer.BclHelpers.NetObjectOptions listOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                    object listObject = points;
                    // Starting at -1, a non-negative value after ReadNetObject_Start means a model
                    // key was reported, and the list is then read through ReadObject with that
                    // key.
                    number = -1;
                    System.Type listType = typeof(System.Collections.Generic.List<FlightControl.Data.Database.ApronPoint>);
                    // ReadNetObject_Start consumes any reference or type information that comes
                    // before the list. When ShouldRead is false, no list content is read here, and
                    // the list is taken from listObject after ReadNetObject_End.
                    AqlaSerializer.NetObjectHelpers.ReadReturnValue listResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref listObject, reader, ref listType, listOptions, ref number, true);
                    // The object as it was right after Start is kept, because ReadNetObject_End
                    // receives both this and the final object.
                    object listOriginal = listObject;
                    if (listResult.ShouldRead)
                    {
                        if (number >= 0)
                        {
                            listObject = AqlaSerializer.ProtoReader.ReadObject(listObject, number, reader);
                            points = (System.Collections.Generic.List<FlightControl.Data.Database.ApronPoint>)listObject;
                        }
                        else if (listResult.IsDynamic)
                        {
                            // When type information came from the wire, only a built-in type can
                            // be read here. Anything else throws, because the list is not resolved
                            // through a contract type on this path.
                            if (reader.TryReadBuiltinType(ref listObject, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(listType), true))
                            {
                                listOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                points = (System.Collections.Generic.List<FlightControl.Data.Database.ApronPoint>)listObject;
                            }
                            else
                            {
                                throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + listType.Name);
                            }
                        }
                        else
                        {
                            // A late reference is refused for the list itself, although items
                            // inside the list do accept late references further down.
                            if (listResult.IsLateReference)
                            {
                                throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
                            }

                            bool appendToExisting = false;
                            // A length-delimited wire type on the list marks packed items. These
                            // follow in one block that is tested with HasSubValue, instead of each
                            // item carrying its own field-1 header.
                            bool isPacked = reader.WireType == AqlaSerializer.WireType.String;
                            AqlaSerializer.SubItemToken listToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                            bool skipped;
                            // Skips every leading field that is not field 1. If the sub-item ends
                            // before any field 1 appears, the loop breaks with reader.FieldNumber
                            // not equal to 1, so no items are read and the list stays empty.
                            do
                            {
                                skipped = false;
                                if (!reader.TryReadFieldHeader(1))
                                {
                                    if (reader.ReadFieldHeader() == 0)
                                    {
                                        break;
                                    }

                                    reader.SkipField();
                                    skipped = true;
                                }
                            }
                            while (skipped);
                            // With no existing list, a new one is made and registered. An existing
                            // list is registered and cleared instead, so its contents are replaced
                            // rather than appended to. For example, a held list of 3 points read
                            // against 2 on the wire ends with those 2 points in the same instance,
                            // and the setter is not called.
                            if (points == null)
                            {
                                System.Collections.Generic.List<FlightControl.Data.Database.ApronPoint> newList = new System.Collections.Generic.List<FlightControl.Data.Database.ApronPoint>();
                                AqlaSerializer.ProtoReader.NoteObject(newList, reader);
                                points = newList;
                                AqlaSerializer.ProtoReader.NoteObject(points, reader);
                            }
                            else if (!appendToExisting)
                            {
                                AqlaSerializer.ProtoReader.NoteObject(points, reader);
                                points.Clear();
                            }

                            // Items are read only when the header search above stopped on field 1.
                            // An empty list sub-item leaves the list cleared, or new and empty.
                            if (reader.FieldNumber == 1)
                            {
                                FlightControl.Data.Database.ApronPoint point;
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue pointResult;
                                int pointKey;
                                int lateReferenceId;
                                System.Type pointType;
                                AqlaSerializer.BclHelpers.NetObjectOptions pointOptions;
                                object pointObject, pointOriginal;
                                AqlaSerializer.SubItemToken lateToken;
                                // The packed and unpacked loops below run the same steps for each
                                // item and differ only in how the next item is detected, so a
                                // change to one must be made in both.
                                if (isPacked)
                                {
                                    // The wire type is captured once, so that HasSubValue at the
                                    // bottom of the loop looks for more items of that same type.
                                    AqlaSerializer.WireType packedWireType = reader.WireType;
                                    do
                                    {
                                        point = null;
                                        // A Null wire type for an item adds a null entry to the
                                        // list instead of skipping it, so positions are kept.
                                        if (reader.WireType == AqlaSerializer.WireType.Null)
                                        {
                                            point = null;
                                        }
                                        else
                                        {
                                            // These options are passed to ReadNetObject_End for
                                            // this item, and the dynamic branch may widen them to
                                            // include LateSet.
                                            pointOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                            pointObject = point;
                                            // The key is passed in and checked afterwards. When
                                            // Start reports 58, the item is read by the ApronPoint
                                            // Read in this class; any other non-negative key is
                                            // read through ReadObject with that key.
                                            pointKey = 58;
                                            pointType = typeof(FlightControl.Data.Database.ApronPoint);
                                            // A false ShouldRead means the item was resolved
                                            // without reading its body, and the item then comes
                                            // from pointObject after ReadNetObject_End.
                                            pointResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref pointObject, reader, ref pointType, pointOptions, ref pointKey, true);
                                            pointOriginal = pointObject;
                                            if (pointResult.ShouldRead)
                                            {
                                                if (pointKey >= 0)
                                                {
                                                    if (pointKey == 58)
                                                    {
                                                        // For a late reference only an id is read now. An
                                                        // empty ApronPoint is created and registered both
                                                        // with NoteObject and with NoteLateReference under
                                                        // key 58, so its contents can be filled later while
                                                        // this same instance sits in the list.
                                                        if (pointResult.IsLateReference)
                                                        {
                                                            // The id arrives either as a bare varint or wrapped
                                                            // in a length-delimited sub-item. A wrapped sub-item
                                                            // with no varint inside carries no id, and only the
                                                            // placeholder is registered.
                                                            if (reader.WireType != AqlaSerializer.WireType.String)
                                                            {
                                                                // The value on the wire is one more than the stored
                                                                // id; a wire value of 5 gives lateReferenceId 4.
                                                                lateReferenceId = reader.ReadInt32() - 1;
                                                                if (point != null)
                                                                {
                                                                    AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                    AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                }
                                                                else
                                                                {
                                                                    FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                    AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                    point = newPoint;
                                                                    AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                lateToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                // HasSubValue checks whether the wrapper holds a
                                                                // varint before any read is attempted. Both branches
                                                                // close the wrapper with EndSubItem before
                                                                // registering the placeholder.
                                                                if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                                {
                                                                    AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                    if (point != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                    }
                                                                    else
                                                                    {
                                                                        FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                        AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                        point = newPoint;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    lateReferenceId = reader.ReadInt32() - 1;
                                                                    AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                    if (point != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                    }
                                                                    else
                                                                    {
                                                                        FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                        AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                        point = newPoint;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                    }
                                                                }
                                                            }

                                                            pointObject = point;
                                                        }
                                                        else
                                                        {
                                                            // The body is read inline by the ApronPoint Read
                                                            // below, which creates the instance when it is
                                                            // passed null and returns it filled with the
                                                            // latitude and longitude fields.
                                                            point = Read(point, reader);
                                                            pointObject = point;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Any other model key is read through ReadObject.
                                                        // The cast throws if the object it returns is not an
                                                        // ApronPoint.
                                                        pointObject = AqlaSerializer.ProtoReader.ReadObject(pointObject, pointKey, reader);
                                                        point = (FlightControl.Data.Database.ApronPoint)pointObject;
                                                    }
                                                }
                                                else if (pointResult.IsDynamic)
                                                {
                                                    // A dynamically typed item is accepted only when it
                                                    // reads as a built-in type; otherwise a
                                                    // ProtoException names the type.
                                                    if (reader.TryReadBuiltinType(ref pointObject, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(pointType), true))
                                                    {
                                                        pointOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                        point = (FlightControl.Data.Database.ApronPoint)pointObject;
                                                    }
                                                    else
                                                    {
                                                        throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + pointType.Name);
                                                    }
                                                }
                                                else if (pointResult.IsLateReference)
                                                {
                                                    if (reader.WireType != AqlaSerializer.WireType.String)
                                                    {
                                                        lateReferenceId = reader.ReadInt32() - 1;
                                                        if (point != null)
                                                        {
                                                            AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                            AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                        }
                                                        else
                                                        {
                                                            FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                            AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                            point = newPoint;
                                                            AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        lateToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                        if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                        {
                                                            AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if (point != null)
                                                            {
                                                                AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                            }
                                                            else
                                                            {
                                                                FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                point = newPoint;
                                                                AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            lateReferenceId = reader.ReadInt32() - 1;
                                                            AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if (point != null)
                                                            {
                                                                AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                            }
                                                            else
                                                            {
                                                                FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                point = newPoint;
                                                                AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                            }
                                                        }
                                                    }

                                                    pointObject = point;
                                                }
                                                else
                                                {
                                                    // The item is rejected when Start reports neither a
                                                    // key, type information nor a late reference.
                                                    throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                }
                                            }

                                            // Completes reference tracking for this item with its
                                            // final and original objects and its options, and must
                                            // run before the item is added to the list.
                                            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(pointObject, pointResult, reader, pointOriginal, pointType, pointOptions);
                                            if (!pointResult.ShouldRead)
                                            {
                                                point = (FlightControl.Data.Database.ApronPoint)pointObject;
                                            }
                                        }

                                        // Every item, null entries included, is appended in the
                                        // order it appears on the wire.
                                        points.Add(point);
                                    }
                                    while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, reader));
                                }
                                else
                                {
                                    // Unpacked items each have their own field-1 header. The loop
                                    // continues while TryReadFieldHeader finds another field 1,
                                    // and stops at the first header for any other field.
                                    do
                                    {
                                        point = null;
                                        if (reader.WireType == AqlaSerializer.WireType.Null)
                                        {
                                            point = null;
                                        }
                                        else
                                        {
                                            pointOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                            pointObject = point;
                                            pointKey = 58;
                                            pointType = typeof(FlightControl.Data.Database.ApronPoint);
                                            pointResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref pointObject, reader, ref pointType, pointOptions, ref pointKey, true);
                                            pointOriginal = pointObject;
                                            if (pointResult.ShouldRead)
                                            {
                                                if (pointKey >= 0)
                                                {
                                                    if (pointKey == 58)
                                                    {
                                                        if (pointResult.IsLateReference)
                                                        {
                                                            if (reader.WireType != AqlaSerializer.WireType.String)
                                                            {
                                                                lateReferenceId = reader.ReadInt32() - 1;
                                                                if (point != null)
                                                                {
                                                                    AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                    AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                }
                                                                else
                                                                {
                                                                    FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                    AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                    point = newPoint;
                                                                    AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                lateToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                                {
                                                                    AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                    if (point != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                    }
                                                                    else
                                                                    {
                                                                        FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                        AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                        point = newPoint;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    lateReferenceId = reader.ReadInt32() - 1;
                                                                    AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                    if (point != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                    }
                                                                    else
                                                                    {
                                                                        FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                        AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                        point = newPoint;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                                    }
                                                                }
                                                            }

                                                            pointObject = point;
                                                        }
                                                        else
                                                        {
                                                            // As in the packed loop, the inline ApronPoint Read
                                                            // creates and fills the instance that is added
                                                            // below.
                                                            point = Read(point, reader);
                                                            pointObject = point;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        pointObject = AqlaSerializer.ProtoReader.ReadObject(pointObject, pointKey, reader);
                                                        point = (FlightControl.Data.Database.ApronPoint)pointObject;
                                                    }
                                                }
                                                else if (pointResult.IsDynamic)
                                                {
                                                    if (reader.TryReadBuiltinType(ref pointObject, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(pointType), true))
                                                    {
                                                        pointOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                        point = (FlightControl.Data.Database.ApronPoint)pointObject;
                                                    }
                                                    else
                                                    {
                                                        throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + pointType.Name);
                                                    }
                                                }
                                                else if (pointResult.IsLateReference)
                                                {
                                                    if (reader.WireType != AqlaSerializer.WireType.String)
                                                    {
                                                        lateReferenceId = reader.ReadInt32() - 1;
                                                        if (point != null)
                                                        {
                                                            AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                            AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                        }
                                                        else
                                                        {
                                                            FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                            AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                            point = newPoint;
                                                            AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        lateToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                        if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                        {
                                                            AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if (point != null)
                                                            {
                                                                AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                            }
                                                            else
                                                            {
                                                                FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                point = newPoint;
                                                                AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            lateReferenceId = reader.ReadInt32() - 1;
                                                            AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if (point != null)
                                                            {
                                                                AqlaSerializer.ProtoReader.NoteObject(point, reader);
                                                                AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                            }
                                                            else
                                                            {
                                                                FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                                                                AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                                                                point = newPoint;
                                                                AqlaSerializer.ProtoReader.NoteLateReference(58, point, reader);
                                                            }
                                                        }
                                                    }

                                                    pointObject = point;
                                                }
                                                else
                                                {
                                                    throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                }
                                            }

                                            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(pointObject, pointResult, reader, pointOriginal, pointType, pointOptions);
                                            if (!pointResult.ShouldRead)
                                            {
                                                point = (FlightControl.Data.Database.ApronPoint)pointObject;
                                            }
                                        }

                                        // Items are appended in wire order, as in the packed loop.
                                        points.Add(point);
                                    }
                                    while (reader.TryReadFieldHeader(1));
                                }
                            }

                            // Closes the list sub-item opened before the header search. listObject
                            // is updated so that ReadNetObject_End receives the filled list.
                            AqlaSerializer.ProtoReader.EndSubItem(listToken, reader);
                            listObject = points;
                        }
                    }

                    // When ShouldRead was false, the list returned through listObject, for example
                    // one resolved by reference, replaces points.
                    AqlaSerializer.NetObjectHelpers.ReadNetObject_End(listObject, listResult, reader, listOriginal, listType, listOptions);
                    if (!listResult.ShouldRead)
                    {
                        points = (System.Collections.Generic.List<FlightControl.Data.Database.ApronPoint>)listObject;
                    }
                }

                // The setter runs only when the list reference changed: null was read, a new list
                // was made, or another instance was resolved. An existing list refilled in place
                // is left alone.
                if (!System.Object.ReferenceEquals(originalPoints, points))
                {
                    apron.ApronPoints = points;
                }

                continue;
            }

            // An unknown field still causes the Apron to be created before it is skipped, so
            // messages that carry fields this reader does not know still parse and return an
            // object.
            if (apron == null)
            {
                FlightControl.Data.Database.Apron newApron = new FlightControl.Data.Database.Apron();
                AqlaSerializer.ProtoReader.NoteObject(newApron, reader);
                apron = newApron;
            }

            reader.SkipField();
        }

        // Covers a message that held no fields at all, so the caller still receives a registered
        // Apron.
        if (apron == null)
        {
            FlightControl.Data.Database.Apron newApron = new FlightControl.Data.Database.Apron();
            AqlaSerializer.ProtoReader.NoteObject(newApron, reader);
            apron = newApron;
        }

        // Closing the sub-item here leaves the reader positioned just after this Apron message.
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
        return apron;
    }

    /// <summary>
    /// Writes one ApronPoint as a sub-item with latitude in field 1 and longitude in field 2, both
    /// as 8-byte doubles. A subclass instance throws, because only these two fields would be
    /// written. A value equal to 0 is left out entirely; negative zero also compares equal to 0d
    /// and is left out, while NaN is written.
    /// </summary>
    private static void Write(FlightControl.Data.Database.ApronPoint point, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(point, true, writer);
        if (((object)point).GetType() != typeof(FlightControl.Data.Database.ApronPoint))
        {
            AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ApronPoint), ((object)point).GetType());
        }

        // The header is started first and then either completed with Fixed64 or cancelled, so a
        // zero value adds nothing to the output. With latitude 0 and longitude 12.5, only field 2
        // is emitted.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
        double latitude = point.Latitude;
        if (latitude != 0d)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(latitude, writer);
        }
        else
        {
            // A cancelled header means Read never sees field 1, so Latitude stays at whatever
            // value the new ApronPoint was constructed with.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
        double longitude = point.Longitude;
        if (longitude != 0d)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(longitude, writer);
        }
        else
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        // Closes the sub-item opened for this point; the token from StartSubItem must be the one
        // passed here.
        AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
    }

    /// <summary>
    /// Reads what Write emits: field 1 becomes Latitude and field 2 becomes Longitude, and any
    /// other field is skipped. When passed null, it creates and registers an ApronPoint on the
    /// first field, or after the loop if none arrived, so the result is never null.
    /// </summary>
    private static FlightControl.Data.Database.ApronPoint Read(FlightControl.Data.Database.ApronPoint point, AqlaSerializer.ProtoReader reader)
    {
        AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                // The instance is registered with NoteObject as soon as it is created, before its
                // fields are set, matching how the Apron reader registers its own objects.
                if (point == null)
                {
                    FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                    AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                    point = newPoint;
                }

                // A repeated field 1 overwrites Latitude, so the last value on the wire wins; the
                // same holds for Longitude.
                double latitude = reader.ReadDouble();
                point.Latitude = latitude;
                continue;
            }

            if (fieldNumber == 2)
            {
                if (point == null)
                {
                    FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                    AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                    point = newPoint;
                }

                double longitude = reader.ReadDouble();
                point.Longitude = longitude;
                continue;
            }

            // Unknown fields are skipped after the instance exists, so a message made only of
            // unknown fields still returns a registered ApronPoint.
            if (point == null)
            {
                FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
                AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
                point = newPoint;
            }

            reader.SkipField();
        }

        if (point == null)
        {
            FlightControl.Data.Database.ApronPoint newPoint = new FlightControl.Data.Database.ApronPoint();
            AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
            point = newPoint;
        }

        // Leaves the reader just past this point's sub-item, where the Apron reader's item loop
        // expects to continue.
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
        return point;
    }
}
