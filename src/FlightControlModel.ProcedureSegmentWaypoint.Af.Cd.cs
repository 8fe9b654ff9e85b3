/*
 * Turns procedure segment objects into AqlaSerializer wire data and back, as part of the
 * FlightControlModel type model. The ProcedureSegmentWaypoint reader walks the field headers of
 * one nested message: fields 1 to 16 each pass the current object to the Read for one segment
 * subtype, which fills or replaces it, and field 21 reads the shared Waypoint member with
 * reference tracking. The Write and Read pairs for ProcedureSegmentAf and ProcedureSegmentCd must
 * agree on field numbers and wire types, because each reader only understands what its writer
 * emits. Every reader registers each object it creates with ProtoReader.NoteObject before setting
 * members, and every StartSubItem is closed by an EndSubItem with its token on the same reader or
 * writer.
 */
using System;
using AqlaSerializer;
using AqlaSerializer.Meta;
sealed public partial class FlightControlModel : TypeModel 
{
   
        /// <summary>
        /// Returns the instance passed in, filled from the stream, or a newly created one. The
        /// result may be a subtype object when a subtype field was present, so callers must use the
        /// return value rather than the argument. Exceptions aside, it is never null, because the
        /// end of the method creates a base instance when nothing else did.
        /// </summary>
        static FlightControl.Data.Database.ProcedureSegmentWaypoint Read(FlightControl.Data.Database.ProcedureSegmentWaypoint segment, ProtoReader reader) {
            // Opens the nested message for this object. The token must reach EndSubItem after the
            // loop so the reader returns to the enclosing message.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the nested message, which ends the loop.
            // Fields may come in any order. Each branch ends with continue, so exactly one branch
            // handles each field.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                } else {
                    // The as-cast gives null when segment is null or is not a ProcedureSegmentAf,
                    // and the ProcedureSegmentAf reader then builds and registers a new instance.
                    // When segment already is one, the same object is filled in place. The
                    // subtype's members sit in their own nested message under this field number.
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentAf, reader);
                    continue;
                }
                // Fields 2 to 16 repeat the same pattern, each number tied to one subtype. The
                // number decides which subtype is built, so changing a mapping changes which class
                // old data turns into.
                if (fieldNumber != 2) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentCd, reader);
                    continue;
                }
                if (fieldNumber != 3) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentCf, reader);
                    continue;
                }
                if (fieldNumber != 4) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentDf, reader);
                    continue;
                }
                if (fieldNumber != 5) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentFa, reader);
                    continue;
                }
                if (fieldNumber != 6) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentFc, reader);
                    continue;
                }
                if (fieldNumber != 7) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentFd, reader);
                    continue;
                }
                if (fieldNumber != 8) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentFm, reader);
                    continue;
                }
                if (fieldNumber != 9) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentHa, reader);
                    continue;
                }
                if (fieldNumber != 10) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentHf, reader);
                    continue;
                }
                if (fieldNumber != 11) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentHm, reader);
                    continue;
                }
                if (fieldNumber != 12) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentIf, reader);
                    continue;
                }
                if (fieldNumber != 13) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentPi, reader);
                    continue;
                }
                if (fieldNumber != 14) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentRf, reader);
                    continue;
                }
                if (fieldNumber != 15) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentTf, reader);
                    continue;
                }
                if (fieldNumber != 16) {
                } else {
                    segment = Read((object) segment as FlightControl.Data.Database.ProcedureSegmentVd, reader);
                    continue;
                }
                // Field 21 is the Waypoint member common to every segment type. A subtype field
                // replaces segment with the subtype's instance, so the subtype field has to come
                // before field 21 for the waypoint to survive. If field 21 came first, a plain
                // ProcedureSegmentWaypoint would be created here. A later field 1 would then cast
                // it to null, and the ProcedureSegmentAf reader would return a fresh object
                // without this waypoint.
                if (fieldNumber != 21) {
                } else {
                    // Any non-null segment, including a subtype instance from an earlier field, is
                    // kept. Only a null segment leads to a new base instance, registered before
                    // its member is set.
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentWaypoint) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentWaypoint createdSegment = new FlightControl.Data.Database.ProcedureSegmentWaypoint();
                        ProtoReader.NoteObject((object) createdSegment, reader);
                        segment = createdSegment;
                    }
                    FlightControl.Data.Database.Waypoint oldWaypoint, newWaypoint;
                    // oldWaypoint keeps the current value so that, at the end, the setter is
                    // called only when reading produced a different object.
                    FlightControl.Data.Database.Waypoint waypoint = oldWaypoint = segment.Waypoint;
                    // The Null wire type marks an explicit null, which clears the member instead
                    // of leaving the old waypoint.
                    if (reader.WireType == WireType.Null) {
                        waypoint = null;
                    } else {
                        NetObjectHelpers.ReadReturnValue readResult;
                        int key;
                        Type type;
                        // These options go to both ReadNetObject_Start and ReadNetObject_End, so
                        // both calls see the same settings unless the dynamic branch below changes
                        // them.
                        BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                        object originalValue;
                        // The current waypoint is passed boxed so the helper can keep it, replace
                        // it, or leave it for the branches below to fill.
                        object boxed = waypoint;
                        // key and type are passed by ref. The helper may overwrite them from the
                        // stream, and the branches below choose their path from the values that
                        // come back.
                        key = 43;
                        type = typeof(FlightControl.Data.Database.Waypoint);
                        // When ShouldRead is false, no member data follows here, and the final
                        // value is taken from boxed after ReadNetObject_End.
                        readResult = NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref type, options, ref key, true);
                        // originalValue records what boxed held before reading, so
                        // ReadNetObject_End receives both the starting and the final object.
                        originalValue = boxed;
                        if (readResult.ShouldRead) {
                            int lateReferenceIndex;
                            SubItemToken lateToken;
                            // A non-negative key names a contract type. Key 43 keeps the Waypoint
                            // path written out in this method, while any other key is handed to
                            // the model through ProtoReader.ReadObject.
                            if (key >= 0) {
                                if (key == 43) {
                                    // A late reference only carries an index at this point, with
                                    // the object's data coming later. So an instance is prepared
                                    // and registered now, to be filled when that data arrives.
                                    if (readResult.IsLateReference) {
                                        // The index comes in two layouts: a bare integer for wire
                                        // types other than String, or an integer wrapped in a
                                        // nested message for the String wire type. In the wrapped
                                        // layout the integer may be absent.
                                        if (reader.WireType != WireType.String) {
                                            lateReferenceIndex = reader.ReadInt32() - 1;
                                            // An existing waypoint is reused as the target.
                                            // Otherwise a new Waypoint is constructed, so in
                                            // either case an instance exists before it is
                                            // recorded.
                                            if ((object) ((object) waypoint as FlightControl.Data.Database.Waypoint) != null) {
                                                if ((object) waypoint == null) {
                                                    throw new ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                }
                                                // NoteObject gives the instance its place in the
                                                // reader's object list. NoteLateReference under key
                                                // 43 then queues it for the deferred read. Every
                                                // late-reference branch makes these two calls in
                                                // this order.
                                                ProtoReader.NoteObject((object) waypoint, reader);
                                                ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                            } else {
                                                FlightControl.Data.Database.Waypoint createdWaypoint = new FlightControl.Data.Database.Waypoint();
                                                ProtoReader.NoteObject((object) createdWaypoint, reader);
                                                waypoint = createdWaypoint;
                                                ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                            }
                                        } else {
                                            lateToken = ProtoReader.StartSubItem(reader);
                                            // HasSubValue tells whether the wrapped message holds
                                            // an integer. When it does not, the nested message is
                                            // closed at once and the same instance setup follows.
                                            if (!ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                                ProtoReader.EndSubItem(lateToken, reader);
                                                if ((object) ((object) waypoint as FlightControl.Data.Database.Waypoint) != null) {
                                                    if ((object) waypoint == null) {
                                                        throw new ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                    }
                                                    ProtoReader.NoteObject((object) waypoint, reader);
                                                    ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                                } else {
                                                    FlightControl.Data.Database.Waypoint createdWaypoint = new FlightControl.Data.Database.Waypoint();
                                                    ProtoReader.NoteObject((object) createdWaypoint, reader);
                                                    waypoint = createdWaypoint;
                                                    ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                                }
                                            } else {
                                                // The integer is read while the nested message is
                                                // still open, and only then is the message closed,
                                                // keeping the StartSubItem and EndSubItem pair
                                                // balanced.
                                                lateReferenceIndex = reader.ReadInt32() - 1;
                                                ProtoReader.EndSubItem(lateToken, reader);
                                                if ((object) ((object) waypoint as FlightControl.Data.Database.Waypoint) != null) {
                                                    if ((object) waypoint == null) {
                                                        throw new ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                                    }
                                                    ProtoReader.NoteObject((object) waypoint, reader);
                                                    ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                                } else {
                                                    FlightControl.Data.Database.Waypoint createdWaypoint = new FlightControl.Data.Database.Waypoint();
                                                    ProtoReader.NoteObject((object) createdWaypoint, reader);
                                                    waypoint = createdWaypoint;
                                                    ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                                }
                                            }
                                        }
                                        // boxed is brought in line with waypoint so
                                        // ReadNetObject_End receives the prepared instance, not
                                        // the starting value.
                                        boxed = waypoint;
                                    } else {
                                        // This is the ordinary case: the full Waypoint data is
                                        // read in place through the IDatabase overload of Read.
                                        // The cast back to Waypoint throws InvalidCastException if
                                        // that overload returns another type.
                                        waypoint = (FlightControl.Data.Database.Waypoint) (object) Read((FlightControl.Data.Database.IDatabase) waypoint, reader);
                                        boxed = waypoint;
                                    }
                                } else {
                                    // Another key means the stream names a different contract
                                    // type. The cast then requires the object read to be a
                                    // Waypoint or derived from it.
                                    boxed = ProtoReader.ReadObject(boxed, key, reader);
                                    waypoint = (FlightControl.Data.Database.Waypoint) boxed;
                                }
                            } else if (readResult.IsDynamic) {
                                if (reader.TryReadBuiltinType(ref boxed, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
                                    // LateSet is added on this path only, and ReadNetObject_End
                                    // receives these updated options.
                                    options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                    waypoint = (FlightControl.Data.Database.Waypoint) boxed;
                                } else {
                                    throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                }
                            } else if (readResult.IsLateReference) {
                                if (reader.WireType != WireType.String) {
                                    lateReferenceIndex = reader.ReadInt32() - 1;
                                    if ((object) ((object) waypoint as FlightControl.Data.Database.Waypoint) != null) {
                                        if ((object) waypoint == null) {
                                            throw new ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                        }
                                        ProtoReader.NoteObject((object) waypoint, reader);
                                        ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                    } else {
                                        FlightControl.Data.Database.Waypoint createdWaypoint = new FlightControl.Data.Database.Waypoint();
                                        ProtoReader.NoteObject((object) createdWaypoint, reader);
                                        waypoint = createdWaypoint;
                                        ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                    }
                                } else {
                                    lateToken = ProtoReader.StartSubItem(reader);
                                    if (!ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                        ProtoReader.EndSubItem(lateToken, reader);
                                        if ((object) ((object) waypoint as FlightControl.Data.Database.Waypoint) != null) {
                                            if ((object) waypoint == null) {
                                                throw new ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                            }
                                            ProtoReader.NoteObject((object) waypoint, reader);
                                            ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                        } else {
                                            FlightControl.Data.Database.Waypoint createdWaypoint = new FlightControl.Data.Database.Waypoint();
                                            ProtoReader.NoteObject((object) createdWaypoint, reader);
                                            waypoint = createdWaypoint;
                                            ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                        }
                                    } else {
                                        lateReferenceIndex = reader.ReadInt32() - 1;
                                        ProtoReader.EndSubItem(lateToken, reader);
                                        if ((object) ((object) waypoint as FlightControl.Data.Database.Waypoint) != null) {
                                            if ((object) waypoint == null) {
                                                throw new ProtoException("Can't create an instance for late reference of type Waypoint; late references are not supported on surrogate serializers and tuples.");
                                            }
                                            ProtoReader.NoteObject((object) waypoint, reader);
                                            ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                        } else {
                                            FlightControl.Data.Database.Waypoint createdWaypoint = new FlightControl.Data.Database.Waypoint();
                                            ProtoReader.NoteObject((object) createdWaypoint, reader);
                                            waypoint = createdWaypoint;
                                            ProtoReader.NoteLateReference(43, (object) waypoint, reader);
                                        }
                                    }
                                }
                                boxed = waypoint;
                            } else {
                                // With no key, no dynamic type and no late reference, there is
                                // nothing to read the value with, so reading stops with an
                                // exception.
                                throw new ProtoException("Dynamic type expected but no type info was read");
                            }
                        }
                        // Runs after every path that does not throw, read or not, so the
                        // bookkeeping begun by ReadNetObject_Start is completed before the value
                        // is used.
                        NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, originalValue, type, options);
                        // When nothing was read, the value is whatever boxed holds after the
                        // helper pair, such as an object met earlier in the stream.
                        if (!readResult.ShouldRead) {
                            waypoint = (FlightControl.Data.Database.Waypoint) boxed;
                        }
                    }
                    newWaypoint = waypoint;
                    // Reading back the very same reference leaves the property untouched. Any
                    // other object, including null, goes through the setter.
                    if (!object.ReferenceEquals((object) oldWaypoint,(object) newWaypoint)) {
                        segment.Waypoint = newWaypoint;
                    }
                    continue;
                }
                // An unknown field still forces an instance to exist, so creation and registration
                // happen in stream order before the field's data is skipped and dropped.
                if ((object) segment == null) {
                    FlightControl.Data.Database.ProcedureSegmentWaypoint created = new FlightControl.Data.Database.ProcedureSegmentWaypoint();
                    ProtoReader.NoteObject((object) created, reader);
                    segment = created;
                }
                reader.SkipField();
            }
            // An empty nested message still yields a registered base instance. This check is what
            // makes the result non-null even when no field was read.
            if ((object) segment == null) {
                FlightControl.Data.Database.ProcedureSegmentWaypoint created = new FlightControl.Data.Database.ProcedureSegmentWaypoint();
                ProtoReader.NoteObject((object) created, reader);
                segment = created;
            }
            ProtoReader.EndSubItem(token, reader);
            return segment;
        }

        /// <summary>
        /// Writes the five ProcedureSegmentAf members as one nested message. The exact-type check
        /// below throws for any class derived from ProcedureSegmentAf, whose extra members would
        /// have no field in this layout. The field numbers and wire types here must stay in step
        /// with the ProcedureSegmentAf reader.
        /// </summary>
        static void Write(FlightControl.Data.Database.ProcedureSegmentAf segment, ProtoWriter writer) {
            // Opens the nested message for segment. The token is closed by the EndSubItem after
            // field 5, so every field below lands inside this message.
            SubItemToken token = ProtoWriter.StartSubItem(segment, true, writer);
            if ((object)segment.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentAf)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentAf), segment.GetType());
            }
            // Each numeric field first begins its header, then either completes it and writes the
            // value, or cancels it when the value is 0. Zeros therefore take no space, and the
            // reader simply never sees the field. For example, TurnDirection 0 writes nothing,
            // while -1 writes field 1 as a Variant Int32.
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            int turnDirection = segment.TurnDirection;
            if (turnDirection != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
                ProtoWriter.WriteInt32(turnDirection, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(2, writer);
            string navaidIdent = segment.NavaidIdent;
            bool writeValue = false; int objectKey = 0;
            // A null NavaidIdent is not left out: it is written with the Null wire type, so the
            // reader sets the property to null instead of keeping its previous value.
            if (navaidIdent == null) {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            } else {
                // The helper reports through writeValue whether the text itself must follow now,
                // or whether the reference data it wrote stands for a string already written. The
                // nested item it opens is closed in both cases.
                SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(navaidIdent, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out objectKey, out writeValue);
                if (writeValue) {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                    ProtoWriter.WriteString(navaidIdent, writer);
                }
                ProtoWriter.EndSubItem(objectToken, writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(3, writer);
            double sweepAngle = segment.SweepAngle;
            // The != 0 test treats -0.0 as zero, so it is omitted. NaN is not equal to zero, so it
            // is written as a Fixed64 value.
            if (sweepAngle != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(sweepAngle, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(4, writer);
            double dmeDistance = segment.DmeDistance;
            if (dmeDistance != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(dmeDistance, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(5, writer);
            int startRadial = segment.StartRadial;
            if (startRadial != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
                ProtoWriter.WriteInt32(startRadial, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }

        /// <summary>
        /// Fills the ProcedureSegmentAf passed in, or a new one, from its nested message and
        /// returns it. Fields missing from the stream, such as zeros the writer skipped, leave the
        /// properties as the instance already had them. When called from the
        /// ProcedureSegmentWaypoint reader, segment is null unless the current object is already a
        /// ProcedureSegmentAf.
        /// </summary>
        static FlightControl.Data.Database.ProcedureSegmentAf Read(FlightControl.Data.Database.ProcedureSegmentAf segment, ProtoReader reader) {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            int fieldNumber, intValue;
            // text holds the string read for field 2 and is overwritten each time that field
            // appears.
            string navaidIdent, text = null;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                } else {
                    // segment is typed as ProcedureSegmentAf, so this test only checks for null.
                    // On the first field the instance is created and registered in the reader's
                    // object list before any member is set. Later fields then reuse it.
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentAf) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentAf created = new FlightControl.Data.Database.ProcedureSegmentAf();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    // TurnDirection is read as an Int32, matching the Variant Int32 the writer
                    // uses for field 1.
                    intValue = reader.ReadInt32();
                    segment.TurnDirection = intValue;
                    continue;
                }
                NetObjectHelpers.ReadReturnValue readResult;
                Type type;
                BclHelpers.NetObjectOptions options;
                object originalValue, boxed;
                if (fieldNumber != 2) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentAf) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentAf created = new FlightControl.Data.Database.ProcedureSegmentAf();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    // The Null wire type here means the writer stored a null NavaidIdent.
                    if (reader.WireType == WireType.Null) {
                        text = null;
                    } else {
                        options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        boxed = null;
                        // intValue is reused as the key passed by ref. -1 means no model key is
                        // expected for a string. A non-negative value after the call means the
                        // stream names a contract type, which is read through
                        // ProtoReader.ReadObject.
                        intValue = -1;
                        type = typeof(string);
                        // Strings are reference-tracked, so the same text can appear once in full
                        // and be referred to afterwards. This matches the AsReference option the
                        // writer uses.
                        readResult = NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref type, options, ref intValue, true);
                        originalValue = boxed;
                        if (readResult.ShouldRead) {
                            if (intValue >= 0) {
                                // This path drops LateSet before the options are handed to
                                // ReadNetObject_End.
                                options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                boxed = ProtoReader.ReadObject(boxed, intValue, reader);
                                text = (string) boxed;
                            } else if (readResult.IsDynamic) {
                                if (reader.TryReadBuiltinType(ref boxed, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
                                    options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                    text = (string) boxed;
                                } else {
                                    throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                }
                            } else {
                                // A late reference is refused for a string and throws. Otherwise
                                // the text is read directly and boxed for the helper.
                                if (readResult.IsLateReference) {
                                    throw new ProtoException("Late reference can't be deserialized for type " + "String");
                                }
                                text = reader.ReadString();
                                boxed = text;
                            }
                        }
                        NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, originalValue, type, options);
                        // When the helper resolved the value without reading, boxed holds the
                        // string from earlier in the stream.
                        if (!readResult.ShouldRead) {
                            text = (string) boxed;
                        }
                    }
                    navaidIdent = text;
                    // The setter runs on every occurrence of field 2, even when the value is null
                    // or unchanged.
                    segment.NavaidIdent = navaidIdent;
                    continue;
                }
                double doubleValue;
                if (fieldNumber != 3) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentAf) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentAf created = new FlightControl.Data.Database.ProcedureSegmentAf();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    // Doubles are read as Fixed64, matching how the writer stores SweepAngle and
                    // DmeDistance.
                    double sweepAngle = reader.ReadDouble();
                    segment.SweepAngle = sweepAngle;
                    continue;
                }
                if (fieldNumber != 4) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentAf) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentAf created = new FlightControl.Data.Database.ProcedureSegmentAf();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    doubleValue = reader.ReadDouble();
                    segment.DmeDistance = doubleValue;
                    continue;
                }
                if (fieldNumber != 5) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentAf) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentAf created = new FlightControl.Data.Database.ProcedureSegmentAf();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    intValue = reader.ReadInt32();
                    segment.StartRadial = intValue;
                    continue;
                }
                // As in the base reader, an unknown field still creates and registers the instance
                // before its data is skipped.
                if ((object) segment == null) {
                    FlightControl.Data.Database.ProcedureSegmentAf created = new FlightControl.Data.Database.ProcedureSegmentAf();
                    ProtoReader.NoteObject((object) created, reader);
                    segment = created;
                }
                reader.SkipField();
            }
            // An empty nested message still yields a new ProcedureSegmentAf, so the caller never
            // gets null back.
            if ((object) segment == null) {
                FlightControl.Data.Database.ProcedureSegmentAf created = new FlightControl.Data.Database.ProcedureSegmentAf();
                ProtoReader.NoteObject((object) created, reader);
                segment = created;
            }
            ProtoReader.EndSubItem(token, reader);
            return segment;
        }

        /// <summary>
        /// Writes the six ProcedureSegmentCd members the same way as the ProcedureSegmentAf writer.
        /// A null NavaidIdent is written as Null, numbers are written only when nonzero, and only
        /// an object whose runtime type is exactly ProcedureSegmentCd is accepted. Its field
        /// numbers have to match the ProcedureSegmentCd reader, not the ProcedureSegmentAf one.
        /// </summary>
        static void Write(FlightControl.Data.Database.ProcedureSegmentCd segment, ProtoWriter writer) {
            SubItemToken token = ProtoWriter.StartSubItem(segment, true, writer);
            if ((object)segment.GetType() != typeof(FlightControl.Data.Database.ProcedureSegmentCd)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.ProcedureSegmentCd), segment.GetType());
            }
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            int turnDirection = segment.TurnDirection;
            if (turnDirection != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
                ProtoWriter.WriteInt32(turnDirection, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(2, writer);
            string navaidIdent = segment.NavaidIdent;
            bool writeValue = false;
            int objectKey = 0;
            if (navaidIdent == null) {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            } else {
                SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(navaidIdent, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out objectKey, out writeValue);
                if (writeValue) {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                    ProtoWriter.WriteString(navaidIdent, writer);
                }
                ProtoWriter.EndSubItem(objectToken, writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(3, writer);
            // For example, a WaypointBearing of 0.0 cancels the header and writes nothing, while
            // 90.5 writes field 3 as Fixed64.
            double waypointBearing = segment.WaypointBearing;
            if (waypointBearing != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(waypointBearing, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(4, writer);
            double waypointDistance = segment.WaypointDistance;
            if (waypointDistance != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(waypointDistance, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(5, writer);
            // MagneticCourse is an Int32 sent as Variant, and 0 is omitted like the other numbers.
            int magneticCourse = segment.MagneticCourse;
            if (magneticCourse != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
                ProtoWriter.WriteInt32(magneticCourse, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.WriteFieldHeaderBegin(6, writer);
            double dmeDistance = segment.DmeDistance;
            if (dmeDistance != 0) {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(dmeDistance, writer);
            } else {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }
            ProtoWriter.EndSubItem(token, writer);
        }

        /// <summary>
        /// Reads what the ProcedureSegmentCd writer produced. Fields 1 and 5 are Int32, fields 3, 4
        /// and 6 are doubles, and field 2 is a reference-tracked string. Unknown fields are
        /// skipped, and the returned instance is never null.
        /// </summary>
        static FlightControl.Data.Database.ProcedureSegmentCd Read(FlightControl.Data.Database.ProcedureSegmentCd segment, ProtoReader reader) {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            int fieldNumber, intValue;
            string navaidIdent, text = null;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                if (fieldNumber != 1) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentCd) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentCd created = new FlightControl.Data.Database.ProcedureSegmentCd();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    intValue = reader.ReadInt32();
                    segment.TurnDirection = intValue;
                    continue;
                }
                NetObjectHelpers.ReadReturnValue readResult;
                Type type;
                BclHelpers.NetObjectOptions options;
                object originalValue, boxed;
                if (fieldNumber != 2) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentCd) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentCd created = new FlightControl.Data.Database.ProcedureSegmentCd();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    // Explicit null and reference handling for NavaidIdent follow the same steps
                    // as in the ProcedureSegmentAf reader, including the refusal of late
                    // references.
                    if (reader.WireType == WireType.Null) {
                        text = null;
                    } else {
                        options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                        boxed = null;
                        intValue = -1;
                        type = typeof(string);
                        readResult = NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref type, options, ref intValue, true);
                        originalValue = boxed;
                        if (readResult.ShouldRead) {
                            if (intValue >= 0) {
                                options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
                                boxed = ProtoReader.ReadObject(boxed, intValue, reader);
                                text = (string) boxed;
                            } else if (readResult.IsDynamic) {
                                if (reader.TryReadBuiltinType(ref boxed, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
                                    options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
                                    text = (string) boxed;
                                } else {
                                    throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
                                }
                            } else {
                                if (readResult.IsLateReference) {
                                    throw new ProtoException("Late reference can't be deserialized for type " + "String");
                                }
                                text = reader.ReadString();
                                boxed = text;
                            }
                        }
                        NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, originalValue, type, options);
                        if (!readResult.ShouldRead) {
                            text = (string) boxed;
                        }
                    }
                    navaidIdent = text;
                    segment.NavaidIdent = navaidIdent;
                    continue;
                }
                // The two double locals only carry one value from reader to setter. Nothing is
                // kept between passes of the loop.
                double distanceValue, doubleValue;
                if (fieldNumber != 3) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentCd) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentCd created = new FlightControl.Data.Database.ProcedureSegmentCd();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    doubleValue = reader.ReadDouble();
                    segment.WaypointBearing = doubleValue;
                    continue;
                }
                if (fieldNumber != 4) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentCd) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentCd created = new FlightControl.Data.Database.ProcedureSegmentCd();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    distanceValue = reader.ReadDouble();
                    segment.WaypointDistance = distanceValue;
                    continue;
                }
                if (fieldNumber != 5) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentCd) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentCd created = new FlightControl.Data.Database.ProcedureSegmentCd();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    intValue = reader.ReadInt32();
                    segment.MagneticCourse = intValue;
                    continue;
                }
                // Here field 6 holds DmeDistance, whereas the ProcedureSegmentAf layout puts it in
                // field 4. The two readers therefore can't read each other's data.
                if (fieldNumber != 6) {
                } else {
                    if ((object) segment != null && (object) segment is FlightControl.Data.Database.ProcedureSegmentCd) {
                    } else {
                        FlightControl.Data.Database.ProcedureSegmentCd created = new FlightControl.Data.Database.ProcedureSegmentCd();
                        ProtoReader.NoteObject((object) created, reader);
                        segment = created;
                    }
                    doubleValue = reader.ReadDouble();
                    segment.DmeDistance = doubleValue;
                    continue;
                }
                // An unknown field creates and registers the instance if needed, then its data is
                // skipped.
                if ((object) segment == null) {
                    FlightControl.Data.Database.ProcedureSegmentCd created = new FlightControl.Data.Database.ProcedureSegmentCd();
                    ProtoReader.NoteObject((object) created, reader);
                    segment = created;
                }
                reader.SkipField();
            }
            // With no fields at all, a new ProcedureSegmentCd is still created and registered, so
            // the caller gets an object.
            if ((object) segment == null) {
                FlightControl.Data.Database.ProcedureSegmentCd created = new FlightControl.Data.Database.ProcedureSegmentCd();
                ProtoReader.NoteObject((object) created, reader);
                segment = created;
            }
            // Closing with the token from the start returns the reader to the enclosing message
            // before the instance goes back to the caller.
            ProtoReader.EndSubItem(token, reader);
            return segment;
        }
    }
