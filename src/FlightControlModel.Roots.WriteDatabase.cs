/*
 * Serializes a Database object into an AqlaSerializer ProtoWriter stream as a root message. A root
 * sub-item holds an own header, a reference-tracked Database body and an own footer. Inside the
 * body each property goes out under a fixed field number. Ints and the DateTime are written
 * inline, with zero ints left out. Strings, Main, the int array, the string list, the aircraft
 * dictionary and the weather theme list each pass through WriteNetObject_Start, so an instance
 * already in the stream is written as a reference. Nested objects are handed to Write overloads of
 * this partial class, and every opened token is closed by EndSubItem in reverse order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using AqlaSerializer;
using AqlaSerializer.Meta;
using AqlaSerializer.Serializers;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel {
        /// <summary>
        /// Writes a whole Database as the top-level message. The call order is fixed: open the root
        /// sub-item, write the header, open the net object, write the body if needed, then close
        /// the net object, write the footer and close the root. Closing out of this order would
        /// leave the writer's nesting unbalanced.
        /// </summary>
        private static void WriteRoot(FlightControl.Data.Database.Database obj, ProtoWriter dest){ 
            // Checks that dest is at the top level of the stream, so WriteRoot cannot be used for
            // a Database nested inside another message.
            ProtoWriter.ExpectRoot(dest); 
            // Root sub-item with no object attached; it brackets the header, the body and the
            // footer, and is closed at the very end of the method.
            SubItemToken rootToken = ProtoWriter.StartSubItem(null, false, dest);
            // The header is written before any reference-tracked data, and the footer written
            // after netObjectToken closes mirrors it.
            RootHelpers.WriteOwnHeader(dest);
            bool writeBody = false; int typeKey = 0;
            // With AsReferenceDefault, a Database instance already written in this stream leaves
            // writeBody false, so only a reference goes out and the field block below is skipped;
            // EndSubItem(netObjectToken) at the end must still run in both cases.
            SubItemToken netObjectToken = NetObjectHelpers.WriteNetObject_Start(obj, dest, BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out typeKey, out writeBody);
            if (writeBody)
            {
                    SubItemToken token;
                    // Opens the field block for obj; every field header written below belongs to
                    // this block until the matching EndSubItem(token) near the end.
                    token = ProtoWriter.StartSubItem(obj, true, dest); 
                    // Only the exact Database type is accepted: a derived instance throws here,
                    // because this writer knows only Database's own fields and would silently drop
                    // any a subclass adds.
                    if ((object)(obj.GetType()) != (object)(typeof(FlightControl.Data.Database.Database))) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Database), obj.GetType());
                    
                    // Each field uses the same protocol: WriteFieldHeaderBegin reserves the field
                    // number, then the branch either completes the header with a wire type and
                    // writes the value, or cancels it.
                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
                    {                        
                        Int32 tmp35 = obj.DatabaseVersion;                        
                        // Zero is the skipped default: a DatabaseVersion of 0 cancels the begun
                        // header and emits nothing for field 1, while 5 completes it as a Variant
                        // and writes 5.
                        if (tmp35 != (int)0) {                            
                            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                            ProtoWriter.WriteInt32(tmp35, dest);
                        } else {
                            ProtoWriter.WriteFieldHeaderCancelBegin(dest);                        
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(2, dest);
                    {
                        // Unlike the int fields there is no default check, so the DateTime is
                        // always written, even when it holds DateTime's default value.
                        DateTime tmp36 = obj.DatabaseGenerationTime;
                        
                            // The DateTime goes out under a String wire type and its encoding is
                            // left to BclHelpers.WriteDateTime.
                            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                            BclHelpers.WriteDateTime(tmp36, dest);
                    }
                    ProtoWriter.WriteFieldHeaderBegin(11, dest);
                    {                        
                        // Fields 11 through 15 and 21 repeat one string pattern. A null completes
                        // the header with WireType.Null, so the null is written into the stream
                        // rather than left out as the zero ints are.
                        String tmp37 = obj.FlightSimulatorName;
                        if (tmp37 == (String) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                            SubItemToken tokenn38;
                            bool writeString = false; int tmpTypeKey38 = 0;
                            // Strings are tracked as references too: a string instance already
                            // written gets only a reference, so writeString is false and
                            // WriteString is skipped.
                            tokenn38 = NetObjectHelpers.WriteNetObject_Start(tmp37, dest, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey38, out writeString);
                            // When writeString is false only the reference written by
                            // WriteNetObject_Start stands for this value, and no String header or
                            // text follows.
                            if (writeString)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);            
                                ProtoWriter.WriteString(tmp37, dest);
                            }
                            // Runs whether or not the text was written, because
                            // WriteNetObject_Start opened the token in both cases.
                            ProtoWriter.EndSubItem(tokenn38, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(12, dest);
                    {                        
                        // tmp37, tokenn38 and writeString are redeclared in each field block; the
                        // braces give every block its own scope, so the same names do not clash.
                        String tmp37 = obj.FlightSimulatorVersion;
                        if (tmp37 == (String) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                            SubItemToken tokenn38;
                            bool writeString = false; int tmpTypeKey38 = 0;
                            tokenn38 = NetObjectHelpers.WriteNetObject_Start(tmp37, dest, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey38, out writeString);
                            if (writeString)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);            
                                ProtoWriter.WriteString(tmp37, dest);
                            }
                            ProtoWriter.EndSubItem(tokenn38, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(13, dest);
                    {                        
                        String tmp37 = obj.FlightSimulatorMainPath;
                        if (tmp37 == (String) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                            SubItemToken tokenn38;
                            bool writeString = false; int tmpTypeKey38 = 0;
                            tokenn38 = NetObjectHelpers.WriteNetObject_Start(tmp37, dest, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey38, out writeString);
                            if (writeString)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);            
                                ProtoWriter.WriteString(tmp37, dest);
                            }
                            ProtoWriter.EndSubItem(tokenn38, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(14, dest);
                    {                        
                        String tmp37 = obj.FlightSimulatorSceneryPath;
                        if (tmp37 == (String) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                            SubItemToken tokenn38;
                            bool writeString = false; int tmpTypeKey38 = 0;
                            tokenn38 = NetObjectHelpers.WriteNetObject_Start(tmp37, dest, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey38, out writeString);
                            if (writeString)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);            
                                ProtoWriter.WriteString(tmp37, dest);
                            }
                            ProtoWriter.EndSubItem(tokenn38, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(15, dest);
                    {                        
                        String tmp37 = obj.FlightSimulatorAppDataPath;
                        if (tmp37 == (String) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                            SubItemToken tokenn38;
                            bool writeString = false; int tmpTypeKey38 = 0;
                            tokenn38 = NetObjectHelpers.WriteNetObject_Start(tmp37, dest, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey38, out writeString);
                            if (writeString)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);            
                                ProtoWriter.WriteString(tmp37, dest);
                            }
                            ProtoWriter.EndSubItem(tokenn38, dest);
                        }
                    }
                    // Field numbers are the wire identity of each property, so 21 must stay tied
                    // to NavDataProvider for streams already written to read back the same way.
                    ProtoWriter.WriteFieldHeaderBegin(21, dest);
                    {                        
                        String tmp37 = obj.NavDataProvider;
                        if (tmp37 == (String) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                            SubItemToken tokenn38;
                            bool writeString = false; int tmpTypeKey38 = 0;
                            tokenn38 = NetObjectHelpers.WriteNetObject_Start(tmp37, dest, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey38, out writeString);
                            if (writeString)
                            {
                                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);            
                                ProtoWriter.WriteString(tmp37, dest);
                            }
                            ProtoWriter.EndSubItem(tokenn38, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(22, dest);
                    {                        
                        // Same zero rule as field 1: an AIRAC cycle of 0 leaves field 22 out
                        // entirely.
                        Int32 tmp35 = obj.NavDataAiracCycle;                        
                        if (tmp35 != (int)0) {                            
                            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                            ProtoWriter.WriteInt32(tmp35, dest);
                        } else {
                            ProtoWriter.WriteFieldHeaderCancelBegin(dest);                        
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(23, dest);
                    {                        
                        // Same zero rule again: a NavDataRevision of 0 writes nothing for field
                        // 23.
                        Int32 tmp35 = obj.NavDataRevision;                        
                        if (tmp35 != (int)0) {                            
                            ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                            ProtoWriter.WriteInt32(tmp35, dest);
                        } else {
                            ProtoWriter.WriteFieldHeaderCancelBegin(dest);                        
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(101, dest);
                    {
                        // Main is a nested object. A null writes a Null header, and a non-null
                        // value is reference-tracked without the DynamicType flag that the string
                        // fields pass.
                        DatabaseMain tmp39 = obj.Main;
                        
                        SubItemToken tokenn40;
                        bool writeObject = false; int tmpTypeKey40 = 0;
                        if ((object)tmp39 == null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                        tokenn40 = NetObjectHelpers.WriteNetObject_Start(tmp39, dest, BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey40, out writeObject);
                        if (writeObject)
                        {
                        // The Write overload for DatabaseMain in this partial class writes Main's
                        // own fields inside tokenn40; it is skipped when Main was already written
                        // earlier in the stream.
                        Write(tmp39, dest);
                        }
                        ProtoWriter.EndSubItem(tokenn40, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(111, dest);
                    {
                        // The int array is written as a list block: an optional element count in
                        // field 3, then the elements under field 1.
                        Int32[] tmp41 = obj.MagneticVariation;
                        
                        SubItemToken tokenn40;
                        bool writeObject = false; int tmpTypeKey40 = 0;
                        if (tmp41 == (Int32[]) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                        tokenn40 = NetObjectHelpers.WriteNetObject_Start(tmp41, dest, BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey40, out writeObject);
                        if (writeObject)
                        {
                            SubItemToken token42;
                        token42 = ProtoWriter.StartSubItem(null, true, dest);        
                        // The count is written only for a non-empty array; an empty array yields
                        // an empty list block with neither a count nor elements.
                        if (((System.Array) tmp41).Length > 0)
                        {
                        // For example, the array {3, -2, 0} writes field 3 = 3, followed by three
                        // Variant values.
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(((System.Array) tmp41).Length, dest);
                        }
                        IList<Int32> tmp43 = tmp41;                        
                        int count44 = tmp43.Count;                                                                        
                        if (count44 > 0) {
                            for (int i44 = 0; i44 < count44; i44++) {
                                // Only the first element begins a real field-1 header; each later
                                // element calls WriteFieldHeaderBeginIgnored, so the elements
                                // follow one another under that one field.
                                if ( i44 == 0 ) {
                                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
                                } else {
                                    ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                                }
                                Int32 tmp35 = tmp43[i44];
                                {                                    
                                    // Every element is written, zeros included; the skip-on-zero
                                    // rule of the scalar fields does not apply inside the array.
                                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                                    ProtoWriter.WriteInt32(tmp35, dest);
                                }
                            }
                        }
                        
                        // Closes the list block first, then the reference token opened for the
                        // array, matching the order in which they were opened.
                        ProtoWriter.EndSubItem(token42, dest);
                        }
                        ProtoWriter.EndSubItem(tokenn40, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(121, dest);
                    {
                        // AircraftsOld uses the list pattern with string items, and each item is
                        // reference-tracked on its own.
                        List<String> tmp45 = obj.AircraftsOld;
                        
                        SubItemToken tokenn40;
                        bool writeObject = false; int tmpTypeKey40 = 0;
                        if (tmp45 == (List<String>) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                        tokenn40 = NetObjectHelpers.WriteNetObject_Start(tmp45, dest, BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey40, out writeObject);
                        if (writeObject)
                        {
                            SubItemToken token42;
                        token42 = ProtoWriter.StartSubItem(null, true, dest);        
                        System.Collections.ICollection collection = tmp45 as System.Collections.ICollection;
                        // A non-ICollection would give -1, and both -1 and 0 fail the check below,
                        // so no count is written. List<String> implements ICollection, so here the
                        // real count is always available.
                        int collectionCount = collection != null ? collection.Count : -1;
                        if (collectionCount > 0)
                        {
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(collectionCount, dest);
                        }
                        // The list is walked by index through IList, so items go out in list
                        // order.
                        IList<String> tmp43 = tmp45;                        
                        int count44 = tmp43.Count;                                                                        
                        if (count44 > 0) {
                            for (int i44 = 0; i44 < count44; i44++) {
                                if ( i44 == 0 ) {
                                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
                                } else {
                                    ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                                }
                                String tmp35 = tmp43[i44];
                                {
                                    int typeKey46 = 0; bool writeItem = false;
                                    // Each string item goes through its own net-object token, so a
                                    // string instance that repeats in the list, or one already
                                    // written in another field, is written only once and
                                    // referenced after that.
                                    SubItemToken tokenn46 = NetObjectHelpers.WriteNetObject_Start(tmp35, dest, BclHelpers.NetObjectOptions.DynamicType | BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out typeKey46, out writeItem);
                                    if (writeItem)
                                    {
                                        ProtoWriter.WriteFieldHeaderCompleteAnyType( WireType.String,dest);            
                                        ProtoWriter.WriteString(tmp35, dest);
                                    }
                                    // Closed for every item, including items that were written
                                    // only as a reference.
                                    ProtoWriter.EndSubItem(tokenn46, dest);
                                }
                            }
                        }
                        
                        ProtoWriter.EndSubItem(token42, dest);
                        }
                        ProtoWriter.EndSubItem(tokenn40, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(122, dest);
                    {
                        // Aircrafts is written as a sequence of key/value entries in the same
                        // list-block layout, with a count in field 3 when the dictionary is not
                        // empty.
                        Dictionary<string, FlightControl.Data.Database.Aircraft> tmp47 = obj.Aircrafts;
                        
                        SubItemToken tokenn40;
                        bool writeObject = false; int tmpTypeKey40 = 0;
                        if (tmp47 == (Dictionary<string, FlightControl.Data.Database.Aircraft>) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                        tokenn40 = NetObjectHelpers.WriteNetObject_Start(tmp47, dest, BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey40, out writeObject);
                        if (writeObject)
                        {
                            SubItemToken token42;
                        token42 = ProtoWriter.StartSubItem(null, true, dest);        
                        System.Collections.ICollection collection = tmp47 as System.Collections.ICollection;
                        int collectionCount = collection != null ? collection.Count : -1;
                        if (collectionCount > 0)
                        {
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(collectionCount, dest);
                        }
                        // Plays the part of the i == 0 test used for the lists: it is true only
                        // until the first entry has begun the field-1 header.
                        Boolean hasGroup48 = true;
                        // Walks the dictionary through the non-generic IEnumerable, so each
                        // Current is a boxed KeyValuePair that is unboxed below; entries go out in
                        // the dictionary's enumeration order.
                        IEnumerator enumerator49 = ((System.Collections.IEnumerable) tmp47).GetEnumerator();
                            while (enumerator49.MoveNext()) {
                                KeyValuePair<string, FlightControl.Data.Database.Aircraft> tmp48 = (KeyValuePair<string, FlightControl.Data.Database.Aircraft>) enumerator49.Current;
                                
                                if (hasGroup48) {
                                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
                                } else {
                                    ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                                }
                                        
                                    // The KeyValuePair<string, Aircraft> overload of Write writes
                                    // each entry. The entry itself gets no net-object token here,
                                    // unlike the items of the other lists.
                                    Write(tmp48, dest);
                                    hasGroup48 = false;                        
                            }
                        // With an empty dictionary the loop never runs, and only the empty list
                        // block is written.
                        ProtoWriter.EndSubItem(token42, dest);
                        }
                        ProtoWriter.EndSubItem(tokenn40, dest);
                        }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(131, dest);
                    {
                        // WeatherThemes uses the list pattern, and each theme is
                        // reference-tracked, so a theme object that appears twice is written in
                        // full once and as a reference the second time.
                        List<FlightControl.Data.Database.WeatherTheme> tmp50 = obj.WeatherThemes;
                        
                        SubItemToken tokenn40;
                        bool writeObject = false; int tmpTypeKey40 = 0;
                        if (tmp50 == (List<FlightControl.Data.Database.WeatherTheme>) null) {                            
                            ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                        } else {
                        tokenn40 = NetObjectHelpers.WriteNetObject_Start(tmp50, dest, BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey40, out writeObject);
                        if (writeObject)
                        {
                            SubItemToken token42;
                        token42 = ProtoWriter.StartSubItem(null, true, dest);        
                        System.Collections.ICollection collection = tmp50 as System.Collections.ICollection;
                        int collectionCount = collection != null ? collection.Count : -1;
                        if (collectionCount > 0)
                        {
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(collectionCount, dest);
                        }
                        IList<FlightControl.Data.Database.WeatherTheme> tmp51 = tmp50;                        
                        int count52 = tmp51.Count;                                                                        
                        if (count52 > 0) {
                            for (int i52 = 0; i52 < count52; i52++) {
                                if ( i52 == 0 ) {
                                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
                                } else {
                                    ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                                }
                                FlightControl.Data.Database.WeatherTheme tmp37 = tmp51[i52];
                                {                                    
                        SubItemToken tokenn53;
                        bool writeItem = false; int tmpTypeKey53 = 0;
                        tokenn53 = NetObjectHelpers.WriteNetObject_Start(tmp37, dest, BclHelpers.NetObjectOptions.AsReferenceDefault | BclHelpers.NetObjectOptions.AfterConstructor | BclHelpers.NetObjectOptions.UseConstructor, out tmpTypeKey53, out writeItem);
                        if (writeItem)
                        {
                        // The WeatherTheme overload of Write writes the theme's fields inside
                        // tokenn53, and only when writeItem reports that the instance is new to
                        // the stream.
                        Write(tmp37, dest);
                        }
                        ProtoWriter.EndSubItem(tokenn53, dest);
                        }
                            }
                        }
                        
                        ProtoWriter.EndSubItem(token42, dest);
                        }
                        // Closes the list's reference token, which stays open whether the list was
                        // written in full or only as a reference.
                        ProtoWriter.EndSubItem(tokenn40, dest);
                        }
                    }
                    // Ends the Database field block opened after the subtype check; every field
                    // above must be fully closed before this point.
                    ProtoWriter.EndSubItem(token, dest);
            }
            // Runs whether or not the body was written, since WriteNetObject_Start opened
            // netObjectToken in both cases.
            ProtoWriter.EndSubItem(netObjectToken, dest);
            // The footer is written after the net object closes and inside the root sub-item, in
            // the reverse position of the header.
            RootHelpers.WriteOwnFooter(dest);
            // Closes the root sub-item last, which completes the top-level message.
            ProtoWriter.EndSubItem(rootToken, dest);
        }
}
