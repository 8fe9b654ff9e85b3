public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Reads one TaxiHolding root from the reader and returns it. It reuses the caller's instance
    /// when one is passed in and otherwise creates one with the parameterless constructor. After
    /// the root framing, a reference-tracking helper picks one of four paths: a read by key, a
    /// built-in dynamic value, a late reference, or an inline body. The inline body carries
    /// TaxiPoint in field 1, Type in field 2 and Direction in field 3. A Null wire type returns
    /// null.
    /// </summary>
    private static FlightControl.Data.Database.TaxiHolding ReadRoot(FlightControl.Data.Database.TaxiHolding value, AqlaSerializer.ProtoReader reader)
    {
        // Holds the decoded field-2 value; it is declared at method level, so each occurrence of
        // field 2 in the loop writes the same local before it is copied to value.Type.
        FlightControl.Data.Database.TaxiHolding.HoldingType holdingType = default;
        // ExpectRoot comes before anything else is read; the header, footer and sub-item opened
        // here are consumed again at the bottom in reverse order.
        AqlaSerializer.ProtoReader.ExpectRoot(reader);
        // The whole root is one sub-item; rootToken is closed at the very end, after the footer,
        // on every path including the null one.
        AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
        // ownHeader is kept so that ReadOwnFooter at the end can be paired with it.
        int ownHeader = AqlaSerializer.RootHelpers.ReadOwnHeader(true, reader);
        // A Null wire type here means a null TaxiHolding was stored; the caller's instance is
        // dropped and null is returned, but the footer and root sub-item are still read below.
        if (reader.WireType == AqlaSerializer.WireType.Null)
        {
            value = null;
        }
        else
        {
            AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult;
            int typeKey;
            System.Type type;
            // AsReference plus UseConstructor is the same pair the SourceFile writer below passes
            // for its root object; LateSet is added only if the dynamic branch succeeds.
            AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
            object original;
            object obj = value;
            // typeKey starts at -1, so only ReadNetObject_Start can make it non-negative; a value
            // of 0 or more afterwards selects the read-by-key branch.
            typeKey = -1;
            type = typeof(FlightControl.Data.Database.TaxiHolding);
            // ReadNetObject_Start may replace obj, type and typeKey through its ref parameters;
            // the flags on readResult then pick the branch below.
            readResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type, options, ref typeKey, true);
            // original keeps the object as it stood right after the start call; ReadNetObject_End
            // later receives both it and the final obj.
            original = obj;
            // When ShouldRead is false, no body is read here, and the result comes back through
            // obj after ReadNetObject_End, as the check near the end shows.
            if (readResult.ShouldRead)
            {
                // A non-negative key hands the whole body to the model's ReadObject; the cast that
                // follows throws InvalidCastException if the returned object is not a TaxiHolding.
                if (typeKey >= 0)
                {
                    obj = AqlaSerializer.ProtoReader.ReadObject(obj, typeKey, reader);
                    value = (FlightControl.Data.Database.TaxiHolding)obj;
                }
                else if (readResult.IsDynamic)
                {
                    // A dynamic value is accepted only if TryReadBuiltinType can read it for the
                    // type's code; anything else throws a ProtoException that names the type.
                    if (reader.TryReadBuiltinType(ref obj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                    {
                        // LateSet is added so that the ReadNetObject_End call below runs with it
                        // for this built-in value.
                        options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                        value = (FlightControl.Data.Database.TaxiHolding)obj;
                    }
                    else
                    {
                        throw new AqlaSerializer.ProtoException(@"Dynamic type is not a contract-type: " + type.Name);
                    }
                }
                else if (readResult.IsLateReference)
                {
                    // A late reference arrives in one of three shapes: a bare varint when the wire
                    // type is not String, or a String-framed sub-item that is either empty or
                    // holds one varint. All three end the same way: one instance is guaranteed,
                    // noted, and recorded under 68.
                    if (reader.WireType != AqlaSerializer.WireType.String)
                    {
                        // Consumes the varint that carries the reference so the reader moves past
                        // it.
                        reader.ReadInt32();
                        // With no instance from the caller, a new TaxiHolding is built; otherwise
                        // the caller's instance is the one that gets registered.
                        if (value == null)
                        {
                            FlightControl.Data.Database.TaxiHolding created = new FlightControl.Data.Database.TaxiHolding();
                            // NoteObject registers the instance with the reader before
                            // NoteLateReference records it under the constant 68; both calls
                            // receive the same object.
                            AqlaSerializer.ProtoReader.NoteObject(created, reader);
                            value = created;
                            AqlaSerializer.ProtoReader.NoteLateReference(68, value, reader);
                        }
                        else
                        {
                            AqlaSerializer.ProtoReader.NoteObject(value, reader);
                            AqlaSerializer.ProtoReader.NoteLateReference(68, value, reader);
                        }
                    }
                    else
                    {
                        // In the String shape the reference data is framed as its own sub-item, so
                        // referenceToken is closed before the instance is noted.
                        AqlaSerializer.SubItemToken referenceToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                        // An empty sub-item has no varint to read, so it is closed at once.
                        if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                        {
                            AqlaSerializer.ProtoReader.EndSubItem(referenceToken, reader);
                            if (value == null)
                            {
                                FlightControl.Data.Database.TaxiHolding created = new FlightControl.Data.Database.TaxiHolding();
                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                value = created;
                                AqlaSerializer.ProtoReader.NoteLateReference(68, value, reader);
                            }
                            else
                            {
                                AqlaSerializer.ProtoReader.NoteObject(value, reader);
                                AqlaSerializer.ProtoReader.NoteLateReference(68, value, reader);
                            }
                        }
                        else
                        {
                            // Here the sub-item holds one varint, which is consumed before the
                            // sub-item is closed.
                            reader.ReadInt32();
                            AqlaSerializer.ProtoReader.EndSubItem(referenceToken, reader);
                            if (value == null)
                            {
                                FlightControl.Data.Database.TaxiHolding created = new FlightControl.Data.Database.TaxiHolding();
                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                value = created;
                                AqlaSerializer.ProtoReader.NoteLateReference(68, value, reader);
                            }
                            else
                            {
                                AqlaSerializer.ProtoReader.NoteObject(value, reader);
                                AqlaSerializer.ProtoReader.NoteLateReference(68, value, reader);
                            }
                        }
                    }
                    // obj is pointed at the noted instance so that ReadNetObject_End sees the same
                    // object this method returns.
                    obj = value;
                }
                else
                {
                    // The inline body is its own sub-item; fields inside it may come in any order,
                    // and a repeated Type or Direction overwrites the earlier value.
                    AqlaSerializer.SubItemToken fieldsToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    // ReadFieldHeader gives the next field number; the loop ends when it returns 0
                    // or less, which is how the end of the body shows up.
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                    {
                        // Every branch, known field or not, first makes sure value exists, so even
                        // a body holding only unknown fields yields a TaxiHolding rather than
                        // null.
                        if (fieldNumber != 1)
                        {
                            if (fieldNumber != 2)
                            {
                                if (fieldNumber != 3)
                                {
                                    if (value == null)
                                    {
                                        FlightControl.Data.Database.TaxiHolding created = new FlightControl.Data.Database.TaxiHolding();
                                        AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                        value = created;
                                    }
                                    // Field numbers other than 1, 2 and 3 are skipped without
                                    // error; for example, a field 9 is passed over and value keeps
                                    // whatever the other fields set.
                                    reader.SkipField();
                                }
                                else
                                {
                                    if (value == null)
                                    {
                                        FlightControl.Data.Database.TaxiHolding created = new FlightControl.Data.Database.TaxiHolding();
                                        AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                        value = created;
                                    }
                                    // Field 3 is read as a double and stored directly in
                                    // Direction.
                                    double direction = reader.ReadDouble();
                                    value.Direction = direction;
                                }
                            }
                            else
                            {
                                if (value == null)
                                {
                                    FlightControl.Data.Database.TaxiHolding created = new FlightControl.Data.Database.TaxiHolding();
                                    AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                    value = created;
                                }
                                // Only 0 (EndToEnd) and 1 (LeftRight) are accepted; any other number
                                // throws, so a new HoldingType member needs a case here and in the
                                // writer.
                                int rawType = reader.ReadInt32();
                                switch (rawType)
                                {
                                    case 0:
                                        holdingType = FlightControl.Data.Database.TaxiHolding.HoldingType.EndToEnd;
                                        break;
                                    case 1:
                                        holdingType = FlightControl.Data.Database.TaxiHolding.HoldingType.LeftRight;
                                        break;
                                    default:
                                        reader.ThrowEnumException(typeof(FlightControl.Data.Database.TaxiHolding.HoldingType), rawType);
                                        break;
                                }

                                // The enum from the switch is copied to value.Type; if field 2
                                // appears twice, say with 0 then 1, the property ends as
                                // LeftRight.
                                FlightControl.Data.Database.TaxiHolding.HoldingType readType = holdingType;
                                value.Type = readType;
                            }
                        }
                        else
                        {
                            // Field 1 holds the TaxiPoint, which is read with its own nested
                            // reference handling, parallel to the root's.
                            if (value == null)
                            {
                                FlightControl.Data.Database.TaxiHolding created = new FlightControl.Data.Database.TaxiHolding();
                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            FlightControl.Data.Database.TaxiPoint oldTaxiPoint;
                            FlightControl.Data.Database.TaxiPoint taxiPoint;
                            // oldTaxiPoint keeps the current property value, so the setter at the
                            // end runs only when the read produced a different object.
                            taxiPoint = oldTaxiPoint = value.TaxiPoint;
                            // A Null wire type sets the point to null; because that differs from a
                            // non-null old value, the property is then cleared.
                            if (reader.WireType == AqlaSerializer.WireType.Null)
                            {
                                taxiPoint = null;
                            }
                            else
                            {
                                // The point uses the same AsReference and UseConstructor options
                                // as the root; pointOptions gains LateSet only in the dynamic
                                // branch.
                                AqlaSerializer.BclHelpers.NetObjectOptions pointOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                object pointObj = taxiPoint;
                                // The root's key starts at -1, but the point's key starts at 51;
                                // if the start call leaves it unchanged and ShouldRead is true,
                                // the key-51 branch below handles the body.
                                int pointTypeKey = 51;
                                System.Type pointType = typeof(FlightControl.Data.Database.TaxiPoint);
                                // The start call may swap pointObj, pointType and pointTypeKey
                                // through their ref parameters.
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue pointResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref pointObj, reader, ref pointType, pointOptions, ref pointTypeKey, true);
                                object pointOriginal = pointObj;
                                // If ShouldRead is false, nothing in here consumes the point, and
                                // the result is taken from pointObj after ReadNetObject_End.
                                if (pointResult.ShouldRead)
                                {
                                    if (pointTypeKey >= 0)
                                    {
                                        // Key 51 is handled in this method; any other non-negative
                                        // key goes through the model's generic ReadObject and a
                                        // cast.
                                        if (pointTypeKey == 51)
                                        {
                                            // Within key 51, a late reference takes the same three
                                            // wire shapes as the root's late-reference branch, but
                                            // uses 51 instead of 68 for NoteLateReference.
                                            if (pointResult.IsLateReference)
                                            {
                                                if (reader.WireType != AqlaSerializer.WireType.String)
                                                {
                                                    reader.ReadInt32();
                                                    if (taxiPoint == null)
                                                    {
                                                        FlightControl.Data.Database.TaxiPoint createdPoint = new FlightControl.Data.Database.TaxiPoint();
                                                        AqlaSerializer.ProtoReader.NoteObject(createdPoint, reader);
                                                        taxiPoint = createdPoint;
                                                        AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                    }
                                                    else
                                                    {
                                                        AqlaSerializer.ProtoReader.NoteObject(taxiPoint, reader);
                                                        AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                    }
                                                }
                                                else
                                                {
                                                    AqlaSerializer.SubItemToken pointReferenceToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                    if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                                    {
                                                        AqlaSerializer.ProtoReader.EndSubItem(pointReferenceToken, reader);
                                                        if (taxiPoint == null)
                                                        {
                                                            FlightControl.Data.Database.TaxiPoint createdPoint = new FlightControl.Data.Database.TaxiPoint();
                                                            AqlaSerializer.ProtoReader.NoteObject(createdPoint, reader);
                                                            taxiPoint = createdPoint;
                                                            AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                        }
                                                        else
                                                        {
                                                            AqlaSerializer.ProtoReader.NoteObject(taxiPoint, reader);
                                                            AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        reader.ReadInt32();
                                                        AqlaSerializer.ProtoReader.EndSubItem(pointReferenceToken, reader);
                                                        if (taxiPoint == null)
                                                        {
                                                            FlightControl.Data.Database.TaxiPoint createdPoint = new FlightControl.Data.Database.TaxiPoint();
                                                            AqlaSerializer.ProtoReader.NoteObject(createdPoint, reader);
                                                            taxiPoint = createdPoint;
                                                            AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                        }
                                                        else
                                                        {
                                                            AqlaSerializer.ProtoReader.NoteObject(taxiPoint, reader);
                                                            AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                        }
                                                    }
                                                }
                                                pointObj = taxiPoint;
                                            }
                                            else
                                            {
                                                // Otherwise the body goes to the Read overload
                                                // taking a TaxiPoint, which is passed the current
                                                // point, possibly null, and returns the result.
                                                taxiPoint = Read(taxiPoint, reader);
                                                pointObj = taxiPoint;
                                            }
                                        }
                                        else
                                        {
                                            // The cast throws InvalidCastException if ReadObject
                                            // returns something other than a TaxiPoint.
                                            pointObj = AqlaSerializer.ProtoReader.ReadObject(pointObj, pointTypeKey, reader);
                                            taxiPoint = (FlightControl.Data.Database.TaxiPoint)pointObj;
                                        }
                                    }
                                    else if (pointResult.IsDynamic)
                                    {
                                        // The same rule applies as for the root: a dynamic point
                                        // must be readable as a built-in type for its type code,
                                        // or a ProtoException names the type.
                                        if (reader.TryReadBuiltinType(ref pointObj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(pointType), true))
                                        {
                                            pointOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                            taxiPoint = (FlightControl.Data.Database.TaxiPoint)pointObj;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException(@"Dynamic type is not a contract-type: " + pointType.Name);
                                        }
                                    }
                                    else if (pointResult.IsLateReference)
                                    {
                                        // A late reference outside the key-51 branch is decoded in
                                        // the same three ways and is again recorded under 51.
                                        if (reader.WireType != AqlaSerializer.WireType.String)
                                        {
                                            reader.ReadInt32();
                                            if (taxiPoint == null)
                                            {
                                                FlightControl.Data.Database.TaxiPoint createdPoint = new FlightControl.Data.Database.TaxiPoint();
                                                AqlaSerializer.ProtoReader.NoteObject(createdPoint, reader);
                                                taxiPoint = createdPoint;
                                                AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                            }
                                            else
                                            {
                                                AqlaSerializer.ProtoReader.NoteObject(taxiPoint, reader);
                                                AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                            }
                                        }
                                        else
                                        {
                                            AqlaSerializer.SubItemToken pointReferenceToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                                            if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                                            {
                                                AqlaSerializer.ProtoReader.EndSubItem(pointReferenceToken, reader);
                                                if (taxiPoint == null)
                                                {
                                                    FlightControl.Data.Database.TaxiPoint createdPoint = new FlightControl.Data.Database.TaxiPoint();
                                                    AqlaSerializer.ProtoReader.NoteObject(createdPoint, reader);
                                                    taxiPoint = createdPoint;
                                                    AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                }
                                                else
                                                {
                                                    AqlaSerializer.ProtoReader.NoteObject(taxiPoint, reader);
                                                    AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                }
                                            }
                                            else
                                            {
                                                reader.ReadInt32();
                                                AqlaSerializer.ProtoReader.EndSubItem(pointReferenceToken, reader);
                                                if (taxiPoint == null)
                                                {
                                                    FlightControl.Data.Database.TaxiPoint createdPoint = new FlightControl.Data.Database.TaxiPoint();
                                                    AqlaSerializer.ProtoReader.NoteObject(createdPoint, reader);
                                                    taxiPoint = createdPoint;
                                                    AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                }
                                                else
                                                {
                                                    AqlaSerializer.ProtoReader.NoteObject(taxiPoint, reader);
                                                    AqlaSerializer.ProtoReader.NoteLateReference(51, taxiPoint, reader);
                                                }
                                            }
                                        }
                                        pointObj = taxiPoint;
                                    }
                                    else
                                    {
                                        // Reaching here means the key is negative and the result
                                        // is neither dynamic nor a late reference. The root reads
                                        // inline fields in this case, but the point has no inline
                                        // path at this level, so the read stops with a
                                        // ProtoException.
                                        throw new AqlaSerializer.ProtoException(@"Dynamic type expected but no type info was read");
                                    }
                                }

                                // ReadNetObject_End runs on every non-null point path, with
                                // pointOptions as they may have been changed above.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(pointObj, pointResult, reader, pointOriginal, pointType, pointOptions);
                                // When ShouldRead was false, the start call supplied pointObj, and
                                // that object becomes the point.
                                if (!pointResult.ShouldRead)
                                {
                                    taxiPoint = (FlightControl.Data.Database.TaxiPoint)pointObj;
                                }
                            }

                            // ReferenceEquals decides, not Equals: the setter runs only when a
                            // different object, or null, replaced the old one.
                            if (!System.Object.ReferenceEquals(oldTaxiPoint, taxiPoint))
                            {
                                value.TaxiPoint = taxiPoint;
                            }
                        }
                    }

                    // An empty body never enters the loop, so value may still be null; an instance
                    // is created and noted here, so a non-null wire value always yields an object.
                    if (value == null)
                    {
                        FlightControl.Data.Database.TaxiHolding created = new FlightControl.Data.Database.TaxiHolding();
                        AqlaSerializer.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }

                    // The body sub-item is closed only after the loop and the fallback creation.
                    AqlaSerializer.ProtoReader.EndSubItem(fieldsToken, reader);
                    obj = value;
                }
            }

            // ReadNetObject_End is called for every non-null root, whichever branch ran, with
            // original as captured right after the start call.
            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, readResult, reader, original, type, options);

            // When the start call decided that no body was to be read, the result comes from obj
            // instead of from the branches above.
            if (!readResult.ShouldRead)
            {
                value = (FlightControl.Data.Database.TaxiHolding)obj;
            }
        }

        // The footer and the end of the root sub-item are read on every path, the null one
        // included, using ownHeader from the start.
        AqlaSerializer.RootHelpers.ReadOwnFooter(true, ownHeader, reader);
        AqlaSerializer.ProtoReader.EndSubItem(rootToken, true, reader);
        // The returned reference is the caller's instance, a newly created one, an object from the
        // reference helpers, or null.
        return value;
    }

    /// <summary>
    /// Writes HoldingType as field 1, a varint: EndToEnd is 0, LeftRight is 1. These numbers must match
    /// the reader below or stored data changes meaning.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.TaxiHolding.HoldingType value, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.ProtoWriter.ExpectRoot(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
        // The numbers come from the case labels, not from the enum's underlying values, so
        // reordering HoldingType members leaves the stored numbers unchanged; any other value,
        // such as an integer cast to HoldingType, reaches ThrowEnumException.
        switch (value)
        {
            case FlightControl.Data.Database.TaxiHolding.HoldingType.EndToEnd:
                {
                    AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
                    break;
                }

            case FlightControl.Data.Database.TaxiHolding.HoldingType.LeftRight:
                {
                    AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
                    break;
                }

            default:
                {
                    AqlaSerializer.ProtoWriter.ThrowEnumException(writer, value);
                    break;
                }
        }
    }

    /// <summary>
    /// Reads a lone HoldingType root as exactly one field 1 holding a varint, the inverse of the
    /// writer above.
    /// </summary>
    private static FlightControl.Data.Database.TaxiHolding.HoldingType ReadRoot(FlightControl.Data.Database.TaxiHolding.HoldingType value, AqlaSerializer.ProtoReader reader)
    {
        // type starts at its default and is set only by a matching case.
        FlightControl.Data.Database.TaxiHolding.HoldingType type = default;
        AqlaSerializer.ProtoReader.ExpectRoot(reader);
        // The first field must be number 1; a header of 2, or a ReadFieldHeader result of 0,
        // raises "Expected tag 1".
        if (reader.ReadFieldHeader() != 1)
        {
            throw new AqlaSerializer.ProtoException("Expected tag 1");
        }

        // Only one varint is read; this method looks at nothing after it.
        int rawValue = reader.ReadInt32();
        // For example, a stored 0 gives EndToEnd and 1 gives LeftRight, while 2 or -1 reaches
        // ThrowEnumException.
        switch (rawValue)
        {
            case 0:
                {
                    type = FlightControl.Data.Database.TaxiHolding.HoldingType.EndToEnd;
                    break;
                }

            case 1:
                {
                    type = FlightControl.Data.Database.TaxiHolding.HoldingType.LeftRight;
                    break;
                }

            default:
                {
                    reader.ThrowEnumException(typeof(FlightControl.Data.Database.TaxiHolding.HoldingType), rawValue);
                    break;
                }
        }

        return type;
    }

    /// <summary>
    /// Writes one SourceFile root in this order: the root sub-item, the own header, a
    /// reference-tracked object, and inside it field 1 with the path. Tokens close in reverse order
    /// of opening: path, fields, object, then the footer and the root.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.SourceFile value, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.ProtoWriter.ExpectRoot(writer);
        // The root sub-item is opened with no object and false, while the fields sub-item below is
        // opened with the value and true.
        AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer);
        // WriteOwnHeader pairs with WriteOwnFooter before the root closes, just as ReadOwnHeader
        // and ReadOwnFooter pair in the reader below.
        AqlaSerializer.RootHelpers.WriteOwnHeader(writer);
        bool shouldWrite = default;
        int typeKey = default;
        // WriteNetObject_Start reports through shouldWrite whether the fields follow; objectToken
        // is closed after the if in either case.
        AqlaSerializer.SubItemToken objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out typeKey, out shouldWrite);
        if (shouldWrite)
        {
            AqlaSerializer.SubItemToken fieldsToken = AqlaSerializer.ProtoWriter.StartSubItem(value, true, writer);
            // Only an exact SourceFile passes; an instance of any derived class goes to
            // ThrowUnexpectedSubtype.
            if (value.GetType() != typeof(FlightControl.Data.Database.SourceFile))
            {
                AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.SourceFile), value.GetType());
            }

            // Field 1 is begun before the null check, and is then completed with either the Null
            // wire type or, after the reference start, with String.
            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
            string path = value.Path;
            if (path == null)
            {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
            }
            else
            {
                bool shouldWritePath = default;
                int pathTypeKey = default;
                // The path string is itself reference-tracked, with LateSet added; the reader uses
                // the same three options when it starts reading the path.
                AqlaSerializer.SubItemToken pathToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(path, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out pathTypeKey, out shouldWritePath);
                // The string text is written only when shouldWritePath is true; pathToken is
                // closed in both cases.
                if (shouldWritePath)
                {
                    AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                    AqlaSerializer.ProtoWriter.WriteString(path, writer);
                }

                AqlaSerializer.ProtoWriter.EndSubItem(pathToken, writer);
            }

            // fieldsToken is closed inside the if because that is the only place it is opened.
            AqlaSerializer.ProtoWriter.EndSubItem(fieldsToken, writer);
        }

        AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
        AqlaSerializer.RootHelpers.WriteOwnFooter(writer);
        AqlaSerializer.ProtoWriter.EndSubItem(rootToken, writer);
    }

    /// <summary>
    /// Reads one SourceFile root, mirroring WriteRoot above. It uses the same framing and reference
    /// branches as the TaxiHolding reader, with 70 as the late-reference constant and a single
    /// known field, 1, holding Path.
    /// </summary>
    private static FlightControl.Data.Database.SourceFile ReadRoot(FlightControl.Data.Database.SourceFile value, AqlaSerializer.ProtoReader reader)
    {
        AqlaSerializer.ProtoReader.ExpectRoot(reader);
        AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
        int ownHeader = AqlaSerializer.RootHelpers.ReadOwnHeader(true, reader);
        // A Null wire type at the root returns null, and the footer is still read and the sub-item
        // still closed.
        if (reader.WireType == AqlaSerializer.WireType.Null)
        {
            value = null;
        }
        else
        {
            int typeKey;
            System.Type type;
            // Unlike the path options below, the object's options start without LateSet, matching
            // the root options the writer passes.
            AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
            object original;
            object obj = value;
            typeKey = -1;
            type = typeof(FlightControl.Data.Database.SourceFile);
            AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type, options, ref typeKey, true);
            original = obj;
            if (readResult.ShouldRead)
            {
                // A non-negative key hands the body to ReadObject; the cast throws
                // InvalidCastException if the result is not a SourceFile.
                if (typeKey >= 0)
                {
                    obj = AqlaSerializer.ProtoReader.ReadObject(obj, typeKey, reader);
                    value = (FlightControl.Data.Database.SourceFile)obj;
                }
                else if (readResult.IsDynamic)
                {
                    if (reader.TryReadBuiltinType(ref obj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
                    {
                        options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                        value = (FlightControl.Data.Database.SourceFile)obj;
                    }
                    else
                    {
                        throw new AqlaSerializer.ProtoException(@"Dynamic type is not a contract-type: " + type.Name);
                    }
                }
                else if (readResult.IsLateReference)
                {
                    // The late reference takes the same three shapes as in the TaxiHolding reader:
                    // a bare varint, an empty String sub-item, or a String sub-item holding one
                    // varint. Each leaves one noted instance recorded under 70.
                    if (reader.WireType != AqlaSerializer.WireType.String)
                    {
                        reader.ReadInt32();
                        if (value == null)
                        {
                            FlightControl.Data.Database.SourceFile created = new FlightControl.Data.Database.SourceFile();
                            AqlaSerializer.ProtoReader.NoteObject(created, reader);
                            value = created;
                            AqlaSerializer.ProtoReader.NoteLateReference(70, value, reader);
                        }
                        else
                        {
                            AqlaSerializer.ProtoReader.NoteObject(value, reader);
                            AqlaSerializer.ProtoReader.NoteLateReference(70, value, reader);
                        }
                    }
                    else
                    {
                        AqlaSerializer.SubItemToken referenceToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                        if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
                        {
                            AqlaSerializer.ProtoReader.EndSubItem(referenceToken, reader);
                            if (value == null)
                            {
                                FlightControl.Data.Database.SourceFile created = new FlightControl.Data.Database.SourceFile();
                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                value = created;
                                AqlaSerializer.ProtoReader.NoteLateReference(70, value, reader);
                            }
                            else
                            {
                                AqlaSerializer.ProtoReader.NoteObject(value, reader);
                                AqlaSerializer.ProtoReader.NoteLateReference(70, value, reader);
                            }
                        }
                        else
                        {
                            reader.ReadInt32();
                            AqlaSerializer.ProtoReader.EndSubItem(referenceToken, reader);
                            if (value == null)
                            {
                                FlightControl.Data.Database.SourceFile created = new FlightControl.Data.Database.SourceFile();
                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                value = created;
                                AqlaSerializer.ProtoReader.NoteLateReference(70, value, reader);
                            }
                            else
                            {
                                AqlaSerializer.ProtoReader.NoteObject(value, reader);
                                AqlaSerializer.ProtoReader.NoteLateReference(70, value, reader);
                            }
                        }
                    }
                    obj = value;
                }
                else
                {
                    // Inside the body, field 1 is Path and every other field number is skipped;
                    // value is created before either, so a body of unknown fields still yields a
                    // SourceFile.
                    AqlaSerializer.SubItemToken fieldsToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
                    int fieldNumber;
                    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                    {
                        if (fieldNumber != 1)
                        {
                            if (value == null)
                            {
                                FlightControl.Data.Database.SourceFile created = new FlightControl.Data.Database.SourceFile();
                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            reader.SkipField();
                        }
                        else
                        {
                            if (value == null)
                            {
                                FlightControl.Data.Database.SourceFile created = new FlightControl.Data.Database.SourceFile();
                                AqlaSerializer.ProtoReader.NoteObject(created, reader);
                                value = created;
                            }
                            // path starts at null, so a Null wire type stores null into Path
                            // rather than leaving the old value in place.
                            string path = null;
                            if (reader.WireType == AqlaSerializer.WireType.Null)
                            {
                                path = null;
                            }
                            else
                            {
                                object pathObj = null;
                                int pathTypeKey;
                                System.Type pathType;
                                // These options match the writer's for the path, LateSet included;
                                // the key branch narrows them again before ReadNetObject_End runs.
                                AqlaSerializer.BclHelpers.NetObjectOptions pathOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                pathTypeKey = -1;
                                pathType = typeof(string);
                                // pathObj starts as null rather than the current Path, so the
                                // start call never receives an existing path.
                                AqlaSerializer.NetObjectHelpers.ReadReturnValue pathResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref pathObj, reader, ref pathType, pathOptions, ref pathTypeKey, true);
                                object pathOriginal = pathObj;
                                if (pathResult.ShouldRead)
                                {
                                    if (pathTypeKey >= 0)
                                    {
                                        // The key branch drops LateSet, so ReadNetObject_End then
                                        // runs with AsReference and UseConstructor only.
                                        pathOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                        pathObj = AqlaSerializer.ProtoReader.ReadObject(pathObj, pathTypeKey, reader);
                                        path = (string)pathObj;
                                    }
                                    else if (pathResult.IsDynamic)
                                    {
                                        if (reader.TryReadBuiltinType(ref pathObj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(pathType), true))
                                        {
                                            pathOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                            path = (string)pathObj;
                                        }
                                        else
                                        {
                                            throw new AqlaSerializer.ProtoException(@"Dynamic type is not a contract-type: " + pathType.Name);
                                        }
                                    }
                                    else
                                    {
                                        // A string cannot be a late reference, so that marker
                                        // stops the read with a ProtoException; otherwise the text
                                        // is read directly and copied into pathObj for the end
                                        // call.
                                        if (pathResult.IsLateReference)
                                        {
                                            throw new AqlaSerializer.ProtoException(@"Late reference can't be deserialized for type String");
                                        }
                                        string readPath = reader.ReadString();
                                        path = readPath;
                                        pathObj = readPath;
                                    }
                                }

                                // ReadNetObject_End sees pathObj and pathOriginal whichever branch
                                // ran; when ShouldRead was false, the path is taken from pathObj.
                                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(pathObj, pathResult, reader, pathOriginal, pathType, pathOptions);
                                if (!pathResult.ShouldRead)
                                {
                                    path = (string)pathObj;
                                }
                            }

                            // Path is assigned on every occurrence of field 1, including null, and
                            // a later occurrence overwrites an earlier one.
                            value.Path = path;
                        }
                    }

                    // As in the TaxiHolding reader, an empty body still produces a new, noted
                    // SourceFile here.
                    if (value == null)
                    {
                        FlightControl.Data.Database.SourceFile created = new FlightControl.Data.Database.SourceFile();
                        AqlaSerializer.ProtoReader.NoteObject(created, reader);
                        value = created;
                    }

                    AqlaSerializer.ProtoReader.EndSubItem(fieldsToken, reader);
                    obj = value;
                }
            }

            // The end call receives options as the dynamic branch may have changed them.
            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, readResult, reader, original, type, options);

            if (!readResult.ShouldRead)
            {
                value = (FlightControl.Data.Database.SourceFile)obj;
            }
        }

        // The footer and the root end are read on every path, the null one included.
        AqlaSerializer.RootHelpers.ReadOwnFooter(true, ownHeader, reader);
        AqlaSerializer.ProtoReader.EndSubItem(rootToken, true, reader);
        return value;
    }

    private static void WriteRoot(FlightControl.Data.Database.Marker value, AqlaSerializer.ProtoWriter writer)
    {
        throw new System.NotSupportedException();
    }

    private static FlightControl.Data.Database.Marker ReadRoot(FlightControl.Data.Database.Marker value, AqlaSerializer.ProtoReader reader)
    {
        throw new System.NotSupportedException();
    }

    /// <summary>
    /// Writes MarkerType as field 1, a varint: None 0, TaxiStart 1, TaxiStop 2, HoldingStart 3,
    /// HoldingStop 4. The reader below uses the same table, so renumbering breaks stored data.
    /// </summary>
    private static void WriteRoot(FlightControl.Data.Database.Marker.MarkerType value, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.ProtoWriter.ExpectRoot(writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
        // The numbers come from the case labels, not from the enum's underlying values, so
        // reordering the MarkerType members leaves stored data as it is.
        switch (value)
        {
            case FlightControl.Data.Database.Marker.MarkerType.None:
                {
                    AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
                    break;
                }

            case FlightControl.Data.Database.Marker.MarkerType.TaxiStart:
                {
                    AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
                    break;
                }

            case FlightControl.Data.Database.Marker.MarkerType.TaxiStop:
                {
                    AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
                    break;
                }

            case FlightControl.Data.Database.Marker.MarkerType.HoldingStart:
                {
                    AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
                    break;
                }

            case FlightControl.Data.Database.Marker.MarkerType.HoldingStop:
                {
                    AqlaSerializer.ProtoWriter.WriteInt32(4, writer);
                    break;
                }

            // Any value that is not one of the five named members, for example an integer cast to
            // MarkerType, reaches ThrowEnumException.
            default:
                {
                    AqlaSerializer.ProtoWriter.ThrowEnumException(writer, value);
                    break;
                }
        }
    }

    /// <summary>
    /// Reads a lone MarkerType root as one field 1 holding a varint, the inverse of the writer
    /// above.
    /// </summary>
    private static FlightControl.Data.Database.Marker.MarkerType ReadRoot(FlightControl.Data.Database.Marker.MarkerType value, AqlaSerializer.ProtoReader reader)
    {
        FlightControl.Data.Database.Marker.MarkerType type = default;
        AqlaSerializer.ProtoReader.ExpectRoot(reader);
        // Any first field other than 1 raises "Expected tag 1", so a stream written by the
        // HoldingType-bearing TaxiHolding reader's field 2 layout would not be accepted here.
        if (reader.ReadFieldHeader() != 1)
        {
            throw new AqlaSerializer.ProtoException("Expected tag 1");
        }

        // Only this one varint is read; any field that follows is left unread by this method.
        int rawValue = reader.ReadInt32();
        // For example, a stored 3 gives HoldingStart and 4 gives HoldingStop, while 5 or -1
        // reaches ThrowEnumException.
        switch (rawValue)
        {
            case 0:
                {
                    type = FlightControl.Data.Database.Marker.MarkerType.None;
                    break;
                }

            case 1:
                {
                    type = FlightControl.Data.Database.Marker.MarkerType.TaxiStart;
                    break;
                }

            case 2:
                {
                    type = FlightControl.Data.Database.Marker.MarkerType.TaxiStop;
                    break;
                }

            case 3:
                {
                    type = FlightControl.Data.Database.Marker.MarkerType.HoldingStart;
                    break;
                }

            case 4:
                {
                    type = FlightControl.Data.Database.Marker.MarkerType.HoldingStop;
                    break;
                }

            default:
                {
                    reader.ThrowEnumException(typeof(FlightControl.Data.Database.Marker.MarkerType), rawValue);
                    break;
                }
        }

        return type;
    }
}
