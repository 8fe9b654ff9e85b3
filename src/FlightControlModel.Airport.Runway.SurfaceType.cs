/*
 * Converts an airport record and its runways to the AqlaSerializer wire format and back, and maps
 * the runway surface enum to and from fixed wire numbers. Write(Airport) goes through the
 * airport's fields in ascending number order and passes each runway or other list item to the
 * Write overload for that item's type. Read(Airport) mirrors this with a field loop that
 * dispatches to ReadNetString, ReadNetList and ReadNetItem. Strings, lists and nested objects pass
 * through the library's reference tracking, so each value is wrapped in a reference frame.
 * Write(Airport) and Write(Runway) each open a sub-item frame that the matching Read consumes, so
 * each writer and reader pair must keep the same field numbers, wire types and frame nesting.
 */
#pragma warning disable CS1591, CS0612, CS3021
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen","2.0.0.304")]
[global::System.Runtime.CompilerServices.CompilerGenerated]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel {
    /// <summary>
    /// Writes one airport inside its own sub-item frame as fields 1 to 17, then 21, 101 and 102, in
    /// that order. A null string, list or tower becomes a field with the Null wire type, which
    /// ReadNetString and ReadNetItem turn back into null. A zero number is left off entirely, so
    /// the reader keeps whatever the new object already holds for it. Every list uses one shape: a
    /// reference frame, then an inner frame with an optional count in field 3, then one reference
    /// frame per item.
    /// </summary>
    private static void Write(global::FlightControl.Data.Database.Airport obj, global::AqlaSerializer.ProtoWriter dest)
    {
        // The token opened here is closed only at the end of the method, after field 102. Every
        // nested frame opened below must be closed before that point, or the frames no longer
        // nest.
        global::AqlaSerializer.SubItemToken token_Airport = global::AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
        // The test is an exact type match. An instance of a class derived from Airport is rejected
        // through ThrowUnexpectedSubtype; it is not written with only the base fields.
        if(((object)obj).GetType() != typeof(global::FlightControl.Data.Database.Airport)) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Airport),((object)obj).GetType());
        // Each field header is begun first and then settled by the branch that follows. It is
        // completed with a wire type, completed as Null, or, for a zero number, cancelled.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
        string valueIcao = obj.Icao;
        // A null Icao is not skipped but written as a Null field. An empty string is not null, so
        // it goes through the reference path below like any other text.
        if (valueIcao == null)
        {
            // The Null wire type completes the header with no payload. This lets the reader tell a
            // null string apart from one that was never written.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            // AsReference puts the string through reference tracking. writeObjectType reports
            // whether the text itself has to follow in this frame. LateSet is set for every string
            // field in this file, but not for lists, list items or the tower.
            global::AqlaSerializer.SubItemToken stoken_valueIcao = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueIcao, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                // The header gets its String wire type and the characters only when the body is
                // due. Otherwise the frame holds just what WriteNetObject_Start wrote itself.
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueIcao, dest);
            }
            // This close is needed on both branches, because WriteNetObject_Start opened the frame
            // whether or not the text was written.
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueIcao, dest);
        }
        // Name, City and Country use fields 2, 3 and 4 with the same null and reference handling
        // as Icao. Read(Airport) reads all four through ReadNetString.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
        string valueName = obj.Name;
        if (valueName == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueName = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueName, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueName, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueName, dest);
        }
        // City is field 3. Its out variables are scoped to this else block, like those of the
        // other string fields here, so each field gets fresh ones.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
        string valueCity = obj.City;
        if (valueCity == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueCity = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueCity, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueCity, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueCity, dest);
        }
        // Country is field 4, the last of the leading string fields. Cases 1 to 4 of Read(Airport)
        // must keep these numbers.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, dest);
        string valueCountry = obj.Country;
        if (valueCountry == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueCountry = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueCountry, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueCountry, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueCountry, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, dest);
        // A latitude of exactly zero is not written at all, and neither is negative zero, which
        // compares equal to it. Read(Airport) then leaves Latitude at the value a new Airport
        // starts with. NaN compares unequal to zero, so it is written.
        double valueLatitude = obj.Latitude;
        if (valueLatitude != 0D)
        {
            // Fixed64 keeps all eight bytes of the double. This matches source.ReadDouble in case
            // 5 of Read(Airport).
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
            global::AqlaSerializer.ProtoWriter.WriteDouble(valueLatitude, dest);
        }
        else
        {
            // Cancelling drops the header begun for field 5, so a zero latitude leaves no trace in
            // the output.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, dest);
        double valueLongitude = obj.Longitude;
        // Longitude follows the same zero rule. For example, an airport at latitude 12.5 and
        // longitude 0 writes field 5 but no field 6, and reads back with Longitude at its initial
        // value.
        if (valueLongitude != 0D)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
            global::AqlaSerializer.ProtoWriter.WriteDouble(valueLongitude, dest);
        }
        else
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // Bounds goes to its own Write overload, with no null or zero test in this method. Case 7
        // of Read(Airport) passes the current Bounds to the matching Read overload.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, dest);
        Write(obj.Bounds, dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8, dest);
        // Runways is the first list field. Helipads, Coms, TaxiPaths, TaxiParkings, TaxiNames,
        // Aprons, Procedures, TaxiHoldings and SourceFiles repeat the same shape, each with its
        // own item type and field number.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.Runway> valueRunways = obj.Runways;
        // A null list is written as a Null field. An empty list is not null and still gets its
        // frames, so the two cases differ on the wire.
        if (valueRunways == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            // The list object itself passes through reference tracking, like the strings but
            // without LateSet. The inner frame and the items are written only when writeObjectType
            // says the list body is due.
            global::AqlaSerializer.SubItemToken stoken_valueRunways = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueRunways, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                // The items sit in an inner frame opened with a null object, nested inside the
                // list's reference frame. The inner frame closes after the loop and the reference
                // frame after that, so the two closes must stay in this order.
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    // A List<T> always implements the non-generic ICollection, so count is the
                    // list length here. The -1 fallback covers only a list type without that
                    // interface, and then no count is written.
                    global::System.Collections.ICollection list = valueRunways as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    // The count goes into field 3 of the inner frame, ahead of the items, and only
                    // for a non-empty list. An empty list writes an inner frame with no fields.
                    // For example, three runways give field 3 = 3, followed by the three items.
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.Runway> list0 = valueRunways;
                    int listLength = list0.Count;
                    // Items are written in index order, from 0 to listLength - 1. The listLength >
                    // 0 guard only skips a loop that would not run anyway.
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        // Only the first item begins field 1, and each later item begins an
                        // ignored header. With three runways, field 1 is begun at index 0, and
                        // indexes 1 and 2 go through WriteFieldHeaderBeginIgnored.
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.Runway item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        // Each item gets its own reference frame with AsReference and
                        // UseConstructor. The Runway body is written only when
                        // writeObjectType_item says it is due.
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        // Write(Runway) opens its own frame for the item body inside this
                        // reference frame and runs the exact type check on the item.
                        Write(item, dest);
                        }
                        // This close belongs to the per-item frame. It runs for every item,
                        // whether or not the body was written.
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                // Closing the inner frame here ends the count and the items. The close of the
                // list's reference frame must follow it.
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueRunways, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(9, dest);
        // Field 9 repeats the Runways shape for Helipad items. Case 9 of Read(Airport) reads each
        // item through ReadNetItem, starting from null.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.Helipad> valueHelipads = obj.Helipads;
        if (valueHelipads == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueHelipads = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueHelipads, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueHelipads as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          // As for runways, the helipad count is written only for a non-empty
                          // list, under field 3 of the inner frame and before any item.
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.Helipad> list0 = valueHelipads;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.Helipad item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueHelipads, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(10, dest);
        // Coms uses field 10. The items go to the Write overload for Com, one reference frame
        // each.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.Com> valueCom = obj.Coms;
        if (valueCom == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueCom = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueCom, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueCom as global::System.Collections.ICollection;
                    // The same count rule applies: a non-empty Coms list gives a count equal to
                    // its length, and an empty one gives no count field.
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.Com> list0 = valueCom;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.Com item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueCom, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(11, dest);
        // TaxiPaths, field 11, uses the same list pattern. For two taxi paths, the inner frame
        // holds field 3 = 2, then field 1 begun for item 0 and an ignored header for item 1, each
        // item in its own reference frame.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.TaxiPath> valueTaxiPaths = obj.TaxiPaths;
        if (valueTaxiPaths == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueTaxiPaths = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueTaxiPaths, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueTaxiPaths as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.TaxiPath> list0 = valueTaxiPaths;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.TaxiPath item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueTaxiPaths, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(12, dest);
        // TaxiParkings, field 12, is written with the same list shape and read back by case 12 of
        // Read(Airport).
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.TaxiParking> valueTaxiParkings = obj.TaxiParkings;
        if (valueTaxiParkings == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueTaxiParkings = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueTaxiParkings, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueTaxiParkings as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.TaxiParking> list0 = valueTaxiParkings;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.TaxiParking item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueTaxiParkings, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(13, dest);
        // TaxiNames, field 13, follows the same pattern. A null list gives a Null field, and an
        // empty one gives an inner frame with no count and no items.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.TaxiName> valueTaxiNames = obj.TaxiNames;
        if (valueTaxiNames == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueTaxiNames = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueTaxiNames, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueTaxiNames as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.TaxiName> list0 = valueTaxiNames;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.TaxiName item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueTaxiNames, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(14, dest);
        // Aprons, field 14, uses the same list pattern as Runways. Each Apron body is written by
        // its own Write overload inside the item's reference frame.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.Apron> valueAprons = obj.Aprons;
        if (valueAprons == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueAprons = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueAprons, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueAprons as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.Apron> list0 = valueAprons;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.Apron item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueAprons, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(15, dest);
        // Procedures, field 15, repeats the list pattern. It is the last list before the single
        // tower object.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.Procedure> valueProcedures = obj.Procedures;
        if (valueProcedures == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueProcedures = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueProcedures, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueProcedures as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.Procedure> list0 = valueProcedures;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.Procedure item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueProcedures, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(16, dest);
        // Tower is a single object, not a list, so there is no inner frame and no count.
        global::FlightControl.Data.Database.Tower valueTower = obj.Tower;
        // Casting to object before the null test compares the reference itself, so an == operator
        // defined on Tower cannot change the result.
        if ((object)valueTower == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            // Only the tower's reference frame is opened here. When the body is due, Write(Tower)
            // writes it directly inside that frame.
            global::AqlaSerializer.SubItemToken stoken_valueTower = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueTower, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
            Write(valueTower, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueTower, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(17, dest);
        // TaxiHoldings, field 17, is the last airport list before the numeric field 21 and follows
        // the same shape as Runways.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.TaxiHolding> valueTaxiHoldings = obj.TaxiHoldings;
        if (valueTaxiHoldings == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueTaxiHoldings = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueTaxiHoldings, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueTaxiHoldings as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.TaxiHolding> list0 = valueTaxiHoldings;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.TaxiHolding item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueTaxiHoldings, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(21, dest);
        // TransitionAltitude is an int, so zero is the only value cancelled. Any other value,
        // negative ones included, is written as a Variant and read back by source.ReadInt32 in
        // case 21.
        int valueTransitionAltitude = obj.TransitionAltitude;
        if (valueTransitionAltitude != default(int))
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
            global::AqlaSerializer.ProtoWriter.WriteInt32(valueTransitionAltitude, dest);
        }
        else
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(101, dest);
        // SourceFile uses field 101 and is a string handled like Icao: Null when it is null,
        // otherwise the reference path with LateSet.
        string valueSourceFile = obj.SourceFile;
        if (valueSourceFile == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueSourceFile = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueSourceFile, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueSourceFile, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueSourceFile, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(102, dest);
        // SourceFiles, field 102, is written with the same list pattern as Runways. The reader
        // uses ReadSourceFileItem for its items instead of an inline ReadNetItem lambda.
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile> valueSourceFiles = obj.SourceFiles;
        if (valueSourceFiles == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueSourceFiles = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueSourceFiles, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueSourceFiles as global::System.Collections.ICollection;
                    int count = list == null ? -1 : list.Count;
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.SourceFile> list0 = valueSourceFiles;
                    int listLength = list0.Count;
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.SourceFile item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueSourceFiles, dest);
        }
        // Closing the airport's own frame comes last and ends every field written above. It must
        // use the token from the start of the method.
        global::AqlaSerializer.ProtoWriter.EndSubItem(token_Airport, dest);
    }
    /// <summary>
    /// Reads what Write(Airport) writes. The airport is created and noted on the first field, before
    /// any list can refer back to it; an empty record still yields an airport. Strings, lists and the
    /// tower are reference-tracked as in Write, and list items carry their type's model key.
    /// </summary>
    private static global::FlightControl.Data.Database.Airport Read(global::FlightControl.Data.Database.Airport obj, global::AqlaSerializer.ProtoReader source)
    {
        // The reader enters the frame that Write(Airport) opened. The loop reads headers until
        // ReadFieldHeader returns 0 or less, which ends the frame's content.
        global::AqlaSerializer.SubItemToken token_Airport = global::AqlaSerializer.ProtoReader.StartSubItem(source);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // When a caller passes an existing airport, fields are read onto that instance and no
            // new object is noted.
            if (obj == null)
            {
                obj = new global::FlightControl.Data.Database.Airport();
                global::AqlaSerializer.ProtoReader.NoteObject(obj, source);
            }
            // A field absent from the stream leaves its property untouched. This is how a zero
            // number, cancelled by Write, comes back: as whatever the object already held.
            switch (fieldNumber)
            {
                case 1: obj.Icao = ReadNetString(source); break;
                case 2: obj.Name = ReadNetString(source); break;
                case 3: obj.City = ReadNetString(source); break;
                case 4: obj.Country = ReadNetString(source); break;
                // Latitude and Longitude are read as doubles, to match the Fixed64 fields written
                // by Write(Airport).
                case 5: obj.Latitude = source.ReadDouble(); break;
                case 6: obj.Longitude = source.ReadDouble(); break;
                case 7: obj.Bounds = Read(obj.Bounds, source); break;
                // Each list case hands the current list to ReadNetList, together with a lambda
                // that reads one item. The lambda always starts from null and uses the model key
                // shown and the Read overload for that item type.
                case 8: obj.Runways = ReadNetList(obj.Runways, source, r => ReadNetItem<global::FlightControl.Data.Database.Runway>(null, r, 44, Read)); break;
                case 9: obj.Helipads = ReadNetList(obj.Helipads, source, r => ReadNetItem<global::FlightControl.Data.Database.Helipad>(null, r, 46, Read)); break;
                case 10: obj.Coms = ReadNetList(obj.Coms, source, r => ReadNetItem<global::FlightControl.Data.Database.Com>(null, r, 48, Read)); break;
                case 11: obj.TaxiPaths = ReadNetList(obj.TaxiPaths, source, r => ReadNetItem<global::FlightControl.Data.Database.TaxiPath>(null, r, 50, Read)); break;
                case 12: obj.TaxiParkings = ReadNetList(obj.TaxiParkings, source, r => ReadNetItem<global::FlightControl.Data.Database.TaxiParking>(null, r, 54, Read)); break;
                case 13: obj.TaxiNames = ReadNetList(obj.TaxiNames, source, r => ReadNetItem<global::FlightControl.Data.Database.TaxiName>(null, r, 53, Read)); break;
                case 14: obj.Aprons = ReadNetList(obj.Aprons, source, r => ReadNetItem<global::FlightControl.Data.Database.Apron>(null, r, 57, Read)); break;
                case 15: obj.Procedures = ReadNetList(obj.Procedures, source, r => ReadNetItem<global::FlightControl.Data.Database.Procedure>(null, r, 59, Read)); break;
                // The tower is read starting from its current value, unlike list items, which
                // always start from null. A different model key on the wire is handled by
                // ReadObject inside ReadNetItem.
                case 16: obj.Tower = ReadNetItem(obj.Tower, source, 67, Read); break;
                case 17: obj.TaxiHoldings = ReadNetList(obj.TaxiHoldings, source, r => ReadNetItem<global::FlightControl.Data.Database.TaxiHolding>(null, r, 68, Read)); break;
                // Field 21 is the only integer field. Numbers 18 to 20, and any other number not
                // listed, fall through to SkipField.
                case 21: obj.TransitionAltitude = source.ReadInt32(); break;
                case 101: obj.SourceFile = ReadNetString(source); break;
                // The items of SourceFiles are read by ReadSourceFileItem, which is passed
                // directly as the item reader.
                case 102: obj.SourceFiles = ReadNetList(obj.SourceFiles, source, ReadSourceFileItem); break;
                // Skipping keeps the reader in step when the stream carries a field number this
                // switch does not handle.
                default: source.SkipField(); break;
            }
        }
        // A frame with no fields still produces a new, noted airport, so this method never returns
        // null.
        if (obj == null)
        {
            obj = new global::FlightControl.Data.Database.Airport();
            global::AqlaSerializer.ProtoReader.NoteObject(obj, source);
        }
        // EndSubItem must come after the loop, so the reader leaves the frame exactly where
        // Write(Airport) closed it.
        global::AqlaSerializer.ProtoReader.EndSubItem(token_Airport, source);
        return obj;
    }
    /// <summary>
    /// Reads one reference-tracked object of model key <paramref name="key"/>, a list item or a single
    /// field, the way ReadSourceFileItem does for key 70: a Null wire type gives null, the own key is
    /// read with <paramref name="read"/>, another key through ReadObject, and a late reference gets a
    /// noted placeholder that is filled when the object arrives.
    /// </summary>
    private static T ReadNetItem<T>(T item, global::AqlaSerializer.ProtoReader source, int key, global::System.Func<T, global::AqlaSerializer.ProtoReader, T> read) where T : class, new()
    {
        // A Null wire type is what Write emits for a null reference. Null is returned without
        // starting any reference read, and the incoming item is not used.
        if (source.WireType == global::AqlaSerializer.WireType.Null) return null;
        // These options match the ones Write uses for lists, list items and the tower: reference
        // tracking without LateSet.
        global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
        object current = item;
        // typeKey starts at the expected key and type at T. ReadNetObject_Start may change both to
        // what the stream recorded, and its result tells whether a body follows.
        int typeKey = key;
        global::System.Type type = typeof(T);
        global::AqlaSerializer.NetObjectHelpers.ReadReturnValue result = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref type, options, ref typeKey, true);
        // original keeps the object as ReadNetObject_Start left it, so that ReadNetObject_End can
        // compare it with whatever the branches below produce.
        object original = current;
        if (result.ShouldRead)
        {
            // For example, with key 44 and a stream typeKey of 45, the body is read by ReadObject
            // under key 45. With a typeKey of 44 and no late reference, it goes to the read
            // delegate instead.
            if (typeKey >= 0 && typeKey != key)
            {
                current = global::AqlaSerializer.ProtoReader.ReadObject(current, typeKey, source);
            }
            else if (typeKey >= 0 && !result.IsLateReference)
            {
                // The delegate gets item, the value passed in, as its starting object, so a caller
                // passing null gets a fresh instance from the Read overload.
                current = read(item, source);
            }
            else if (typeKey < 0 && result.IsDynamic)
            {
                // With no model key but a dynamic type, only built-in types can be read. Any other
                // type throws ProtoException.
                if (!source.TryReadBuiltinType(ref current, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                    throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
                // LateSet is added only on this path, so ReadNetObject_End receives different
                // options here than on the other branches.
                options |= global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
            }
            else if (result.IsLateReference)
            {
                // The key is skipped first. The item passed in is reused as the placeholder when
                // there is one; otherwise new T() creates it, which is why T needs a parameterless
                // constructor.
                SkipLateReferenceKey(source);
                current = item ?? new T();
                global::AqlaSerializer.ProtoReader.NoteObject(current, source);
                global::AqlaSerializer.ProtoReader.NoteLateReference(key, current, source);
            }
            else throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
        }
        // ReadNetObject_End runs whether or not a body was read, and receives the options as they
        // stand after the branches.
        global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, original, type, options);
        return (T)current;
    }
    /// <summary>
    /// Reads one string field written with the string reference options (LateSet included), as the
    /// string fields of Read(Vor) do. A Null wire type gives null; a late reference is rejected.
    /// </summary>
    private static string ReadNetString(global::AqlaSerializer.ProtoReader source)
    {
        // As in ReadNetItem, the Null wire type yields null before any reference handling starts.
        if (source.WireType == global::AqlaSerializer.WireType.Null) return null;
        // These are the same three options that Write passes for every string field, including
        // LateSet.
        global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
        object current = null;
        // typeKey starts at -1, meaning no model key is expected for a string. ReadNetObject_Start
        // sets it only if the stream recorded one.
        int typeKey = -1;
        global::System.Type type = typeof(string);
        global::AqlaSerializer.NetObjectHelpers.ReadReturnValue result = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref type, options, ref typeKey, true);
        object original = current;
        if (result.ShouldRead)
        {
            // A string stored under a model key is read through ReadObject, and the cast at the
            // end expects that object to be a string.
            if (typeKey >= 0)
            {
                // A value read through a model key drops LateSet.
                options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                current = global::AqlaSerializer.ProtoReader.ReadObject(current, typeKey, source);
            }
            else if (result.IsDynamic)
            {
                // A dynamic value without a model key must be a built-in type; otherwise
                // ProtoException is thrown.
                if (!source.TryReadBuiltinType(ref current, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                    throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
            }
            else if (result.IsLateReference)
            {
                // Strings are immutable in .NET, so no placeholder could be filled in later. This
                // path throws instead of noting one as ReadNetItem does.
                throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
            }
            else
            {
                // In the plain case the text follows directly, under the String wire type that
                // Write completes the header with.
                current = source.ReadString();
            }
        }
        // LateSet stays in options here, except on the model-key path, which replaced the options
        // above.
        global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, original, type, options);
        return (string)current;
    }
    /// <summary>
    /// The body of WriteRoot(Runway) without the root frame. The caller has begun the field and
    /// checked the reference; zero numbers are cancelled and null strings are written as Null.
    /// </summary>
    private static void Write(global::FlightControl.Data.Database.Runway obj, global::AqlaSerializer.ProtoWriter dest)
    {
        // writeObjectType and writtenKey are declared once and reused by all six string fields.
        // Each WriteNetObject_Start call overwrites them before they are read.
        bool writeObjectType;
        int writtenKey;
        // The runway frame opens inside the per-item reference frame that Write(Airport) opened
        // for this runway.
        global::AqlaSerializer.SubItemToken token_Runway = global::AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
        // As for the airport, an object whose exact type is not Runway is rejected before any
        // field is written.
        if(((object)obj).GetType() != typeof(global::FlightControl.Data.Database.Runway)) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Runway),((object)obj).GetType());
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
        double valueLatitude = obj.Latitude;
        // Runway coordinates follow the same zero rule as the airport's: a runway at latitude 0
        // writes no field 1 and reads back with the value a new Runway starts with.
        if (valueLatitude != 0D)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
            global::AqlaSerializer.ProtoWriter.WriteDouble(valueLatitude, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
        double valueLongitude = obj.Longitude;
        if (valueLongitude != 0D)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
            global::AqlaSerializer.ProtoWriter.WriteDouble(valueLongitude, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
        // Elevation and the other single-precision values use Fixed32, four bytes each, matching
        // the ReadSingle calls in Read(Runway).
        float valueElevation = obj.Elevation;
        if (valueElevation != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueElevation, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, dest);
        float valueLength = obj.Length;
        if (valueLength != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueLength, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, dest);
        float valueWidth = obj.Width;
        if (valueWidth != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueWidth, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, dest);
        float valueHeading = obj.Heading;
        if (valueHeading != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueHeading, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, dest);
        // Surface goes to Write(SurfaceType) only when it differs from the enum's default. The
        // default is cancelled, so it never reaches the stream from this field, and Read(Runway)
        // leaves Surface as the new runway had it.
        if (obj.Surface != default(global::FlightControl.Data.Database.SurfaceType)) Write(obj.Surface, dest);
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8, dest);
        string valueIdent1 = obj.Ident1;
        // The two string groups, fields 8 to 10 and 15 to 17, share one pattern: null becomes a
        // Null field, and any other value takes the reference path with LateSet.
        if (valueIdent1 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        else
        {
            global::AqlaSerializer.SubItemToken stoken_valueIdent1 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueIdent1, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueIdent1, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueIdent1, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(9, dest);
        string valueIlsIdent1 = obj.IlsIdent1;
        if (valueIlsIdent1 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        else
        {
            global::AqlaSerializer.SubItemToken stoken_valueIlsIdent1 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueIlsIdent1, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueIlsIdent1, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueIlsIdent1, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(10, dest);
        string valueIlsName1 = obj.IlsName1;
        if (valueIlsName1 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        else
        {
            global::AqlaSerializer.SubItemToken stoken_valueIlsName1 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueIlsName1, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueIlsName1, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueIlsName1, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(11, dest);
        // IlsFrequency1 is a float. A value of 0 is left off, like every zero number in this
        // method.
        float valueIlsFrequency1 = obj.IlsFrequency1;
        if (valueIlsFrequency1 != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueIlsFrequency1, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(12, dest);
        float valueIlsBeamWidth1 = obj.IlsBeamWidth1;
        if (valueIlsBeamWidth1 != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueIlsBeamWidth1, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        // Each field of the second group is exactly 7 above its partner in the first: Ident1 8 and
        // Ident2 15, IlsBeamWidth1 12 and IlsBeamWidth2 19, IlsGlideslope1 14 and IlsGlideslope2
        // 21.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(14, dest);
        float valueIlsGlideslope1 = obj.IlsGlideslope1;
        if (valueIlsGlideslope1 != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueIlsGlideslope1, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(15, dest);
        string valueIdent2 = obj.Ident2;
        if (valueIdent2 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        else
        {
            global::AqlaSerializer.SubItemToken stoken_valueIdent2 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueIdent2, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueIdent2, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueIdent2, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(16, dest);
        string valueIlsIdent2 = obj.IlsIdent2;
        if (valueIlsIdent2 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        else
        {
            global::AqlaSerializer.SubItemToken stoken_valueIlsIdent2 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueIlsIdent2, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueIlsIdent2, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueIlsIdent2, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(17, dest);
        string valueIlsName2 = obj.IlsName2;
        if (valueIlsName2 == null) global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        else
        {
            global::AqlaSerializer.SubItemToken stoken_valueIlsName2 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueIlsName2, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueIlsName2, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueIlsName2, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(18, dest);
        float valueIlsFrequency2 = obj.IlsFrequency2;
        if (valueIlsFrequency2 != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueIlsFrequency2, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(19, dest);
        float valueIlsBeamWidth2 = obj.IlsBeamWidth2;
        if (valueIlsBeamWidth2 != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueIlsBeamWidth2, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(21, dest);
        float valueIlsGlideslope2 = obj.IlsGlideslope2;
        if (valueIlsGlideslope2 != 0F)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
            global::AqlaSerializer.ProtoWriter.WriteSingle(valueIlsGlideslope2, dest);
        }
        else global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        // Closing the runway frame returns control to the per-item loop in Write(Airport), which
        // then closes the item's reference frame.
        global::AqlaSerializer.ProtoWriter.EndSubItem(token_Runway, dest);
    }
    /// <summary>
    /// The body of ReadRoot(Runway) without the root frame: reads what Write(Runway) writes. Fields 13
    /// and 20 are not used and are skipped like any unknown field.
    /// </summary>
    private static global::FlightControl.Data.Database.Runway Read(global::FlightControl.Data.Database.Runway obj, global::AqlaSerializer.ProtoReader source)
    {
        // The reader enters the frame that Write(Runway) opened inside the item's reference frame.
        global::AqlaSerializer.SubItemToken token_Runway = global::AqlaSerializer.ProtoReader.StartSubItem(source);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // An existing runway passed in is filled in place. From Read(Airport), item readers
            // start with null, so each runway there is created and noted on its first field.
            if (obj == null)
            {
                obj = new global::FlightControl.Data.Database.Runway();
                global::AqlaSerializer.ProtoReader.NoteObject(obj, source);
            }
            switch (fieldNumber)
            {
                case 1: obj.Latitude = source.ReadDouble(); break;
                case 2: obj.Longitude = source.ReadDouble(); break;
                case 3: obj.Elevation = source.ReadSingle(); break;
                case 4: obj.Length = source.ReadSingle(); break;
                case 5: obj.Width = source.ReadSingle(); break;
                case 6: obj.Heading = source.ReadSingle(); break;
                // Surface gets a fresh value from Read(SurfaceType). The current obj.Surface is
                // passed only to select that overload.
                case 7: obj.Surface = Read(obj.Surface, source); break;
                // All six string fields are read through ReadNetString, which accepts the Null
                // form and the reference form written by Write(Runway).
                case 8: obj.Ident1 = ReadNetString(source); break;
                case 9: obj.IlsIdent1 = ReadNetString(source); break;
                case 10: obj.IlsName1 = ReadNetString(source); break;
                case 11: obj.IlsFrequency1 = source.ReadSingle(); break;
                case 12: obj.IlsBeamWidth1 = source.ReadSingle(); break;
                case 14: obj.IlsGlideslope1 = source.ReadSingle(); break;
                case 15: obj.Ident2 = ReadNetString(source); break;
                case 16: obj.IlsIdent2 = ReadNetString(source); break;
                case 17: obj.IlsName2 = ReadNetString(source); break;
                case 18: obj.IlsFrequency2 = source.ReadSingle(); break;
                case 19: obj.IlsBeamWidth2 = source.ReadSingle(); break;
                case 21: obj.IlsGlideslope2 = source.ReadSingle(); break;
                default: source.SkipField(); break;
            }
        }
        // A runway frame with no fields, which Write(Runway) produces when every number is zero,
        // the surface is the default and every string is null, still yields a noted runway.
        if (obj == null)
        {
            obj = new global::FlightControl.Data.Database.Runway();
            global::AqlaSerializer.ProtoReader.NoteObject(obj, source);
        }
        global::AqlaSerializer.ProtoReader.EndSubItem(token_Runway, source);
        return obj;
    }
    /// <summary>
    /// A bare SurfaceType with the wire numbers of WriteRoot(SurfaceType). The caller has begun the
    /// field; unlike the Surface fields, zero is written too. Any other value throws.
    /// </summary>
    private static void Write(global::FlightControl.Data.Database.SurfaceType value, global::AqlaSerializer.ProtoWriter dest)
    {
        // The Variant header is completed here, so a caller only begins the field. Write(Runway)
        // relies on this at field 7.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
        // Each member is matched by comparison and mapped to a fixed wire number, so the wire form
        // does not depend on the enum's own underlying values. For example, TurnLane is written as
        // 20 and AirBuilding as 23, and numbers 5, 6, 10 and 11 are never produced.
        if (value == global::FlightControl.Data.Database.SurfaceType.Tarmac) global::AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Ramp) global::AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Cinder) global::AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Dock) global::AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Runway) global::AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Taxiway) global::AqlaSerializer.ProtoWriter.WriteInt32(7, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.ILS) global::AqlaSerializer.ProtoWriter.WriteInt32(8, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.VOR) global::AqlaSerializer.ProtoWriter.WriteInt32(9, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.FarkParklot) global::AqlaSerializer.ProtoWriter.WriteInt32(12, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.RescueService) global::AqlaSerializer.ProtoWriter.WriteInt32(13, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.OutsideImport) global::AqlaSerializer.ProtoWriter.WriteInt32(14, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Fenceline) global::AqlaSerializer.ProtoWriter.WriteInt32(15, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.ParkLotLane) global::AqlaSerializer.ProtoWriter.WriteInt32(16, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.TreeLine) global::AqlaSerializer.ProtoWriter.WriteInt32(17, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Guildline) global::AqlaSerializer.ProtoWriter.WriteInt32(18, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.LightingPole) global::AqlaSerializer.ProtoWriter.WriteInt32(19, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.TurnLane) global::AqlaSerializer.ProtoWriter.WriteInt32(20, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Pavement) global::AqlaSerializer.ProtoWriter.WriteInt32(21, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.AirControlTower) global::AqlaSerializer.ProtoWriter.WriteInt32(22, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.AirBuilding) global::AqlaSerializer.ProtoWriter.WriteInt32(23, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.None) global::AqlaSerializer.ProtoWriter.WriteInt32(254, dest);
        else if (value == global::FlightControl.Data.Database.SurfaceType.Invalid) global::AqlaSerializer.ProtoWriter.WriteInt32(255, dest);
        else global::AqlaSerializer.ProtoWriter.ThrowEnumException(dest, value);
    }
    /// <summary>
    /// The incoming value is ignored; a number outside the table of Write throws.
    /// </summary>
    private static global::FlightControl.Data.Database.SurfaceType Read(global::FlightControl.Data.Database.SurfaceType value, global::AqlaSerializer.ProtoReader source)
    {
        // result is assigned for every listed number. The default applies only to a number outside
        // the table.
        global::FlightControl.Data.Database.SurfaceType result = default(global::FlightControl.Data.Database.SurfaceType);
        // The number is read as a signed Variant, the counterpart of the WriteInt32 calls in
        // Write(SurfaceType).
        int number = source.ReadInt32();
        // The table is the exact inverse of the one in Write(SurfaceType). For example, 20 reads
        // as TurnLane, 254 as None and 255 as Invalid, while 5 reaches ThrowEnumException.
        if (number == 0) result = global::FlightControl.Data.Database.SurfaceType.Tarmac;
        else if (number == 1) result = global::FlightControl.Data.Database.SurfaceType.Ramp;
        else if (number == 2) result = global::FlightControl.Data.Database.SurfaceType.Cinder;
        else if (number == 3) result = global::FlightControl.Data.Database.SurfaceType.Dock;
        else if (number == 4) result = global::FlightControl.Data.Database.SurfaceType.Runway;
        else if (number == 7) result = global::FlightControl.Data.Database.SurfaceType.Taxiway;
        else if (number == 8) result = global::FlightControl.Data.Database.SurfaceType.ILS;
        else if (number == 9) result = global::FlightControl.Data.Database.SurfaceType.VOR;
        else if (number == 12) result = global::FlightControl.Data.Database.SurfaceType.FarkParklot;
        else if (number == 13) result = global::FlightControl.Data.Database.SurfaceType.RescueService;
        else if (number == 14) result = global::FlightControl.Data.Database.SurfaceType.OutsideImport;
        else if (number == 15) result = global::FlightControl.Data.Database.SurfaceType.Fenceline;
        else if (number == 16) result = global::FlightControl.Data.Database.SurfaceType.ParkLotLane;
        else if (number == 17) result = global::FlightControl.Data.Database.SurfaceType.TreeLine;
        else if (number == 18) result = global::FlightControl.Data.Database.SurfaceType.Guildline;
        else if (number == 19) result = global::FlightControl.Data.Database.SurfaceType.LightingPole;
        else if (number == 20) result = global::FlightControl.Data.Database.SurfaceType.TurnLane;
        else if (number == 21) result = global::FlightControl.Data.Database.SurfaceType.Pavement;
        else if (number == 22) result = global::FlightControl.Data.Database.SurfaceType.AirControlTower;
        else if (number == 23) result = global::FlightControl.Data.Database.SurfaceType.AirBuilding;
        else if (number == 254) result = global::FlightControl.Data.Database.SurfaceType.None;
        else if (number == 255) result = global::FlightControl.Data.Database.SurfaceType.Invalid;
        else source.ThrowEnumException(typeof(global::FlightControl.Data.Database.SurfaceType), number);
        return result;
    }
}
#pragma warning restore CS1591, CS0612, CS3021
