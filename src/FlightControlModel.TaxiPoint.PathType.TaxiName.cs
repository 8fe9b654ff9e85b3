/*
 * Serializes four flight-control data types (taxi points, taxi path kinds, taxi names and taxi
 * parkings) to and from AqlaSerializer's protobuf-style streams, as part of the FlightControlModel
 * type model. Each object writer opens a sub-item with StartSubItem, emits numbered fields and
 * closes it with EndSubItem using the same token; each object reader mirrors that with a
 * field-header loop between its own StartSubItem and EndSubItem. Readers create the target object
 * lazily and register it with NoteObject the moment it exists. Numeric and enum fields equal to
 * their default are dropped by cancelling a header already begun, while null strings get an
 * explicit Null header. Enum values travel as their integer numbers, and any number outside the
 * listed set throws.
 */
using AqlaSerializer.Meta;

#pragma warning disable 1591
    
    public sealed partial class FlightControlModel : TypeModel
    {
        /// <summary>
        /// Writes a TaxiPoint as a sub-item holding Latitude as field 1 and Longitude as field 2,
        /// both as 8-byte Fixed64 doubles; the Read overload below decodes the same layout.
        /// </summary>
        private static void Write(global::FlightControl.Data.Database.TaxiPoint value, global::AqlaSerializer.ProtoWriter dest)
        {
            AqlaSerializer.SubItemToken subtoken = global::AqlaSerializer.ProtoWriter.StartSubItem(value, true, dest);
            // Only the exact TaxiPoint type is accepted; an instance of a derived class throws
            // here rather than being written with this layout, which would silently lose its extra
            // members.
            if (!object.ReferenceEquals(value.GetType(), typeof(global::FlightControl.Data.Database.TaxiPoint))) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.TaxiPoint), value.GetType());
            // The header for field 1 is begun before the value is known, so that it can either be
            // completed with a wire type or cancelled if the value turns out to be zero.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
            double primValue4 = value.Latitude;
            // Zero skips the field. For example, Latitude 0.0 writes nothing for field 1, while
            // 51.5 writes a Fixed64 header and 8 bytes. Because -0.0 != 0.0 is false, negative
            // zero is skipped too, whereas NaN != 0.0 is true, so NaN is written.
            if (primValue4 != 0.0)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
                global::AqlaSerializer.ProtoWriter.WriteDouble(primValue4, dest);
            }
            else
            {
                // Cancelling the begun header means no bytes appear for this field; a reader never
                // sees field 1 and leaves Latitude untouched.
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
            double primValue5 = value.Longitude;
            if (primValue5 != 0.0)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
                global::AqlaSerializer.ProtoWriter.WriteDouble(primValue5, dest);
            }
            else
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            // Closes the sub-item opened at the start with the matching token; every StartSubItem
            // here needs exactly one EndSubItem, or the enclosing data is framed wrongly.
            global::AqlaSerializer.ProtoWriter.EndSubItem(subtoken, dest);
        }

        /// <summary>
        /// Reads a TaxiPoint sub-item into the given instance, or into a new one when value is
        /// null, and returns that instance. Fields absent from the stream keep whatever the
        /// instance already held.
        /// </summary>
        private static global::FlightControl.Data.Database.TaxiPoint Read(global::FlightControl.Data.Database.TaxiPoint value, global::AqlaSerializer.ProtoReader source)
        {
            AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(source);
            int fieldNumber;
            // ReadFieldHeader yields the next field number and 0 when the sub-item has no more
            // fields, which ends the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                case 1:
                    // The instance is created on the first field seen and registered with the
                    // reader through NoteObject before its members are filled, so the reader knows
                    // about the object from the moment it exists.
                    if (value == null) global::AqlaSerializer.ProtoReader.NoteObject(value = new global::FlightControl.Data.Database.TaxiPoint(), source);
                    double primValue2 = source.ReadDouble();
                    value.Latitude = primValue2;
                    break;
                case 2:
                    if (value == null) global::AqlaSerializer.ProtoReader.NoteObject(value = new global::FlightControl.Data.Database.TaxiPoint(), source);
                    // The local declared under case 1 is reused here, since switch sections share
                    // one scope in C#.
                    primValue2 = source.ReadDouble();
                    value.Longitude = primValue2;
                    break;
                default:
                    // Unknown field numbers are skipped rather than rejected, so data carrying
                    // extra fields still reads; the object is still created first.
                    if (value == null) global::AqlaSerializer.ProtoReader.NoteObject(value = new global::FlightControl.Data.Database.TaxiPoint(), source);
                    source.SkipField();
                    break;
                }
            }
            // An empty sub-item still yields a fresh TaxiPoint instead of null, and it is noted
            // just like one created inside the loop.
            if (value == null) global::AqlaSerializer.ProtoReader.NoteObject(value = new global::FlightControl.Data.Database.TaxiPoint(), source);
            global::AqlaSerializer.ProtoReader.EndSubItem(token, source);
            return value;
        }

        /// <summary>
        /// Writes a PathType as a varint holding its integer value. Unlike the object writers, it
        /// neither begins a field header nor opens a sub-item; it only completes a header that the
        /// caller has already begun.
        /// </summary>
        private static void Write(global::FlightControl.Data.Database.TaxiPath.PathType value, global::AqlaSerializer.ProtoWriter dest)
        {
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
            // Each listed value 0 through 6 is written as the same number, and zero is written
            // rather than skipped here. Anything else, such as (PathType)7, goes to
            // ThrowEnumException.
            switch ((int)value)
            {
            case 0:
                global::AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                break;
            case 1:
                global::AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                break;
            case 2:
                global::AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                break;
            case 3:
                global::AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                break;
            case 4:
                global::AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
                break;
            case 5:
                global::AqlaSerializer.ProtoWriter.WriteInt32(5, dest);
                break;
            case 6:
                global::AqlaSerializer.ProtoWriter.WriteInt32(6, dest);
                break;
            default:
                global::AqlaSerializer.ProtoWriter.ThrowEnumException(dest, value);
                break;
            }
        }

        /// <summary>
        /// Maps a varint read from the stream back to a PathType, using the same numbering that the
        /// Write overload above emits.
        /// </summary>
        private static global::FlightControl.Data.Database.TaxiPath.PathType Read(global::FlightControl.Data.Database.TaxiPath.PathType value, global::AqlaSerializer.ProtoReader source)
        {
            // The number is read as a 32-bit integer; the switch then turns it into a named
            // member, for example 3 into IceStack and 6 into ArrivalHubCheckIn.
            int number = source.ReadInt32();
            switch (number)
            {
            case 0:
                return global::FlightControl.Data.Database.TaxiPath.PathType.Departure;
            case 1:
                return global::FlightControl.Data.Database.TaxiPath.PathType.DepartureArrival;
            case 2:
                return global::FlightControl.Data.Database.TaxiPath.PathType.EntExitBus;
            case 3:
                return global::FlightControl.Data.Database.TaxiPath.PathType.IceStack;
            case 4:
                return global::FlightControl.Data.Database.TaxiPath.PathType.IceStackToGate;
            case 5:
                return global::FlightControl.Data.Database.TaxiPath.PathType.MainRouteChekInGate;
            case 6:
                return global::FlightControl.Data.Database.TaxiPath.PathType.ArrivalHubCheckIn;
            default:
                // Numbers outside 0 through 6 are reported through ThrowEnumException; the return
                // on the next line is there because C# requires every path of a value-returning
                // method to return or throw.
                source.ThrowEnumException(typeof(global::FlightControl.Data.Database.TaxiPath.PathType), number);
                return default(global::FlightControl.Data.Database.TaxiPath.PathType);
            }
        }

        /// <summary>
        /// Writes a TaxiName as a sub-item whose only field, 1, is Name, written as a string
        /// through the net-object helpers so that reference options apply to it.
        /// </summary>
        private static void Write(global::FlightControl.Data.Database.TaxiName value, global::AqlaSerializer.ProtoWriter dest)
        {
            AqlaSerializer.SubItemToken subtoken = global::AqlaSerializer.ProtoWriter.StartSubItem(value, true, dest);
            if (!object.ReferenceEquals(value.GetType(), typeof(global::FlightControl.Data.Database.TaxiName))) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.TaxiName), value.GetType());
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
            string refValue0 = value.Name;
            // A null Name is written as a field header with WireType.Null rather than being
            // omitted, and the reader turns that header back into null.
            if (refValue0 == null)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
            }
            else
            {
                bool writtenFull17;
                AqlaSerializer.SubItemToken subtoken18;
                int modelKey21;
                global::AqlaSerializer.BclHelpers.NetObjectOptions options25;
                // AsReference, UseConstructor and LateSet are combined here; the reader below uses
                // the same combination when it starts reading this field, so the two sides must
                // stay in step.
                options25 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                // WriteNetObject_Start opens a nested sub-item and reports through writtenFull17
                // whether the string's contents must follow.
                subtoken18 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(refValue0, dest, options25, out modelKey21, out writtenFull17);
                // Only when writtenFull17 is set are the string bytes written inside the nested
                // sub-item; in either case the nested token is closed just below.
                if (writtenFull17)
                {
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                    global::AqlaSerializer.ProtoWriter.WriteString(refValue0, dest);
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(subtoken18, dest);
            }
            global::AqlaSerializer.ProtoWriter.EndSubItem(subtoken, dest);
        }

        /// <summary>
        /// Reads a TaxiName sub-item, creating the instance lazily as the TaxiPoint reader does,
        /// and resolves field 1 into Name through the net-object protocol.
        /// </summary>
        private static global::FlightControl.Data.Database.TaxiName Read(global::FlightControl.Data.Database.TaxiName value, global::AqlaSerializer.ProtoReader source)
        {
            AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(source);
            int fieldNumber;
            // Starts as null; it is assigned to Name only when field 1 appears, so a missing field
            // leaves Name unchanged.
            string newRefValue0 = null;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                case 1:
                    if (value == null) global::AqlaSerializer.ProtoReader.NoteObject(value = new global::FlightControl.Data.Database.TaxiName(), source);
                    // A Null wire type stands for the null that the writer emitted and sets Name
                    // to null without reading any payload.
                    if (source.WireType == global::AqlaSerializer.WireType.Null)
                    {
                        newRefValue0 = null;
                    }
                    else
                    {
                        object newRefValue0_raw = null;
                        int newRefValue0_typeKey = -1;
                        global::System.Type newRefValue0_type = typeof(string);
                        global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                        // ReadNetObject_Start fills in the raw object, its type and its type key,
                        // and returns flags saying whether a payload follows and what kind it is.
                        global::AqlaSerializer.NetObjectHelpers.ReadReturnValue newRefValue0_returnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref newRefValue0_raw, source, ref newRefValue0_type, options, ref newRefValue0_typeKey, true);
                        // The raw value as it stood before reading is kept so that
                        // ReadNetObject_End can be given both the old value and the new one.
                        object oldValue0 = newRefValue0_raw;
                        if (newRefValue0_returnValue.ShouldRead)
                        {
                            // Three paths follow. A non-negative type key reads through the model
                            // with LateSet dropped from the options; a dynamic value must be a
                            // built-in type or it throws; otherwise the payload is read as a plain
                            // string, unless it is flagged as a late reference, which throws.
                            if (newRefValue0_typeKey >= 0)
                            {
                                options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                newRefValue0_raw = global::AqlaSerializer.ProtoReader.ReadObject(newRefValue0_raw, newRefValue0_typeKey, source);
                                newRefValue0 = (string)newRefValue0_raw;
                            }
                            else if (newRefValue0_returnValue.IsDynamic)
                            {
                                if (source.TryReadBuiltinType(ref newRefValue0_raw, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(newRefValue0_type), true))
                                {
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                    newRefValue0 = (string)newRefValue0_raw;
                                }
                                else
                                {
                                    // A dynamic type that TryReadBuiltinType cannot read ends the
                                    // read with a ProtoException that names the type.
                                    throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + newRefValue0_type.Name);
                                }
                            }
                            else
                            {
                                if (newRefValue0_returnValue.IsLateReference) throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                // Plain case: the string is read directly, and the raw slot is
                                // updated so that ReadNetObject_End receives the value that was
                                // actually read.
                                newRefValue0 = source.ReadString();
                                newRefValue0_raw = newRefValue0;
                            }
                        }
                        // ReadNetObject_End is called on every non-null path, including when no
                        // payload was read, with the options as they stand after the chosen
                        // branch.
                        global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(newRefValue0_raw, newRefValue0_returnValue, source, oldValue0, newRefValue0_type, options);
                        // When ShouldRead is false, no payload followed, and the string is taken
                        // from the raw value that ReadNetObject_Start supplied.
                        if (!(newRefValue0_returnValue.ShouldRead)) newRefValue0 = (string)newRefValue0_raw;
                    }
                    value.Name = newRefValue0;
                    break;
                default:
                    // Unknown fields are skipped after making sure the instance exists, matching
                    // the TaxiPoint reader.
                    if (value == null) global::AqlaSerializer.ProtoReader.NoteObject(value = new global::FlightControl.Data.Database.TaxiName(), source);
                    source.SkipField();
                    break;
                }
            }
            // An empty sub-item produces a new TaxiName whose Name was never assigned by this
            // method.
            if (value == null) global::AqlaSerializer.ProtoReader.NoteObject(value = new global::FlightControl.Data.Database.TaxiName(), source);
            global::AqlaSerializer.ProtoReader.EndSubItem(token, source);
            return value;
        }

        /// <summary>
        /// Writes a TaxiParking as a sub-item with fields 1 to 7: Name enum, Number, Latitude,
        /// Longitude, Heading, Type enum and NameText, in that order.
        /// </summary>
        private static void Write(global::FlightControl.Data.Database.TaxiParking value, global::AqlaSerializer.ProtoWriter dest)
        {
            // These outputs serve only the NameText field near the end; they are declared up front
            // and filled by WriteNetObject_Start.
            bool writtenFull30;
            int modelKey33;
            AqlaSerializer.SubItemToken subtoken = global::AqlaSerializer.ProtoWriter.StartSubItem(value, true, dest);
            if (!object.ReferenceEquals(value.GetType(), typeof(global::FlightControl.Data.Database.TaxiParking))) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.TaxiParking), value.GetType());
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
            global::FlightControl.Data.Database.TaxiParking.ParkingName primValue10 = value.Name;
            // The enum's default casts to 0, so a Name whose integer value is 0 is never written,
            // and a reader leaves that member at whatever value it already had.
            if ((int)primValue10 != (int)default(global::FlightControl.Data.Database.TaxiParking.ParkingName))
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
                // Accepted values are 0 through 37, each written as the same number; for example,
                // a Name with integer value 12 becomes varint 12.
                switch ((int)primValue10)
                {
                case 0:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                    break;
                case 1:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                    break;
                case 2:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                    break;
                case 3:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                    break;
                case 4:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
                    break;
                case 5:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(5, dest);
                    break;
                case 6:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(6, dest);
                    break;
                case 7:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(7, dest);
                    break;
                case 8:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(8, dest);
                    break;
                case 9:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(9, dest);
                    break;
                case 10:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(10, dest);
                    break;
                case 11:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(11, dest);
                    break;
                case 12:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(12, dest);
                    break;
                case 13:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(13, dest);
                    break;
                case 14:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(14, dest);
                    break;
                case 15:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(15, dest);
                    break;
                case 16:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(16, dest);
                    break;
                case 17:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(17, dest);
                    break;
                case 18:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(18, dest);
                    break;
                case 19:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(19, dest);
                    break;
                case 20:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(20, dest);
                    break;
                case 21:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(21, dest);
                    break;
                case 22:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(22, dest);
                    break;
                case 23:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(23, dest);
                    break;
                case 24:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(24, dest);
                    break;
                case 25:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(25, dest);
                    break;
                case 26:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(26, dest);
                    break;
                case 27:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(27, dest);
                    break;
                case 28:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(28, dest);
                    break;
                case 29:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(29, dest);
                    break;
                case 30:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(30, dest);
                    break;
                case 31:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(31, dest);
                    break;
                case 32:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(32, dest);
                    break;
                case 33:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(33, dest);
                    break;
                case 34:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(34, dest);
                    break;
                case 35:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(35, dest);
                    break;
                case 36:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(36, dest);
                    break;
                case 37:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(37, dest);
                    break;
                default:
                    // A value outside 0 through 37, such as 38, reaches ThrowEnumException, and
                    // the parking is not written with an unknown enum number.
                    global::AqlaSerializer.ProtoWriter.ThrowEnumException(dest, primValue10);
                    break;
                }
            }
            else
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, dest);
            // Number is a short written as an Int16 varint; 0 is skipped by the cancel branch
            // below, just like the doubles.
            short primValue11 = value.Number;
            if (primValue11 != 0)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
                global::AqlaSerializer.ProtoWriter.WriteInt16(primValue11, dest);
            }
            else
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, dest);
            // Latitude and Longitude follow the same rule as in TaxiPoint: a Fixed64 double,
            // skipped when it compares equal to 0.0.
            double primValue14 = value.Latitude;
            if (primValue14 != 0.0)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
                global::AqlaSerializer.ProtoWriter.WriteDouble(primValue14, dest);
            }
            else
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, dest);
            double primValue15 = value.Longitude;
            if (primValue15 != 0.0)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed64, dest);
                global::AqlaSerializer.ProtoWriter.WriteDouble(primValue15, dest);
            }
            else
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, dest);
            // Heading is a float and therefore goes out as Fixed32, 4 bytes, rather than Fixed64;
            // a heading of 0 is not written at all.
            float primValue16 = value.Heading;
            if (primValue16 != 0F)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Fixed32, dest);
                global::AqlaSerializer.ProtoWriter.WriteSingle(primValue16, dest);
            }
            else
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, dest);
            global::FlightControl.Data.Database.TaxiParking.ParkingType primValue17 = value.Type;
            // ParkingType accepts 0 through 17 and also 101, so the numbering has a gap; for
            // example, 101 is written as varint 101, while 50 throws.
            if ((int)primValue17 != (int)default(global::FlightControl.Data.Database.TaxiParking.ParkingType))
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, dest);
                switch ((int)primValue17)
                {
                case 0:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(0, dest);
                    break;
                case 1:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(1, dest);
                    break;
                case 2:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(2, dest);
                    break;
                case 3:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(3, dest);
                    break;
                case 4:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(4, dest);
                    break;
                case 5:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(5, dest);
                    break;
                case 6:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(6, dest);
                    break;
                case 7:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(7, dest);
                    break;
                case 8:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(8, dest);
                    break;
                case 9:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(9, dest);
                    break;
                case 10:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(10, dest);
                    break;
                case 11:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(11, dest);
                    break;
                case 12:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(12, dest);
                    break;
                case 13:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(13, dest);
                    break;
                case 14:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(14, dest);
                    break;
                case 15:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(15, dest);
                    break;
                case 16:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(16, dest);
                    break;
                case 17:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(17, dest);
                    break;
                case 101:
                    global::AqlaSerializer.ProtoWriter.WriteInt32(101, dest);
                    break;
                default:
                    global::AqlaSerializer.ProtoWriter.ThrowEnumException(dest, primValue17);
                    break;
                }
            }
            else
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(dest);
            }
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, dest);
            // NameText uses the same string scheme as TaxiName.Name: an explicit Null header for
            // null, otherwise a nested net-object sub-item with the same three options.
            string refValue21 = value.NameText;
            if (refValue21 == null)
            {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, dest);
            }
            else
            {
                AqlaSerializer.SubItemToken subtoken29;
                global::AqlaSerializer.BclHelpers.NetObjectOptions options32;
                options32 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                subtoken29 = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(refValue21, dest, options32, out modelKey33, out writtenFull30);
                // The string bytes follow only when writtenFull30 is set, and the nested token is
                // closed in either case before the outer sub-item ends.
                if (writtenFull30)
                {
                    global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, dest);
                    global::AqlaSerializer.ProtoWriter.WriteString(refValue21, dest);
                }
                global::AqlaSerializer.ProtoWriter.EndSubItem(subtoken29, dest);
            }
            // Closes the outer TaxiParking sub-item opened at the start, after all seven fields
            // have either been written or cancelled.
            global::AqlaSerializer.ProtoWriter.EndSubItem(subtoken, dest);
        }
    }
#pragma warning restore 1591
