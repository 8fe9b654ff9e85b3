/*
 * Rebuilds a FlightControl Database from an AqlaSerializer protobuf stream by walking its field
 * headers one at a time until the enclosing sub-item ends. Scalars are read directly, strings and
 * reference-typed members go through the NetObjectHelpers start/end handshake, and collection and
 * nested members are filled element by element. This Read overload calls further Read overloads
 * for DatabaseMain, WeatherTheme and dictionary entries, and those handle the nested messages. All
 * of them share the reader's object list through NoteObject and NoteLateReference, so every new
 * instance is registered before or as soon as it is filled. The method returns either the instance
 * it was given or a new one.
 */
using NetObjectOptions = AqlaSerializer.BclHelpers.NetObjectOptions;

    /// <summary>Class for AqlaSerializer integration</summary>
    public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
    {
        /// <summary>
        /// Takes an existing Database to fill, or null, and returns the filled instance. The caller
        /// must have positioned source on a field whose payload is a Database sub-message, because
        /// the method opens that sub-item before its loop and closes it before returning. Fields
        /// missing from the stream leave the corresponding properties untouched on a passed-in
        /// instance, or at their constructor defaults on a new one.
        /// </summary>
        private static FlightControl.Data.Database.Database Read(FlightControl.Data.Database.Database value, AqlaSerializer.ProtoReader source)
        {
            // Holds the header number of the field being decoded. It is reassigned on every pass
            // of the loop, and a value of zero or less ends the loop.
            int fieldNumber;
            // Opens the Database sub-message. The token must be handed back to EndSubItem at the
            // bottom, after all fields have been consumed, so the reader's position and nesting
            // depth line up again for the caller.
            AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(source);
            // ReadFieldHeader returns the next field number inside the current sub-item. When it
            // returns zero or less, the sub-item has no more fields, so the loop ends and the
            // method moves on to EndSubItem.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Each case handles one known field number and ends with continue, so control goes
                // back to the header loop rather than falling through. Unknown numbers go to the
                // default branch, which skips them, so extra fields written by another schema do
                // not break reading.
                switch (fieldNumber)
                {
                    // Field 1 is an Int32 written directly on the wire, with no reference-tracking
                    // wrapper.
                    case 1: // DatabaseVersion
                        {
                            // Creates the Database lazily when the first field arrives. Every case
                            // starts with this same guard, so whichever field appears first in the
                            // stream triggers the creation, and every later field writes into that
                            // same instance.
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                // Registers the new Database with the reader before any of its
                                // fields are filled. This gives it a place in the reader's object
                                // list ahead of any nested objects read later in this message.
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Reads the value as a varint Int32. A wire type that does not fit an
                            // Int32 makes the reader throw rather than return a value.
                            value.DatabaseVersion = source.ReadInt32();
                            // Skips the rest of the switch and fetches the next field header.
                            continue;
                        }
                    // Field 2 holds a DateTime that BclHelpers encodes as a small sub-message, not
                    // as a raw integer.
                    case 2: // DatabaseGenerationTime
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // BclHelpers.ReadDateTime decodes the timestamp sub-message and leaves
                            // the reader after it, ready for the next header.
                            value.DatabaseGenerationTime = AqlaSerializer.BclHelpers.ReadDateTime(source);
                            continue;
                        }
                    // Field 11 is a string read through the reference-aware NetObject path. The
                    // same pattern is used for fields 12 through 15 and 21.
                    case 11: // FlightSimulatorName
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Starts the string as null, so a field written with the Null wire
                            // type assigns null to the property instead of leaving its old value.
                            string text = null;
                            // The Null wire type marks an explicitly absent value and carries no
                            // payload, so the whole NetObject handshake is skipped in that case.
                            if (source.WireType != AqlaSerializer.WireType.Null)
                            {
                                // AsReference lets the same string instance be shared between
                                // fields. LateSet is included in the options for the plain-string
                                // path and is removed again in the key branch below.
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                object current = null;
                                // A key of -1 means no registered model type is expected for a
                                // string. ReadNetObject_Start may change the key through the ref
                                // parameter if the stream names a type.
                                int key = -1;
                                // Passed by ref, so ReadNetObject_Start can replace it with a type
                                // read from the stream. That replacement is what the IsDynamic
                                // branch relies on.
                                System.Type actualType = typeof(string);
                                // Starts the NetObject wrapper and reports through result whether
                                // a payload follows (ShouldRead), whether the type was named in
                                // the stream (IsDynamic), and whether the value is a late
                                // reference. When no payload follows, current already holds the
                                // resolved value.
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                // Keeps the value as it was before any payload was read.
                                // ReadNetObject_End compares this old value with the final one.
                                object old = current;
                                // When ShouldRead is false, nothing more is read here. The value
                                // comes from current after ReadNetObject_End, at the bottom of
                                // this block.
                                if (result.ShouldRead)
                                {
                                    // A non-negative key means the stream resolved a model type
                                    // for this value. Reading is then handed to
                                    // ProtoReader.ReadObject instead of reading the string inline.
                                    if (key >= 0)
                                    {
                                        // Drops LateSet before handing off, so ReadNetObject_End
                                        // gets the options that match a ReadObject read rather
                                        // than an inline string read.
                                        options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                        // Reads the payload through the serializer registered
                                        // under key. The cast that follows fails if the result is
                                        // not a string.
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        text = (string)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        // With a type named in the stream, only built-in types
                                        // that TryReadBuiltinType understands can be read here.
                                        // Anything else ends the read with an exception.
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            text = (string)current;
                                        }
                                        else
                                        {
                                            // Stops the read when the dynamic type named in the
                                            // stream is not a built-in type, and puts its type
                                            // name in the message.
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        // A plain string cannot be read as a late reference here,
                                        // so this case throws instead of guessing.
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                        }
                                        // The inline path for a normal string: a length-prefixed
                                        // UTF-8 payload read directly from the reader.
                                        text = source.ReadString();
                                        // Copies the string into current so ReadNetObject_End
                                        // receives the value that was actually read, not the
                                        // initial null.
                                        current = text;
                                    }
                                }
                                // Closes the NetObject wrapper opened by ReadNetObject_Start. The
                                // two must always come in pairs, even when ShouldRead was false,
                                // or the reader's reference state no longer lines up with the
                                // stream.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                // If no payload was read, the wrapper resolved the value itself,
                                // for example a string already seen earlier in the stream. That
                                // value is taken from current.
                                if (!result.ShouldRead)
                                {
                                    text = (string)current;
                                }
                            }
                            // Always assigns, even when the result is null, so a Null wire type
                            // overwrites any value the property held before.
                            value.FlightSimulatorName = text;
                            continue;
                        }
                    // Field 12 is read with the same string handshake as field 11. Only the target
                    // property differs.
                    case 12: // FlightSimulatorVersion
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Starts as null so that the Null wire type clears the version
                            // property.
                            string text = null;
                            // The Null wire type carries no payload, so the reference handshake
                            // below is bypassed.
                            if (source.WireType != AqlaSerializer.WireType.Null)
                            {
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                object current = null;
                                int key = -1;
                                System.Type actualType = typeof(string);
                                // The start call may replace key and actualType through ref. Which
                                // branch runs next depends on those replaced values and on the
                                // flags in result.
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    if (key >= 0)
                                    {
                                        options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        text = (string)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            text = (string)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                        }
                                        text = source.ReadString();
                                        current = text;
                                    }
                                }
                                // Pairs with the start call on this field. It must run even when
                                // no payload was read.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    text = (string)current;
                                }
                            }
                            // The resolved text, or null, replaces the property unconditionally.
                            value.FlightSimulatorVersion = text;
                            continue;
                        }
                    // Field 13 repeats the string pattern for the main path property.
                    case 13: // FlightSimulatorMainPath
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            string text = null;
                            // With the Null wire type the property is set to null and no wrapper
                            // is read.
                            if (source.WireType != AqlaSerializer.WireType.Null)
                            {
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                object current = null;
                                int key = -1;
                                System.Type actualType = typeof(string);
                                // As in the fields above, the start call decides between the
                                // ReadObject path, the dynamic built-in path, and the inline
                                // ReadString path.
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    if (key >= 0)
                                    {
                                        options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        text = (string)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            text = (string)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                        }
                                        text = source.ReadString();
                                        current = text;
                                    }
                                }
                                // Closes the wrapper for field 13. Leaving this out would leave
                                // the reader's reference state out of step with the stream.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    text = (string)current;
                                }
                            }
                            // Assigns even when the result is null, so an explicitly null path in
                            // the stream clears any previous value.
                            value.FlightSimulatorMainPath = text;
                            continue;
                        }
                    // Field 14 is another reference-tracked string, handled exactly like field 11.
                    case 14: // FlightSimulatorSceneryPath
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            string text = null;
                            // Skips the handshake when the value was written as the Null wire
                            // type.
                            if (source.WireType != AqlaSerializer.WireType.Null)
                            {
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                object current = null;
                                int key = -1;
                                System.Type actualType = typeof(string);
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    if (key >= 0)
                                    {
                                        options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        text = (string)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            text = (string)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                        }
                                        text = source.ReadString();
                                        current = text;
                                    }
                                }
                                // Finishes the wrapper before the property is set, so
                                // shared-string bookkeeping is complete by then.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    text = (string)current;
                                }
                            }
                            // The scenery path is replaced with whatever the handshake produced,
                            // including null.
                            value.FlightSimulatorSceneryPath = text;
                            continue;
                        }
                    // Field 15 is the last of the consecutive string fields and follows the same
                    // string pattern.
                    case 15: // FlightSimulatorAppDataPath
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            string text = null;
                            // The Null wire type yields a null path without reading a payload.
                            if (source.WireType != AqlaSerializer.WireType.Null)
                            {
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                object current = null;
                                int key = -1;
                                System.Type actualType = typeof(string);
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    if (key >= 0)
                                    {
                                        options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        text = (string)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            text = (string)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                        }
                                        text = source.ReadString();
                                        current = text;
                                    }
                                }
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    text = (string)current;
                                }
                            }
                            // Null from the stream is stored as is, not ignored.
                            value.FlightSimulatorAppDataPath = text;
                            continue;
                        }
                    // Field 21 is also a reference-tracked string.
                    case 21: // NavDataProvider
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            string text = null;
                            // The Null wire type short-circuits the read, leaving text as null.
                            if (source.WireType != AqlaSerializer.WireType.Null)
                            {
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                object current = null;
                                int key = -1;
                                System.Type actualType = typeof(string);
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    if (key >= 0)
                                    {
                                        options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        text = (string)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            text = (string)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                        }
                                        text = source.ReadString();
                                        current = text;
                                    }
                                }
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    text = (string)current;
                                }
                            }
                            // The provider property is overwritten with the decoded value on every
                            // occurrence of field 21.
                            value.NavDataProvider = text;
                            continue;
                        }
                    // Field 22 is a plain Int32 read with no reference wrapper, like field 1.
                    case 22: // NavDataAiracCycle
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Repeated occurrences of field 22 overwrite each other, so the last
                            // one in the stream wins.
                            value.NavDataAiracCycle = source.ReadInt32();
                            continue;
                        }
                    // Field 23 is another direct Int32.
                    case 23: // NavDataRevision
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Read straight from the varint. A wire type that does not match makes
                            // the reader throw.
                            value.NavDataRevision = source.ReadInt32();
                            continue;
                        }
                    // Field 101 holds a nested DatabaseMain object. It can arrive inline, as a
                    // reference to an object already read, or as a late reference resolved
                    // afterwards.
                    case 101: // Main
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Keeps both the existing Main and a working copy. At the end,
                            // comparing the two references shows whether the setter needs to be
                            // called at all.
                            FlightControl.Data.Database.DatabaseMain previousMain = value.Main, main = previousMain;
                            // An explicit Null wire type clears Main. Because main then differs
                            // from a non-null previousMain, the setter runs below.
                            if (source.WireType == AqlaSerializer.WireType.Null)
                            {
                                // Clears the working copy only. The property itself is changed
                                // after the ReferenceEquals check.
                                main = null;
                            }
                            else
                            {
                                // No LateSet flag here: for this object field, the late reference
                                // cases are handled by the branches below.
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                // Seeds current with the existing Main, so an inline read can fill
                                // that instance instead of allocating a new one.
                                object current = main;
                                // Starts with the same key that the branches below compare
                                // against, so after ReadNetObject_Start it is possible to tell
                                // whether the stream kept that key or switched to another.
                                int key = 41;
                                System.Type actualType = typeof(FlightControl.Data.Database.DatabaseMain);
                                // The start call may change key, actualType and current. Their
                                // values after the call choose between reading inline, reading
                                // through another key, a dynamic built-in read, and late-reference
                                // handling.
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                // A false ShouldRead means the wrapper already resolved main, for
                                // example as a reference to an earlier object. The value is then
                                // picked up from current after the end call.
                                if (result.ShouldRead)
                                {
                                    // A non-negative key means a model type was resolved. The
                                    // branch for 41 reads DatabaseMain inline, and any other key
                                    // delegates to ReadObject.
                                    if (key >= 0)
                                    {
                                        // Only for this exact key does the method read the
                                        // DatabaseMain inline itself, either as a late-reference
                                        // placeholder or through the DatabaseMain Read overload.
                                        if (key == 41)
                                        {
                                            // For a late reference, only a placeholder is created
                                            // and registered now. NoteLateReference records it so
                                            // its contents can be filled later.
                                            if (result.IsLateReference)
                                            {
                                                // The placeholder data comes in two encodings: a
                                                // bare varint, or a length-delimited sub-item that
                                                // may or may not contain a varint. This check tells
                                                // them apart.
                                                if (source.WireType != AqlaSerializer.WireType.String)
                                                {
                                                    // Consumes the varint and discards its value. The
                                                    // object to register is main, or a new DatabaseMain,
                                                    // not anything decoded from the number.
                                                    source.ReadInt32();
                                                    // Reuses the existing Main if there is one, so a
                                                    // late reference keeps the caller's instance instead
                                                    // of replacing it.
                                                    if (main != null)
                                                    {
                                                        AqlaSerializer.ProtoReader.NoteObject(main, source);
                                                        // Notes the object first and then records it as a
                                                        // late reference under the same key. This order
                                                        // gives it a place in the object list before it is
                                                        // queued for later filling.
                                                        AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                    }
                                                    else
                                                    {
                                                        // With no existing Main, an empty DatabaseMain is
                                                        // created as the placeholder for the late reference.
                                                        // Its contents are left to the late-reference pass.
                                                        FlightControl.Data.Database.DatabaseMain created = new FlightControl.Data.Database.DatabaseMain();
                                                        AqlaSerializer.ProtoReader.NoteObject(created, source);
                                                        main = created;
                                                        AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                    }
                                                }
                                                else
                                                {
                                                    // In the length-delimited form, the placeholder is
                                                    // wrapped in its own sub-item, which must be closed
                                                    // again before main is registered.
                                                    AqlaSerializer.SubItemToken referenceToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                                    // An empty sub-item carries no varint, so the token
                                                    // is closed right away. Otherwise the varint is read
                                                    // first and then the token is closed.
                                                    if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
                                                    {
                                                        // Closes the empty wrapper before registering the
                                                        // object, so the reader is positioned after the
                                                        // whole placeholder.
                                                        AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                        if (main != null)
                                                        {
                                                            AqlaSerializer.ProtoReader.NoteObject(main, source);
                                                            AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                        }
                                                        else
                                                        {
                                                            FlightControl.Data.Database.DatabaseMain created = new FlightControl.Data.Database.DatabaseMain();
                                                            AqlaSerializer.ProtoReader.NoteObject(created, source);
                                                            main = created;
                                                            AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Reads and discards the varint inside the wrapper,
                                                        // then closes the sub-item. Closing first would
                                                        // leave the varint unread.
                                                        source.ReadInt32();
                                                        AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                        if (main != null)
                                                        {
                                                            AqlaSerializer.ProtoReader.NoteObject(main, source);
                                                            AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                        }
                                                        else
                                                        {
                                                            FlightControl.Data.Database.DatabaseMain created = new FlightControl.Data.Database.DatabaseMain();
                                                            AqlaSerializer.ProtoReader.NoteObject(created, source);
                                                            main = created;
                                                            AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                        }
                                                    }
                                                }
                                                // Hands the placeholder to ReadNetObject_End through
                                                // current, so the wrapper registers the same
                                                // instance that was noted above.
                                                current = main;
                                            }
                                            else
                                            {
                                                // Reads the full DatabaseMain through its own Read
                                                // overload, passing the existing instance so it is
                                                // filled in place when one exists.
                                                main = Read(main, source);
                                                current = main;
                                            }
                                        }
                                        else
                                        {
                                            // For any other resolved key, the read goes through
                                            // ProtoReader.ReadObject. The cast to DatabaseMain
                                            // throws if that key produced an unrelated type.
                                            current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                            main = (FlightControl.Data.Database.DatabaseMain)current;
                                        }
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        // A type named in the stream must be a built-in type that
                                        // TryReadBuiltinType can read. If it is not, the read
                                        // stops with the contract-type exception below.
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            main = (FlightControl.Data.Database.DatabaseMain)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else if (result.IsLateReference)
                                    {
                                        // This late-reference branch runs when no key was
                                        // resolved. It mirrors the keyed late-reference branch
                                        // above: consume the varint form or the sub-item form,
                                        // then register main.
                                        if (source.WireType != AqlaSerializer.WireType.String)
                                        {
                                            source.ReadInt32();
                                            if (main != null)
                                            {
                                                AqlaSerializer.ProtoReader.NoteObject(main, source);
                                                AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                            }
                                            else
                                            {
                                                FlightControl.Data.Database.DatabaseMain created = new FlightControl.Data.Database.DatabaseMain();
                                                AqlaSerializer.ProtoReader.NoteObject(created, source);
                                                main = created;
                                                AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                            }
                                        }
                                        else
                                        {
                                            // Same sub-item form as in the keyed branch: the
                                            // wrapper may hold a varint or nothing, and it is
                                            // closed before registration.
                                            AqlaSerializer.SubItemToken referenceToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                            if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
                                            {
                                                AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                if (main != null)
                                                {
                                                    AqlaSerializer.ProtoReader.NoteObject(main, source);
                                                    AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                }
                                                else
                                                {
                                                    FlightControl.Data.Database.DatabaseMain created = new FlightControl.Data.Database.DatabaseMain();
                                                    AqlaSerializer.ProtoReader.NoteObject(created, source);
                                                    main = created;
                                                    AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                }
                                            }
                                            else
                                            {
                                                // Reads the varint before ending the wrapper, so the
                                                // reader is positioned after the placeholder.
                                                source.ReadInt32();
                                                AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                if (main != null)
                                                {
                                                    AqlaSerializer.ProtoReader.NoteObject(main, source);
                                                    AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                }
                                                else
                                                {
                                                    FlightControl.Data.Database.DatabaseMain created = new FlightControl.Data.Database.DatabaseMain();
                                                    AqlaSerializer.ProtoReader.NoteObject(created, source);
                                                    main = created;
                                                    AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
                                                }
                                            }
                                        }
                                        // Passes the placeholder through current, so the end call
                                        // finishes with the registered instance.
                                        current = main;
                                    }
                                    else
                                    {
                                        // With no key, no dynamic type and no late reference, a
                                        // DatabaseMain cannot be read at all, so the method throws
                                        // instead of leaving main unset.
                                        throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                    }
                                }
                                // Always paired with ReadNetObject_Start, whichever branch ran.
                                // The reference bookkeeping for Main finishes here.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                // When no payload was read, the wrapper's resolved object in
                                // current becomes main. This covers a reference back to a
                                // DatabaseMain read earlier in the stream.
                                if (!result.ShouldRead)
                                {
                                    main = (FlightControl.Data.Database.DatabaseMain)current;
                                }
                            }
                            // The setter runs only when the reference changed. Filling the
                            // existing Main in place therefore does not reassign the property.
                            if (!object.ReferenceEquals(previousMain, main))
                            {
                                // Stores a new or replaced DatabaseMain, or null when the stream
                                // cleared it.
                                value.Main = main;
                            }
                            continue;
                        }
                    // Field 111 is an int array stored in a list envelope: an optional length in
                    // field 3, then the items in field 1, either packed or repeated.
                    case 111: // MagneticVariation
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Starts as null, so the Null wire type assigns a null array.
                            int[] variation = null;
                            if (source.WireType != AqlaSerializer.WireType.Null)
                            {
                                // Arrays are read with reference tracking but without LateSet, and
                                // the late-reference case below throws.
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                object current = null;
                                int key = -1;
                                // The expected type is int[]. ReadNetObject_Start may replace it
                                // if the stream names a type.
                                System.Type actualType = typeof(int[]);
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    // A resolved key hands the entire array read to
                                    // ProtoReader.ReadObject, and the result is cast back to
                                    // int[].
                                    if (key >= 0)
                                    {
                                        // If the key produces something other than an int array,
                                        // the cast on the next line throws.
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        variation = (int[])current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            variation = (int[])current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        // Arrays cannot be read as late references, so this case
                                        // ends the read with an exception.
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type Int32[]");
                                        }
                                        // Set only when a usable length was read up front.
                                        // Otherwise it stays null until all items have been
                                        // collected in the list.
                                        int[] array = null;
                                        // Used only when the length is unknown. It collects items
                                        // so the final array can be created with the exact count.
                                        System.Collections.Generic.List<int> items = null;
                                        // Write position in the preallocated array, advanced after
                                        // each item.
                                        int index = 0;
                                        // Stays empty unless field 3 appears before the items. Its
                                        // presence decides between preallocation and the list.
                                        System.Nullable<int> length = default(System.Nullable<int>);
                                        // Stays -1 unless the list path reserves an object-list
                                        // slot. The finished array is later placed in that slot.
                                        int reservedKey = -1;
                                        // packed is captured before StartSubItem, while
                                        // WireType still describes the outer field rather than the
                                        // first field inside it.
                                        bool packed = source.WireType == AqlaSerializer.WireType.String;
                                        // Opens the array envelope. Field headers inside it are
                                        // relative to the array, not to the Database.
                                        AqlaSerializer.SubItemToken arrayToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                        bool readMore;
                                        // Scans the envelope's headers until it reaches field 1,
                                        // which starts the items, or the end of the envelope.
                                        // Field 3 supplies the length, and any other field is
                                        // skipped.
                                        do
                                        {
                                            readMore = false;
                                            // TryReadFieldHeader consumes the header only when it
                                            // matches. This lets the loop test for field 3 and
                                            // then field 1 without losing a header.
                                            if (source.TryReadFieldHeader(3))
                                            {
                                                // Records the announced element count and keeps
                                                // scanning, since the items still have to be found.
                                                length = source.ReadInt32();
                                                readMore = true;
                                            }
                                            else if (!source.TryReadFieldHeader(1))
                                            {
                                                // If the next header is neither 3 nor 1, it is read
                                                // outright. Zero means the envelope ended with no
                                                // items, and the loop stops there.
                                                if (source.ReadFieldHeader() == 0)
                                                {
                                                    break;
                                                }
                                                // Unknown envelope fields are skipped and the scan
                                                // continues, so extra metadata does not stop the
                                                // array read.
                                                source.SkipField();
                                                readMore = true;
                                            }
                                        } while (readMore);
                                        // A length from the stream that is present and not
                                        // negative allows preallocation. For example, a length of
                                        // 4 gives new int[4] and fills indices 0 to 3. A missing
                                        // or negative length falls back to the list.
                                        if (length.GetValueOrDefault() >= 0 && length.HasValue)
                                        {
                                            // Rejects an announced length above 500000 before
                                            // anything is allocated. The exception message names
                                            // the count, the limit and the setting to change.
                                            if (length.Value > 500000)
                                            {
                                                throw new AqlaSerializer.ProtoException("Total array length " + length.Value + " exceeded the limit " + 500000 + ", " + "set MetaType.ArrayLengthReadLimit");
                                            }
                                            // Allocates exactly the announced size, and items are
                                            // written into it by index.
                                            array = new int[length.Value];
                                            // Registers the array as soon as it exists, before its
                                            // items are read.
                                            AqlaSerializer.ProtoReader.NoteObject(array, source);
                                            index = 0;
                                        }
                                        else
                                        {
                                            // Reserves a slot in the object list now, because the
                                            // real array can only be created after all items are
                                            // counted.
                                            reservedKey = AqlaSerializer.ProtoReader.ReserveNoteObject(source);
                                            // Collects items of unknown count. For example, three
                                            // items give a list of count 3 and then new int[3].
                                            items = new System.Collections.Generic.List<int>();
                                        }
                                        // FieldNumber is 1 only if the header scan stopped on an
                                        // item. An envelope with no items skips this block and
                                        // produces an empty or preallocated array.
                                        if (source.FieldNumber == 1)
                                        {
                                            // Uses the packed flag captured before StartSubItem,
                                            // which says whether the envelope itself was
                                            // length-delimited.
                                            if (packed)
                                            {
                                                // Keeps the wire type of the packed elements,
                                                // because HasSubValue needs it to decide whether
                                                // another element follows.
                                                AqlaSerializer.WireType packedWireType = source.WireType;
                                                do
                                                {
                                                    // Each packed element is a varint Int32, read one
                                                    // after another with no headers in between.
                                                    int item = source.ReadInt32();
                                                    if (array != null)
                                                    {
                                                        // Writes at the current index, then moves the index
                                                        // forward by one.
                                                        array[index] = item;
                                                        index++;
                                                    }
                                                    else
                                                    {
                                                        // Appends to the list when the length was unknown.
                                                        items.Add(item);
                                                    }
                                                } while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
                                            }
                                            else
                                            {
                                                // The unpacked form repeats the field 1 header
                                                // before each item. The loop continues while another
                                                // field 1 header follows.
                                                do
                                                {
                                                    // Reads one item per field 1 occurrence.
                                                    int item = source.ReadInt32();
                                                    if (array != null)
                                                    {
                                                        array[index] = item;
                                                        index++;
                                                    }
                                                    else
                                                    {
                                                        items.Add(item);
                                                    }
                                                } while (source.TryReadFieldHeader(1));
                                            }
                                        }
                                        // Closes the array envelope, so the reader returns to the
                                        // Database's field level.
                                        AqlaSerializer.ProtoReader.EndSubItem(arrayToken, source);
                                        // The array is still null only on the list path, where it
                                        // is built now from the collected items.
                                        if (array == null)
                                        {
                                            // Sized exactly to the number of items read. No items
                                            // gives an empty array.
                                            array = new int[items.Count];
                                            // Puts the final array into the slot reserved earlier,
                                            // so its position in the object list is the one
                                            // reserved before the items were read.
                                            AqlaSerializer.ProtoReader.NoteReservedTrappedObject(reservedKey, array, source);
                                            // Copies the items into the new array starting at
                                            // index 0.
                                            items.CopyTo(array, 0);
                                        }
                                        // Passes the finished array to the property variable and
                                        // to current, the value the end call receives.
                                        variation = array;
                                        current = variation;
                                    }
                                }
                                // Closes the wrapper for field 111, whether the array was read
                                // inline, through a key, or resolved without a payload.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    variation = (int[])current;
                                }
                            }
                            // Always assigns, so a Null wire type clears MagneticVariation.
                            value.MagneticVariation = variation;
                            continue;
                        }
                    // Field 121 is a list of strings. Each element goes through its own string
                    // NetObject handshake.
                    case 121: // AircraftsOld
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Keeps the existing list, so it can be cleared and refilled in place
                            // and the setter skipped when the reference stays the same.
                            System.Collections.Generic.List<string> previousAircrafts = value.AircraftsOld, aircrafts = previousAircrafts;
                            // An explicit Null wire type sets AircraftsOld to null, through the
                            // reference check below.
                            if (source.WireType == AqlaSerializer.WireType.Null)
                            {
                                aircrafts = null;
                            }
                            else
                            {
                                // The list itself is reference-tracked, and a late-reference read
                                // of it throws below.
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                // Seeds current with the existing list, so the wrapper can see the
                                // instance that may be reused.
                                object current = aircrafts;
                                int key = -1;
                                System.Type actualType = typeof(System.Collections.Generic.List<string>);
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    // A resolved key reads the whole list through
                                    // ProtoReader.ReadObject instead of element by element.
                                    if (key >= 0)
                                    {
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        aircrafts = (System.Collections.Generic.List<string>)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            aircrafts = (System.Collections.Generic.List<string>)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        // Lists cannot be read as late references here.
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
                                        }
                                        // The envelope's wire type is captured before StartSubItem
                                        // changes what WireType reports. It decides between packed
                                        // and repeated elements.
                                        bool packed = source.WireType == AqlaSerializer.WireType.String;
                                        // Opens the list envelope. All headers read until the
                                        // matching EndSubItem belong to the list.
                                        AqlaSerializer.SubItemToken listToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                        bool readMore;
                                        // Advances to the first element header (field 1) or to the
                                        // end of the envelope, skipping any other fields on the
                                        // way.
                                        do
                                        {
                                            readMore = false;
                                            // Consumes a field 1 header only when it is there.
                                            // Other headers are read and, unless they end the
                                            // envelope, skipped.
                                            if (!source.TryReadFieldHeader(1))
                                            {
                                                if (source.ReadFieldHeader() == 0)
                                                {
                                                    break;
                                                }
                                                source.SkipField();
                                                readMore = true;
                                            }
                                        } while (readMore);
                                        // With no existing list, a new one is created and
                                        // registered. Otherwise the existing one is registered and
                                        // emptied.
                                        if (aircrafts == null)
                                        {
                                            // Starts empty. Elements are added below in stream
                                            // order.
                                            System.Collections.Generic.List<string> created = new System.Collections.Generic.List<string>();
                                            AqlaSerializer.ProtoReader.NoteObject(created, source);
                                            aircrafts = created;
                                            AqlaSerializer.ProtoReader.NoteObject(aircrafts, source);
                                        }
                                        else
                                        {
                                            // Registers the reused list before clearing it, so
                                            // references in the stream resolve to the caller's
                                            // instance.
                                            AqlaSerializer.ProtoReader.NoteObject(aircrafts, source);
                                            // Clearing first means the list ends up holding only
                                            // the stream's elements, with no leftovers from
                                            // before.
                                            aircrafts.Clear();
                                        }
                                        // No field 1 header means the list stays empty.
                                        if (source.FieldNumber == 1)
                                        {
                                            // Packed and repeated forms read the same element
                                            // logic and differ only in how the loop decides
                                            // whether another element follows.
                                            if (packed)
                                            {
                                                // The element wire type that HasSubValue checks to
                                                // find out whether more packed data is left.
                                                AqlaSerializer.WireType packedWireType = source.WireType;
                                                do
                                                {
                                                    // An element written with the Null wire type is
                                                    // added to the list as a null entry.
                                                    string item = null;
                                                    // Only a non-null element goes through the string
                                                    // handshake.
                                                    if (source.WireType != AqlaSerializer.WireType.Null)
                                                    {
                                                        NetObjectOptions itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                                        object itemCurrent = null;
                                                        int itemKey = -1;
                                                        System.Type itemType = typeof(string);
                                                        // Each element has its own start and end pair, so
                                                        // shared strings resolve per element.
                                                        AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemCurrent, source, ref itemType, itemOptions, ref itemKey, true);
                                                        object itemOld = itemCurrent;
                                                        if (itemResult.ShouldRead)
                                                        {
                                                            if (itemKey >= 0)
                                                            {
                                                                itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                                                itemCurrent = AqlaSerializer.ProtoReader.ReadObject(itemCurrent, itemKey, source);
                                                                item = (string)itemCurrent;
                                                            }
                                                            else if (itemResult.IsDynamic)
                                                            {
                                                                if (source.TryReadBuiltinType(ref itemCurrent, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                                {
                                                                    itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                                                    item = (string)itemCurrent;
                                                                }
                                                                else
                                                                {
                                                                    throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (itemResult.IsLateReference)
                                                                {
                                                                    throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                                                }
                                                                // Plain elements are read directly as
                                                                // length-prefixed strings.
                                                                item = source.ReadString();
                                                                itemCurrent = item;
                                                            }
                                                        }
                                                        AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemCurrent, itemResult, source, itemOld, itemType, itemOptions);
                                                        if (!itemResult.ShouldRead)
                                                        {
                                                            item = (string)itemCurrent;
                                                        }
                                                    }
                                                    // Adds every element, null included, so the list
                                                    // keeps the stream's order and count.
                                                    aircrafts.Add(item);
                                                } while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
                                            }
                                            else
                                            {
                                                // Repeated form: one field 1 header per element, and
                                                // the loop ends at the first header that is not
                                                // field 1.
                                                do
                                                {
                                                    string item = null;
                                                    // Null elements skip the handshake and are added as
                                                    // null.
                                                    if (source.WireType != AqlaSerializer.WireType.Null)
                                                    {
                                                        NetObjectOptions itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                                        object itemCurrent = null;
                                                        int itemKey = -1;
                                                        System.Type itemType = typeof(string);
                                                        AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemCurrent, source, ref itemType, itemOptions, ref itemKey, true);
                                                        object itemOld = itemCurrent;
                                                        if (itemResult.ShouldRead)
                                                        {
                                                            if (itemKey >= 0)
                                                            {
                                                                itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                                                itemCurrent = AqlaSerializer.ProtoReader.ReadObject(itemCurrent, itemKey, source);
                                                                item = (string)itemCurrent;
                                                            }
                                                            else if (itemResult.IsDynamic)
                                                            {
                                                                if (source.TryReadBuiltinType(ref itemCurrent, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                                {
                                                                    itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                                                    item = (string)itemCurrent;
                                                                }
                                                                else
                                                                {
                                                                    throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (itemResult.IsLateReference)
                                                                {
                                                                    throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                                                }
                                                                item = source.ReadString();
                                                                itemCurrent = item;
                                                            }
                                                        }
                                                        AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemCurrent, itemResult, source, itemOld, itemType, itemOptions);
                                                        if (!itemResult.ShouldRead)
                                                        {
                                                            item = (string)itemCurrent;
                                                        }
                                                    }
                                                    // Adds in stream order, the same as in the packed
                                                    // loop.
                                                    aircrafts.Add(item);
                                                } while (source.TryReadFieldHeader(1));
                                            }
                                        }
                                        // Closes the list envelope before the wrapper's end call.
                                        AqlaSerializer.ProtoReader.EndSubItem(listToken, source);
                                        current = aircrafts;
                                    }
                                }
                                // Finishes the list's NetObject wrapper, after all element
                                // wrappers are finished.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    aircrafts = (System.Collections.Generic.List<string>)current;
                                }
                            }
                            // The setter runs only if a different list, or null, came out. A list
                            // refilled in place keeps its reference and skips it.
                            if (!object.ReferenceEquals(previousAircrafts, aircrafts))
                            {
                                value.AircraftsOld = aircrafts;
                            }
                            continue;
                        }
                    // Field 122 is a dictionary from string to Aircraft. Each entry is read by the
                    // KeyValuePair Read overload and added one by one.
                    case 122: // Aircrafts
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Keeps the current dictionary for the reference comparison at the end
                            // of this case.
                            System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft> previousAircrafts = value.Aircrafts, aircrafts = previousAircrafts;
                            if (source.WireType == AqlaSerializer.WireType.Null)
                            {
                                aircrafts = null;
                            }
                            else
                            {
                                // The dictionary is reference-tracked without LateSet, and a
                                // late-reference read throws below.
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                object current = aircrafts;
                                int key = -1;
                                System.Type actualType = typeof(System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>);
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    if (key >= 0)
                                    {
                                        // A resolved key reads the whole dictionary through
                                        // ProtoReader.ReadObject and casts the result.
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        aircrafts = (System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            aircrafts = (System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        if (result.IsLateReference)
                                        {
                                            // Dictionaries cannot be read as late references here.
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type Dictionary`2");
                                        }
                                        // Captured before StartSubItem, while WireType still
                                        // describes the field that holds the dictionary.
                                        bool packed = source.WireType == AqlaSerializer.WireType.String;
                                        AqlaSerializer.SubItemToken dictionaryToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                        bool readMore;
                                        do
                                        {
                                            readMore = false;
                                            if (!source.TryReadFieldHeader(1))
                                            {
                                                if (source.ReadFieldHeader() == 0)
                                                {
                                                    break;
                                                }
                                                source.SkipField();
                                                readMore = true;
                                            }
                                        } while (readMore);
                                        // A new dictionary is always created on this path, so
                                        // entries already in Aircrafts are not kept, and the
                                        // reference check below then reassigns the property.
                                        System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft> created = new System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>();
                                        // Registers the new dictionary before its entries are
                                        // read, so entries that refer back to it can resolve.
                                        AqlaSerializer.ProtoReader.NoteObject(created, source);
                                        aircrafts = created;
                                        AqlaSerializer.ProtoReader.NoteObject(aircrafts, source);
                                        // With no field 1 header the dictionary stays empty.
                                        if (source.FieldNumber == 1)
                                        {
                                            // Reused for each entry. It is reset to default before
                                            // every read, so a previous entry's values do not
                                            // carry over.
                                            System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft> entry;
                                            if (packed)
                                            {
                                                // Stored so HasSubValue can test for further packed
                                                // entries of the same wire type.
                                                AqlaSerializer.WireType packedWireType = source.WireType;
                                                do
                                                {
                                                    // Resets the entry, so the Read overload starts from
                                                    // an empty pair.
                                                    entry = default(System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>);
                                                    // The KeyValuePair Read overload decodes one key and
                                                    // its Aircraft value.
                                                    entry = Read(entry, source);
                                                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>>)aircrafts).Add(entry);
                                                } while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
                                            }
                                            else
                                            {
                                                do
                                                {
                                                    // Resets for each repeated entry, the same as in the
                                                    // packed loop.
                                                    entry = default(System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>);
                                                    // Adding through ICollection<KeyValuePair> uses
                                                    // Dictionary's Add, so a duplicate key in the stream
                                                    // throws an ArgumentException instead of
                                                    // overwriting.
                                                    entry = Read(entry, source);
                                                    ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>>)aircrafts).Add(entry);
                                                } while (source.TryReadFieldHeader(1));
                                            }
                                        }
                                        // Closes the dictionary envelope before the wrapper's end
                                        // call.
                                        AqlaSerializer.ProtoReader.EndSubItem(dictionaryToken, source);
                                        current = aircrafts;
                                    }
                                }
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    aircrafts = (System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>)current;
                                }
                            }
                            // A dictionary read on this path is always a new instance, so the
                            // property is reassigned. It stays the same only when the wrapper
                            // handed back the existing dictionary.
                            if (!object.ReferenceEquals(previousAircrafts, aircrafts))
                            {
                                value.Aircrafts = aircrafts;
                            }
                            continue;
                        }
                    // Field 131 is a list of WeatherTheme objects. Each element can be inline,
                    // keyed, dynamic or a late reference, the same choices as the Main field.
                    case 131: // WeatherThemes
                        {
                            if (value == null || !(value is FlightControl.Data.Database.Database))
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // Keeps the existing list so it can be refilled in place, with the
                            // setter skipped when the reference does not change.
                            System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme> previousThemes = value.WeatherThemes, themes = previousThemes;
                            if (source.WireType == AqlaSerializer.WireType.Null)
                            {
                                themes = null;
                            }
                            else
                            {
                                // The list is reference-tracked without LateSet.
                                NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                object current = themes;
                                int key = -1;
                                System.Type actualType = typeof(System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>);
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref current, source, ref actualType, options, ref key, true);
                                object old = current;
                                if (result.ShouldRead)
                                {
                                    if (key >= 0)
                                    {
                                        current = AqlaSerializer.ProtoReader.ReadObject(current, key, source);
                                        themes = (System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>)current;
                                    }
                                    else if (result.IsDynamic)
                                    {
                                        if (source.TryReadBuiltinType(ref current, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true))
                                        {
                                            options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                            themes = (System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>)current;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
                                        }
                                    }
                                    else
                                    {
                                        if (result.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
                                        }
                                        // Captured before the envelope opens. It decides between
                                        // packed and repeated elements.
                                        bool packed = source.WireType == AqlaSerializer.WireType.String;
                                        AqlaSerializer.SubItemToken listToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                        bool readMore;
                                        do
                                        {
                                            readMore = false;
                                            if (!source.TryReadFieldHeader(1))
                                            {
                                                if (source.ReadFieldHeader() == 0)
                                                {
                                                    break;
                                                }
                                                source.SkipField();
                                                readMore = true;
                                            }
                                        } while (readMore);
                                        // Creates a list when there was none. Otherwise the
                                        // existing one is registered and cleared below.
                                        if (themes == null)
                                        {
                                            System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme> created = new System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>();
                                            AqlaSerializer.ProtoReader.NoteObject(created, source);
                                            themes = created;
                                            AqlaSerializer.ProtoReader.NoteObject(themes, source);
                                        }
                                        else
                                        {
                                            // Registers the reused list before it is emptied.
                                            AqlaSerializer.ProtoReader.NoteObject(themes, source);
                                            // Removes old themes, so only the elements in the
                                            // stream remain.
                                            themes.Clear();
                                        }
                                        if (source.FieldNumber == 1)
                                        {
                                            // Both loops decode elements the same way. Only the
                                            // test for a following element differs.
                                            if (packed)
                                            {
                                                AqlaSerializer.WireType packedWireType = source.WireType;
                                                do
                                                {
                                                    // A fresh variable for every element, so each theme
                                                    // starts as null and a late reference always creates
                                                    // its own placeholder.
                                                    FlightControl.Data.Database.WeatherTheme theme = null;
                                                    // A theme written with the Null wire type is added
                                                    // as null.
                                                    if (source.WireType != AqlaSerializer.WireType.Null)
                                                    {
                                                        // No LateSet flag for elements. Late references are
                                                        // handled in the branches below.
                                                        NetObjectOptions itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                                        object itemCurrent = theme;
                                                        // Starts with the key that the branches compare
                                                        // against after the start call, the way field 101
                                                        // does for Main.
                                                        int itemKey = 79;
                                                        System.Type itemType = typeof(FlightControl.Data.Database.WeatherTheme);
                                                        // Each theme element gets its own start and end
                                                        // pair, and the result and key decide which branch
                                                        // reads it.
                                                        AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemCurrent, source, ref itemType, itemOptions, ref itemKey, true);
                                                        object itemOld = itemCurrent;
                                                        if (itemResult.ShouldRead)
                                                        {
                                                            if (itemKey >= 0)
                                                            {
                                                                // Only this key reads the theme inline here. Other
                                                                // keys go to ProtoReader.ReadObject.
                                                                if (itemKey == 79)
                                                                {
                                                                    // A late reference creates and registers a
                                                                    // placeholder theme. Its contents are filled through
                                                                    // NoteLateReference later.
                                                                    if (itemResult.IsLateReference)
                                                                    {
                                                                        // Tells the bare varint form apart from the
                                                                        // length-delimited sub-item form of the placeholder.
                                                                        if (source.WireType != AqlaSerializer.WireType.String)
                                                                        {
                                                                            // Consumes and discards the varint. The object
                                                                            // registered is the theme, not a value from the
                                                                            // number.
                                                                            source.ReadInt32();
                                                                            if (theme != null)
                                                                            {
                                                                                AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                                AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                            }
                                                                            else
                                                                            {
                                                                                FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                                AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                                theme = createdTheme;
                                                                                AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // The sub-item form must be closed again before the
                                                                            // placeholder is registered.
                                                                            AqlaSerializer.SubItemToken referenceToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                                                            // An empty wrapper has no varint to consume.
                                                                            // Otherwise the varint is read before the wrapper is
                                                                            // closed.
                                                                            if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
                                                                            {
                                                                                AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                                                if (theme != null)
                                                                                {
                                                                                    AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                                    AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                                }
                                                                                else
                                                                                {
                                                                                    FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                                    AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                                    theme = createdTheme;
                                                                                    AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                source.ReadInt32();
                                                                                AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                                                if (theme != null)
                                                                                {
                                                                                    AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                                    AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                                }
                                                                                else
                                                                                {
                                                                                    FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                                    AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                                    theme = createdTheme;
                                                                                    AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                                }
                                                                            }
                                                                        }
                                                                        // Gives the placeholder to the element's end call.
                                                                        itemCurrent = theme;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Reads the full theme through the WeatherTheme Read
                                                                        // overload. Since theme starts as null here, that
                                                                        // overload is what creates the instance.
                                                                        theme = Read(theme, source);
                                                                        itemCurrent = theme;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Other resolved keys delegate to ReadObject. The
                                                                    // cast throws if the result is not a WeatherTheme.
                                                                    itemCurrent = AqlaSerializer.ProtoReader.ReadObject(itemCurrent, itemKey, source);
                                                                    theme = (FlightControl.Data.Database.WeatherTheme)itemCurrent;
                                                                }
                                                            }
                                                            else if (itemResult.IsDynamic)
                                                            {
                                                                // A dynamic element must be a built-in type that
                                                                // TryReadBuiltinType can read, or the read stops
                                                                // with an exception.
                                                                if (source.TryReadBuiltinType(ref itemCurrent, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                                {
                                                                    itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                                                    theme = (FlightControl.Data.Database.WeatherTheme)itemCurrent;
                                                                }
                                                                else
                                                                {
                                                                    throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                                }
                                                            }
                                                            else if (itemResult.IsLateReference)
                                                            {
                                                                // A late reference without a key takes the same two
                                                                // wire forms as the keyed late-reference branch
                                                                // above.
                                                                if (source.WireType != AqlaSerializer.WireType.String)
                                                                {
                                                                    source.ReadInt32();
                                                                    if (theme != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                    }
                                                                    else
                                                                    {
                                                                        FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                        AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                        theme = createdTheme;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    AqlaSerializer.SubItemToken referenceToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                                                    if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
                                                                    {
                                                                        AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                                        if (theme != null)
                                                                        {
                                                                            AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                            AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                        }
                                                                        else
                                                                        {
                                                                            FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                            AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                            theme = createdTheme;
                                                                            AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        source.ReadInt32();
                                                                        AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                                        if (theme != null)
                                                                        {
                                                                            AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                            AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                        }
                                                                        else
                                                                        {
                                                                            FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                            AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                            theme = createdTheme;
                                                                            AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                        }
                                                                    }
                                                                }
                                                                // Passes the placeholder on, so the end call
                                                                // finishes with the registered theme.
                                                                itemCurrent = theme;
                                                            }
                                                            else
                                                            {
                                                                // An element that is neither keyed, dynamic nor a
                                                                // late reference cannot be read as a WeatherTheme,
                                                                // so the read throws.
                                                                throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                            }
                                                        }
                                                        // Closes the element wrapper on every path, paired
                                                        // with the element's start call.
                                                        AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemCurrent, itemResult, source, itemOld, itemType, itemOptions);
                                                        if (!itemResult.ShouldRead)
                                                        {
                                                            theme = (FlightControl.Data.Database.WeatherTheme)itemCurrent;
                                                        }
                                                    }
                                                    // Adds the element, including a null, in stream
                                                    // order.
                                                    themes.Add(theme);
                                                } while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
                                            }
                                            else
                                            {
                                                // Repeated form: the loop continues while the next
                                                // header is field 1 again.
                                                do
                                                {
                                                    // Each repeated element also starts from a null
                                                    // theme.
                                                    FlightControl.Data.Database.WeatherTheme theme = null;
                                                    if (source.WireType != AqlaSerializer.WireType.Null)
                                                    {
                                                        NetObjectOptions itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
                                                        object itemCurrent = theme;
                                                        int itemKey = 79;
                                                        System.Type itemType = typeof(FlightControl.Data.Database.WeatherTheme);
                                                        AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemCurrent, source, ref itemType, itemOptions, ref itemKey, true);
                                                        object itemOld = itemCurrent;
                                                        if (itemResult.ShouldRead)
                                                        {
                                                            if (itemKey >= 0)
                                                            {
                                                                // As in the packed loop, this key reads the theme
                                                                // inline and other keys delegate to ReadObject.
                                                                if (itemKey == 79)
                                                                {
                                                                    if (itemResult.IsLateReference)
                                                                    {
                                                                        if (source.WireType != AqlaSerializer.WireType.String)
                                                                        {
                                                                            source.ReadInt32();
                                                                            if (theme != null)
                                                                            {
                                                                                AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                                AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                            }
                                                                            else
                                                                            {
                                                                                FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                                AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                                theme = createdTheme;
                                                                                AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            AqlaSerializer.SubItemToken referenceToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                                                            if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
                                                                            {
                                                                                AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                                                if (theme != null)
                                                                                {
                                                                                    AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                                    AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                                }
                                                                                else
                                                                                {
                                                                                    FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                                    AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                                    theme = createdTheme;
                                                                                    AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                source.ReadInt32();
                                                                                AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                                                if (theme != null)
                                                                                {
                                                                                    AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                                    AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                                }
                                                                                else
                                                                                {
                                                                                    FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                                    AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                                    theme = createdTheme;
                                                                                    AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                                }
                                                                            }
                                                                        }
                                                                        itemCurrent = theme;
                                                                    }
                                                                    else
                                                                    {
                                                                        // The WeatherTheme Read overload creates and fills
                                                                        // the element, since no existing theme is passed.
                                                                        theme = Read(theme, source);
                                                                        itemCurrent = theme;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    itemCurrent = AqlaSerializer.ProtoReader.ReadObject(itemCurrent, itemKey, source);
                                                                    theme = (FlightControl.Data.Database.WeatherTheme)itemCurrent;
                                                                }
                                                            }
                                                            else if (itemResult.IsDynamic)
                                                            {
                                                                if (source.TryReadBuiltinType(ref itemCurrent, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
                                                                {
                                                                    itemOptions = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
                                                                    theme = (FlightControl.Data.Database.WeatherTheme)itemCurrent;
                                                                }
                                                                else
                                                                {
                                                                    throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
                                                                }
                                                            }
                                                            else if (itemResult.IsLateReference)
                                                            {
                                                                if (source.WireType != AqlaSerializer.WireType.String)
                                                                {
                                                                    source.ReadInt32();
                                                                    if (theme != null)
                                                                    {
                                                                        AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                    }
                                                                    else
                                                                    {
                                                                        FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                        AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                        theme = createdTheme;
                                                                        AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    AqlaSerializer.SubItemToken referenceToken = AqlaSerializer.ProtoReader.StartSubItem(source);
                                                                    if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
                                                                    {
                                                                        AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                                        if (theme != null)
                                                                        {
                                                                            AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                            AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                        }
                                                                        else
                                                                        {
                                                                            FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                            AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                            theme = createdTheme;
                                                                            AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        source.ReadInt32();
                                                                        AqlaSerializer.ProtoReader.EndSubItem(referenceToken, source);
                                                                        if (theme != null)
                                                                        {
                                                                            AqlaSerializer.ProtoReader.NoteObject(theme, source);
                                                                            AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                        }
                                                                        else
                                                                        {
                                                                            FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
                                                                            AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
                                                                            theme = createdTheme;
                                                                            AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
                                                                        }
                                                                    }
                                                                }
                                                                itemCurrent = theme;
                                                            }
                                                            else
                                                            {
                                                                throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                                            }
                                                        }
                                                        AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemCurrent, itemResult, source, itemOld, itemType, itemOptions);
                                                        if (!itemResult.ShouldRead)
                                                        {
                                                            theme = (FlightControl.Data.Database.WeatherTheme)itemCurrent;
                                                        }
                                                    }
                                                    // Adds each theme in the order of its field 1
                                                    // header.
                                                    themes.Add(theme);
                                                } while (source.TryReadFieldHeader(1));
                                            }
                                        }
                                        // Closes the list envelope. This must happen before the
                                        // outer wrapper's end call.
                                        AqlaSerializer.ProtoReader.EndSubItem(listToken, source);
                                        current = themes;
                                    }
                                }
                                // Finishes the list's wrapper after all element wrappers have
                                // finished.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(current, result, source, old, actualType, options);
                                if (!result.ShouldRead)
                                {
                                    themes = (System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>)current;
                                }
                            }
                            // The property is reassigned only for a new list or null. A list
                            // cleared and refilled in place keeps its reference.
                            if (!object.ReferenceEquals(previousThemes, themes))
                            {
                                value.WeatherThemes = themes;
                            }
                            continue;
                        }
                    // Unknown field numbers are skipped, so the rest of the Database can still be
                    // read.
                    default:
                        {
                            // Unlike the known cases, this guard only checks for null, but it
                            // still makes sure an instance exists once any field has been seen.
                            if (value == null)
                            {
                                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                                AqlaSerializer.ProtoReader.NoteObject(database, source);
                                value = database;
                            }
                            // SkipField uses the header's wire type to move past the unknown
                            // payload, whatever its length.
                            source.SkipField();
                            continue;
                        }
                }
            }
            // An empty Database message leaves the loop with no instance, so one is created and
            // registered here so the caller always gets a non-null result.
            if (value == null)
            {
                FlightControl.Data.Database.Database database = new FlightControl.Data.Database.Database();
                AqlaSerializer.ProtoReader.NoteObject(database, source);
                value = database;
            }
            // Closes the sub-item opened at the top. This must be the last reader call, so the
            // caller continues from the field after this Database.
            AqlaSerializer.ProtoReader.EndSubItem(token, source);
            // Returns the instance that was passed in and filled, or the one created during
            // reading.
            return value;
        }
    }
