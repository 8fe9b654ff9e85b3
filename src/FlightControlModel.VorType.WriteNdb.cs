/*
 * Turns navaid data into AqlaSerializer's field-numbered stream and back, using its low-level
 * writer and reader directly. A VOR type enum is mapped to fixed integer codes 0 to 5 and read
 * back from them. An Ndb object is written as one sub-item holding numbered fields. Its strings
 * and its source-file list pass through the net-object helpers, so an instance already written is
 * emitted as a reference instead of its content. Zero numbers and a None type are left out by
 * cancelling their field header, while null strings and lists are written with the Null wire type.
 */
using System.Collections;
using System.Collections.Generic;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
{
    /// <summary>
    /// Completes a field header that the caller must already have begun, giving it the varint wire
    /// type, then writes the member's code. For example, VOR_DME is written as 2. Any value outside
    /// the six listed members, such as an integer cast to the enum, goes to ThrowEnumException
    /// instead of being written.
    /// </summary>
    private static void Write(Vor.VorType value, AqlaSerializer.ProtoWriter writer)
    {
        AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
        if (value == Vor.VorType.Unknown)
            AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
        else if (value == Vor.VorType.VOR)
            AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
        else if (value == Vor.VorType.VOR_DME)
            AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
        else if (value == Vor.VorType.DME)
            AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
        else if (value == Vor.VorType.TACAN)
            AqlaSerializer.ProtoWriter.WriteInt32(4, writer);
        else if (value == Vor.VorType.VORTAC)
            AqlaSerializer.ProtoWriter.WriteInt32(5, writer);
        else
            AqlaSerializer.ProtoWriter.ThrowEnumException(writer, value);
    }

    /// <summary>
    /// Reads one varint and maps codes 0 to 5 back to the same members the writer uses, so raw 4
    /// becomes TACAN. Any other code goes to ThrowEnumException, and exactly one branch assigns the
    /// result.
    /// </summary>
    private static Vor.VorType Read(Vor.VorType value, AqlaSerializer.ProtoReader reader)
    {
        Vor.VorType result = default(Vor.VorType);
        int raw = reader.ReadInt32();
        if (raw == 0)
            result = Vor.VorType.Unknown;
        else if (raw == 1)
            result = Vor.VorType.VOR;
        else if (raw == 2)
            result = Vor.VorType.VOR_DME;
        else if (raw == 3)
            result = Vor.VorType.DME;
        else if (raw == 4)
            result = Vor.VorType.TACAN;
        else if (raw == 5)
            result = Vor.VorType.VORTAC;
        else
            reader.ThrowEnumException(typeof(Vor.VorType), raw);
        return result;
    }

    private static void Write(Ndb value, AqlaSerializer.ProtoWriter writer)
    {
        bool writeContent = default(bool);
        int objectKey = default(int);
        bool writeItem = default(bool);
        int itemKey = default(int);
        // AsReference makes a string instance that was already written come out as a
        // back-reference key instead of repeating its text.
        const AqlaSerializer.BclHelpers.NetObjectOptions stringOptions =
            AqlaSerializer.BclHelpers.NetObjectOptions.AsReference
            | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor
            | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
        // The list options are the string options without LateSet, and they apply both to the list
        // itself and to each SourceFile item in it.
        const AqlaSerializer.BclHelpers.NetObjectOptions listOptions =
            AqlaSerializer.BclHelpers.NetObjectOptions.AsReference
            | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;

        // The sub-item opened here wraps every field of this Ndb, and its token must stay open
        // until the final EndSubItem call at the end of the method.
        AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(value, true, writer);
        // The check needs the exact type, so a subclass instance throws here because this writer
        // only emits Ndb's own fields.
        if (value.GetType() != typeof(Ndb))
        {
            AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Ndb), value.GetType());
        }

        // Field 1 shows the pattern every string field follows. A null string completes the header
        // with the Null wire type. Otherwise WriteNetObject_Start decides whether to write the
        // content or only a reference, and its token is closed in both cases.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
        string text = value.Ident;
        AqlaSerializer.SubItemToken objectToken;
        if (text == null)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
        }
        else
        {
            objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(text, writer, stringOptions, out objectKey, out writeContent);
            // writeContent is false when this same string instance was written earlier, so only
            // its reference goes out.
            if (writeContent)
            {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                AqlaSerializer.ProtoWriter.WriteString(text, writer);
            }
            AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
        }

        // Name is written as field 2 with the same null handling and reference tracking as Ident.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
        text = value.Name;
        if (text == null)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
        }
        else
        {
            objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(text, writer, stringOptions, out objectKey, out writeContent);
            if (writeContent)
            {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                AqlaSerializer.ProtoWriter.WriteString(text, writer);
            }
            AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
        }

        // Latitude is written as a Fixed64 double only when it is not zero. Otherwise the begun
        // header is cancelled and field 3 is absent. -0.0 compares equal to 0d, so it is dropped
        // as well, while NaN compares unequal and is written.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
        double latitude = value.Latitude;
        if (latitude != 0d)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(latitude, writer);
        }
        else
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        // Longitude follows the same rule as field 4.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, writer);
        double longitude = value.Longitude;
        if (longitude != 0d)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
            AqlaSerializer.ProtoWriter.WriteDouble(longitude, writer);
        }
        else
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        // The float fields 5 to 7 use Fixed32 and the same rule, so an elevation of 0f leaves
        // field 5 out of the stream.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5, writer);
        float elevation = value.Elevation;
        if (elevation != 0f)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, writer);
            AqlaSerializer.ProtoWriter.WriteSingle(elevation, writer);
        }
        else
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6, writer);
        float frequency = value.Frequency;
        if (frequency != 0f)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, writer);
            AqlaSerializer.ProtoWriter.WriteSingle(frequency, writer);
        }
        else
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7, writer);
        float range = value.Range;
        if (range != 0f)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32, writer);
            AqlaSerializer.ProtoWriter.WriteSingle(range, writer);
        }
        else
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        // A type of None cancels field 8. Any other known member is written as a varint code, so
        // LDM becomes 3, and a value outside the listed members throws.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8, writer);
        Ndb.NdbType type = value.Type;
        if (type != Ndb.NdbType.None)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
            Ndb.NdbType typeValue = type;
            if (typeValue == Ndb.NdbType.None)
                AqlaSerializer.ProtoWriter.WriteInt32(0, writer);
            else if (typeValue == Ndb.NdbType.ILS)
                AqlaSerializer.ProtoWriter.WriteInt32(1, writer);
            else if (typeValue == Ndb.NdbType.L)
                AqlaSerializer.ProtoWriter.WriteInt32(2, writer);
            else if (typeValue == Ndb.NdbType.LDM)
                AqlaSerializer.ProtoWriter.WriteInt32(3, writer);
            else if (typeValue == Ndb.NdbType.LM)
                AqlaSerializer.ProtoWriter.WriteInt32(4, writer);
            else
                AqlaSerializer.ProtoWriter.ThrowEnumException(writer, typeValue);
        }
        else
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
        }

        // Region is written as field 11 with the same string handling as fields 1 and 2.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(11, writer);
        text = value.Region;
        if (text == null)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
        }
        else
        {
            objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(text, writer, stringOptions, out objectKey, out writeContent);
            if (writeContent)
            {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                AqlaSerializer.ProtoWriter.WriteString(text, writer);
            }
            AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
        }

        // Fields 101 and 102 carry the source-file data, SourceFile as a single string and
        // SourceFiles as a list.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(101, writer);
        text = value.SourceFile;
        if (text == null)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
        }
        else
        {
            objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(text, writer, stringOptions, out objectKey, out writeContent);
            if (writeContent)
            {
                AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String, writer);
                AqlaSerializer.ProtoWriter.WriteString(text, writer);
            }
            AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
        }

        // A null list is written as Null. A list that was already written becomes a reference, and
        // otherwise its items go inside a nested sub-item.
        AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(102, writer);
        List<SourceFile> sourceFiles = value.SourceFiles;
        if (sourceFiles == null)
        {
            AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
        }
        else
        {
            objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(sourceFiles, writer, listOptions, out objectKey, out writeContent);
            if (writeContent)
            {
                AqlaSerializer.SubItemToken listToken = AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
                // When the list has items, its count is written first as field 3 inside the list
                // sub-item, so three files produce a field 3 value of 3. An empty list writes no
                // count and no items.
                ICollection collection = (object)sourceFiles as ICollection;
                int itemCount = collection != null ? collection.Count : -1;
                if (itemCount > 0)
                {
                    AqlaSerializer.ProtoWriter.WriteFieldHeader(3, AqlaSerializer.WireType.Variant, writer);
                    AqlaSerializer.ProtoWriter.WriteInt32(itemCount, writer);
                }
                IList<SourceFile> list = sourceFiles;
                int count = list.Count;
                if (count > 0)
                {
                    // Only the first item begins field 1. Each later item calls
                    // WriteFieldHeaderBeginIgnored instead of beginning field 1 again.
                    for (int index = 0; index < count; index++)
                    {
                        if (index == 0)
                        {
                            AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
                        }
                        else
                        {
                            AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
                        }
                        SourceFile item = list[index];
                        // Each item gets its own net-object wrapper, so a SourceFile instance that
                        // was already written is emitted as a reference. Otherwise the Write
                        // overload for SourceFile writes its content.
                        AqlaSerializer.SubItemToken itemToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, writer, listOptions, out itemKey, out writeItem);
                        if (writeItem)
                        {
                            Write(item, writer);
                        }
                        AqlaSerializer.ProtoWriter.EndSubItem(itemToken, writer);
                    }
                }
                // Sub-items are closed in the reverse order they were opened: first the list, then
                // its net-object wrapper, and last the Ndb itself.
                AqlaSerializer.ProtoWriter.EndSubItem(listToken, writer);
            }
            AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
        }
        AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
    }
}
