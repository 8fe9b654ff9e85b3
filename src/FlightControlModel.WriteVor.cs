/*
 * Serializes a Vor record through an AqlaSerializer ProtoWriter as one sub-item holding numbered
 * fields 1 to 12, then 101 and 102. Each field follows the same sequence: begin the header, read
 * one property, then either complete the header with a wire type and write the value, or cancel or
 * null it. Strings and the SourceFile list go through NetObjectHelpers reference handling, and
 * their bodies are written only when the helper's out flag asks for them. List elements are passed
 * on to the Write overload that takes a SourceFile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Meta;

using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
static void Write(FlightControl.Data.Database.Vor instance, ProtoWriter dest)
                {
                    // tmp0 and objTypeKey0 are shared by all four string fields and the list, and
                    // each WriteNetObject_Start call overwrites them. tmp45 and objTypeKey45 serve
                    // only the list elements.
                    bool tmp0 = false;
                    int objTypeKey0 = 0;
                    string tmp1;
                    double tmp4;
                    double tmp7;
                    float tmp10;
                    float tmp13;
                    float tmp16;
                    bool tmp19;
                    bool tmp22;
                    FlightControl.Data.Database.Vor.VorType tmp25;
                    bool tmp31;
                    System.Collections.Generic.List<FlightControl.Data.Database.SourceFile> tmp40;
                    System.Collections.Generic.IList<FlightControl.Data.Database.SourceFile> tmp41;
                    int tmp42;
                    bool tmp45 = false;
                    int objTypeKey45 = 0;
                    FlightControl.Data.Database.SourceFile tmp46;
                    // Opens the outer sub-item for the record. Every nested token opened below
                    // must be ended in reverse order before token_FlightControl_Data_Database_Vor
                    // is closed at the end.
                    SubItemToken token_FlightControl_Data_Database_Vor = ProtoWriter.StartSubItem(instance, true, dest);
                    // Rejects any runtime type other than exactly Vor, including subclasses,
                    // because only Vor's own properties are written below.
                    if ((object)(((object)instance).GetType()) != (object)(typeof(FlightControl.Data.Database.Vor))) TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Vor), ((object)instance).GetType());
                    ProtoWriter.WriteFieldHeaderBegin(1, dest);
                    tmp1 = instance.Ident;
                    // A null string still completes field 1's header with WireType.Null. Because
                    // the field stays present, null can be told apart from a field that was
                    // skipped.
                    if (tmp1 == null)
                    {
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                    }
                    else
                    {
                    // Starts reference tracking for the string. tmp0 comes back true only when the
                    // body has to be written here. When it is false, nothing more is written
                    // between start and end apart from what the helper itself emitted.
                    SubItemToken token1_Object = NetObjectHelpers.WriteNetObject_Start(tmp1, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out objTypeKey0, out tmp0);
                    if (tmp0)
                    {
                    // The header is completed only after the helper has run, so the String wire
                    // type is attached inside the helper's sub-item.
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteString(tmp1, dest);
                    }
                    ProtoWriter.EndSubItem(token1_Object, dest);
                    }
                    // Field 2 repeats field 1's null and reference handling, using its own token.
                    ProtoWriter.WriteFieldHeaderBegin(2, dest);
                    tmp1 = instance.Name;
                    if (tmp1 == null)
                    {
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                    }
                    else
                    {
                    SubItemToken token1_Object4 = NetObjectHelpers.WriteNetObject_Start(tmp1, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out objTypeKey0, out tmp0);
                    if (tmp0)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteString(tmp1, dest);
                    }
                    ProtoWriter.EndSubItem(token1_Object4, dest);
                    }
                    // Numeric fields are written only when they are non-zero. For example, a
                    // Latitude of exactly 0.0 takes the else branch, which cancels the header so
                    // no bytes are written, and a reader then sees the default value.
                    ProtoWriter.WriteFieldHeaderBegin(3, dest);
                    tmp4 = instance.Latitude;
                    // Latitude and Longitude are doubles written as Fixed64, eight bytes each, so
                    // any non-zero value costs the same.
                    if (tmp4 != (double)0)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);
                    ProtoWriter.WriteDouble((double)tmp4, dest);
                    }
                    else
                    {
                    // Cancelling undoes the header begun just above. Leaving it pending would
                    // leave the writer in a half-finished field before the next
                    // WriteFieldHeaderBegin.
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    ProtoWriter.WriteFieldHeaderBegin(4, dest);
                    tmp7 = instance.Longitude;
                    if (tmp7 != (double)0)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);
                    ProtoWriter.WriteDouble((double)tmp7, dest);
                    }
                    else
                    {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    // Elevation, Frequency and Range are floats written as Fixed32. As with the
                    // doubles, a value of exactly zero is left out entirely.
                    ProtoWriter.WriteFieldHeaderBegin(5, dest);
                    tmp10 = instance.Elevation;
                    if (tmp10 != (float)0)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle((float)tmp10, dest);
                    }
                    else
                    {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    ProtoWriter.WriteFieldHeaderBegin(6, dest);
                    tmp13 = instance.Frequency;
                    if (tmp13 != (float)0)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle((float)tmp13, dest);
                    }
                    else
                    {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    ProtoWriter.WriteFieldHeaderBegin(7, dest);
                    tmp16 = instance.Range;
                    if (tmp16 != (float)0)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);
                    ProtoWriter.WriteSingle((float)tmp16, dest);
                    }
                    else
                    {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    // Boolean flags are written as Variant only when true. False cancels the
                    // header, so a missing field 8, 9 or 11 reads as false.
                    ProtoWriter.WriteFieldHeaderBegin(8, dest);
                    tmp19 = instance.HasNav;
                    if (tmp19)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                    ProtoWriter.WriteBoolean((bool)tmp19, dest);
                    }
                    else
                    {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    ProtoWriter.WriteFieldHeaderBegin(9, dest);
                    tmp22 = instance.HasDme;
                    if (tmp22)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                    ProtoWriter.WriteBoolean((bool)tmp22, dest);
                    }
                    else
                    {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    ProtoWriter.WriteFieldHeaderBegin(10, dest);
                    tmp25 = instance.Type;
                    // Unknown is treated as the default for field 10, so its header is cancelled
                    // just as a zero number is.
                    if (tmp25 == FlightControl.Data.Database.Vor.VorType.Unknown)
                    {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    else
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                    // Maps each named VorType member to a fixed integer from 0 to 5. The written
                    // number therefore comes from this table and not from the enum's own
                    // underlying value. For example, VORTAC is written as 5.
                    switch (tmp25)
                    {
                    default:
                    // A value that matches no named member, such as an integer cast to VorType,
                    // throws through ProtoWriter instead of being written.
                    ProtoWriter.ThrowEnumException(dest, tmp25);
                    break;
                    case FlightControl.Data.Database.Vor.VorType.Unknown:
                    ProtoWriter.WriteInt32((int)0, dest);
                    break;
                    case FlightControl.Data.Database.Vor.VorType.VOR:
                    ProtoWriter.WriteInt32((int)1, dest);
                    break;
                    case FlightControl.Data.Database.Vor.VorType.VOR_DME:
                    ProtoWriter.WriteInt32((int)2, dest);
                    break;
                    case FlightControl.Data.Database.Vor.VorType.DME:
                    ProtoWriter.WriteInt32((int)3, dest);
                    break;
                    case FlightControl.Data.Database.Vor.VorType.TACAN:
                    ProtoWriter.WriteInt32((int)4, dest);
                    break;
                    case FlightControl.Data.Database.Vor.VorType.VORTAC:
                    ProtoWriter.WriteInt32((int)5, dest);
                    break;
                    }
                    }
                    ProtoWriter.WriteFieldHeaderBegin(11, dest);
                    tmp31 = instance.Tacan;
                    if (tmp31)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
                    ProtoWriter.WriteBoolean((bool)tmp31, dest);
                    }
                    else
                    {
                    ProtoWriter.WriteFieldHeaderCancelBegin(dest);
                    }
                    // Region, field 12, uses the same null and reference pattern as Ident and
                    // Name.
                    ProtoWriter.WriteFieldHeaderBegin(12, dest);
                    tmp1 = instance.Region;
                    if (tmp1 == null)
                    {
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                    }
                    else
                    {
                    SubItemToken token34_Object = NetObjectHelpers.WriteNetObject_Start(tmp1, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out objTypeKey0, out tmp0);
                    if (tmp0)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteString(tmp1, dest);
                    }
                    ProtoWriter.EndSubItem(token34_Object, dest);
                    }
                    // 0x65 is field 101. SourceFile is a string and follows the same pattern as
                    // the other string fields.
                    ProtoWriter.WriteFieldHeaderBegin(0x65, dest);
                    tmp1 = instance.SourceFile;
                    if (tmp1 == null)
                    {
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                    }
                    else
                    {
                    SubItemToken token37_Object = NetObjectHelpers.WriteNetObject_Start(tmp1, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out objTypeKey0, out tmp0);
                    if (tmp0)
                    {
                    ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, dest);
                    ProtoWriter.WriteString(tmp1, dest);
                    }
                    ProtoWriter.EndSubItem(token37_Object, dest);
                    }
                    // 0x66 is field 102, the SourceFiles list. A null list completes the header
                    // with WireType.Null, while an empty list still produces the reference and
                    // array sub-items with no elements.
                    ProtoWriter.WriteFieldHeaderBegin(0x66, dest);
                    tmp40 = instance.SourceFiles;
                    if (tmp40 == null)
                    {
                    ProtoWriter.WriteFieldHeaderComplete(WireType.Null, dest);
                    }
                    else
                    {
                    // The list itself is reference-tracked without LateSet, unlike the strings.
                    // The array body is written only when tmp0 is true.
                    SubItemToken token40_Collection = NetObjectHelpers.WriteNetObject_Start(tmp40, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out objTypeKey0, out tmp0);
                    if (tmp0)
                    {
                    {
                    // A nested sub-item with no owning object wraps the sequence: an optional
                    // count in field 3, then the elements.
                    SubItemToken token3_Array = ProtoWriter.StartSubItem(null, true, dest);
                    int calculatedLengthOfTheSequence42;
                    {
                    ICollection tmp43 = (ICollection)tmp40 as ICollection;
                    // The count is -1 when the value is not an ICollection. A List always is one,
                    // so here it is its Count.
                    calculatedLengthOfTheSequence42 = ((tmp43 == null) ? -1 : tmp43.Count);
                    }
                    // The length is written in field 3 only for a non-empty list. For example,
                    // three items write 3 here, and an empty list writes nothing.
                    if (calculatedLengthOfTheSequence42 > 0)
                    {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32((int)calculatedLengthOfTheSequence42, dest);
                    }
                    {
                    tmp41 = tmp40;
                    // Count is read once. Each element is then fetched by index up to that count,
                    // so the loop does not enumerate the list.
                    tmp42 = tmp41.Count;
                    if (tmp42 > 0)
                    {
                    for (int i4 = 0; i4 < tmp42; i4++)
                    {
                    // Only the first element begins field 1. Later elements use
                    // WriteFieldHeaderBeginIgnored instead of opening a fresh header, so for three
                    // items i4=0 begins field 1 and i4=1 and 2 use the ignored form.
                    if (i4 == 0) ProtoWriter.WriteFieldHeaderBegin(1, dest); else ProtoWriter.WriteFieldHeaderBeginIgnored(dest);
                    tmp46 = tmp41[i4];
                    // Each element gets its own reference sub-item. A SourceFile already written
                    // elsewhere can come back with tmp45 false, in which case its body is not
                    // repeated.
                    SubItemToken tmp47 = NetObjectHelpers.WriteNetObject_Start(tmp46, dest, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out objTypeKey45, out tmp45);
                    // The element's body is delegated to the Write overload that takes a
                    // SourceFile, inside the element's sub-item.
                    if (tmp45) Write(tmp46, dest);
                    ProtoWriter.EndSubItem(tmp47, dest);
                    }
                    }
                    }
                    // Closes the array wrapper before the collection's reference token. This keeps
                    // the nesting order that StartSubItem requires.
                    ProtoWriter.EndSubItem(token3_Array, dest);
                    }
                    }
                    ProtoWriter.EndSubItem(token40_Collection, dest);
                    }
                    // Closes the record's sub-item once every field from 1 to 102 has been
                    // written, cancelled or nulled.
                    ProtoWriter.EndSubItem(token_FlightControl_Data_Database_Vor, dest);
                }
}
