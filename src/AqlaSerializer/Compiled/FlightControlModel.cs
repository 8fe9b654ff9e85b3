#pragma warning disable CS1591, CS0612, CS3021
namespace AqlaSerializer.Compiled {
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen","2.0.0.304")]
[global::System.Runtime.CompilerServices.CompilerGenerated]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed class FlightControlModel : global::AqlaSerializer.Meta.TypeModel {
    private static void Write(global::FlightControl.Data.Database.Airport obj, global::AqlaSerializer.ProtoWriter dest)
    {
        // Every field of the airport is written inside this one sub-item, and it stays open until
        // the final EndSubItem at the end of the method, so each field block between must close
        // its own tokens first.
        global::AqlaSerializer.SubItemToken token_Airport = global::AqlaSerializer.ProtoWriter.StartSubItem(obj, true, dest);
        // Only an exact Airport instance may be written here; a derived type would lose its extra
        // members, so any subtype makes the write throw instead of silently truncating.
        if(((object)obj).GetType() != typeof(global::FlightControl.Data.Database.Airport)) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Airport),((object)obj).GetType());
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
        string valueIcao = obj.Icao;
        // A null string still writes field 1, as an explicit Null wire type, so a reader can tell
        // null apart from an empty string, which would take the non-null branch.
        if (valueIcao == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            // Strings are written as references too, so a repeated identical string instance costs
            // only a key after its first write; LateSet is among the options for strings but not
            // for the lists or the tower.
            global::AqlaSerializer.SubItemToken stoken_valueIcao = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueIcao, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            // The string body and its String wire type are written only on first sight of the
            // instance; later occurrences are reduced to the key written by WriteNetObject_Start.
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueIcao, dest);
            }
            // This token must be closed whether or not the body was written, or the enclosing
            // airport sub-item would be left unbalanced.
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueIcao, dest);
        }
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
        double valueLatitude = obj.Latitude;
        // Zero latitude is treated as the default and left out entirely: the header begun for
        // field 5 is cancelled, so a reader sees no field and keeps its own default. A real value
        // such as 51.47 is written as a fixed 8-byte double.
        if (valueLatitude != 0D)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
            global::AqlaSerializer.ProtoWriter.WriteDouble(valueLatitude, dest);
        }
        else
        {
            // Cancelling here undoes the header begun for this field, so nothing at all is written
            // for a zero value; without it a header with no payload would be left in the stream.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, dest);
        double valueLongitude = obj.Longitude;
        // The same zero rule as latitude applies, so a longitude of exactly 0.0 is never written
        // and reads back as the default.
        if (valueLongitude != 0D)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
            global::AqlaSerializer.ProtoWriter.WriteDouble(valueLongitude, dest);
        }
        else
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // The field 7 header is begun here and is completed by the Bounds writer, so that call
        // must follow straight after it.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, dest);
        // Bounds has no null check or reference wrapper in this method; that handling, if any, is
        // left to the overload it calls.
        Write(obj.Bounds, dest);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8, dest);
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.Runway> valueRunways = obj.Runways;
        if (valueRunways == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            // The whole list is also tracked by reference, so two airports sharing one list
            // instance write its contents once; the second writes just the key.
            global::AqlaSerializer.SubItemToken stoken_valueRunways = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueRunways, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            // False means this exact list instance was already written, so the body, count and
            // items are all skipped and only the key remains.
            if (writeObjectType)
            {
                // The list body is its own nested sub-item, opened with no object so it takes no
                // reference key of its own; the reference key belongs to the outer token from
                // WriteNetObject_Start.
                global::AqlaSerializer.SubItemToken stoken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                {
                    global::System.Collections.ICollection list = valueRunways as global::System.Collections.ICollection;
                    // The count is taken only when the list is an ICollection; a List always is,
                    // so this is a non-negative count here, and -1 would mean no count is known.
                    int count = list == null ? -1 : list.Count;
                    // The count is written as field 3 ahead of the items only when it is positive,
                    // so an empty list writes no count and no items, only an empty list sub-item,
                    // which still differs from a null list.
                    if(count > 0)
                    {
                          global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                          global::AqlaSerializer.ProtoWriter.WriteInt32(count, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.Runway> list0 = valueRunways;
                    int listLength = list0.Count;
                    // Items go into the list sub-item in list order; only the first item opens
                    // field 1 with a real header, and every later item begins with an ignored
                    // header, so all items share the one field 1 group.
                    if (listLength > 0) for (int i = 0; i < listLength; i++)
                    {
                        // Dropping this first-item check would emit a separate field 1 header per
                        // item, changing the layout a reader of this format expects for a packed
                        // reference list.
                        if (i == 0)
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        else
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);

                        global::FlightControl.Data.Database.Runway item = list0[i];
                        bool writeObjectType_item;
                        int writtenKey_item;
                        // Each item is written as a reference, so an item already written
                        // elsewhere in this stream gets only its key, and only its first
                        // occurrence carries the full object body.
                        global::AqlaSerializer.SubItemToken stoken_subitem = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey_item, out writeObjectType_item);
                        // When this is false the item was already written earlier in the stream,
                        // so only its reference key goes out and the body write is skipped.
                        if (writeObjectType_item)
                        {
                        Write(item, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_subitem, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(stoken, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueRunways, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(9, dest);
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
        // The property is named Coms, and the items go out under field 10 with the same reference
        // list layout as runways.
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
        // Tower is a single object rather than a list, so it goes through reference tracking
        // without the nested list sub-item or count.
        global::FlightControl.Data.Database.Tower valueTower = obj.Tower;
        // The cast to object makes this a plain reference check, so any == operator defined on
        // Tower cannot affect the null test.
        if ((object)valueTower == null)
        {
            // A missing tower is written as an explicit Null for field 16 rather than omitted,
            // unlike the zero-valued number fields.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            global::AqlaSerializer.SubItemToken stoken_valueTower = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueTower, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out writtenKey, out writeObjectType);
            // The tower body is written only the first time this instance appears in the stream;
            // later occurrences are reduced to a reference key.
            if (writeObjectType)
            {
            Write(valueTower, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueTower, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(17, dest);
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
        // Field numbers jump from 17 to 21; a reader matches fields by number, so these numbers
        // must stay fixed even though the gap is unused here.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(21, dest);
        int valueTransitionAltitude = obj.TransitionAltitude;
        // A transition altitude of 0 is omitted like the coordinates, so it cannot be told apart
        // from an unset value; 18000 would be written as a varint.
        if (valueTransitionAltitude != default(int))
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
            global::AqlaSerializer.ProtoWriter.WriteInt32(valueTransitionAltitude, dest);
        }
        else
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // Source file data uses field numbers 101 and 102, well apart from the airport data
        // fields, and both are written after field 21.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(101, dest);
        string valueSourceFile = obj.SourceFile;
        if (valueSourceFile == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            bool writeObjectType;
            int writtenKey;
            // This string keeps the same reference options as the other strings, LateSet included,
            // so repeated file name instances are written once.
            global::AqlaSerializer.SubItemToken stoken_valueSourceFile = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(valueSourceFile, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out writtenKey, out writeObjectType);
            if (writeObjectType)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(valueSourceFile, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(stoken_valueSourceFile, dest);
        }
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(102, dest);
        global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile> valueSourceFiles = obj.SourceFiles;
        // A null list is written as an explicit Null for field 102, which is distinct from an
        // empty list, written as an empty sub-item with no count.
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
        // Closing the airport token last finishes the record; every field write above must already
        // have closed its own sub-items, since the tokens nest.
        global::AqlaSerializer.ProtoWriter.EndSubItem(token_Airport, dest);
    }
}
}
#pragma warning restore CS1591, CS0612, CS3021
