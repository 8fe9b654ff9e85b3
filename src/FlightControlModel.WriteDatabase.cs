public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel
{

    /// <summary>
    /// Serializes one Database object into dest as a sub-item. Fields are written in ascending
    /// number order: scalar settings 1 to 23, the nested Main object, the magnetic variation array,
    /// the old aircraft list, the aircraft dictionary and the weather themes. Each field follows
    /// one protocol: WriteFieldHeaderBegin with the number, then either a Complete call that names
    /// the wire type or a cancel, so no begun header is left open. Nested objects and entries are
    /// handed to other Write overloads of this class, and containers are written inline as nested
    /// sub-items.
    /// </summary>
    private static void Write(global::FlightControl.Data.Database.Database value, global::AqlaSerializer.ProtoWriter dest)
    {

        // Opens the outer sub-item for value, and token0 must be closed by the final EndSubItem
        // after every field. value must not be null, because value.GetType() just below needs an
        // instance.
        global::AqlaSerializer.SubItemToken token0 = global::AqlaSerializer.ProtoWriter.StartSubItem(value, true, dest);
        // The test compares the exact runtime type, so a class derived from Database is rejected
        // through ThrowUnexpectedSubtype instead of being written with only the base fields.
        if ((((object)value.GetType()) != (object)typeof(global::FlightControl.Data.Database.Database)))
        {
            global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Database), ((object)value.GetType()));
        }
        // Data.Database.Database

        // 1: DatabaseVersion (System.Int32) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
        // Zero, the default for int, is not written: the begun header is cancelled in the else
        // branch. A DatabaseVersion of 0 leaves no field 1, while a version of 5 writes field 1 as
        // the varint 5.
        int i0 = value.DatabaseVersion;
        if (i0 != default(int))
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
            global::AqlaSerializer.ProtoWriter.WriteInt32(i0, dest);
        }
        else
        {
            // Cancelling the header, rather than leaving it begun, keeps the writer ready for the
            // next WriteFieldHeaderBegin.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // 2: DatabaseGenerationTime (System.DateTime) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
        System.DateTime dat_7 = value.DatabaseGenerationTime;
        // DateTime has no default-value check, so field 2 is always completed under the String
        // wire type and written by BclHelpers.WriteDateTime, even for DateTime.MinValue.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
        global::AqlaSerializer.BclHelpers.WriteDateTime(dat_7, dest);
        // 11: FlightSimulatorName (System.String) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(11, dest);
        // lstr0, write67, refNetObjKey70 and token69 are scratch locals shared by the string
        // fields and by later fields. Each use assigns them before reading them, so fields can be
        // reordered only if that stays true.
        string lstr0 = value.FlightSimulatorName;
        bool write67 = false;
        int refNetObjKey70 = default(int);
        global::AqlaSerializer.SubItemToken token69;
        // A null string still produces field 11, completed with WireType.Null, so a null value is
        // recorded rather than left absent.
        if (lstr0 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            // The string goes through the reference-tracking helper with AsReference,
            // UseConstructor and LateSet. The helper opens a sub-item, returns its token, and
            // reports through write67 whether the string body still has to be written; the key
            // placed in refNetObjKey70 is not read here.
            token69 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lstr0, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out refNetObjKey70, out write67);
            // When write67 is false, only the record the helper opened is closed, with no string
            // content inside it.
            if (write67)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(lstr0, dest);
            }
            // EndSubItem runs whether or not the body was written, so every WriteNetObject_Start
            // is paired with exactly one close.
            global::AqlaSerializer.ProtoWriter.EndSubItem(token69, dest);
        }
        // 12: FlightSimulatorVersion (System.String) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(12, dest);
        // Fields 12 to 15 and field 21 repeat the field 11 pattern for the remaining strings and
        // reuse the same locals.
        lstr0 = value.FlightSimulatorVersion;
        if (lstr0 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            token69 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lstr0, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out refNetObjKey70, out write67);
            if (write67)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(lstr0, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token69, dest);
        }
        // 13: FlightSimulatorMainPath (System.String) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(13, dest);
        lstr0 = value.FlightSimulatorMainPath;
        if (lstr0 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            token69 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lstr0, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out refNetObjKey70, out write67);
            if (write67)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(lstr0, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token69, dest);
        }
        // 14: FlightSimulatorSceneryPath (System.String) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(14, dest);
        lstr0 = value.FlightSimulatorSceneryPath;
        if (lstr0 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            token69 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lstr0, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out refNetObjKey70, out write67);
            if (write67)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(lstr0, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token69, dest);
        }
        // 15: FlightSimulatorAppDataPath (System.String) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(15, dest);
        lstr0 = value.FlightSimulatorAppDataPath;
        if (lstr0 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            token69 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lstr0, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out refNetObjKey70, out write67);
            if (write67)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(lstr0, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token69, dest);
        }
        // 21: NavDataProvider (System.String) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(21, dest);
        lstr0 = value.NavDataProvider;
        if (lstr0 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            token69 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lstr0, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out refNetObjKey70, out write67);
            if (write67)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                global::AqlaSerializer.ProtoWriter.WriteString(lstr0, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token69, dest);
        }
        // 22: NavDataAiracCycle (System.Int32) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(22, dest);
        // NavDataAiracCycle follows the DatabaseVersion rule: a value of 0 is omitted by
        // cancelling the header.
        int i1 = value.NavDataAiracCycle;
        if (i1 != default(int))
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
            global::AqlaSerializer.ProtoWriter.WriteInt32(i1, dest);
        }
        else
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // 23: NavDataRevision (System.Int32) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(23, dest);
        // NavDataRevision is omitted in the same way when it is 0.
        int i2 = value.NavDataRevision;
        if (i2 != default(int))
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
            global::AqlaSerializer.ProtoWriter.WriteInt32(i2, dest);
        }
        else
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
        }
        // 101: Main (Data.Database.DatabaseMain) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(101, dest);
        // Main is reference-tracked like the strings but without LateSet. Its body goes to the
        // DatabaseMain overload of Write, which is called only when the helper reports that the
        // object still has to be written.
        global::FlightControl.Data.Database.DatabaseMain lscope1 = value.Main;
        if (lscope1 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            token69 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lscope1, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out refNetObjKey70, out write67);
            if (write67)
            {
                // This call writes the nested object's fields inside the sub-item held by token69.
                FlightControlModel.Write(lscope1, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token69, dest);
        }
        // 111: MagneticVariation (System.Int32[]) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(111, dest);
        // The array is written as a reference-tracked record. Its body is a further sub-item under
        // token144 that holds an optional count in field 3 and the elements under field 1.
        System.Int32[] ldat30 = value.MagneticVariation;
        int refNetObjKey146 = default(int);
        global::AqlaSerializer.SubItemToken token144;
        if (ldat30 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            token69 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(ldat30, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out refNetObjKey70, out write67);
            if (write67)
            {
                token144 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                // Field 3 carries the element count, and only when the count is positive. For
                // example, an array of 4 values writes 3 = 4 and then four varints. An empty array
                // writes neither a count nor elements, only an empty inner sub-item, which still
                // differs from the Null header written for a null array.
                if ((ldat30.Length > default(int)))
                {
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                    global::AqlaSerializer.ProtoWriter.WriteInt32(ldat30.Length, dest);
                }
                // Casting to IList<int> lets the same indexed loop serve arrays and lists, since
                // Count equals Length here. From this point refNetObjKey146 holds the loop bound,
                // not a key, and nothing may overwrite it until the loop ends.
                System.Collections.Generic.IList<System.Int32> seq146 = ((System.Collections.Generic.IList<System.Int32>)ldat30);
                refNetObjKey146 = seq146.Count;
                if (refNetObjKey146 > 0)
                {
                    for (int loop146 = 0; (loop146 < refNetObjKey146); loop146++)
                    {
                        // Only the first element begins field 1. Later elements call
                        // WriteFieldHeaderBeginIgnored, so field number 1 is begun once per
                        // container while each element still completes a header with its wire
                        // type.
                        if ((loop146 == default(int)))
                        {
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        }
                        else
                        {
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                        }
                        int i3 = seq146[loop146];
                        // Elements are written as varints with no zero check, so an entry of 0
                        // keeps its place in the array.
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
                        global::AqlaSerializer.ProtoWriter.WriteInt32(i3, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(token144, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token69, dest);
        }
        // 121: AircraftsOld (System.Collections.Generic.List`1[System.String]) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(121, dest);
        // AircraftsOld uses the same container layout as the array: a reference record, an inner
        // sub-item, a count in field 3, then the elements under field 1.
        System.Collections.Generic.List<System.String> ldat56 = value.AircraftsOld;
        int refNetObjKey168 = default(int);
        bool write169 = false;
        if (ldat56 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            // token144 and refNetObjKey146 are reused here for the outer reference record. The
            // array loop has finished, so its bound is no longer needed.
            token144 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(ldat56, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out refNetObjKey146, out write67);
            if (write67)
            {
                global::AqlaSerializer.SubItemToken token160 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                System.Collections.ICollection collection165 = (ldat56 as System.Collections.ICollection);
                // The count comes from ICollection when the list implements it, and otherwise is
                // -1, which fails the positive test and omits field 3. A List holding 3 names
                // writes 3 = 3.
                int knownCount162 = ((collection165 != null) ? collection165.Count : -1);
                if ((knownCount162 > default(int)))
                {
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                    global::AqlaSerializer.ProtoWriter.WriteInt32(knownCount162, dest);
                }
                System.Collections.Generic.IList<System.String> seq162 = ldat56;
                // refNetObjKey70 now serves as the loop bound. The per-string helper call inside
                // the loop therefore writes its key into refNetObjKey168 and its flag into
                // write169, which leaves the bound intact.
                refNetObjKey70 = seq162.Count;
                if (refNetObjKey70 > 0)
                {
                    for (int loop162 = 0; (loop162 < refNetObjKey70); loop162++)
                    {
                        if ((loop162 == default(int)))
                        {
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        }
                        else
                        {
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                        }
                        string lstr4 = seq162[loop162];
                        // Each element gets its own reference record and token167, opened and
                        // closed within the same iteration, with the same options as the single
                        // string fields.
                        global::AqlaSerializer.SubItemToken token167 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lstr4, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out refNetObjKey168, out write169);
                        if (write169)
                        {
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                            global::AqlaSerializer.ProtoWriter.WriteString(lstr4, dest);
                        }
                        global::AqlaSerializer.ProtoWriter.EndSubItem(token167, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(token160, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token144, dest);
        }
        // 122: Aircrafts (System.Collections.Generic.Dictionary`2[System.String,FlightControl.Data.Database.Aircraft]) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(122, dest);
        // The dictionary uses the same outer pattern, with token186 and write169 for its reference
        // record. refNetObjKey196 then receives the entry count.
        System.Collections.Generic.Dictionary<System.String, global::FlightControl.Data.Database.Aircraft> ldat89 = value.Aircrafts;
        int refNetObjKey196 = default(int);
        if (ldat89 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            global::AqlaSerializer.SubItemToken token186 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(ldat89, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out refNetObjKey168, out write169);
            if (write169)
            {
                global::AqlaSerializer.SubItemToken token193 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                System.Collections.ICollection collection201 = (ldat89 as System.Collections.ICollection);
                // Dictionary implements ICollection, so the count is the number of entries, and it
                // is written as field 3 when it is positive.
                refNetObjKey196 = ((collection201 != null) ? collection201.Count : -1);
                if ((refNetObjKey196 > default(int)))
                {
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                    global::AqlaSerializer.ProtoWriter.WriteInt32(refNetObjKey196, dest);
                }
                bool first196 = true;
                // Entries are read through the non-generic enumerator, so each KeyValuePair
                // arrives as object and is unboxed by the cast that follows. Entries are written
                // in the dictionary's own enumeration order.
                System.Collections.IEnumerator en196 = ((System.Collections.IEnumerable)ldat89).GetEnumerator();
                while (en196.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<System.String, global::FlightControl.Data.Database.Aircraft> item196 = (System.Collections.Generic.KeyValuePair<System.String, global::FlightControl.Data.Database.Aircraft>)en196.Current;
                    // first196 takes the place of the index test used in the list loops, because
                    // this while loop keeps no counter. It becomes false after the first entry, so
                    // later entries use the ignored header begin.
                    if (first196)
                    {
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                    }
                    else
                    {
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                    }
                    // Each key and Aircraft pair is written by the KeyValuePair overload of Write,
                    // and the pair itself gets no reference record here.
                    FlightControlModel.Write(item196, dest);
                    first196 = false;
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(token193, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token186, dest);
        }
        // 131: WeatherThemes (System.Collections.Generic.List`1[FlightControl.Data.Database.WeatherTheme]) regular
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(131, dest);
        // WeatherThemes combines the list layout with object elements. refNetObjKey196 is reused
        // for the outer record's key after the dictionary count is no longer needed.
        System.Collections.Generic.List<global::FlightControl.Data.Database.WeatherTheme> ldat119 = value.WeatherThemes;
        if (ldat119 == null)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
        }
        else
        {
            global::AqlaSerializer.SubItemToken token216 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(ldat119, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out refNetObjKey196, out write169);
            if (write169)
            {
                global::AqlaSerializer.SubItemToken token223 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, dest);
                System.Collections.ICollection collection231 = (ldat119 as System.Collections.ICollection);
                int knownCount226 = ((collection231 != null) ? collection231.Count : -1);
                if ((knownCount226 > default(int)))
                {
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                    global::AqlaSerializer.ProtoWriter.WriteInt32(knownCount226, dest);
                }
                System.Collections.Generic.IList<global::FlightControl.Data.Database.WeatherTheme> seq226 = ldat119;
                // refNetObjKey146 holds the loop bound here, so the per-element helper call below
                // writes its key into refNetObjKey70 and its flag into write67.
                refNetObjKey146 = seq226.Count;
                if (refNetObjKey146 > 0)
                {
                    for (int loop226 = 0; (loop226 < refNetObjKey146); loop226++)
                    {
                        if ((loop226 == default(int)))
                        {
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        }
                        else
                        {
                            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                        }
                        global::FlightControl.Data.Database.WeatherTheme lscope3 = seq226[loop226];
                        // Every theme is reference-tracked on its own and is written through the
                        // WeatherTheme overload only when the helper sets write67.
                        global::AqlaSerializer.SubItemToken token228 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(lscope3, dest, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out refNetObjKey70, out write67);
                        if (write67)
                        {
                            FlightControlModel.Write(lscope3, dest);
                        }
                        // Each element's record is closed in its own iteration, including the
                        // records of themes whose body was skipped.
                        global::AqlaSerializer.ProtoWriter.EndSubItem(token228, dest);
                    }
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(token223, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(token216, dest);
        }
        // Closes the Database sub-item opened at the start. It must remain the last call so that
        // every field is written inside that sub-item.
        global::AqlaSerializer.ProtoWriter.EndSubItem(token0, dest);
    }
}
