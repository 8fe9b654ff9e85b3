/*
 * Deserializes a TaxiPath root object from an AqlaSerializer ProtoReader with reference tracking,
 * so an object seen earlier in the stream comes back as the same instance. ReadRoot opens a root
 * sub item and header, then lets NetObjectHelpers.ReadNetObject_Start decide how the body arrives:
 * as an existing reference, under another type key, as a dynamic type, as a late reference, or
 * inline. When the body is inline, a field loop fills TaxiPointStart, TaxiPointEnd, Surface, Type
 * and TaxiName. Nested TaxiPoint and TaxiName values go through the same decision before being
 * handed to other Read overloads or to ProtoReader.ReadObject. Each start call is closed in
 * reverse order: the inner sub item, then ReadNetObject_End, then the root footer and root sub
 * item.
 */
using AqlaSerializer;
using AqlaSerializer.Internal;
using AqlaSerializer.Meta;
using System;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel {
	/// <summary>
	/// Takes an optional existing instance to merge into and returns the resulting TaxiPath, which
	/// may be a different instance or null. The caller must position the reader at a root;
	/// ExpectRoot checks this first.
	/// </summary>
	private static TaxiPath ReadRoot(TaxiPath obj, ProtoReader source) {
            ProtoReader.ExpectRoot(source);
            // The root sub item token and the header value are both needed at the end of the
            // method, where ReadOwnFooter and EndSubItem close them. Every path, including the
            // null one, reaches that closing code.
            SubItemToken subTokenRoot = ProtoReader.StartSubItem(source);
            int rootHeader = RootHelpers.ReadOwnHeader(true, source);

            // A Null wire type at the root means the stored value was null. The result is null
            // even when a non-null obj was passed in, but the footer is still read below.
            if (source.WireType == WireType.Null)
            {
                obj = null;
            }
            else
            {
                // AsReference makes the reader track object identity, so repeated or cyclic
                // references resolve to one instance. The same two flags are used for each nested
                // reference field in this method.
                BclHelpers.NetObjectOptions options1 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                object obj_wrapper_root = obj;
                // Unlike the nested fields, which start with a fixed key, the root starts with no
                // type key (-1). It only becomes non-negative if ReadNetObject_Start fills it in
                // from the stream.
                int typeKey = -1;
                Type actualType = typeof(TaxiPath);
                // ReadNetObject_Start can replace obj_wrapper_root and actualType. The returned r1
                // says whether a body follows (ShouldRead) and, if so, whether it is dynamic or a
                // late reference.
                var r1 = NetObjectHelpers.ReadNetObject_Start(ref obj_wrapper_root, source, ref actualType, options1, ref typeKey, true);
                // The wrapper's value straight after Start is kept so that ReadNetObject_End can
                // compare it with whatever the body read produces.
                object origObj = obj_wrapper_root;
                if (r1.ShouldRead)
                {
                    // A type key from the stream means the object is read through the model's
                    // general ReadObject path by that key, not by the inline field loop below.
                    if (typeKey >= 0)
                    {
                        obj_wrapper_root = ProtoReader.ReadObject(obj_wrapper_root, typeKey, source);
                        obj = (TaxiPath)obj_wrapper_root;
                    }
                    else if (r1.IsDynamic)
                    {
                        // With dynamic type info and no key, only built-in types can be read here.
                        // A type that TryReadBuiltinType cannot handle ends the read with the
                        // exception below.
                        if (source.TryReadBuiltinType(ref obj_wrapper_root, HelpersInternal.GetTypeCode(actualType), true))
                        {
                            // The widened options are used only by the ReadNetObject_End call
                            // after the body, which is the only later use of options1.
                            options1 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                            obj = (TaxiPath)obj_wrapper_root;
                        }
                        else
                        {
                            throw new ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                        }
                    }
                    else if (r1.IsLateReference)
                    {
                        // A late reference's value is consumed and discarded here. It comes either
                        // as a plain varint or wrapped in a length-delimited sub item that may or
                        // may not hold a varint. Either way the reader moves past it.
                        if (source.WireType != WireType.String)
                        {
                            source.ReadInt32();
                        }
                        else
                        {
                            // The sub item must be closed even when HasSubValue finds no varint
                            // inside, or the reader would stay inside the nested item.
                            var tmpToken = ProtoReader.StartSubItem(source);
                            if (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                source.ReadInt32();
                            }
                            ProtoReader.EndSubItem(tmpToken, source);
                        }
                        // A placeholder TaxiPath is created when no instance was passed in, so
                        // there is an object to register before any contents arrive.
                        if (obj == null)
                        {
                            obj = new TaxiPath();
                        }
                        // The instance is noted first and then marked as a late reference under
                        // key 50, the key this method uses for TaxiPath. The field values are not
                        // read at this point.
                        ProtoReader.NoteObject(obj, source);
                        ProtoReader.NoteLateReference(50, obj, source);
                        obj_wrapper_root = obj;
                    }
                    else
                    {
                        // Inline body: fields are read until ReadFieldHeader returns 0 or less,
                        // which ends the loop at the end of the sub item. Fields may come in any
                        // order and may repeat; a later value overwrites an earlier one.
                        var tmpToken = ProtoReader.StartSubItem(source);
                        int fieldNumber;
                        while ((fieldNumber = source.ReadFieldHeader()) > 0)
                        {
                            switch (fieldNumber)
                            {

                                // Each case creates and notes the TaxiPath before reading its
                                // field, if none exists yet. This registers the instance before
                                // any nested object is read, so a nested reference back to it can
                                // resolve to this same instance.
                                case 1:
                                {
                                    if (obj == null)
                                    {
                                        var tmp_for_nomerge = new TaxiPath();
                                        ProtoReader.NoteObject(tmp_for_nomerge, source);
                                        obj = tmp_for_nomerge;
                                    }

                                    // The current start point is kept so that the property is only
                                    // assigned when the read yields a different instance. A merge
                                    // into the existing TaxiPoint skips the setter.
                                    TaxiPoint origTarget = obj.TaxiPointStart;
                                    TaxiPoint tmp = origTarget;
                                    // A Null wire type clears the start point, and the reference
                                    // check below then assigns null.
                                    if (source.WireType == WireType.Null)
                                    {
                                        tmp = null;
                                    }
                                    else
                                    {
                                        BclHelpers.NetObjectOptions options141 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                        object obj_wrapper141 = tmp;
                                        // The lookup starts with key 51, the key this method pairs
                                        // with TaxiPoint. After Start it may hold another key
                                        // taken from the stream.
                                        int typeKey141 = 51;
                                        Type actualType141 = typeof(TaxiPoint);
                                        var r141 = NetObjectHelpers.ReadNetObject_Start(ref obj_wrapper141, source, ref actualType141, options141, ref typeKey141, true);
                                        object origObj141 = obj_wrapper141;
                                        if (r141.ShouldRead)
                                        {
                                            // A key other than 51 means the stream names another
                                            // contract type for this field. It is read generically
                                            // by that key, and the result must still cast to
                                            // TaxiPoint.
                                            if (typeKey141 >= 0 && typeKey141 != 51)
                                            {
                                                obj_wrapper141 = ProtoReader.ReadObject(obj_wrapper141, typeKey141, source);
                                                tmp = (TaxiPoint)obj_wrapper141;
                                            }
                                            else if (typeKey141 >= 0 && !r141.IsLateReference)
                                            {
                                                tmp = Read(tmp, source);
                                                obj_wrapper141 = tmp;
                                            }
                                            else if (typeKey141 < 0 && r141.IsDynamic)
                                            {
                                                if (source.TryReadBuiltinType(ref obj_wrapper141, HelpersInternal.GetTypeCode(actualType141), true))
                                                {
                                                    options141 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                    tmp = (TaxiPoint)obj_wrapper141;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + actualType141.Name);
                                                }
                                            }
                                            else if (r141.IsLateReference)
                                            {
                                                if (source.WireType != WireType.String)
                                                {
                                                    source.ReadInt32();
                                                }
                                                else
                                                {
                                                    var refToken = ProtoReader.StartSubItem(source);
                                                    if (ProtoReader.HasSubValue(WireType.Variant, source))
                                                    {
                                                        source.ReadInt32();
                                                    }
                                                    ProtoReader.EndSubItem(refToken, source);
                                                }
                                                if (tmp == null)
                                                {
                                                    tmp = new TaxiPoint();
                                                }
                                                ProtoReader.NoteObject(tmp, source);
                                                ProtoReader.NoteLateReference(51, tmp, source);
                                                obj_wrapper141 = tmp;
                                            }
                                            else
                                            {
                                                throw new ProtoException("Dynamic type expected but no type info was read");
                                            }
                                        }
                                        // End is called whether or not a body was read. It
                                        // receives options141, which the dynamic branch may have
                                        // widened with LateSet.
                                        NetObjectHelpers.ReadNetObject_End(obj_wrapper141, r141, source, origObj141, actualType141, options141);
                                        // When no body was read, such as for an already-seen
                                        // reference, the instance Start or End placed in the
                                        // wrapper becomes the field value.
                                        if (!r141.ShouldRead)
                                        {
                                            tmp = (TaxiPoint)obj_wrapper141;
                                        }
                                    }
                                    if (!object.ReferenceEquals(origTarget, tmp))
                                    {
                                        obj.TaxiPointStart = tmp;
                                    }
                                }
                                break;

                                // Same steps as field 1, applied to TaxiPointEnd, with its own
                                // counters and the same key 51.
                                case 2:
                                {
                                    if (obj == null)
                                    {
                                        var tmp_for_nomerge = new TaxiPath();
                                        ProtoReader.NoteObject(tmp_for_nomerge, source);
                                        obj = tmp_for_nomerge;
                                    }

                                    TaxiPoint origTarget = obj.TaxiPointEnd;
                                    TaxiPoint tmp = origTarget;
                                    if (source.WireType == WireType.Null)
                                    {
                                        tmp = null;
                                    }
                                    else
                                    {
                                        // The flags match those for the start point, so a path
                                        // whose start and end are the same object comes back
                                        // sharing one TaxiPoint instance.
                                        BclHelpers.NetObjectOptions options191 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                        object obj_wrapper191 = tmp;
                                        int typeKey191 = 51;
                                        Type actualType191 = typeof(TaxiPoint);
                                        var r191 = NetObjectHelpers.ReadNetObject_Start(ref obj_wrapper191, source, ref actualType191, options191, ref typeKey191, true);
                                        object origObj191 = obj_wrapper191;
                                        if (r191.ShouldRead)
                                        {
                                            if (typeKey191 >= 0 && typeKey191 != 51)
                                            {
                                                obj_wrapper191 = ProtoReader.ReadObject(obj_wrapper191, typeKey191, source);
                                                tmp = (TaxiPoint)obj_wrapper191;
                                            }
                                            else if (typeKey191 >= 0 && !r191.IsLateReference)
                                            {
                                                tmp = Read(tmp, source);
                                                obj_wrapper191 = tmp;
                                            }
                                            else if (typeKey191 < 0 && r191.IsDynamic)
                                            {
                                                if (source.TryReadBuiltinType(ref obj_wrapper191, HelpersInternal.GetTypeCode(actualType191), true))
                                                {
                                                    options191 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                    tmp = (TaxiPoint)obj_wrapper191;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + actualType191.Name);
                                                }
                                            }
                                            else if (r191.IsLateReference)
                                            {
                                                if (source.WireType != WireType.String)
                                                {
                                                    source.ReadInt32();
                                                }
                                                else
                                                {
                                                    var refToken = ProtoReader.StartSubItem(source);
                                                    if (ProtoReader.HasSubValue(WireType.Variant, source))
                                                    {
                                                        source.ReadInt32();
                                                    }
                                                    ProtoReader.EndSubItem(refToken, source);
                                                }
                                                if (tmp == null)
                                                {
                                                    tmp = new TaxiPoint();
                                                }
                                                ProtoReader.NoteObject(tmp, source);
                                                ProtoReader.NoteLateReference(51, tmp, source);
                                                obj_wrapper191 = tmp;
                                            }
                                            else
                                            {
                                                throw new ProtoException("Dynamic type expected but no type info was read");
                                            }
                                        }
                                        NetObjectHelpers.ReadNetObject_End(obj_wrapper191, r191, source, origObj191, actualType191, options191);
                                        if (!r191.ShouldRead)
                                        {
                                            tmp = (TaxiPoint)obj_wrapper191;
                                        }
                                    }
                                    // As for the start point, an in-place merge leaves the
                                    // property setter uncalled.
                                    if (!object.ReferenceEquals(origTarget, tmp))
                                    {
                                        obj.TaxiPointEnd = tmp;
                                    }
                                }
                                break;

                                // Surface arrives as a varint and is accepted only if it is a
                                // declared SurfaceType value. For example, 5 is not listed among
                                // the cases, so it goes to the default and ThrowEnumException; 14
                                // is cast straight to SurfaceType.
                                case 3:
                                {
                                    if (obj == null)
                                    {
                                        var tmp_for_nomerge = new TaxiPath();
                                        ProtoReader.NoteObject(tmp_for_nomerge, source);
                                        obj = tmp_for_nomerge;
                                    }

                                    int tmp = source.ReadInt32();
                                    // The local starts at the enum default and is overwritten only
                                    // when the value is in the accepted set.
                                    SurfaceType tmp3 = default(SurfaceType);
                                    switch (tmp)
                                    {
                                        // The accepted set is 0 to 4, 7 to 9, 12 to 23, 254 and
                                        // 255. Values between these ranges, such as 5, 6, 10 or
                                        // 11, are rejected.
                                        case 0:
                                        case 1:
                                        case 2:
                                        case 3:
                                        case 4:
                                        case 7:
                                        case 8:
                                        case 9:
                                        case 12:
                                        case 13:
                                        case 14:
                                        case 15:
                                        case 16:
                                        case 17:
                                        case 18:
                                        case 19:
                                        case 20:
                                        case 21:
                                        case 22:
                                        case 23:
                                        case 254:
                                        case 255:
                                            tmp3 = (SurfaceType)tmp;
                                            break;
                                        default:
                                            source.ThrowEnumException(typeof(SurfaceType), tmp);
                                            break;
                                    }
                                    obj.Surface = tmp3;
                                }
                                break;

                                // The path type is range-checked instead of listed, because the
                                // accepted values 0 to 6 are contiguous. For example, 6 is
                                // accepted and cast, while 7 or -1 goes to ThrowEnumException.
                                case 4:
                                {
                                    if (obj == null)
                                    {
                                        var tmp_for_nomerge = new TaxiPath();
                                        ProtoReader.NoteObject(tmp_for_nomerge, source);
                                        obj = tmp_for_nomerge;
                                    }

                                    int tmp = source.ReadInt32();
                                    TaxiPath.PathType tmp9 = default(TaxiPath.PathType);
                                    if (tmp >= 0 && tmp <= 6)
                                    {
                                        tmp9 = (TaxiPath.PathType)tmp;
                                    }
                                    else
                                    {
                                        source.ThrowEnumException(typeof(TaxiPath.PathType), tmp);
                                    }
                                    obj.Type = tmp9;
                                }
                                break;

                                // TaxiName follows the same reference pattern as the TaxiPoint
                                // fields, but with key 53 and typeof(TaxiName).
                                case 5:
                                {
                                    if (obj == null)
                                    {
                                        var tmp_for_nomerge = new TaxiPath();
                                        ProtoReader.NoteObject(tmp_for_nomerge, source);
                                        obj = tmp_for_nomerge;
                                    }

                                    TaxiName origTarget = obj.TaxiName;
                                    TaxiName tmp = origTarget;
                                    if (source.WireType == WireType.Null)
                                    {
                                        tmp = null;
                                    }
                                    else
                                    {
                                        BclHelpers.NetObjectOptions options215 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                        object obj_wrapper215 = tmp;
                                        int typeKey215 = 53;
                                        Type actualType215 = typeof(TaxiName);
                                        var r215 = NetObjectHelpers.ReadNetObject_Start(ref obj_wrapper215, source, ref actualType215, options215, ref typeKey215, true);
                                        object origObj215 = obj_wrapper215;
                                        if (r215.ShouldRead)
                                        {
                                            // A key from the stream that differs from 53 is read
                                            // generically and must still cast to TaxiName.
                                            if (typeKey215 >= 0 && typeKey215 != 53)
                                            {
                                                obj_wrapper215 = ProtoReader.ReadObject(obj_wrapper215, typeKey215, source);
                                                tmp = (TaxiName)obj_wrapper215;
                                            }
                                            else if (typeKey215 >= 0 && !r215.IsLateReference)
                                            {
                                                tmp = Read(tmp, source);
                                                obj_wrapper215 = tmp;
                                            }
                                            else if (typeKey215 < 0 && r215.IsDynamic)
                                            {
                                                if (source.TryReadBuiltinType(ref obj_wrapper215, HelpersInternal.GetTypeCode(actualType215), true))
                                                {
                                                    options215 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                    tmp = (TaxiName)obj_wrapper215;
                                                }
                                                else
                                                {
                                                    throw new ProtoException("Dynamic type is not a contract-type: " + actualType215.Name);
                                                }
                                            }
                                            else if (r215.IsLateReference)
                                            {
                                                if (source.WireType != WireType.String)
                                                {
                                                    source.ReadInt32();
                                                }
                                                else
                                                {
                                                    var refToken = ProtoReader.StartSubItem(source);
                                                    if (ProtoReader.HasSubValue(WireType.Variant, source))
                                                    {
                                                        source.ReadInt32();
                                                    }
                                                    ProtoReader.EndSubItem(refToken, source);
                                                }
                                                if (tmp == null)
                                                {
                                                    tmp = new TaxiName();
                                                }
                                                ProtoReader.NoteObject(tmp, source);
                                                ProtoReader.NoteLateReference(53, tmp, source);
                                                obj_wrapper215 = tmp;
                                            }
                                            else
                                            {
                                                throw new ProtoException("Dynamic type expected but no type info was read");
                                            }
                                        }
                                        // Here too End runs on every non-null path, and the
                                        // widened options reach it only from the dynamic branch.
                                        NetObjectHelpers.ReadNetObject_End(obj_wrapper215, r215, source, origObj215, actualType215, options215);
                                        if (!r215.ShouldRead)
                                        {
                                            tmp = (TaxiName)obj_wrapper215;
                                        }
                                    }
                                    // The name is assigned only when a different instance or null
                                    // came back.
                                    if (!object.ReferenceEquals(origTarget, tmp))
                                    {
                                        obj.TaxiName = tmp;
                                    }
                                }
                                break;

                                // Unknown field numbers still make sure the TaxiPath exists and is
                                // noted, then skip the field's data. This way extra fields in the
                                // stream are ignored instead of ending the read.
                                default:
                                {
                                    if (obj == null)
                                    {
                                        var tmp_for_notyet = new TaxiPath();
                                        ProtoReader.NoteObject(tmp_for_notyet, source);
                                        obj = tmp_for_notyet;
                                    }
                                }
                                source.SkipField();
                                break;

                            }
                        }

                        // A body with no fields never enters the switch, so this still yields a
                        // new noted TaxiPath. The inline path therefore never returns null when
                        // obj was null on entry.
                        if (obj == null)
                        {
                            var tmp_for_notyet = new TaxiPath();
                            ProtoReader.NoteObject(tmp_for_notyet, source);
                            obj = tmp_for_notyet;
                        }
                        // The inner sub item is closed before the result is put back in the
                        // wrapper for ReadNetObject_End.
                        ProtoReader.EndSubItem(tmpToken, source);
                        obj_wrapper_root = obj;
                    }
                }
                // The root Start is matched here, after whichever branch ran, with the value from
                // before the body and the possibly widened options1.
                NetObjectHelpers.ReadNetObject_End(obj_wrapper_root, r1, source, origObj, actualType, options1);
                // When ShouldRead was false, obj was never set by a branch above, so the instance
                // comes from the wrapper, for example one already read earlier in the stream.
                if (!r1.ShouldRead)
                {
                    obj = (TaxiPath)obj_wrapper_root;
                }
            }
            // Footer and root sub item are closed in the reverse order they were opened. The
            // header value read at the start is passed back to ReadOwnFooter.
            RootHelpers.ReadOwnFooter(true, rootHeader, source);
            ProtoReader.EndSubItem(subTokenRoot, true, source);
            return obj;
        }
}
