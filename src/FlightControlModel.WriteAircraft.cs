/*
 * Serializes an Aircraft into an AqlaSerializer protobuf stream as one nested sub-item, writing
 * its flap-position dictionary, afterburner stage count, afterburner throttle threshold, category
 * string and source-file list under fields 1, 11, 12, 21 and 102. Dictionary, string, list and
 * list items go through WriteNetObject_Start with AsReference, which reports through its out flag
 * whether a body should be written for that object. Null reference members are written with the
 * Null wire type instead of a body. Every token from StartSubItem or WriteNetObject_Start is
 * closed by a matching EndSubItem, innermost first. Dictionary entries and source files are handed
 * to other Write overloads.
 */
#pragma warning disable 1591

using FlightControl.Data.Database;
using System.Collections.Generic;
public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel{




private static void Write(FlightControl.Data.Database.Aircraft aircraft, AqlaSerializer.ProtoWriter writer)
{
// This outer token stays open while every field is written and is ended only at the very end of
// the method.
AqlaSerializer.SubItemToken aircraftToken = AqlaSerializer.ProtoWriter.StartSubItem((object)aircraft, true, writer);
// Only the exact Aircraft type is accepted; an instance of any subclass throws through
// ThrowUnexpectedSubtype before any field is written.
if ((object)((object)aircraft).GetType() != (object)typeof(FlightControl.Data.Database.Aircraft)){AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Aircraft), ((object)aircraft).GetType());}



AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
Dictionary<int, float> flapPositions = aircraft.FlapPositions;
bool writeBody = false;
int netKey = 0;


AqlaSerializer.SubItemToken dictionaryToken;
// A null dictionary completes the header begun for field 1 with the Null wire type, and no body or
// entries follow.
if (flapPositions == null)AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null,writer);
else 
{dictionaryToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object)flapPositions, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out netKey, out writeBody);
if (writeBody) {AqlaSerializer.SubItemToken entriesToken;
System.Collections.ICollection collection;
{entriesToken = AqlaSerializer.ProtoWriter.StartSubItem((object)null, true, writer);
collection = flapPositions as System.Collections.ICollection;
int entryCount = collection == null ? -1: collection.Count;
// The count goes out as field 3 only when positive: an empty dictionary skips it, and so does -1,
// which is used when the object is not an ICollection. Three flap settings write 3.
if (entryCount > 0)
{AqlaSerializer.ProtoWriter.WriteFieldHeader(3, AqlaSerializer.WireType.Variant, writer); AqlaSerializer.ProtoWriter.WriteInt32(entryCount,writer);}
bool isFirst = true;
System.Collections.IEnumerator enumerator=((System.Collections.IEnumerable)flapPositions).GetEnumerator();
while(enumerator.MoveNext())
{
System.Collections.Generic.KeyValuePair<int, float> entry=(KeyValuePair<int, float>)enumerator.Current;



// Only the first entry calls WriteFieldHeaderBegin for field 1; every later entry calls
// WriteFieldHeaderBeginIgnored instead.
if (isFirst)AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
else  AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
// Each pair is passed to the Write overload for KeyValuePair<int, float>.
Write(entry, writer);
isFirst=false;
}
AqlaSerializer.ProtoWriter.EndSubItem(entriesToken, writer);}}
AqlaSerializer.ProtoWriter.EndSubItem(dictionaryToken, writer);
}

AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(11, writer);
int stages = aircraft.AfterburnerStagesAvailable;
// A stage count of zero writes nothing, because WriteFieldHeaderCancelBegin drops the header begun
// for field 11.
if(stages!=0){AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant,writer);
AqlaSerializer.ProtoWriter.WriteInt32(stages, writer);}
else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);

AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(12, writer);
float threshold = aircraft.AfterburnerThrottleThreshold;
// The threshold follows the same rule: 0.0 cancels field 12, and any other value is written as a
// Fixed32 single.
if(threshold!=default(float)){AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed32,writer);
AqlaSerializer.ProtoWriter.WriteSingle(threshold, writer);}
else AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);

AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(21, writer);
string category = aircraft.Category;
int stringKey = 0;
bool writeString = false;
if (category == null)AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null,writer);
else 
{AqlaSerializer.SubItemToken stringToken;
// The category is reference-tracked like the collections, with LateSet added; it is written as a
// String value only when writeString is set.
stringToken=AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object)category,writer,AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet,out stringKey,out writeString);
if(writeString){AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.String,writer);
AqlaSerializer.ProtoWriter.WriteString(category, writer);}
AqlaSerializer.ProtoWriter.EndSubItem(stringToken, writer);
}

AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(102, writer);
List<FlightControl.Data.Database.SourceFile> sourceFiles = aircraft.SourceFiles;
IList<FlightControl.Data.Database.SourceFile> sourceList;
int fileCount;
int index;
FlightControl.Data.Database.SourceFile sourceFile;
int listKey = 0;
bool writeList = false;
int itemKey = 0;
bool writeItem = false;
if (sourceFiles == null)AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null,writer);
else 
{AqlaSerializer.SubItemToken listToken;
System.Collections.ICollection collection;
{listToken=AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object)sourceFiles, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out listKey, out writeList);
if (writeList) {AqlaSerializer.SubItemToken itemsToken;
{itemsToken = AqlaSerializer.ProtoWriter.StartSubItem((object)null, true, writer);
collection = sourceFiles as System.Collections.ICollection;
int itemCount = collection == null ? -1: collection.Count;
if (itemCount > 0)
{AqlaSerializer.ProtoWriter.WriteFieldHeader(3, AqlaSerializer.WireType.Variant, writer); AqlaSerializer.ProtoWriter.WriteInt32(itemCount,writer);}
// The list is walked by index, and its Count is read again here. Index 0 begins field 1, and every
// later item uses the ignored-begin form, just as the dictionary entries do.
sourceList = sourceFiles;
fileCount = sourceList.Count;
if (fileCount > 0)
{
for (index = 0; index < fileCount; index++)
{
if (index == 0)AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
else  AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
sourceFile = sourceList[index];
AqlaSerializer.SubItemToken itemToken;
// Each SourceFile gets its own reference token, and its body is written by the SourceFile overload
// only when writeItem is set.
itemToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start((object)sourceFile, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out itemKey, out writeItem);
if (writeItem) {Write(sourceFile, writer);}
AqlaSerializer.ProtoWriter.EndSubItem(itemToken, writer);
}} 
AqlaSerializer.ProtoWriter.EndSubItem(itemsToken, writer);}}
AqlaSerializer.ProtoWriter.EndSubItem(listToken, writer);
}}

// The aircraft sub-item is closed last, after every nested token has been ended.
AqlaSerializer.ProtoWriter.EndSubItem(aircraftToken, writer);
}
}
#pragma warning restore 1591
