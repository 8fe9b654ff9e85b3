/*
 * Converts values between objects and a protobuf-style stream for this type model, one root value
 * per call. For each of the enums VorType, NdbType, AirspaceType and AltitudeType, one method
 * writes the value as a single varint in field 1 through a fixed table of numbers, and the
 * matching reader turns that number back into the member. The Vor, Ndb and Airspace roots throw
 * NotSupportedException in both directions. AirspacePoint is written as nested sub-items: an outer
 * root block with an own header and footer, a reference wrapper, and then a block with its five
 * fields. Every writer and reader begins with ExpectRoot, and each enum pair must keep the same
 * member-to-number table, or values read back as different members or fail.
 */
using System;
using System.Collections.Concurrent;
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
	/// <summary>
	/// Calling this or the matching ReadRoot throws NotSupportedException, so a Vor cannot pass
	/// through this model as a root value; Ndb and Airspace below behave the same way.
	/// </summary>
	static void WriteRoot(Vor value, ProtoWriter dest)
	{
		throw new NotSupportedException();
	}
	static Vor ReadRoot(Vor value, ProtoReader source)
	{
		throw new NotSupportedException();
	}
	/// <summary>
	/// Maps each member to its wire number in declaration order, Unknown 0 through VORTAC 5; for
	/// example, VOR_DME writes 2.
	/// </summary>
	static void WriteRoot(Vor.VorType value, ProtoWriter dest)
{
	ProtoWriter.ExpectRoot(dest);
// The header is opened for tag 1 and completed as Variant before any number is chosen, so the
// number written in a branch below lands as that field's varint payload.
ProtoWriter.WriteFieldHeaderBegin(1,dest);ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
	if ( value ==  Vor.VorType.Unknown)
	{
		ProtoWriter.WriteInt32(0, dest);
	}
	else if(value == Vor.VorType.VOR)
	{
		ProtoWriter.WriteInt32(1, dest);
	}
	else if(value == Vor.VorType.VOR_DME)
	{
		ProtoWriter.WriteInt32(2, dest);
	}
	else if(value == Vor.VorType.DME)
	{
		ProtoWriter.WriteInt32(3, dest);
	}
	else if(value == Vor.VorType.TACAN)
	{
		ProtoWriter.WriteInt32(4, dest);
	}
	else if(value == Vor.VorType.VORTAC)
	{
		ProtoWriter.WriteInt32(5, dest);
	}
	else
	{
		// Any value that is not one of the six listed members, such as an integer cast to VorType,
		// reaches ThrowEnumException instead of being written.
		ProtoWriter.ThrowEnumException(dest, value);
	}
	;}

	/// <summary>
	/// Reverses the writer's table: after ExpectRoot, the first field must be tag 1, and its int32
	/// is matched to a member; for example, 4 reads back as TACAN.
	/// </summary>
	static Vor.VorType ReadRoot(Vor.VorType value, ProtoReader source)
{
	FlightControl.Data.Database.Vor.VorType result =  default(FlightControl.Data.Database.Vor.VorType);
	ProtoReader.ExpectRoot(source);
	// Any other first tag, including the end of the data, raises a ProtoException with the text
	// "Expected tag 1" before any number is read.
	if(source.ReadFieldHeader()!=1)throw new ProtoException("Expected tag 1");int num =  source.ReadInt32();
	if(num == 0)
	{
		result =  Vor.VorType.Unknown;
	}
	else if(num == 1)
	{
		result =  Vor.VorType.VOR;
	}
	else if(num == 2)
	{
		result =  Vor.VorType.VOR_DME;
	}
	else if(num == 3)
	{
		result =  Vor.VorType.DME;
	}
	else if(num == 4)
	{
		result =  Vor.VorType.TACAN;
	}
	else if(num == 5)
	{
		result =  Vor.VorType.VORTAC;
	}
	else
	{
		// A number outside 0..5, for example 6, is passed to ThrowEnumException together with the
		// enum type.
		source.ThrowEnumException(typeof(FlightControl.Data.Database.Vor.VorType),num);
	}
	return result;
	}
	static void WriteRoot(Ndb value, ProtoWriter dest)
	{
		throw new NotSupportedException();
	}
	static Ndb ReadRoot(Ndb value, ProtoReader source)
	{
		throw new NotSupportedException();
	}
	/// <summary>
	/// Uses the same layout as the VorType writer, with the table None 0, ILS 1, L 2, LDM 3 and LM
	/// 4; anything else goes to ThrowEnumException.
	/// </summary>
	static void WriteRoot(Ndb.NdbType value, ProtoWriter dest)
{
	ProtoWriter.ExpectRoot(dest);
ProtoWriter.WriteFieldHeaderBegin(1,dest);ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
	if ( value ==  Ndb.NdbType.None)
	{
		ProtoWriter.WriteInt32(0, dest);
	}
	else if(value == Ndb.NdbType.ILS)
	{
		ProtoWriter.WriteInt32(1, dest);
	}
	else if(value == Ndb.NdbType.L)
	{
		ProtoWriter.WriteInt32(2, dest);
	}
	else if(value == Ndb.NdbType.LDM)
	{
		ProtoWriter.WriteInt32(3, dest);
	}
	else if(value == Ndb.NdbType.LM)
	{
		ProtoWriter.WriteInt32(4, dest);
	}
	else
	{
		ProtoWriter.ThrowEnumException(dest, value);
	}
	;}

	/// <summary>
	/// Reads tag 1 and maps 0..4 back to None, ILS, L, LDM and LM; for example, 3 gives LDM.
	/// </summary>
	static Ndb.NdbType ReadRoot(Ndb.NdbType value, ProtoReader source)
{
	FlightControl.Data.Database.Ndb.NdbType result =  default(FlightControl.Data.Database.Ndb.NdbType);
	ProtoReader.ExpectRoot(source);
	if(source.ReadFieldHeader()!=1)throw new ProtoException("Expected tag 1");int num =  source.ReadInt32();
	if(num == 0)
	{
		result =  Ndb.NdbType.None;
	}
	else if(num == 1)
	{
		result =  Ndb.NdbType.ILS;
	}
	else if(num == 2)
	{
		result =  Ndb.NdbType.L;
	}
	else if(num == 3)
	{
		result =  Ndb.NdbType.LDM;
	}
	else if(num == 4)
	{
		result =  Ndb.NdbType.LM;
	}
	else
	{
		source.ThrowEnumException(typeof(FlightControl.Data.Database.Ndb.NdbType),num);
	}
	return result;
	}
	static void WriteRoot(Airspace value, ProtoWriter dest)
	{
		throw new NotSupportedException();
	}
	static Airspace ReadRoot(Airspace value, ProtoReader source)
	{
		throw new NotSupportedException();
	}
	/// <summary>
	/// NotSpecified through TFR take the unbroken numbers 0..23, then TMA, MOA, SUA and APR jump to
	/// 101..104. No member writes 24..100, so the reader below treats a number such as 50 as
	/// unknown.
	/// </summary>
	static void WriteRoot(Airspace.AirspaceType value, ProtoWriter dest)
{
	ProtoWriter.ExpectRoot(dest);
ProtoWriter.WriteFieldHeaderBegin(1,dest);ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
	if ( value ==  Airspace.AirspaceType.NotSpecified)
	{
		ProtoWriter.WriteInt32(0, dest);
	}
	else if(value == Airspace.AirspaceType.ClassA)
	{
		ProtoWriter.WriteInt32(1, dest);
	}
	else if(value == Airspace.AirspaceType.ClassB)
	{
		ProtoWriter.WriteInt32(2, dest);
	}
	else if(value == Airspace.AirspaceType.ClassC)
	{
		ProtoWriter.WriteInt32(3, dest);
	}
	else if(value == Airspace.AirspaceType.ClassD)
	{
		ProtoWriter.WriteInt32(4, dest);
	}
	else if(value == Airspace.AirspaceType.ClassE)
	{
		ProtoWriter.WriteInt32(5, dest);
	}
	else if(value == Airspace.AirspaceType.ClassF)
	{
		ProtoWriter.WriteInt32(6, dest);
	}
	else if(value == Airspace.AirspaceType.ClassG)
	{
		ProtoWriter.WriteInt32(7, dest);
	}
	else if(value == Airspace.AirspaceType.Danger)
	{
		ProtoWriter.WriteInt32(8, dest);
	}
	else if(value == Airspace.AirspaceType.Restricted)
	{
		ProtoWriter.WriteInt32(9, dest);
	}
	else if(value == Airspace.AirspaceType.Prohibited)
	{
		ProtoWriter.WriteInt32(10, dest);
	}
	else if(value == Airspace.AirspaceType.CTR)
	{
		ProtoWriter.WriteInt32(11, dest);
	}
	else if(value == Airspace.AirspaceType.TMZ)
	{
		ProtoWriter.WriteInt32(12, dest);
	}
	else if(value == Airspace.AirspaceType.RMZ)
	{
		ProtoWriter.WriteInt32(13, dest);
	}
	else if(value == Airspace.AirspaceType.Undefined)
	{
		ProtoWriter.WriteInt32(14, dest);
	}
	else if(value == Airspace.AirspaceType.ATZ)
	{
		ProtoWriter.WriteInt32(15, dest);
	}
	else if(value == Airspace.AirspaceType.MATZ)
	{
		ProtoWriter.WriteInt32(16, dest);
	}
	else if(value == Airspace.AirspaceType.AWY)
	{
		ProtoWriter.WriteInt32(17, dest);
	}
	else if(value == Airspace.AirspaceType.MTR)
	{
		ProtoWriter.WriteInt32(18, dest);
	}
	else if(value == Airspace.AirspaceType.TRA)
	{
		ProtoWriter.WriteInt32(19, dest);
	}
	else if(value == Airspace.AirspaceType.TSA)
	{
		ProtoWriter.WriteInt32(20, dest);
	}
	else if(value == Airspace.AirspaceType.FIS)
	{
		ProtoWriter.WriteInt32(21, dest);
	}
	else if(value == Airspace.AirspaceType.ADIZ)
	{
		ProtoWriter.WriteInt32(22, dest);
	}
	else if(value == Airspace.AirspaceType.TFR)
	{
		ProtoWriter.WriteInt32(23, dest);
	}
	else if(value == Airspace.AirspaceType.TMA)
	{
		// The numbering leaves 24..100 unused here; the reader must keep accepting 101..104 for
		// these four members.
		ProtoWriter.WriteInt32(101, dest);
	}
	else if(value == Airspace.AirspaceType.MOA)
	{
		ProtoWriter.WriteInt32(102, dest);
	}
	else if(value == Airspace.AirspaceType.SUA)
	{
		ProtoWriter.WriteInt32(103, dest);
	}
	else if(value == Airspace.AirspaceType.APR)
	{
		ProtoWriter.WriteInt32(104, dest);
	}
	else
	{
		ProtoWriter.ThrowEnumException(dest, value);
	}
	;}

	/// <summary>
	/// Inverse of the AirspaceType writer: 0..23 and 101..104 each map to one member; for example,
	/// 12 gives TMZ and 102 gives MOA.
	/// </summary>
	static Airspace.AirspaceType ReadRoot(Airspace.AirspaceType value, ProtoReader source)
{
	FlightControl.Data.Database.Airspace.AirspaceType result =  default(FlightControl.Data.Database.Airspace.AirspaceType);
	ProtoReader.ExpectRoot(source);
	if(source.ReadFieldHeader()!=1)throw new ProtoException("Expected tag 1");int num =  source.ReadInt32();
	if(num == 0)
	{
		result =  Airspace.AirspaceType.NotSpecified;
	}
	else if(num == 1)
	{
		result =  Airspace.AirspaceType.ClassA;
	}
	else if(num == 2)
	{
		result =  Airspace.AirspaceType.ClassB;
	}
	else if(num == 3)
	{
		result =  Airspace.AirspaceType.ClassC;
	}
	else if(num == 4)
	{
		result =  Airspace.AirspaceType.ClassD;
	}
	else if(num == 5)
	{
		result =  Airspace.AirspaceType.ClassE;
	}
	else if(num == 6)
	{
		result =  Airspace.AirspaceType.ClassF;
	}
	else if(num == 7)
	{
		result =  Airspace.AirspaceType.ClassG;
	}
	else if(num == 8)
	{
		result =  Airspace.AirspaceType.Danger;
	}
	else if(num == 9)
	{
		result =  Airspace.AirspaceType.Restricted;
	}
	else if(num == 10)
	{
		result =  Airspace.AirspaceType.Prohibited;
	}
	else if(num == 11)
	{
		result =  Airspace.AirspaceType.CTR;
	}
	else if(num == 12)
	{
		result =  Airspace.AirspaceType.TMZ;
	}
	else if(num == 13)
	{
		result =  Airspace.AirspaceType.RMZ;
	}
	else if(num == 14)
	{
		result =  Airspace.AirspaceType.Undefined;
	}
	else if(num == 15)
	{
		result =  Airspace.AirspaceType.ATZ;
	}
	else if(num == 16)
	{
		result =  Airspace.AirspaceType.MATZ;
	}
	else if(num == 17)
	{
		result =  Airspace.AirspaceType.AWY;
	}
	else if(num == 18)
	{
		result =  Airspace.AirspaceType.MTR;
	}
	else if(num == 19)
	{
		result =  Airspace.AirspaceType.TRA;
	}
	else if(num == 20)
	{
		result =  Airspace.AirspaceType.TSA;
	}
	else if(num == 21)
	{
		result =  Airspace.AirspaceType.FIS;
	}
	else if(num == 22)
	{
		result =  Airspace.AirspaceType.ADIZ;
	}
	else if(num == 23)
	{
		result =  Airspace.AirspaceType.TFR;
	}
	else if(num == 101)
	{
		// The reader expects the same 101 as the writer, so these two tables have to change
		// together.
		result =  Airspace.AirspaceType.TMA;
	}
	else if(num == 102)
	{
		result =  Airspace.AirspaceType.MOA;
	}
	else if(num == 103)
	{
		result =  Airspace.AirspaceType.SUA;
	}
	else if(num == 104)
	{
		result =  Airspace.AirspaceType.APR;
	}
	else
	{
		// Numbers in the gap 24..100 and anything above 104 or below 0 end here.
		source.ThrowEnumException(typeof(FlightControl.Data.Database.Airspace.AirspaceType),num);
	}
	return result;
	}
	/// <summary>
	/// Maps Undefined 0, MSL 1, AGL 2, STD 3 and GND 4 into field 1; any other value throws via
	/// ThrowEnumException.
	/// </summary>
	static void WriteRoot(Airspace.AltitudeType value, ProtoWriter dest)
{
	ProtoWriter.ExpectRoot(dest);
ProtoWriter.WriteFieldHeaderBegin(1,dest);ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
	if ( value ==  Airspace.AltitudeType.Undefined)
	{
		ProtoWriter.WriteInt32(0, dest);
	}
	else if(value == Airspace.AltitudeType.MSL)
	{
		ProtoWriter.WriteInt32(1, dest);
	}
	else if(value == Airspace.AltitudeType.AGL)
	{
		ProtoWriter.WriteInt32(2, dest);
	}
	else if(value == Airspace.AltitudeType.STD)
	{
		ProtoWriter.WriteInt32(3, dest);
	}
	else if(value == Airspace.AltitudeType.GND)
	{
		ProtoWriter.WriteInt32(4, dest);
	}
	else
	{
		ProtoWriter.ThrowEnumException(dest, value);
	}
	;}

	/// <summary>
	/// Reads tag 1 and maps 0..4 back to the AltitudeType members; for example, 2 gives AGL.
	/// </summary>
	static Airspace.AltitudeType ReadRoot(Airspace.AltitudeType value, ProtoReader source)
{
	FlightControl.Data.Database.Airspace.AltitudeType result =  default(FlightControl.Data.Database.Airspace.AltitudeType);
	ProtoReader.ExpectRoot(source);
	if(source.ReadFieldHeader()!=1)throw new ProtoException("Expected tag 1");int num =  source.ReadInt32();
	if(num == 0)
	{
		result =  Airspace.AltitudeType.Undefined;
	}
	else if(num == 1)
	{
		result =  Airspace.AltitudeType.MSL;
	}
	else if(num == 2)
	{
		result =  Airspace.AltitudeType.AGL;
	}
	else if(num == 3)
	{
		result =  Airspace.AltitudeType.STD;
	}
	else if(num == 4)
	{
		result =  Airspace.AltitudeType.GND;
	}
	else
	{
		source.ThrowEnumException(typeof(FlightControl.Data.Database.Airspace.AltitudeType),num);
	}
	return result;
	}
	/// <summary>
	/// Builds three nested blocks: the root sub-item, then the net-object wrapper, then the field
	/// sub-item. They are closed in the reverse order at the end of the method.
	/// </summary>
	static void WriteRoot(AirspacePoint value, ProtoWriter dest)
{
	// Both are filled as out values by WriteNetObject_Start below; shouldWrite decides whether the
	// field block is emitted.
	bool shouldWrite;int typeKeyIndex;
	ProtoWriter.ExpectRoot(dest);
	// Everything this method writes sits inside one outer sub-item, so the own header, the
	// reference wrapper and the footer travel as a single length-delimited block that
	// EndSubItem(rootToken) closes last.
	var rootToken = ProtoWriter.StartSubItem(null, false, dest);

		// The own header opens the content of the root block; WriteOwnFooter, near the end, closes
		// it before rootToken is ended.
		RootHelpers.WriteOwnHeader(dest);
	// The point is written as a net object with AsReference, so a repeated instance can be written
	// once and referred to afterwards. The fields below are written only when shouldWrite comes
	// back true; otherwise only the reference wrapper is emitted.
	SubItemToken repToken =  AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, dest,  AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor |  AqlaSerializer.BclHelpers.NetObjectOptions.AsReference, out typeKeyIndex, out shouldWrite); if (shouldWrite) {
		// Opens the block that holds fields 1 to 5 for this instance; it is ended only inside the
		// shouldWrite branch, so it stays balanced.
		var token = ProtoWriter.StartSubItem(value, true, dest);
		
	var type = ((object)value).GetType();
	// Requires an exact type match, so an instance of a derived class is rejected through
	// ThrowUnexpectedSubtype, because only AirspacePoint's own fields are written below.
	if(type != typeof(AirspacePoint))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(AirspacePoint), ((object)value).GetType());
	}
	// Each field begins its header first and then either completes it or cancels it, so a value
	// equal to its type's default produces no bytes. For example, Latitude 0.0 omits field 1,
	// while 48.5 writes field 1 as an 8-byte Fixed64 double.
	ProtoWriter.WriteFieldHeaderBegin(1, dest);
