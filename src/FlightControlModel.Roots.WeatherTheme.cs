/*
 * Serializes WeatherTheme objects in both directions, and writes Aircraft objects, as root
 * messages of the FlightControlModel type model using AqlaSerializer's ProtoWriter and
 * ProtoReader. Each root write opens an outer sub-item, writes a root header and then passes the
 * object through NetObjectHelpers, so an instance that was already written can go out as a
 * reference. Only when the helper asks for a full body are the fields written, inside a nested
 * sub-item, after which the footer and closing tokens follow in reverse order. The WeatherTheme
 * reader mirrors this: it lets ReadNetObject_Start choose between a full body, a type-keyed
 * object, a builtin dynamic value or a late reference, and then finishes with ReadNetObject_End,
 * the footer and EndSubItem. The field numbers (1–3 for WeatherTheme; 1, 11, 12, 21 and 102 for
 * Aircraft) are what the write and read sides agree on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Meta;
using AqlaSerializer.Serializers;
using System.Drawing;
using AqlaSerializer.Internal;

public sealed partial class FlightControlModel : TypeModel
{
    /// <summary>
    /// Writes one WeatherTheme as a root message, with Name as field 1, Title as field 2 and Image
    /// as field 3. Each sub-item token opened on dest must be closed in reverse order of opening,
    /// and the method does this on every path.
    /// </summary>
    private static void WriteRoot(global::FlightControl.Data.Database.WeatherTheme obj, ProtoWriter dest)
    {
        ProtoWriter.ExpectRoot(dest);
        // The outer sub-item has no object attached and frames the header, the object and the
        // footer together. Its token is the last one closed, after the footer.
        global::AqlaSerializer.SubItemToken _st_01_00_0 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        bool _write_01_00_0; int dynamicTypeKey;
        // Asks the reference-tracking helper whether obj needs a full body. With AsReference, an
        // instance already written earlier in the same stream sets _write_01_00_0 to false, so
        // only a reference is emitted and the field block is skipped.
        AqlaSerializer.SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(obj, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out _write_01_00_0);
        if (_write_01_00_0)
        {
            global::AqlaSerializer.SubItemToken _st_01_01_0 = ProtoWriter.StartSubItem(obj, true, dest);
            // The check compares exact runtime types, so an instance of a class derived from
            // WeatherTheme throws instead of being written with only the base fields.
            if ((object)(obj.GetType()) != (object)(typeof(global::FlightControl.Data.Database.WeatherTheme))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.WeatherTheme), (obj).GetType()); }
            global::System.String i01_00_01 = obj.Name;
            // The field header is begun before the null test. A null Name completes the header
            // with WireType.Null, so the reader explicitly sets the property to null rather than
            // leaving whatever value the target already holds.
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            // The same fieldToken variable is reused for Name, Title and Image. Each use is closed
            // by EndSubItem before the next field assigns it again.
            AqlaSerializer.SubItemToken fieldToken = default(AqlaSerializer.SubItemToken);
            if (i01_00_01 == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                // Strings also go through reference tracking, here with LateSet added. The same
                // string instance used for several fields can therefore be written once and
                // referenced afterwards.
                fieldToken = NetObjectHelpers.WriteNetObject_Start(i01_00_01, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out dynamicTypeKey, out _write_01_00_0);
                if (_write_01_00_0)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteString(i01_00_01, dest);
                }
                // EndSubItem is called whether or not the string body was written, because
                // WriteNetObject_Start returned a token in both cases.
                ProtoWriter.EndSubItem(fieldToken, dest);
            }
            // Title follows the same null, reference and string steps as Name, under field number
            // 2.
            global::System.String i01_00_02 = obj.Title;
            ProtoWriter.WriteFieldHeaderBegin(2, dest);
            if (i01_00_02 == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                fieldToken = NetObjectHelpers.WriteNetObject_Start(i01_00_02, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out dynamicTypeKey, out _write_01_00_0);
                if (_write_01_00_0)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteString(i01_00_02, dest);
                }
                ProtoWriter.EndSubItem(fieldToken, dest);
            }
            // Image uses the same null handling, but its reference options have no LateSet.
            global::System.Drawing.Image i01_00_03 = obj.Image;
            ProtoWriter.WriteFieldHeaderBegin(3, dest);
            if (i01_00_03 == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                fieldToken = NetObjectHelpers.WriteNetObject_Start(i01_00_03, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out _write_01_00_0);
                if (_write_01_00_0)
                {
                    // When a body is needed, the image contents are written by the model's own
                    // Write overload for Image.
                    global::FlightControlModel.Write(i01_00_03, dest);
                }
                ProtoWriter.EndSubItem(fieldToken, dest);
            }
            // Closes the body sub-item opened for obj. This must happen before the reference token
            // is closed.
            ProtoWriter.EndSubItem(_st_01_01_0, dest);
        }
        // This token comes from WriteNetObject_Start and is closed even when only a reference was
        // written.
        ProtoWriter.EndSubItem(objectToken, dest);
        // The footer is written after the object and before the outer sub-item closes, matching
        // ReadOwnFooter on the reading side.
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(_st_01_00_0, dest);
    }
    /// <summary>
    /// Reads a WeatherTheme root message. obj may be an existing instance to fill, or null. The
    /// result is that instance, a new instance, an instance read earlier and resolved by reference,
    /// or null when the root is marked WireType.Null.
    /// </summary>
    private static global::FlightControl.Data.Database.WeatherTheme ReadRoot(global::FlightControl.Data.Database.WeatherTheme obj, ProtoReader source)
    {
        ProtoReader.ExpectRoot(source);
        AqlaSerializer.SubItemToken _st_02_00_0 = ProtoReader.StartSubItem(source);
        // The header value is kept because ReadOwnFooter needs it at the end. It is read on every
        // path, including the null one.
        int rootHeader = RootHelpers.ReadOwnHeader(true, source);
        // A Null wire type makes the result null. The footer and outer sub-item are still consumed
        // below, so the reader stays in step.
        if (source.WireType == WireType.Null)
        {
            obj = null;
        }
        else
        {
            System.Type pType02_00_0 = typeof(global::FlightControl.Data.Database.WeatherTheme);
            BclHelpers.NetObjectOptions opts02_00_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
            // _old holds the incoming instance. ReadNetObject_Start may replace it through ref,
            // for example with an object already read earlier in the stream.
            object _old = (object)(obj);
            // -1 means no type key is known in advance. ReadNetObject_Start can set it from the
            // stream, and it can also change pType02_00_0.
            int _typeKey02_00_0 = -1;
            AqlaSerializer.NetObjectHelpers.ReadReturnValue _returned = NetObjectHelpers.ReadNetObject_Start(ref _old, source, ref pType02_00_0, opts02_00_0, ref _typeKey02_00_0, true);
            object _new = _old;
            // When ShouldRead is false, the helper has already produced the object and nothing is
            // read here. That value is taken as the result once ReadNetObject_End has run.
            if (_returned.ShouldRead)
            {
                // A non-negative key means the stream names a model type, which ReadObject reads
                // by that key. The cast then throws InvalidCastException if the object read is not
                // a WeatherTheme.
                if (_typeKey02_00_0 >= 0)
                {
                    _new = ProtoReader.ReadObject(_new, _typeKey02_00_0, source);
                    obj = (global::FlightControl.Data.Database.WeatherTheme)_new;
                }
                else
                {
                    if (_returned.IsDynamic)
                    {
                        // A dynamic value is accepted only if it is a builtin type matching the
                        // type code of pType02_00_0. Otherwise a ProtoException is thrown.
                        if (source.TryReadBuiltinType(ref _new, HelpersInternal.GetTypeCode(pType02_00_0), true))
                        {
                            // LateSet is added to the options passed to ReadNetObject_End on this
                            // path.
                            opts02_00_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                            obj = (global::FlightControl.Data.Database.WeatherTheme)_new;
                        }
                        else
                        {
                            throw new ProtoException("Dynamic type is not a contract-type: " + pType02_00_0.Name);
                        }
                    }
                    else
                    {
                        // A late reference carries no field body here. An instance is reused or
                        // created, registered with NoteObject and recorded with NoteLateReference,
                        // so that its fields can be filled later. The three branches below differ
                        // only in how the accompanying value is laid out on the wire.
                        if (_returned.IsLateReference)
                        {
                            if (source.WireType != WireType.String)
                            {
                                // Outside a String wire type, the accompanying value is a plain
                                // Int32, which is read here to consume it from the stream.
                                int _value02_00_0 = source.ReadInt32() - 1;
                                // If the caller passed a WeatherTheme instance, that instance
                                // becomes the late-reference target. Otherwise a new one is
                                // constructed in the else branch.
                                if ((object)((object)(obj) as global::FlightControl.Data.Database.WeatherTheme) != null)
                                {
                                    if (obj == null) throw new ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
                                    ProtoReader.NoteObject(obj, source);
                                    // The instance is registered with NoteObject before
                                    // NoteLateReference records it.
                                    ProtoReader.NoteLateReference(79, obj, source);
                                }
                                else
                                {
                                    global::FlightControl.Data.Database.WeatherTheme _tmp02_00_0 = new global::FlightControl.Data.Database.WeatherTheme();
                                    ProtoReader.NoteObject(_tmp02_00_0, source);
                                    obj = _tmp02_00_0;
                                    ProtoReader.NoteLateReference(79, obj, source);
                                }
                            }
                            else
                            {
                                // With a String wire type, the late reference is framed as a
                                // sub-item, and that sub-item may or may not contain a Variant
                                // value.
                                AqlaSerializer.SubItemToken _st_02_00_0_so_0_st = ProtoReader.StartSubItem(source);
                                if (!ProtoReader.HasSubValue(WireType.Variant, source))
                                {
                                    // With no Variant value, the sub-item is closed at once,
                                    // before the target instance is chosen.
                                    ProtoReader.EndSubItem(_st_02_00_0_so_0_st, source);
                                    if ((object)((object)(obj) as global::FlightControl.Data.Database.WeatherTheme) != null)
                                    {
                                        if (obj == null) throw new ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
                                        ProtoReader.NoteObject(obj, source);
                                        ProtoReader.NoteLateReference(79, obj, source);
                                    }
                                    else
                                    {
                                        global::FlightControl.Data.Database.WeatherTheme _tmp02_00_0 = new global::FlightControl.Data.Database.WeatherTheme();
                                        ProtoReader.NoteObject(_tmp02_00_0, source);
                                        obj = _tmp02_00_0;
                                        ProtoReader.NoteLateReference(79, obj, source);
                                    }
                                }
                                else
                                {
                                    // With a Variant value, the Int32 is read first and the
                                    // sub-item is closed after it.
                                    int _value02_00_0 = source.ReadInt32() - 1;
                                    ProtoReader.EndSubItem(_st_02_00_0_so_0_st, source);
                                    if ((object)((object)(obj) as global::FlightControl.Data.Database.WeatherTheme) != null)
                                    {
                                        if (obj == null) throw new ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
                                        ProtoReader.NoteObject(obj, source);
                                        ProtoReader.NoteLateReference(79, obj, source);
                                    }
                                    else
                                    {
                                        global::FlightControl.Data.Database.WeatherTheme _tmp02_00_0 = new global::FlightControl.Data.Database.WeatherTheme();
                                        ProtoReader.NoteObject(_tmp02_00_0, source);
                                        obj = _tmp02_00_0;
                                        ProtoReader.NoteLateReference(79, obj, source);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // On the normal path the body is a sub-item of numbered fields. The
                            // loop ends when ReadFieldHeader returns 0 or less.
                            AqlaSerializer.SubItemToken _st_02_00_0_so_0 = ProtoReader.StartSubItem(source);
                            int num;
                            while ((num = source.ReadFieldHeader()) > 0)
                            {
                                switch (num)
                                {
                                    // Each case creates and registers the WeatherTheme the first
                                    // time a field arrives, before setting its property. This
                                    // means obj is never null when a setter runs.
                                    case 1:
                                        {
                                            if ((object)((object)(obj) as global::FlightControl.Data.Database.WeatherTheme) == null)
                                            {
                                                global::FlightControl.Data.Database.WeatherTheme _tmp02_00_0 = new global::FlightControl.Data.Database.WeatherTheme();
                                                ProtoReader.NoteObject(_tmp02_00_0, source);
                                                obj = _tmp02_00_0;
                                            }
                                            // A Null wire type for field 1 sets Name to null
                                            // explicitly, matching the writer's handling of a null
                                            // Name.
                                            if (source.WireType == WireType.Null)
                                            {
                                                obj.Name = null;
                                            }
                                            else
                                            {
                                                System.Type pType02_01_0 = typeof(string);
                                                BclHelpers.NetObjectOptions opts02_01_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                // Unlike Image, string fields do not start from the
                                                // current property value; _fieldOld begins as null.
                                                object _fieldOld = null;
                                                int _typeKey02_01_0 = -1;
                                                AqlaSerializer.NetObjectHelpers.ReadReturnValue _fieldReturned = NetObjectHelpers.ReadNetObject_Start(ref _fieldOld, source, ref pType02_01_0, opts02_01_0, ref _typeKey02_01_0, true);
                                                object _fieldNew = _fieldOld;
                                                if (_fieldReturned.ShouldRead)
                                                {
                                                    if (_typeKey02_01_0 >= 0)
                                                    {
                                                        // On the type-keyed path, LateSet is dropped from
                                                        // the options passed to ReadNetObject_End.
                                                        opts02_01_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                        _fieldNew = ProtoReader.ReadObject(_fieldNew, _typeKey02_01_0, source);
                                                        obj.Name = (global::System.String)_fieldNew;
                                                    }
                                                    else
                                                    {
                                                        if (_fieldReturned.IsDynamic)
                                                        {
                                                            if (source.TryReadBuiltinType(ref _fieldNew, HelpersInternal.GetTypeCode(pType02_01_0), true))
                                                            {
                                                                opts02_01_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                                obj.Name = (global::System.String)_fieldNew;
                                                            }
                                                            else
                                                            {
                                                                throw new ProtoException("Dynamic type is not a contract-type: " + pType02_01_0.Name);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Strings cannot be late references, so a
                                                            // late-reference marker for Name throws.
                                                            if (_fieldReturned.IsLateReference)
                                                            {
                                                                throw new ProtoException("Late reference can't be deserialized for type String");
                                                            }
                                                            else
                                                            {
                                                                // On the plain path the string is read inline and
                                                                // also stored in _fieldNew, so ReadNetObject_End
                                                                // receives the final value.
                                                                obj.Name = (global::System.String)source.ReadString();
                                                                _fieldNew = obj.Name;
                                                            }
                                                        }
                                                    }
                                                }
                                                NetObjectHelpers.ReadNetObject_End(_fieldNew, _fieldReturned, source, _fieldOld, pType02_01_0, opts02_01_0);
                                                // When ShouldRead is false, the helper supplied the
                                                // string, for example a reference to one read
                                                // earlier, and it is assigned to Name here.
                                                if (!_fieldReturned.ShouldRead) obj.Name = (global::System.String)_fieldNew;
                                            }
                                        }
                                        break;
                                    // Field 2 fills Title through the same steps as Name.
                                    case 2:
                                        {
                                            if ((object)((object)(obj) as global::FlightControl.Data.Database.WeatherTheme) == null)
                                            {
                                                global::FlightControl.Data.Database.WeatherTheme _tmp02_00_0 = new global::FlightControl.Data.Database.WeatherTheme();
                                                ProtoReader.NoteObject(_tmp02_00_0, source);
                                                obj = _tmp02_00_0;
                                            }
                                            if (source.WireType == WireType.Null)
                                            {
                                                obj.Title = null;
                                            }
                                            else
                                            {
                                                System.Type pType02_01_0 = typeof(string);
                                                BclHelpers.NetObjectOptions opts02_01_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                object _fieldOld = null;
                                                int _typeKey02_01_0 = -1;
                                                AqlaSerializer.NetObjectHelpers.ReadReturnValue _fieldReturned = NetObjectHelpers.ReadNetObject_Start(ref _fieldOld, source, ref pType02_01_0, opts02_01_0, ref _typeKey02_01_0, true);
                                                object _fieldNew = _fieldOld;
                                                if (_fieldReturned.ShouldRead)
                                                {
                                                    if (_typeKey02_01_0 >= 0)
                                                    {
                                                        opts02_01_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                        _fieldNew = ProtoReader.ReadObject(_fieldNew, _typeKey02_01_0, source);
                                                        obj.Title = (global::System.String)_fieldNew;
                                                    }
                                                    else
                                                    {
                                                        if (_fieldReturned.IsDynamic)
                                                        {
                                                            if (source.TryReadBuiltinType(ref _fieldNew, HelpersInternal.GetTypeCode(pType02_01_0), true))
                                                            {
                                                                opts02_01_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                                obj.Title = (global::System.String)_fieldNew;
                                                            }
                                                            else
                                                            {
                                                                throw new ProtoException("Dynamic type is not a contract-type: " + pType02_01_0.Name);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (_fieldReturned.IsLateReference)
                                                            {
                                                                throw new ProtoException("Late reference can't be deserialized for type String");
                                                            }
                                                            else
                                                            {
                                                                obj.Title = (global::System.String)source.ReadString();
                                                                _fieldNew = obj.Title;
                                                            }
                                                        }
                                                    }
                                                }
                                                NetObjectHelpers.ReadNetObject_End(_fieldNew, _fieldReturned, source, _fieldOld, pType02_01_0, opts02_01_0);
                                                if (!_fieldReturned.ShouldRead) obj.Title = (global::System.String)_fieldNew;
                                            }
                                        }
                                        break;
                                    case 3:
                                        {
                                            if ((object)((object)(obj) as global::FlightControl.Data.Database.WeatherTheme) == null)
                                            {
                                                global::FlightControl.Data.Database.WeatherTheme _tmp02_00_0 = new global::FlightControl.Data.Database.WeatherTheme();
                                                ProtoReader.NoteObject(_tmp02_00_0, source);
                                                obj = _tmp02_00_0;
                                            }
                                            // The original Image is kept in val02_00_01 for the
                                            // reference comparison below. val02_00_02 is the
                                            // working value that the read may replace.
                                            System.Drawing.Image val02_00_01 = obj.Image;
                                            System.Drawing.Image val02_00_02 = val02_00_01;
                                            if (source.WireType == WireType.Null)
                                            {
                                                val02_00_02 = null;
                                            }
                                            else
                                            {
                                                System.Type pType02_01_0 = typeof(global::System.Drawing.Image);
                                                BclHelpers.NetObjectOptions opts02_01_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                                // Unlike the strings, the current Image is passed in
                                                // as the old value, so an existing instance can be
                                                // read into.
                                                object _fieldOld = (object)(val02_00_02);
                                                // The key starts preset to 36. If it stays 36 after
                                                // ReadNetObject_Start, the model's own Read overload
                                                // for Image is used; any other non-negative key is
                                                // read through ReadObject.
                                                int _typeKey02_01_0 = 36;
                                                AqlaSerializer.NetObjectHelpers.ReadReturnValue _fieldReturned = NetObjectHelpers.ReadNetObject_Start(ref _fieldOld, source, ref pType02_01_0, opts02_01_0, ref _typeKey02_01_0, true);
                                                object _fieldNew = _fieldOld;
                                                if (_fieldReturned.ShouldRead)
                                                {
                                                    if (_typeKey02_01_0 >= 0)
                                                    {
                                                        if (_typeKey02_01_0 == 36)
                                                        {
                                                            // A late reference is rejected for Image on the
                                                            // preset-key path as well.
                                                            if (_fieldReturned.IsLateReference)
                                                            {
                                                                throw new ProtoException("Late reference can't be deserialized for type Image");
                                                            }
                                                            val02_00_02 = global::FlightControlModel.Read(val02_00_02, source);
                                                            _fieldNew = val02_00_02;
                                                        }
                                                        else
                                                        {
                                                            _fieldNew = ProtoReader.ReadObject(_fieldNew, _typeKey02_01_0, source);
                                                            val02_00_02 = (global::System.Drawing.Image)_fieldNew;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (_fieldReturned.IsDynamic)
                                                        {
                                                            if (source.TryReadBuiltinType(ref _fieldNew, HelpersInternal.GetTypeCode(pType02_01_0), true))
                                                            {
                                                                opts02_01_0 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                                                val02_00_02 = (global::System.Drawing.Image)_fieldNew;
                                                            }
                                                            else
                                                            {
                                                                throw new ProtoException("Dynamic type is not a contract-type: " + pType02_01_0.Name);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (_fieldReturned.IsLateReference)
                                                            {
                                                                throw new ProtoException("Late reference can't be deserialized for type Image");
                                                            }
                                                            else
                                                            {
                                                                // With no type key, no dynamic type and no late
                                                                // reference, an Image has no inline form here, so
                                                                // the read throws.
                                                                throw new ProtoException("Dynamic type expected but no type info was read");
                                                            }
                                                        }
                                                    }
                                                }
                                                NetObjectHelpers.ReadNetObject_End(_fieldNew, _fieldReturned, source, _fieldOld, pType02_01_0, opts02_01_0);
                                                if (!_fieldReturned.ShouldRead) val02_00_02 = (global::System.Drawing.Image)_fieldNew;
                                            }
                                            var val02_00_01Cp_so_0 = val02_00_02;
                                            // The setter runs only when the read produced a
                                            // different reference. If Read returned the same
                                            // instance it was given, Image is not reassigned.
                                            if (!object.ReferenceEquals(val02_00_01, val02_00_01Cp_so_0))
                                            {
                                                obj.Image = (global::System.Drawing.Image)val02_00_01Cp_so_0;
                                            }
                                        }
                                        break;
                                    // A field number other than 1, 2 or 3 is skipped with
                                    // SkipField. The instance is still created, so a body made
                                    // only of such fields yields a non-null result.
                                    default:
                                        {
                                            if ((object)((object)(obj) as global::FlightControl.Data.Database.WeatherTheme) == null)
                                            {
                                                global::FlightControl.Data.Database.WeatherTheme _tmp02_00_0 = new global::FlightControl.Data.Database.WeatherTheme();
                                                ProtoReader.NoteObject(_tmp02_00_0, source);
                                                obj = _tmp02_00_0;
                                            }
                                            source.SkipField();
                                        }
                                        break;
                                }
                            }
                            // An empty body never enters the switch. This step still creates the
                            // instance, so an empty message yields a WeatherTheme with constructor
                            // defaults rather than null.
                            if ((object)((object)(obj) as global::FlightControl.Data.Database.WeatherTheme) == null)
                            {
                                global::FlightControl.Data.Database.WeatherTheme _tmp02_00_0 = new global::FlightControl.Data.Database.WeatherTheme();
                                ProtoReader.NoteObject(_tmp02_00_0, source);
                                obj = _tmp02_00_0;
                            }
                            ProtoReader.EndSubItem(_st_02_00_0_so_0, source);
                        }
                        // _new takes the final obj so that ReadNetObject_End receives the object
                        // produced by whichever branch ran.
                        _new = obj;
                    }
                }
                // ReadNetObject_End runs after every non-null path, including when ShouldRead is
                // false, and receives both the old and new values.
                NetObjectHelpers.ReadNetObject_End(_new, _returned, source, _old, pType02_00_0, opts02_00_0);
                if (!_returned.ShouldRead) obj = (global::FlightControl.Data.Database.WeatherTheme)_new;
            }
        }
        // The footer is checked against the saved header on every path, including a null root.
        RootHelpers.ReadOwnFooter(true, rootHeader, source);
        ProtoReader.EndSubItem(_st_02_00_0, true, source);
        return obj;
    }
    /// <summary>
    /// Writes one Aircraft as a root message, using the same frame and reference tracking as
    /// WeatherTheme. Its fields are FlapPositions (1), AfterburnerStagesAvailable (11),
    /// AfterburnerThrottleThreshold (12), Category (21) and SourceFiles (102).
    /// </summary>
    private static void WriteRoot(global::FlightControl.Data.Database.Aircraft obj, ProtoWriter dest)
    {
        ProtoWriter.ExpectRoot(dest);
        global::AqlaSerializer.SubItemToken _st_03_00_0 = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, dest);
        RootHelpers.WriteOwnHeader(dest);
        bool _write_03_00_0; int dynamicTypeKey;
        AqlaSerializer.SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(obj, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out _write_03_00_0);
        if (_write_03_00_0)
        {
            global::AqlaSerializer.SubItemToken _st_03_01_0 = ProtoWriter.StartSubItem(obj, true, dest);
            // As with WeatherTheme, any runtime type other than exactly Aircraft throws.
            if ((object)(obj.GetType()) != (object)(typeof(global::FlightControl.Data.Database.Aircraft))) { TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Aircraft), (obj).GetType()); }
            global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Single> i03_00_01 = obj.FlapPositions;
            ProtoWriter.WriteFieldHeaderBegin(1, dest);
            AqlaSerializer.SubItemToken fieldToken = default(AqlaSerializer.SubItemToken);
            if (i03_00_01 == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                // The dictionary as a whole is reference-tracked, so the same dictionary instance
                // reached again is written as a reference.
                fieldToken = NetObjectHelpers.WriteNetObject_Start(i03_00_01, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out _write_03_00_0);
                if (_write_03_00_0)
                {
                    // The dictionary entries are written inside their own sub-item, nested in the
                    // field's reference token.
                    global::AqlaSerializer.SubItemToken _st_03_01_0_so_0 = ProtoWriter.StartSubItem(null, true, dest);
                    // The count comes from ICollection and falls back to -1 when that interface is
                    // absent. Only a positive count is written, as field 3 of type Variant, before
                    // the entries; for example, four entries write the value 4, and an empty
                    // dictionary writes no count.
                    var _data03_01_00 = i03_00_01 as global::System.Collections.ICollection;
                    int _dataLength03_01_00 = _data03_01_00 != null ? _data03_01_00.Count : -1;
                    if (_dataLength03_01_00 > 0)
                    {
                        ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_dataLength03_01_00, dest);
                    }
                    bool _isFirstIteration03_01_00 = true;
                    // The dictionary is enumerated through the non-generic interface, so each
                    // Current is unboxed to KeyValuePair<int, float>.
                    System.Collections.IEnumerator _values03_00 = ((System.Collections.IEnumerable)i03_00_01).GetEnumerator();
                    while (_values03_00.MoveNext())
                    {
                        var _current03_00 = (System.Collections.Generic.KeyValuePair<global::System.Int32, global::System.Single>)_values03_00.Current;
                        // Only the first entry begins a field-1 header. Each later entry calls
                        // WriteFieldHeaderBeginIgnored instead.
                        if (_isFirstIteration03_01_00 == true)
                        {
                            ProtoWriter.WriteFieldHeaderBegin(1, dest);
                        }
                        else
                        {
                            ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                        }
                        // Each key/value pair is written by the model's Write overload for
                        // KeyValuePair<int, float>.
                        global::FlightControlModel.Write(_current03_00, dest);
                        _isFirstIteration03_01_00 = false;
                    }
                    ProtoWriter.EndSubItem(_st_03_01_0_so_0, dest);
                }
                ProtoWriter.EndSubItem(fieldToken, dest);
            }
            global::System.Int32 i03_00_02 = obj.AfterburnerStagesAvailable;
            ProtoWriter.WriteFieldHeaderBegin(11, dest);
            // A value equal to the int default, 0, cancels the header it began, so nothing goes on
            // the wire. For example, 2 is written as a Variant 2, while 0 is omitted.
            if (i03_00_02 != default(global::System.Int32))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                ProtoWriter.WriteInt32(i03_00_02, dest);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::System.Single i03_00_03 = obj.AfterburnerThrottleThreshold;
            ProtoWriter.WriteFieldHeaderBegin(12, dest);
            // The same default skip applies to the float. Since -0.0f == 0 is true, negative zero
            // is omitted too, while NaN compares unequal to 0 and is written as Fixed32.
            if (i03_00_03 != default(global::System.Single))
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(i03_00_03, dest);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::System.String i03_00_04 = obj.Category;
            ProtoWriter.WriteFieldHeaderBegin(21, dest);
            if (i03_00_04 == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                // Category is written like the WeatherTheme strings, under field 21, with
                // reference tracking and LateSet.
                fieldToken = NetObjectHelpers.WriteNetObject_Start(i03_00_04, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out dynamicTypeKey, out _write_03_00_0);
                if (_write_03_00_0)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteString(i03_00_04, dest);
                }
                ProtoWriter.EndSubItem(fieldToken, dest);
            }
            global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile> i03_00_05 = obj.SourceFiles;
            ProtoWriter.WriteFieldHeaderBegin(102, dest);
            if (i03_00_05 == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
            }
            else
            {
                fieldToken = NetObjectHelpers.WriteNetObject_Start(i03_00_05, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out _write_03_00_0);
                if (_write_03_00_0)
                {
                    global::AqlaSerializer.SubItemToken _st_03_01_0_so_0 = ProtoWriter.StartSubItem(null, true, dest);
                    // SourceFiles is counted and framed the same way as FlapPositions: a count is
                    // written only when it is positive, inside a nested sub-item.
                    var _data03_01_01 = i03_00_05 as global::System.Collections.ICollection;
                    int _dataLength03_01_01 = _data03_01_01 != null ? _data03_01_01.Count : -1;
                    if (_dataLength03_01_01 > 0)
                    {
                        ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, dest);
                        ProtoWriter.WriteInt32(_dataLength03_01_01, dest);
                    }
                    global::System.Collections.Generic.IList<global::FlightControl.Data.Database.SourceFile> _items03_01_01 = i03_00_05;
                    // The list is walked by index through IList, using a count read once before
                    // the loop starts.
                    int _count03_01_01 = _items03_01_01.Count;
                    if (_count03_01_01 > 0)
                    {
                        for (int _i03_00 = 0; _i03_00 < _count03_01_01; _i03_00++)
                        {
                            if (_i03_00 == 0)
                            {
                                ProtoWriter.WriteFieldHeaderBegin(1, dest);
                            }
                            else
                            {
                                ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                            }
                            var _current03_01_01 = _items03_01_01[_i03_00];
                            AqlaSerializer.SubItemToken _token03_01_01; int itemTypeKey = default(int);
                            // Each SourceFile is reference-tracked on its own, so an element
                            // repeated in the list, or already written elsewhere in the stream, is
                            // emitted as a reference.
                            _token03_01_01 = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(_current03_01_01, dest, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out itemTypeKey, out _write_03_00_0);
                            if (_write_03_00_0)
                            {
                                // A full element body is written by the model's Write overload for
                                // SourceFile only when the helper asks for it.
                                global::FlightControlModel.Write(_current03_01_01, dest);
                            }
                            ProtoWriter.EndSubItem(_token03_01_01, dest);
                        }
                    }
                    ProtoWriter.EndSubItem(_st_03_01_0_so_0, dest);
                }
                ProtoWriter.EndSubItem(fieldToken, dest);
            }
            // The Aircraft body sub-item closes after field 102, and the reference token, footer
            // and outer sub-item then close in reverse order of opening.
            ProtoWriter.EndSubItem(_st_03_01_0, dest);
        }
        ProtoWriter.EndSubItem(objectToken, dest);
        RootHelpers.WriteOwnFooter(dest);
        ProtoWriter.EndSubItem(_st_03_00_0, dest);
    }
}
