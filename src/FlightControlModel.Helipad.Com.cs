public sealed partial class FlightControlModel :
AqlaSerializer.Meta.TypeModel
{
/// <summary>
/// Serializes a Helipad as a nested message. It opens a sub-item, writes fields 1 to 8 in ascending
/// order and closes the sub-item with the same token. Each field is left out when it holds zero or
/// the enum value treated as default. The Read overload below uses the same field numbers and wire
/// types, so a change here must be mirrored there.
/// </summary>
private static void Write(FlightControl.Data.Database.Helipad helipad,
AqlaSerializer.ProtoWriter writer)
{
// The token returned here is passed to EndSubItem at the end, and every field written in between
// belongs to this nested message.
AqlaSerializer.SubItemToken token =
AqlaSerializer.ProtoWriter.StartSubItem((object)helipad,true,writer);
// Only the exact Helipad type is accepted. An instance of a derived class goes to
// ThrowUnexpectedSubtype before any field is written, because this method writes no fields beyond
// Helipad's own.
if(((object)helipad).GetType() !=
typeof(FlightControl.Data.Database.Helipad))
AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(FlightControl.Data.Database.Helipad),
((object)helipad).GetType());
// Each field starts with WriteFieldHeaderBegin. It then either completes the header with a wire
// type and writes the value, or cancels the header so a default value puts no field into the
// stream.
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1,writer);
double latitude = helipad.Latitude;
// The comparison with 0d also treats -0.0 as zero, so a negative-zero latitude is left out. NaN
// compares unequal to zero and is written.
if(latitude!=0d)
{
// Doubles are sent as Fixed64, eight bytes regardless of magnitude, matching the ReadDouble used
// for fields 1 and 2 on the read side.
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Fixed64,writer);
AqlaSerializer.ProtoWriter.WriteDouble(latitude,writer);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2,writer);
double longitude = helipad.Longitude;
if(longitude!=0d)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Fixed64,writer);
AqlaSerializer.ProtoWriter.WriteDouble(longitude,writer);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
// Fields 3 to 6 (Elevation, Length, Width and Heading) follow the same pattern with float values
// sent as Fixed32, four bytes each. For example, a Heading of 0f emits nothing for field 6.
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3,writer);
float elevation = helipad.Elevation;
if(elevation!=0f)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Fixed32,writer);
AqlaSerializer.ProtoWriter.WriteSingle(elevation,writer);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4,writer);
float length = helipad.Length;
if(length!=0f)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Fixed32,writer);
AqlaSerializer.ProtoWriter.WriteSingle(length,writer);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(5,writer);
float width = helipad.Width;
if(width!=0f)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Fixed32,writer);
AqlaSerializer.ProtoWriter.WriteSingle(width,writer);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(6,writer);
float heading = helipad.Heading;
if(heading!=0f)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Fixed32,writer);
AqlaSerializer.ProtoWriter.WriteSingle(heading,writer);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
// Field 7 writes the surface as a varint of an explicit wire number taken from the table below,
// not from the enum's own integer value.
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(7,writer);
FlightControl.Data.Database.SurfaceType surface = helipad.Surface;
// Tarmac is the value treated as default here and is sent by leaving the field out. The reader
// maps a zero in field 7 back to Tarmac.
if(surface!=FlightControl.Data.Database.SurfaceType.Tarmac)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Variant,writer);
// Wire numbers are not contiguous: Runway is 4, Taxiway is 7, FarkParklot jumps to 12, and values
// whose integer is 254 or 255 are passed through as those numbers. For example, Taxiway writes 7,
// and any enum value not listed ends at ThrowEnumException.
FlightControl.Data.Database.SurfaceType surfaceValue = surface;
if(surfaceValue==FlightControl.Data.Database.SurfaceType.Tarmac)
AqlaSerializer.ProtoWriter.WriteInt32(0,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.Ramp)
AqlaSerializer.ProtoWriter.WriteInt32(1,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.Cinder)
AqlaSerializer.ProtoWriter.WriteInt32(2,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.Dock)
AqlaSerializer.ProtoWriter.WriteInt32(3,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.Runway)
AqlaSerializer.ProtoWriter.WriteInt32(4,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.Taxiway)
AqlaSerializer.ProtoWriter.WriteInt32(7,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.ILS)
AqlaSerializer.ProtoWriter.WriteInt32(8,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.VOR)
AqlaSerializer.ProtoWriter.WriteInt32(9,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.FarkParklot)
AqlaSerializer.ProtoWriter.WriteInt32(12,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.RescueService)
AqlaSerializer.ProtoWriter.WriteInt32(13,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.OutsideImport)
AqlaSerializer.ProtoWriter.WriteInt32(14,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.Fenceline)
AqlaSerializer.ProtoWriter.WriteInt32(15,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.ParkLotLane)
AqlaSerializer.ProtoWriter.WriteInt32(16,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.TreeLine)
AqlaSerializer.ProtoWriter.WriteInt32(17,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.Guildline)
AqlaSerializer.ProtoWriter.WriteInt32(18,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.LightingPole)
AqlaSerializer.ProtoWriter.WriteInt32(19,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.TurnLane)
AqlaSerializer.ProtoWriter.WriteInt32(20,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.Pavement)
AqlaSerializer.ProtoWriter.WriteInt32(21,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.AirControlTower)
AqlaSerializer.ProtoWriter.WriteInt32(22,writer);
else if(surfaceValue==FlightControl.Data.Database.SurfaceType.AirBuilding)
AqlaSerializer.ProtoWriter.WriteInt32(23,writer);
else if((int)surfaceValue==254)
AqlaSerializer.ProtoWriter.WriteInt32(254,writer);
else if((int)surfaceValue==255)
AqlaSerializer.ProtoWriter.WriteInt32(255,writer);
else
AqlaSerializer.ProtoWriter.ThrowEnumException(writer,(object)surfaceValue);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
// Field 8 handles HelipadType the same way, with Grass as the value that is left out and Hospital
// through Rooftop written as 1 to 4.
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(8,writer);
FlightControl.Data.Database.Helipad.HelipadType type = helipad.Type;
if(type!=FlightControl.Data.Database.Helipad.HelipadType.Grass)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Variant,writer);
FlightControl.Data.Database.Helipad.HelipadType typeValue = type;
if(typeValue==FlightControl.Data.Database.Helipad.HelipadType.Grass)
AqlaSerializer.ProtoWriter.WriteInt32(0,writer);
else if(typeValue==FlightControl.Data.Database.Helipad.HelipadType.Hospital)
AqlaSerializer.ProtoWriter.WriteInt32(1,writer);
else if(typeValue==FlightControl.Data.Database.Helipad.HelipadType.OilPlatform)
AqlaSerializer.ProtoWriter.WriteInt32(2,writer);
else if(typeValue==FlightControl.Data.Database.Helipad.HelipadType.Police)
AqlaSerializer.ProtoWriter.WriteInt32(3,writer);
else if(typeValue==FlightControl.Data.Database.Helipad.HelipadType.Rooftop)
AqlaSerializer.ProtoWriter.WriteInt32(4,writer);
else
AqlaSerializer.ProtoWriter.ThrowEnumException(writer,(object)typeValue);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
// Closing with the token from StartSubItem finishes the nested message, so any new field must be
// written before this call.
AqlaSerializer.ProtoWriter.EndSubItem(token,writer);
}
/// <summary>
/// Deserializes a Helipad by reading field headers until the sub-item ends. It fills the passed-in
/// instance or creates one, and it returns an instance even for an empty message.
/// </summary>
private static FlightControl.Data.Database.Helipad Read(
FlightControl.Data.Database.Helipad helipad,
AqlaSerializer.ProtoReader reader)
{
// Enum fields are decoded into these locals, declared outside the loop, and then copied to the
// object. A repeated field 7 or 8 overwrites the earlier value, so the last occurrence wins.
FlightControl.Data.Database.SurfaceType surface =
default(FlightControl.Data.Database.SurfaceType);
FlightControl.Data.Database.Helipad.HelipadType type =
default(FlightControl.Data.Database.Helipad.HelipadType);
// The token returned here has to reach EndSubItem after the loop, so the nested message is closed
// at the point it was opened.
AqlaSerializer.SubItemToken token =
AqlaSerializer.ProtoReader.StartSubItem(reader);
int fieldNumber;
// ReadFieldHeader returns a positive field number for each field and zero once the end of the
// sub-item is reached, which ends the loop.
while((fieldNumber = reader.ReadFieldHeader())>0)
{
if(fieldNumber==1)
{
// The object is created on the first field that arrives and registered with NoteObject right away,
// so the reader's object bookkeeping holds the same instance that later fields fill in. A non-null
// instance from the caller is kept and updated in place.
if(helipad==null ||
!(helipad is FlightControl.Data.Database.Helipad))
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
// Field 1 is read as a double to match the Fixed64 writer. Fields 3 to 6 read floats for their
// Fixed32 values.
double latitude = reader.ReadDouble();
helipad.Latitude = latitude;
continue;
}
if(fieldNumber==2)
{
if(helipad==null ||
!(helipad is FlightControl.Data.Database.Helipad))
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
double longitude = reader.ReadDouble();
helipad.Longitude = longitude;
continue;
}
if(fieldNumber==3)
{
if(helipad==null ||
!(helipad is FlightControl.Data.Database.Helipad))
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
float elevation = reader.ReadSingle();
helipad.Elevation = elevation;
continue;
}
if(fieldNumber==4)
{
if(helipad==null ||
!(helipad is FlightControl.Data.Database.Helipad))
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
float length = reader.ReadSingle();
helipad.Length = length;
continue;
}
if(fieldNumber==5)
{
if(helipad==null ||
!(helipad is FlightControl.Data.Database.Helipad))
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
float width = reader.ReadSingle();
helipad.Width = width;
continue;
}
if(fieldNumber==6)
{
if(helipad==null ||
!(helipad is FlightControl.Data.Database.Helipad))
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
float heading = reader.ReadSingle();
helipad.Heading = heading;
continue;
}
if(fieldNumber==7)
{
if(helipad==null ||
!(helipad is FlightControl.Data.Database.Helipad))
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
// The surface number is mapped back to an enum case with the same table the writer uses. For
// example, 7 becomes Taxiway and 254 becomes None. The numbers 5, 6, 10, 11 and any other number
// outside the table go to ThrowEnumException.
int surfaceValue = reader.ReadInt32();
// A wire value of 0 yields Tarmac, the one value the writer never sends.
if(surfaceValue!=0)
{
if(surfaceValue==1)
surface = FlightControl.Data.Database.SurfaceType.Ramp;
else if(surfaceValue==2)
surface = FlightControl.Data.Database.SurfaceType.Cinder;
else if(surfaceValue==3)
surface = FlightControl.Data.Database.SurfaceType.Dock;
else if(surfaceValue==4)
surface = FlightControl.Data.Database.SurfaceType.Runway;
else if(surfaceValue==7)
surface = FlightControl.Data.Database.SurfaceType.Taxiway;
else if(surfaceValue==8)
surface = FlightControl.Data.Database.SurfaceType.ILS;
else if(surfaceValue==9)
surface = FlightControl.Data.Database.SurfaceType.VOR;
else if(surfaceValue==12)
surface = FlightControl.Data.Database.SurfaceType.FarkParklot;
else if(surfaceValue==13)
surface = FlightControl.Data.Database.SurfaceType.RescueService;
else if(surfaceValue==14)
surface = FlightControl.Data.Database.SurfaceType.OutsideImport;
else if(surfaceValue==15)
surface = FlightControl.Data.Database.SurfaceType.Fenceline;
else if(surfaceValue==16)
surface = FlightControl.Data.Database.SurfaceType.ParkLotLane;
else if(surfaceValue==17)
surface = FlightControl.Data.Database.SurfaceType.TreeLine;
else if(surfaceValue==18)
surface = FlightControl.Data.Database.SurfaceType.Guildline;
else if(surfaceValue==19)
surface = FlightControl.Data.Database.SurfaceType.LightingPole;
else if(surfaceValue==20)
surface = FlightControl.Data.Database.SurfaceType.TurnLane;
else if(surfaceValue==21)
surface = FlightControl.Data.Database.SurfaceType.Pavement;
else if(surfaceValue==22)
surface = FlightControl.Data.Database.SurfaceType.AirControlTower;
else if(surfaceValue==23)
surface = FlightControl.Data.Database.SurfaceType.AirBuilding;
else if(surfaceValue==254)
surface = FlightControl.Data.Database.SurfaceType.None;
else if(surfaceValue==255)
surface = FlightControl.Data.Database.SurfaceType.Invalid;
else
reader.ThrowEnumException(
typeof(FlightControl.Data.Database.SurfaceType),
surfaceValue);
}
else
surface = FlightControl.Data.Database.SurfaceType.Tarmac;
// The property is assigned only inside this branch, so when field 7 is absent Surface is not set
// and keeps whatever the object already holds.
FlightControl.Data.Database.SurfaceType readSurface = surface;
helipad.Surface = readSurface;
continue;
}
if(fieldNumber==8)
{
if(helipad==null ||
!(helipad is FlightControl.Data.Database.Helipad))
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
// Field 8 reads HelipadType with the same scheme: 0 gives Grass, 1 to 4 give Hospital through
// Rooftop, and any other number goes to ThrowEnumException.
int typeValue = reader.ReadInt32();
if(typeValue!=0)
{
if(typeValue==1)
type = FlightControl.Data.Database.Helipad.HelipadType.Hospital;
else if(typeValue==2)
type = FlightControl.Data.Database.Helipad.HelipadType.OilPlatform;
else if(typeValue==3)
type = FlightControl.Data.Database.Helipad.HelipadType.Police;
else if(typeValue==4)
type = FlightControl.Data.Database.Helipad.HelipadType.Rooftop;
else
reader.ThrowEnumException(typeof(
FlightControl.Data.Database.Helipad.HelipadType),
typeValue);
}
else
type = FlightControl.Data.Database.Helipad.HelipadType.Grass;
FlightControl.Data.Database.Helipad.HelipadType readType = type;
helipad.Type = readType;
continue;
}
// An unknown field number still causes the object to be created if needed, so a message holding
// only unrecognised fields yields an instance.
if(helipad==null)
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
// SkipField steps past the unknown field's value according to its wire type, so reading continues
// at the next header.
reader.SkipField();
}
// An empty message never enters the loop body, so creation falls to this check and the method
// returns a registered instance rather than null.
if(helipad==null)
{
helipad = new FlightControl.Data.Database.Helipad();
AqlaSerializer.ProtoReader.NoteObject((object)helipad,reader);
}
// EndSubItem with the matching token must follow the loop so the outer reader resumes after this
// nested message.
AqlaSerializer.ProtoReader.EndSubItem(token,reader);
return helipad;
}
/// <summary>
/// Writes a standalone HelipadType as a varint with the same numbering as field 8. It completes a
/// header without beginning one, so the caller has to have begun the field header already.
/// </summary>
private static void Write(FlightControl.Data.Database.Helipad.HelipadType value,
AqlaSerializer.ProtoWriter writer)
{
// Unlike field 8 inside the Helipad message, Grass is not left out here and is written explicitly
// as 0.
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Variant,writer);
if(value==FlightControl.Data.Database.Helipad.HelipadType.Grass)
AqlaSerializer.ProtoWriter.WriteInt32(0,writer);
else if(value==FlightControl.Data.Database.Helipad.HelipadType.Hospital)
AqlaSerializer.ProtoWriter.WriteInt32(1,writer);
else if(value==FlightControl.Data.Database.Helipad.HelipadType.OilPlatform)
AqlaSerializer.ProtoWriter.WriteInt32(2,writer);
else if(value==FlightControl.Data.Database.Helipad.HelipadType.Police)
AqlaSerializer.ProtoWriter.WriteInt32(3,writer);
else if(value==FlightControl.Data.Database.Helipad.HelipadType.Rooftop)
AqlaSerializer.ProtoWriter.WriteInt32(4,writer);
else
AqlaSerializer.ProtoWriter.ThrowEnumException(writer,(object)value);
}
/// <summary>
/// Reads a standalone HelipadType varint. The value parameter is not consulted, and the result
/// comes only from the stream.
/// </summary>
private static FlightControl.Data.Database.Helipad.HelipadType Read(
FlightControl.Data.Database.Helipad.HelipadType value,
AqlaSerializer.ProtoReader reader)
{
// The result starts at the enum default and is replaced by the matched case. For example, reading
// 3 returns Police and reading 0 returns Grass.
FlightControl.Data.Database.Helipad.HelipadType result =
default(FlightControl.Data.Database.Helipad.HelipadType);
int number = reader.ReadInt32();
if(number!=0)
{
if(number==1)
result = FlightControl.Data.Database.Helipad.HelipadType.Hospital;
else if(number==2)
result = FlightControl.Data.Database.Helipad.HelipadType.OilPlatform;
else if(number==3)
result = FlightControl.Data.Database.Helipad.HelipadType.Police;
else if(number==4)
result = FlightControl.Data.Database.Helipad.HelipadType.Rooftop;
else
reader.ThrowEnumException(typeof(
FlightControl.Data.Database.Helipad.HelipadType),number);
}
else
result = FlightControl.Data.Database.Helipad.HelipadType.Grass;
return result;
}
/// <summary>
/// Serializes a Com as a nested message with two fields: the type as a varint in field 1 and the
/// frequency as a float in field 2. Each field is left out at its default, and the message uses the
/// same subtype check and token pairing as the Helipad writer.
/// </summary>
private static void Write(FlightControl.Data.Database.Com com,
AqlaSerializer.ProtoWriter writer)
{
AqlaSerializer.SubItemToken token =
AqlaSerializer.ProtoWriter.StartSubItem((object)com,true,writer);
// As in the Helipad writer, only the exact Com type passes, and a derived instance is rejected
// before any of its fields are written.
if(((object)com).GetType() !=
typeof(FlightControl.Data.Database.Com))
AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(FlightControl.Data.Database.Com),
((object)com).GetType());
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1,writer);
FlightControl.Data.Database.Com.ComType type = com.Type;
// Atc is the value that is left out. The other cases, Pilot through Unknown, take the contiguous
// wire numbers 1 to 15; for example, Handover writes 13.
if(type!=FlightControl.Data.Database.Com.ComType.Atc)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Variant,writer);
FlightControl.Data.Database.Com.ComType typeValue = type;
if(typeValue==FlightControl.Data.Database.Com.ComType.Atc)
AqlaSerializer.ProtoWriter.WriteInt32(0,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Pilot)
AqlaSerializer.ProtoWriter.WriteInt32(1,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.WindInfo)
AqlaSerializer.ProtoWriter.WriteInt32(2,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Position)
AqlaSerializer.ProtoWriter.WriteInt32(3,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.LogOn)
AqlaSerializer.ProtoWriter.WriteInt32(4,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.LogOff)
AqlaSerializer.ProtoWriter.WriteInt32(5,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Next)
AqlaSerializer.ProtoWriter.WriteInt32(6,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.NextOk)
AqlaSerializer.ProtoWriter.WriteInt32(7,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Node)
AqlaSerializer.ProtoWriter.WriteInt32(8,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Ok)
AqlaSerializer.ProtoWriter.WriteInt32(9,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Time)
AqlaSerializer.ProtoWriter.WriteInt32(10,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Airport)
AqlaSerializer.ProtoWriter.WriteInt32(11,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Coordination)
AqlaSerializer.ProtoWriter.WriteInt32(12,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Handover)
AqlaSerializer.ProtoWriter.WriteInt32(13,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Acknowledge)
AqlaSerializer.ProtoWriter.WriteInt32(14,writer);
else if(typeValue==FlightControl.Data.Database.Com.ComType.Unknown)
AqlaSerializer.ProtoWriter.WriteInt32(15,writer);
else
AqlaSerializer.ProtoWriter.ThrowEnumException(writer,(object)typeValue);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2,writer);
float frequency = com.Frequency;
// A frequency of 0f or -0f writes nothing for field 2.
if(frequency!=0f)
{
AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(
AqlaSerializer.WireType.Fixed32,writer);
AqlaSerializer.ProtoWriter.WriteSingle(frequency,writer);
}
else
AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
// The token from StartSubItem closes the Com message after its last field.
AqlaSerializer.ProtoWriter.EndSubItem(token,writer);
}
/// <summary>
/// Deserializes a Com field by field and returns an instance even for an empty message. It creates
/// and registers the instance on first use, the same way the Helipad reader does.
/// </summary>
private static FlightControl.Data.Database.Com Read(
FlightControl.Data.Database.Com com,AqlaSerializer.ProtoReader reader)
{
// The type is decoded into this local first and then assigned to com.Type, so a missing field 1
// leaves the property untouched.
FlightControl.Data.Database.Com.ComType type =
default(FlightControl.Data.Database.Com.ComType);
AqlaSerializer.SubItemToken token =
AqlaSerializer.ProtoReader.StartSubItem(reader);
int fieldNumber;
while((fieldNumber = reader.ReadFieldHeader())>0)
{
if(fieldNumber==1)
{
// The first field to arrive creates and registers the object when the caller passed null, so the
// rest of the branch can assign properties.
if(com==null || !(com is FlightControl.Data.Database.Com))
{
com = new FlightControl.Data.Database.Com();
AqlaSerializer.ProtoReader.NoteObject((object)com,reader);
}
// Numbers 1 to 15 map back to ComType in order, 0 gives Atc, and any other number goes to
// ThrowEnumException.
int typeValue = reader.ReadInt32();
if(typeValue!=0)
{
if(typeValue==1)
type = FlightControl.Data.Database.Com.ComType.Pilot;
else if(typeValue==2)
type = FlightControl.Data.Database.Com.ComType.WindInfo;
else if(typeValue==3)
type = FlightControl.Data.Database.Com.ComType.Position;
else if(typeValue==4)
type = FlightControl.Data.Database.Com.ComType.LogOn;
else if(typeValue==5)
type = FlightControl.Data.Database.Com.ComType.LogOff;
else if(typeValue==6)
type = FlightControl.Data.Database.Com.ComType.Next;
else if(typeValue==7)
type = FlightControl.Data.Database.Com.ComType.NextOk;
else if(typeValue==8)
type = FlightControl.Data.Database.Com.ComType.Node;
else if(typeValue==9)
type = FlightControl.Data.Database.Com.ComType.Ok;
else if(typeValue==10)
type = FlightControl.Data.Database.Com.ComType.Time;
else if(typeValue==11)
type = FlightControl.Data.Database.Com.ComType.Airport;
else if(typeValue==12)
type = FlightControl.Data.Database.Com.ComType.Coordination;
else if(typeValue==13)
type = FlightControl.Data.Database.Com.ComType.Handover;
else if(typeValue==14)
type = FlightControl.Data.Database.Com.ComType.Acknowledge;
else if(typeValue==15)
type = FlightControl.Data.Database.Com.ComType.Unknown;
else
reader.ThrowEnumException(typeof(
FlightControl.Data.Database.Com.ComType),typeValue);
}
else
type = FlightControl.Data.Database.Com.ComType.Atc;
FlightControl.Data.Database.Com.ComType readType = type;
com.Type = readType;
continue;
}
if(fieldNumber==2)
{
if(com==null || !(com is FlightControl.Data.Database.Com))
{
com = new FlightControl.Data.Database.Com();
AqlaSerializer.ProtoReader.NoteObject((object)com,reader);
}
// Frequency is read as a float, matching the Fixed32 encoding the writer uses for field 2.
float frequency = reader.ReadSingle();
com.Frequency = frequency;
continue;
}
// Field numbers other than 1 and 2 are skipped after an instance is made sure to exist, so such a
// message can still be read.
if(com==null)
{
com = new FlightControl.Data.Database.Com();
AqlaSerializer.ProtoReader.NoteObject((object)com,reader);
}
reader.SkipField();
}
// An empty Com message is handled here so a registered instance is returned, and EndSubItem with
// the loop's token then closes the sub-item.
if(com==null)
{
com = new FlightControl.Data.Database.Com();
AqlaSerializer.ProtoReader.NoteObject((object)com,reader);
}
AqlaSerializer.ProtoReader.EndSubItem(token,reader);
return com;
}
}