double val =  value.Latitude;if(val != default(double)){ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);ProtoWriter.WriteDouble(val, dest);}else {ProtoWriter.WriteFieldHeaderCancelBegin(dest);}
ProtoWriter.WriteFieldHeaderBegin(2, dest);
double val1 =  value.Longitude;if(val1 != default(double)){ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, dest);ProtoWriter.WriteDouble(val1, dest);}else {ProtoWriter.WriteFieldHeaderCancelBegin(dest);}
ProtoWriter.WriteFieldHeaderBegin(3, dest);
// Radius is a float, so it uses Fixed32 and takes 4 bytes; 0 is omitted like the doubles above.
float val2 =  value.Radius;if(val2 != default(float)){ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed32, dest);ProtoWriter.WriteSingle(val2, dest);}else {ProtoWriter.WriteFieldHeaderCancelBegin(dest);}
// OriginIndex is written as a varint when it is non-zero; for example, 3 takes a single byte after
// the header.
ProtoWriter.WriteFieldHeaderBegin(4, dest);byte val3 =  value.OriginIndex;if(val3 != default(byte)){ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);ProtoWriter.WriteByte(val3, dest);}else {ProtoWriter.WriteFieldHeaderCancelBegin(dest);}
ProtoWriter.WriteFieldHeaderBegin(5, dest);
// A Type equal to default(AirspacePointType) is skipped like the numeric fields. Other values are
// written through a fixed table, Normal 0 through Virtual 6.
FlightControl.Data.Database.AirspacePoint.AirspacePointType val4 =  value.Type;if(val4 !=  default(FlightControl.Data.Database.AirspacePoint.AirspacePointType)){
	ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
	if ( val4 ==  AirspacePoint.AirspacePointType.Normal)
	{
		ProtoWriter.WriteInt32(0, dest);
	}
	else if(val4 == AirspacePoint.AirspacePointType.Ccw)
	{
		ProtoWriter.WriteInt32(1, dest);
	}
	else if(val4 == AirspacePoint.AirspacePointType.Cw)
	{
		ProtoWriter.WriteInt32(2, dest);
	}
	else if(val4 == AirspacePoint.AirspacePointType.ArcCenter)
	{
		ProtoWriter.WriteInt32(3, dest);
	}
	else if(val4 == AirspacePoint.AirspacePointType.CcwEnd)
	{
		ProtoWriter.WriteInt32(4, dest);
	}
	else if(val4 == AirspacePoint.AirspacePointType.CwEnd)
	{
		ProtoWriter.WriteInt32(5, dest);
	}
	else if(val4 == AirspacePoint.AirspacePointType.Virtual)
	{
		ProtoWriter.WriteInt32(6, dest);
	}
	else
	{
		// Any value outside the seven listed members raises ThrowEnumException while field 5 is
		// being written.
		ProtoWriter.ThrowEnumException(dest, val4);
	}
	}else {ProtoWriter.WriteFieldHeaderCancelBegin(dest);}
;
		// Closing the field block here, inside the branch, matches the StartSubItem above. When
		// shouldWrite is false, neither the start nor the end runs.
		ProtoWriter.EndSubItem(token, dest);}
		
	// The reference wrapper is closed whether or not the fields were written, then the footer and
	// the root block follow, mirroring the order in which they were opened.
	ProtoWriter.EndSubItem(repToken, dest);
		RootHelpers.WriteOwnFooter(dest);
		ProtoWriter.EndSubItem(rootToken, dest);
	}
}
