/*
 * Reads one Aircraft root object from an AqlaSerializer ProtoReader. It tracks references, and it
 * can return null, an object read through a registered type key, a builtin dynamic value, a
 * late-reference placeholder, or an Aircraft decoded field by field. Field 1 fills FlapPositions,
 * 11 fills AfterburnerStagesAvailable, 12 fills AfterburnerThrottleThreshold, 21 fills Category
 * and 102 fills SourceFiles; any other field number is skipped. The nested dictionary, string and
 * list repeat the same ReadNetObject_Start, branch and ReadNetObject_End sequence as the root,
 * each with its own key, type and options. The root sub-item and own header opened at the top are
 * closed at the bottom, in reverse order, on every path that does not throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Internal;
using AqlaSerializer.Serializers;

#pragma warning disable
public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel {
    /// <summary>
    /// Takes an existing Aircraft (or null) to fill or replace, and returns the result, which may
    /// be null or a different instance than the one passed in; callers must use the return value.
    /// </summary>
    private static global::FlightControl.Data.Database.Aircraft ReadRoot(global::FlightControl.Data.Database.Aircraft value, ProtoReader source) {
        // The token from StartSubItem and the header from ReadOwnHeader are consumed only by
        // ReadOwnFooter and EndSubItem at the end, so every non-throwing branch below must fall
        // through to them rather than return early.
        ProtoReader.ExpectRoot((source));
        var _token = ProtoReader.StartSubItem(source); int _header = RootHelpers.ReadOwnHeader(true, source);
        // A Null wire type makes the result null and bypasses reference tracking entirely, but the
        // footer and sub-item are still closed below.
        if (source.WireType == WireType.Null) { value = null; }
        else {
            // A typeKey of -1 means no registered model key; ReadNetObject_Start may overwrite
            // both typeKey and actualType through its ref parameters, and the branches below are
            // chosen from those updated values.
            int typeKey = -1;
            Type actualType = typeof(global::FlightControl.Data.Database.Aircraft);
            // These options are passed to ReadNetObject_End at the end; only the dynamic builtin
            // branch changes them, by adding LateSet.
            BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
            object valueObject = value;
            // Start may replace valueObject with an instance it already holds, in which case
            // ShouldRead is false and nothing is decoded here.
            var _netObjectHelper_ = NetObjectHelpers.ReadNetObject_Start(ref valueObject, source, ref actualType, options, ref typeKey, true);
            // The value before any decoding is kept so ReadNetObject_End can compare it with the
            // final object.
            object oldValueObject = valueObject;
            if (_netObjectHelper_.ShouldRead) {
                // With a registered key the whole body is delegated to ReadObject and the result
                // is cast back to Aircraft.
                if (typeKey >= 0) {
                    valueObject = ProtoReader.ReadObject(valueObject, typeKey, source);
                    value = (global::FlightControl.Data.Database.Aircraft)valueObject;
                }
                else if (_netObjectHelper_.IsDynamic) {
                    // The dynamic case accepts only types TryReadBuiltinType can decode from the
                    // actual type's type code; anything else throws.
                    if (source.TryReadBuiltinType(ref valueObject, HelpersInternal.GetTypeCode(actualType), true)) {
                        options = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                        value = (global::FlightControl.Data.Database.Aircraft)valueObject;
                    }
                    else { throw new ProtoException("Dynamic type is not a contract-type: " + actualType.Name); }
                }
                else if (_netObjectHelper_.IsLateReference) {
                    // The late-reference payload comes in two forms: a bare varint, or a
                    // length-delimited sub-item with an optional varint inside. The integer is
                    // read and discarded in either form so that the stream position stays correct.
                    if (source.WireType != WireType.String) {
                        source.ReadInt32();
                    }
                    else {
                        var _lateToken_ = ProtoReader.StartSubItem(source);
                        if (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            source.ReadInt32();
                        }
                        ProtoReader.EndSubItem(_lateToken_, source);
                    }
                    // An instance passed in by the caller is reused; otherwise an empty Aircraft
                    // is created to act as the placeholder.
                    if (value == null) { value = new global::FlightControl.Data.Database.Aircraft(); }
                    // The placeholder is registered with the reader first, and then passed to
                    // NoteLateReference with the fixed key 80.
                    ProtoReader.NoteObject(value, source);
                    ProtoReader.NoteLateReference(80, value, source);
                    valueObject = value;
                }
                else
                {
                    // On the ordinary path the body is its own sub-item, and the loop runs until
                    // ReadFieldHeader returns zero or less.
                    var _subToken_ = ProtoReader.StartSubItem(source);
                    int _fieldNumber;
                    while ((_fieldNumber = source.ReadFieldHeader()) > 0)
                    {
                        switch (_fieldNumber)
                        {
                            case 1: {
                                // Each case creates the Aircraft lazily, only when value is null
                                // (the type test cannot fail for a non-null value of this static
                                // type), and registers it before the field itself is read.
                                if (value == null || !(value is global::FlightControl.Data.Database.Aircraft )) { var _v_ = new global::FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(_v_, source); value = _v_; }
                                // The original reference is kept so that the property is assigned
                                // only when the read produces a different object, as checked after
                                // the read.
                                var oldFlapPositions = value.FlapPositions;
                                var flapPositions = oldFlapPositions;
                                // A Null wire type leaves null here, which differs from a non-null
                                // old reference, so the property is then cleared to null.
                                if (source.WireType == WireType.Null) { flapPositions = null; }
                                else {
                                    BclHelpers.NetObjectOptions mapOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
                                    object mapObject = flapPositions;
                                    int mapKey = -1;
                                    // The declared map type can be replaced by Start through its
                                    // ref parameter.
                                    Type mapType = typeof(global::System.Collections.Generic.Dictionary<int,float>);
                                    var mapHelper = NetObjectHelpers.ReadNetObject_Start(ref mapObject, source, ref mapType, mapOptions, ref mapKey, true);
                                    object oldMapObject = mapObject;
                                    if (mapHelper.ShouldRead)
                                    {
                                        if (mapKey >= 0) {
                                            mapObject = ProtoReader.ReadObject(mapObject, mapKey, source);
                                            flapPositions = (global::System.Collections.Generic.Dictionary<int,float>)mapObject;
                                        }
                                        else if (mapHelper.IsDynamic) {
                                            if (source.TryReadBuiltinType(ref mapObject, HelpersInternal.GetTypeCode(mapType), true)) {
                                                mapOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                                flapPositions = (global::System.Collections.Generic.Dictionary<int,float>)mapObject;
                                            }
                                            else { throw new ProtoException("Dynamic type is not a contract-type: " + mapType.Name); }
                                        }
                                        else {
                                            if (mapHelper.IsLateReference) {
                                                // A late reference is rejected for the dictionary,
                                                // so input that marks this field as a late reference
                                                // throws.
                                                throw new ProtoException("Late reference can't be deserialized for type " + "Dictionary`2");
                                            }
                                            // Packing is decided from the wire type before
                                            // StartSubItem consumes it.
                                            bool protoPacked = source.WireType == WireType.String;
                                            var _mapToken_ = ProtoReader.StartSubItem(source);
                                            bool skipped;
                                            do
                                            {
                                                skipped = false;
                                                // Field headers other than 1 inside the map are
                                                // skipped until field 1 or the end is reached. For
                                                // example, with fields 3 then 1, field 3 is skipped
                                                // and the loop stops on 1. If the end comes first,
                                                // the loop breaks and FieldNumber is not 1.
                                                if (!source.TryReadFieldHeader(1)) {
                                                    if (source.ReadFieldHeader() == 0) { break; }
                                                    source.SkipField(); skipped = true;
                                                }
                                            } while (skipped);
                                            // A new dictionary is always created here, so entries
                                            // in the previous FlapPositions are not merged into
                                            // it.
                                            var newMap = new global::System.Collections.Generic.Dictionary<int,float>();
                                            ProtoReader.NoteObject(newMap, source);
                                            flapPositions = newMap;
                                            ProtoReader.NoteObject(flapPositions, source);
                                            // If no field 1 was found, the new dictionary stays
                                            // empty but still replaces the old one.
                                            if (source.FieldNumber == 1) {
                                                WireType packedWireType = source.WireType;
                                                do
                                                {
                                                    var kvp = new global::System.Collections.Generic.KeyValuePair<int,float>();
                                                    // Each entry is decoded by this class's Read
                                                    // overload for KeyValuePair<int,float> and then
                                                    // added through ICollection, which uses
                                                    // Dictionary.Add, so a repeated key throws
                                                    // ArgumentException.
                                                    kvp = Read(kvp, source);
                                                    ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int,float>>)flapPositions).Add(kvp);
                                                } while (protoPacked ? ProtoReader.HasSubValue(packedWireType, source) : source.TryReadFieldHeader(1));
                                            }
                                            // The map sub-item is closed only after the last entry
                                            // has been consumed.
                                            ProtoReader.EndSubItem(_mapToken_, source);
                                            mapObject = flapPositions;
                                        }
                                    }
                                    // End runs for every non-null outcome, including the case
                                    // where Start already supplied the object.
                                    NetObjectHelpers.ReadNetObject_End(mapObject, mapHelper, source, oldMapObject, mapType, mapOptions);
                                    // When nothing was read, the map comes from what Start
                                    // returned, for example an already seen reference.
                                    if (!mapHelper.ShouldRead) { flapPositions = (global::System.Collections.Generic.Dictionary<int,float>)mapObject; }
                                }
                                if (!object.ReferenceEquals(oldFlapPositions, flapPositions)) value.FlapPositions = flapPositions;

                                break; }
                            case 11: {
                                if (value == null || !(value is global::FlightControl.Data.Database.Aircraft )) { var _v_ = new global::FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(_v_, source); value = _v_; }


                                // The integer is assigned directly, without comparing it to the
                                // current value.
                                int _tmp0 = source.ReadInt32(); 
                                value.AfterburnerStagesAvailable = _tmp0;
                                break; }
                            case 12: {
                                if (value == null || !(value is global::FlightControl.Data.Database.Aircraft )) { var _v_ = new global::FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(_v_, source); value = _v_; }


                                // The float is read and assigned unconditionally, the same way.
                                float _tmp0 = source.ReadSingle(); 
                                value.AfterburnerThrottleThreshold = _tmp0;
                                break; }
                            case 21: {
                                if (value == null || !(value is global::FlightControl.Data.Database.Aircraft )) { var _v_ = new global::FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(_v_, source); value = _v_; }
                                // Unlike the other reference fields, Category is assigned at the
                                // end even when the value is null or unchanged.
                                string category = null;
                                if (source.WireType == WireType.Null) { category = null; }
                                else {
                                    // String options begin with LateSet, lose it when a registered
                                    // key is found, and get it back on the dynamic branch; End
                                    // receives whichever set is current.
                                    BclHelpers.NetObjectOptions stringOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                    object stringObject = null;
                                    int stringKey = -1;
                                    Type stringType = typeof(global::System.String);
                                    var stringHelper = NetObjectHelpers.ReadNetObject_Start(ref stringObject, source, ref stringType, stringOptions, ref stringKey, true);
                                    object oldStringObject = stringObject;
                                    if (stringHelper.ShouldRead)
                                    {
                                        if (stringKey >= 0) {
                                            stringOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
                                            stringObject = ProtoReader.ReadObject(stringObject, stringKey, source);
                                            category = (global::System.String)stringObject;
                                        }
                                        else if (stringHelper.IsDynamic) {
                                            if (source.TryReadBuiltinType(ref stringObject, HelpersInternal.GetTypeCode(stringType), true)) {
                                                stringOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                                category = (global::System.String)stringObject;
                                            }
                                            else { throw new ProtoException("Dynamic type is not a contract-type: " + stringType.Name); }
                                        }
                                        else {
                                            if (stringHelper.IsLateReference) {
                                                // A late-reference marker is rejected for strings
                                                // and throws.
                                                throw new ProtoException("Late reference can't be deserialized for type " + "String");
                                            }
                                            // On the plain path the string is read inline and is
                                            // also stored as the tracked object for End.
                                            category = source.ReadString();
                                            stringObject = category;
                                        }
                                    }
                                    NetObjectHelpers.ReadNetObject_End(stringObject, stringHelper, source, oldStringObject, stringType, stringOptions);
                                    if (!stringHelper.ShouldRead) { category = (global::System.String)stringObject; }
                                }
                                value.Category = category;

                                break; }
                            case 102: {
                                if (value == null || !(value is global::FlightControl.Data.Database.Aircraft )) { var _v_ = new global::FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(_v_, source); value = _v_; }
                                // The original list is kept so that the property is assigned only
                                // when the reference changes.
                                var oldSourceFiles = (value).SourceFiles;
                                var sourceFiles = oldSourceFiles;
                                if (source.WireType == WireType.Null) { sourceFiles = null; }
                                else {
                                    BclHelpers.NetObjectOptions listOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
                                    object listObject = sourceFiles;
                                    int listKey = -1;
                                    Type listType = typeof(global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>);
                                    var listHelper = NetObjectHelpers.ReadNetObject_Start(ref listObject, source, ref listType, listOptions, ref listKey, true);
                                    object oldListObject = listObject;
                                    if (listHelper.ShouldRead)
                                    {
                                        if (listKey >= 0) {
                                            listObject = ProtoReader.ReadObject(listObject, listKey, source);
                                            sourceFiles = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)listObject;
                                        }
                                        else if (listHelper.IsDynamic) {
                                            // Only builtin types are accepted when the list is
                                            // marked dynamic.
                                            if (source.TryReadBuiltinType(ref listObject, HelpersInternal.GetTypeCode(listType), true)) {
                                                listOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                                sourceFiles = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)listObject;
                                            }
                                            else { throw new ProtoException("Dynamic type is not a contract-type: " + listType.Name); }
                                        }
                                        else {
                                            if (listHelper.IsLateReference) {
                                                // Late references are not supported for the list
                                                // either.
                                                throw new ProtoException("Late reference can't be deserialized for type " + "List`1");
                                            }
                                            // Packing is decided from the wire type before the
                                            // sub-item is opened, as for the map.
                                            bool protoPacked = source.WireType == WireType.String;
                                            var _listToken_ = ProtoReader.StartSubItem(source);
                                            bool skipped;
                                            do
                                            {
                                                skipped = false;
                                                // Non-1 fields are skipped until the first item
                                                // header or the end, the same way as in the
                                                // dictionary.
                                                if (!source.TryReadFieldHeader(1)) {
                                                    if (source.ReadFieldHeader() == 0) { break; }
                                                    source.SkipField(); skipped = true;
                                                }
                                            } while (skipped);
                                            // A missing list is created; an existing one is reused
                                            // and cleared, so its old items are dropped. For
                                            // example, three existing items followed by two
                                            // streamed ones leave two.
                                            if (sourceFiles == null) {
                                                var newList = new global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>();
                                                ProtoReader.NoteObject(newList, source);
                                                sourceFiles = newList;
                                                ProtoReader.NoteObject(sourceFiles, source);
                                            }
                                            else {
                                                ProtoReader.NoteObject(sourceFiles, source);
                                                sourceFiles.Clear();
                                            }
                                            // With no field 1 present, the list ends up empty (or
                                            // cleared) but is kept.
                                            if (source.FieldNumber == 1) {
                                                WireType packedWireType = source.WireType;
                                                do
                                                {
                                                    global::FlightControl.Data.Database.SourceFile sourceFile = null;
                                                    // A Null element skips all tracking and is added to
                                                    // the list as null.
                                                    if (source.WireType != WireType.Null) {
                                                        BclHelpers.NetObjectOptions itemOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference;
                                                        object itemObject = sourceFile;
                                                        // The item key starts at 70, not -1, so that unless
                                                        // Start changes it the item is read by this class's
                                                        // SourceFile Read overload.
                                                        int itemKey = 70;
                                                        Type itemType = typeof(global::FlightControl.Data.Database.SourceFile);
                                                        var itemHelper = NetObjectHelpers.ReadNetObject_Start(ref itemObject, source, ref itemType, itemOptions, ref itemKey, true);
                                                        object oldItemObject = itemObject;
                                                        if (itemHelper.ShouldRead)
                                                        {
                                                            // The item is treated as a late reference only when
                                                            // flagged and either the key is still 70 or no key
                                                            // was found and the item is not dynamic.
                                                            bool lateReference = itemHelper.IsLateReference && (itemKey == 70 || (itemKey < 0 && !itemHelper.IsDynamic));
                                                            if (lateReference) {
                                                                // The discarded varint is read in either of its two
                                                                // forms, as for the root late reference.
                                                                if (source.WireType != WireType.String) {
                                                                    source.ReadInt32();
                                                                }
                                                                else {
                                                                    var _lateToken_ = ProtoReader.StartSubItem(source);
                                                                    if (ProtoReader.HasSubValue(WireType.Variant, source)) {
                                                                        source.ReadInt32();
                                                                    }
                                                                    ProtoReader.EndSubItem(_lateToken_, source);
                                                                }
                                                                // A late-reference item always gets a new SourceFile
                                                                // placeholder, registered and passed to
                                                                // NoteLateReference with key 70.
                                                                sourceFile = new global::FlightControl.Data.Database.SourceFile();
                                                                ProtoReader.NoteObject(sourceFile, source);
                                                                ProtoReader.NoteLateReference(70, sourceFile, source);
                                                                itemObject = sourceFile;
                                                            }
                                                            else if (itemKey == 70) {
                                                                // Key 70 decodes the item inline through the
                                                                // SourceFile Read overload.
                                                                sourceFile = Read(sourceFile, source);
                                                                itemObject = sourceFile;
                                                            }
                                                            else if (itemKey >= 0) {
                                                                // A key other than 70 that was set by Start
                                                                // delegates to ReadObject instead.
                                                                itemObject = ProtoReader.ReadObject(itemObject, itemKey, source);
                                                                sourceFile = (global::FlightControl.Data.Database.SourceFile)itemObject;
                                                            }
                                                            else if (itemHelper.IsDynamic) {
                                                                if (source.TryReadBuiltinType(ref itemObject, HelpersInternal.GetTypeCode(itemType), true)) {
                                                                    itemOptions = BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.LateSet;
                                                                    sourceFile = (global::FlightControl.Data.Database.SourceFile)itemObject;
                                                                }
                                                                else { throw new ProtoException("Dynamic type is not a contract-type: " + itemType.Name); }
                                                            }
                                                            else { throw new ProtoException("Dynamic type expected but no type info was read"); }
                                                        }
                                                        // End runs for each non-null item, whichever branch
                                                        // produced it.
                                                        NetObjectHelpers.ReadNetObject_End(itemObject, itemHelper, source, oldItemObject, itemType, itemOptions);
                                                        if (!itemHelper.ShouldRead) { sourceFile = (global::FlightControl.Data.Database.SourceFile)itemObject; }
                                                    }
                                                    // Items are appended in stream order, nulls
                                                    // included.
                                                    sourceFiles.Add(sourceFile);
                                                } while (protoPacked ? ProtoReader.HasSubValue(packedWireType, source) : source.TryReadFieldHeader(1));
                                            }
                                            ProtoReader.EndSubItem(_listToken_, source);
                                            listObject = sourceFiles;
                                        }
                                    }
                                    NetObjectHelpers.ReadNetObject_End(listObject, listHelper, source, oldListObject, listType, listOptions);
                                    if (!listHelper.ShouldRead) { sourceFiles = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)listObject; }
                                }
                                // The property is reassigned only when the list reference changed;
                                // a reused, cleared list keeps the same reference.
                                if (!object.ReferenceEquals(oldSourceFiles, sourceFiles)) (value).SourceFiles = sourceFiles;

                                break; }
                            default: {
                                if (value == null || !(value is global::FlightControl.Data.Database.Aircraft )) { var _v_ = new global::FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(_v_, source); value = _v_; }
                                // Unknown fields are skipped, but the Aircraft is still created
                                // first, so input containing only unknown fields yields an empty
                                // instance.
                                source.SkipField();
                                break;
                            }
                        }
                    }
                    // Covers an empty body: with no fields at all, the result is still a new
                    // registered Aircraft rather than null.
                    if (value == null || !(value is global::FlightControl.Data.Database.Aircraft )) { var _v_ = new global::FlightControl.Data.Database.Aircraft(); ProtoReader.NoteObject(_v_, source); value = _v_; }
                    ProtoReader.EndSubItem(_subToken_, source);
                    // The decoded object becomes valueObject so ReadNetObject_End can record it.
                    valueObject = value;
                }
            }
            // End is reached on every non-null path, with the options as changed by the branch
            // taken.
            NetObjectHelpers.ReadNetObject_End(valueObject, _netObjectHelper_, source, oldValueObject, actualType, options);
            // When Start reported nothing to read, the result is whatever object Start returned.
            if (!_netObjectHelper_.ShouldRead) { value = (global::FlightControl.Data.Database.Aircraft)valueObject; }
        }

        // The footer is matched to the header read at the top before the root sub-item is closed.
        RootHelpers.ReadOwnFooter(true, _header, source);
        ProtoReader.EndSubItem(_token, true, source);
        // The return value is null only when the root wire type was Null or when one of the
        // object-returning paths (Start, ReadObject or the builtin read) produced null.
        return value;
    }
}
#pragma warning restore
