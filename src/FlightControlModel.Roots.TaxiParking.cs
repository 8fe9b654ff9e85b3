/*
 * Writes and reads TaxiParking values as top-level roots in the model's serialized stream, plus a
 * bare ParkingName root. WriteRoot(TaxiParking) nests a root sub-item, the model's own header, a
 * reference-tracked object, the object's fields and a footer. Sub-items are closed in the reverse
 * order they were opened. ReadRoot(TaxiParking) reads that same shape back.
 */
#pragma warning disable 1591
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
    private static void WriteRoot(TaxiParking value, ProtoWriter writer)
    {
        // Set by WriteNetObject_Start; the text pair is separate so tracking the string does not
        // overwrite the object's result.
        bool isNewObject = default(bool);
        int objectKey = default(int);
        bool isNewText = default(bool);
        int textKey = default(int);
        ProtoWriter.ExpectRoot(writer);
        SubItemToken rootToken = ProtoWriter.StartSubItem(null, false, writer);
        // Must pair with ReadOwnHeader and ReadOwnFooter in ReadRoot, or the reader misreads the
        // root.
        RootHelpers.WriteOwnHeader(writer);
        // With AsReference, an object already written to this stream gives isNewObject false, so
        // only its key is emitted and no fields follow; the token is still closed afterward.
        SubItemToken objectToken = NetObjectHelpers.WriteNetObject_Start(value, writer,
            BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out objectKey, out isNewObject);
        if (isNewObject)
        {
            SubItemToken fieldsToken = ProtoWriter.StartSubItem(value, true, writer);
            // Only the exact TaxiParking type is accepted, because only its field layout is
            // written; an instance of a derived type throws instead.
            if ((object)value.GetType() != (object)typeof(TaxiParking))
                TypeModel.ThrowUnexpectedSubtype(typeof(TaxiParking), value.GetType());

            // Each field begins a header, then either completes it with a wire type or cancels it,
            // so a zero value leaves nothing in the stream and reads back as the default.
            ProtoWriter.WriteFieldHeaderBegin(1, writer);
            TaxiParking.ParkingName name = value.Name;
            if (name != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
                int nameValue = (int)name;
                // Enum values 1 to 37 are written as varints, for example 5 writes 5, while 40
                // throws; 0 never reaches here because it was cancelled above.
                if (nameValue >= 0 && nameValue <= 37)
                    ProtoWriter.WriteInt32(nameValue, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, name);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }

            ProtoWriter.WriteFieldHeaderBegin(2, writer);
            short number = value.Number;
            if (number != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
                ProtoWriter.WriteInt16(number, writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }

            ProtoWriter.WriteFieldHeaderBegin(3, writer);
            double latitude = value.Latitude;
            // The comparison treats -0.0 as zero, so it is skipped too, while NaN is unequal to
            // zero and is written.
            if (latitude != 0d)
            {
                // Doubles use eight fixed bytes; the float heading below uses Fixed32, four bytes.
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(latitude, writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }

            ProtoWriter.WriteFieldHeaderBegin(4, writer);
            double longitude = value.Longitude;
            if (longitude != 0d)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
                ProtoWriter.WriteDouble(longitude, writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }

            ProtoWriter.WriteFieldHeaderBegin(5, writer);
            float heading = value.Heading;
            if (heading != 0f)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(heading, writer);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }

            ProtoWriter.WriteFieldHeaderBegin(6, writer);
            TaxiParking.ParkingType type = value.Type;
            if (type != 0)
            {
                ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
                int typeValue = (int)type;
                // This enum's valid set is 0 to 17 plus 101, so 101 is written but 18 throws.
                if ((typeValue >= 0 && typeValue <= 17) || typeValue == 101)
                    ProtoWriter.WriteInt32(typeValue, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, type);
            }
            else
            {
                ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            }

            ProtoWriter.WriteFieldHeaderBegin(7, writer);
            string nameText = value.NameText;
            // Unlike the numeric fields, a null string is still written, as an explicit Null
            // header rather than being left out.
            if (nameText == null)
            {
                ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
            }
            else
            {
                SubItemToken textToken = NetObjectHelpers.WriteNetObject_Start((object)nameText, writer,
                    BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet,
                    out textKey, out isNewText);
                // A string already written in this stream is emitted only as its key, with no
                // String header or text.
                if (isNewText)
                {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
                    ProtoWriter.WriteString(nameText, writer);
                }
                ProtoWriter.EndSubItem(textToken, writer);
            }
            ProtoWriter.EndSubItem(fieldsToken, writer);
        }
        // Closing the object token also covers the case of a repeated object whose fields were
        // skipped.
        ProtoWriter.EndSubItem(objectToken, writer);
        RootHelpers.WriteOwnFooter(writer);
        ProtoWriter.EndSubItem(rootToken, writer);
    }

    /// <summary>
    /// Reads one TaxiParking root: root header, the reference-tracked object read as an item of key
    /// 54 (its body by Read(TaxiParking)), then the footer. A null root reads back as null.
    /// </summary>
    private static TaxiParking ReadRoot(TaxiParking value, ProtoReader reader)
    {
        ProtoReader.ExpectRoot(reader);
        SubItemToken rootToken = ProtoReader.StartSubItem(reader);
        int header = RootHelpers.ReadOwnHeader(true, reader);
        // Key 54 and the Read delegate let ReadNetItem resolve a back-reference or read a new
        // body.
        value = ReadNetItem(value, reader, 54, Read);
        RootHelpers.ReadOwnFooter(true, header, reader);
        ProtoReader.EndSubItem(rootToken, true, reader);
        return value;
    }

    /// <summary>
    /// Writes a ParkingName root as field 1, a varint of its number. Only 0 to 37 are valid, the
    /// same set that ReadRoot(ParkingName) accepts; any other value throws.
    /// </summary>
    private static void WriteRoot(TaxiParking.ParkingName value, ProtoWriter writer)
    {
        ProtoWriter.ExpectRoot(writer);
        ProtoWriter.WriteFieldHeaderBegin(1, writer);
        // The header is completed before the range check, so an out-of-range value throws after
        // the field header has already begun.
        ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
        int num = (int)value;
        if (num >= 0 && num <= 37)
        {
            ProtoWriter.WriteInt32(num, writer);
            return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
}
