/*
 * Serializes procedure segment records for the AqlaSerializer protobuf-style format, with one
 * hand-unrolled Write per type and a matching Read for the Cf, Df and Fa types. Each Write opens a
 * sub-item, rejects derived instances, and then emits numbered fields in a fixed order. A numeric
 * field is written only when it is non-zero, and the NavaidIdent string goes through the library's
 * reference-tracking helpers. Each Read loops over field headers in whatever order they arrive,
 * creating and registering the target object on first need. Unknown fields are skipped, and an
 * empty message still yields a fresh instance.
 */
using AqlaSerializer;
using AqlaSerializer.Meta;
using System;
using System.Runtime.CompilerServices;
using Drawing = System.Drawing;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
	/// <summary>
	/// Field numbers here are the contract with the Cf reader below: 1 TurnDirection, 2
	/// NavaidIdent, 3 WaypointBearing, 4 WaypointDistance, 5 MagneticCourse, 6 Distance.
	/// Renumbering or reordering either side breaks round-tripping of stored data.
	/// </summary>
	private static void Write(ProcedureSegmentCf value, ProtoWriter writer){
		// The token returned here must be handed to the EndSubItem at the end of this method.
		// Every field written in between is framed inside this sub-item.
		SubItemToken _token = ProtoWriter.StartSubItem(value, true, writer);
		// The comparison is exact, so an instance of any class derived from ProcedureSegmentCf
		// throws instead of being written with this field layout.
		if (value.GetType()!=typeof(ProcedureSegmentCf))	TypeModel.ThrowUnexpectedSubtype(typeof(ProcedureSegmentCf), value.GetType());
		{
			// Each field begins its header speculatively and then either completes it with a wire
			// type or cancels it, so a skipped field leaves nothing in the output. Under the
			// protobuf encoding, a non-zero TurnDirection such as 2 becomes tag byte 0x08 followed
			// by the single byte 0x02.
			ProtoWriter.WriteFieldHeaderBegin((int)1, writer);
			Int32 tmp = value.TurnDirection;
			// Zero is treated as "absent" and omitted. Per the protobuf varint encoding, a
			// negative value is sign-extended and takes ten bytes; for example, -1 writes as ten
			// bytes after the tag.
			if(tmp != default(Int32))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
				ProtoWriter.WriteInt32(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)2, writer);
			String tmp = value.NavaidIdent;
			bool shouldWrite = default(bool);
			int key = default(int);
			// A null identifier is still written, as a header with the Null wire type and no body,
			// so the reader can tell it apart from a field that is simply absent and set null
			// explicitly.
			if(tmp == null)
			{
				ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
			}
			else
			{
				// Strings are tracked as references: a repeated identifier instance is written
				// once and later occurrences become a key, so shouldWrite is true only when the string
				// body itself must be emitted here.
				SubItemToken _sub = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp, writer,BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet,out key,out shouldWrite);
				if(shouldWrite)
				{
					ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
					ProtoWriter.WriteString(tmp, writer);
				};
				// Closes the reference-tracking sub-item opened by WriteNetObject_Start, whether
				// or not the string body was emitted.
				ProtoWriter.EndSubItem(_sub, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)3, writer);
			Double tmp = value.WaypointBearing;
			// Because -0.0 compares equal to 0.0, a negative zero is also omitted and reads back
			// as 0.0. NaN is not equal to zero, so it is written.
			if(tmp != default(Double))
			{
				// Doubles always occupy eight bytes under Fixed64. For field 3 the tag byte is
				// 0x19, computed as (3 << 3) | 1.
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)4, writer);
			Double tmp = value.WaypointDistance;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)5, writer);
			Int32 tmp = value.MagneticCourse;
			if(tmp != default(Int32))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
				ProtoWriter.WriteInt32(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)6, writer);
			Double tmp = value.Distance;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		// Ends the record's sub-item. The token must match the one from StartSubItem, or the
		// framing of the enclosing data is left open.
		ProtoWriter.EndSubItem(_token, writer);
	}
	/// <summary>
	/// When value is non-null, the stream is merged into it. A field missing from the stream keeps
	/// its current value, so reading a record whose TurnDirection was 0 (and therefore omitted)
	/// into an object holding 3 leaves 3 in place.
	/// </summary>
	private static FlightControl.Data.Database.ProcedureSegmentCf Read(FlightControl.Data.Database.ProcedureSegmentCf value, ProtoReader source){
		AqlaSerializer.SubItemToken token = ProtoReader.StartSubItem(source);
		int fieldNumber;
		// ReadFieldHeader returns 0 or less at the end of the sub-item, which ends the loop.
		// Fields are matched by number, not position, so any arrival order is accepted.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(!(fieldNumber!= 1)){
				// The is-test passes for any non-null instance of the parameter type, so in
				// practice a new object is created only when value is null, and only once.
				if(!((object)value!=null && (object)value is ProcedureSegmentCf)){
					value = new ProcedureSegmentCf();
					// Registers the newly created instance with the reader's object tracking
					// before any field is assigned, so references recorded against it line up with
					// the writer's.
					ProtoReader.NoteObject(value, source);
				}				
				// If the same field number appears more than once, each occurrence overwrites the
				// previous one, so the last value read wins.
				value.TurnDirection = source.ReadInt32();
				continue;
			}
			if(!(fieldNumber!= 2)){
				if(!((object)value!=null && (object)value is ProcedureSegmentCf)){
					value = new ProcedureSegmentCf();
					ProtoReader.NoteObject(value, source);
				}				
				// This pairs with the Null wire type the writer emits for a null identifier.
				if(source.WireType == WireType.Null)
				{
					value.NavaidIdent = null;
				}
				else
				{
					// These options must match those the writer passes to WriteNetObject_Start for
					// field 2, or back-references and inline bodies will be misread.
					BclHelpers.NetObjectOptions netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
					object obj2 = default(object);
					int typeKey = -1;
					System.Type type = typeof(System.String);
					// Decides whether the string body follows inline, is a back-reference to an
					// already-read string, or carries a type tag; typeKey is set only when a
					// nested object must be read by index.
					AqlaSerializer.NetObjectHelpers.ReadReturnValue netObjectOut = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj2, source,ref type,netObjectOptions,ref typeKey, true);
					object oldValue = obj2;
					if (netObjectOut.ShouldRead)
					{
						// With a non-negative typeKey, the payload is read as a keyed object.
						// LateSet is dropped from the options passed to ReadNetObject_End in this
						// branch.
						if(typeKey>=0) 
						{
							netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							obj2 = ProtoReader.ReadObject(obj2, typeKey, source);
							value.NavaidIdent = (String)obj2;
						}
						else
						if (netObjectOut.IsDynamic)
						{
							if (source.TryReadBuiltinType(ref obj2, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
							{
								netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
								value.NavaidIdent = (String)obj2;
							}
							else
							{
								throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
							}
						}
						else
						{
							// A late reference cannot be resolved for String, so it is rejected
							// rather than read. Only the plain inline case reaches ReadString.
							if (netObjectOut.IsLateReference)
							{
								throw new ProtoException("Late reference can't be deserialized for type String");							
							}
							value.NavaidIdent = source.ReadString();
							// obj2 is updated so that ReadNetObject_End sees the string actually
							// read rather than the initial null.
							obj2 =value.NavaidIdent;
						}
					}
					// The call is made on every path that does not throw, after any body has been
					// read, with the value from before the read as oldValue.
					AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj2, netObjectOut, source, oldValue, type, netObjectOptions);
					// When no body was read, the string comes from obj2 as it stands after
					// ReadNetObject_Start and ReadNetObject_End, such as an earlier string the
					// same reference resolves to.
					if (!netObjectOut.ShouldRead)
					{
						value.NavaidIdent = (String)obj2;
					}
				}
				continue;
			}
			if(!(fieldNumber!= 3)){
				if(!((object)value!=null && (object)value is ProcedureSegmentCf)){
					value = new ProcedureSegmentCf();
					ProtoReader.NoteObject(value, source);
				}				
				value.WaypointBearing = source.ReadDouble();
				continue;
			}
			if(!(fieldNumber!= 4)){
				if(!((object)value!=null && (object)value is ProcedureSegmentCf)){
					value = new ProcedureSegmentCf();
					ProtoReader.NoteObject(value, source);
				}				
				value.WaypointDistance = source.ReadDouble();
				continue;
			}
			if(!(fieldNumber!= 5)){
				if(!((object)value!=null && (object)value is ProcedureSegmentCf)){
					value = new ProcedureSegmentCf();
					ProtoReader.NoteObject(value, source);
				}				
				value.MagneticCourse = source.ReadInt32();
				continue;
			}
			if(!(fieldNumber!= 6)){
				if(!((object)value!=null && (object)value is ProcedureSegmentCf)){
					value = new ProcedureSegmentCf();
					ProtoReader.NoteObject(value, source);
				}				
				value.Distance = source.ReadDouble();
				continue;
			}
			// An unrecognized field number still forces the instance to exist, and SkipField then
			// consumes its payload. This lets data carrying extra fields load without error.
			if(value==null){
				value = new ProcedureSegmentCf();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		// A sub-item with no fields, as the writer produces when every numeric field is zero and
		// no identifier is written, still produces a registered default instance.
		if(value==null){
			value = new ProcedureSegmentCf();
			ProtoReader.NoteObject(value, source);
		}
		ProtoReader.EndSubItem(token, source);
		// The returned object may be the caller's own instance or a new one, so callers need to
		// use the return value.
		return value;
	}
	/// <summary>
	/// Writes the same layout as the Cf writer but stops after field 4. Df records carry no
	/// MagneticCourse or distance field.
	/// </summary>
	private static void Write(ProcedureSegmentDf value, ProtoWriter writer){
		SubItemToken _token = ProtoWriter.StartSubItem(value, true, writer);
		if (value.GetType()!=typeof(ProcedureSegmentDf))	TypeModel.ThrowUnexpectedSubtype(typeof(ProcedureSegmentDf), value.GetType());
		{
			ProtoWriter.WriteFieldHeaderBegin((int)1, writer);
			Int32 tmp = value.TurnDirection;
			if(tmp != default(Int32))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
				ProtoWriter.WriteInt32(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			// Identical to the Cf handling of field 2, including the reference-tracking options
			// the Df reader expects.
			ProtoWriter.WriteFieldHeaderBegin((int)2, writer);
			String tmp = value.NavaidIdent;
			bool shouldWrite = default(bool);
			int key = default(int);
			if(tmp == null)
			{
				ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
			}
			else
			{
				SubItemToken _sub = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp, writer,BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet,out key,out shouldWrite);
				if(shouldWrite)
				{
					ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
					ProtoWriter.WriteString(tmp, writer);
				};
				ProtoWriter.EndSubItem(_sub, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)3, writer);
			Double tmp = value.WaypointBearing;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)4, writer);
			Double tmp = value.WaypointDistance;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		ProtoWriter.EndSubItem(_token, writer);
	}
	/// <summary>
	/// Reads fields 1 to 4 with the same lazy creation, merge and string rules as the Cf reader.
	/// </summary>
	private static FlightControl.Data.Database.ProcedureSegmentDf Read(FlightControl.Data.Database.ProcedureSegmentDf value, ProtoReader source){
		AqlaSerializer.SubItemToken token = ProtoReader.StartSubItem(source);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(!(fieldNumber!= 1)){
				if(!((object)value!=null && (object)value is ProcedureSegmentDf)){
					value = new ProcedureSegmentDf();
					ProtoReader.NoteObject(value, source);
				}				
				value.TurnDirection = source.ReadInt32();
				continue;
			}
			if(!(fieldNumber!= 2)){
				if(!((object)value!=null && (object)value is ProcedureSegmentDf)){
					value = new ProcedureSegmentDf();
					ProtoReader.NoteObject(value, source);
				}				
				if(source.WireType == WireType.Null)
				{
					value.NavaidIdent = null;
				}
				else
				{
					BclHelpers.NetObjectOptions netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
					object obj2 = default(object);
					int typeKey = -1;
					System.Type type = typeof(System.String);
					AqlaSerializer.NetObjectHelpers.ReadReturnValue netObjectOut = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj2, source,ref type,netObjectOptions,ref typeKey, true);
					object oldValue = obj2;
					if (netObjectOut.ShouldRead)
					{
						if(typeKey>=0) 
						{
							netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							obj2 = ProtoReader.ReadObject(obj2, typeKey, source);
							value.NavaidIdent = (String)obj2;
						}
						else
						if (netObjectOut.IsDynamic)
						{
							if (source.TryReadBuiltinType(ref obj2, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
							{
								netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
								value.NavaidIdent = (String)obj2;
							}
							else
							{
								throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
							}
						}
						else
						{
							if (netObjectOut.IsLateReference)
							{
								throw new ProtoException("Late reference can't be deserialized for type String");							
							}
							value.NavaidIdent = source.ReadString();
							obj2 =value.NavaidIdent;
						}
					}
					AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj2, netObjectOut, source, oldValue, type, netObjectOptions);
					if (!netObjectOut.ShouldRead)
					{
						value.NavaidIdent = (String)obj2;
					}
				}
				continue;
			}
			if(!(fieldNumber!= 3)){
				if(!((object)value!=null && (object)value is ProcedureSegmentDf)){
					value = new ProcedureSegmentDf();
					ProtoReader.NoteObject(value, source);
				}				
				// The temporary only holds the decoded double before assignment and has the same
				// effect as assigning directly.
				double __v = source.ReadDouble();
				value.WaypointBearing = __v;
				continue;
			}
			if(!(fieldNumber!= 4)){
				if(!((object)value!=null && (object)value is ProcedureSegmentDf)){
					value = new ProcedureSegmentDf();
					ProtoReader.NoteObject(value, source);
				}				
				value.WaypointDistance = source.ReadDouble();
				continue;
			}
			// Here fields 5 and 6, which the Cf layout uses, count as unknown and are skipped, so
			// Cf-shaped data read through this reader loses them silently.
			if(value==null){
				value = new ProcedureSegmentDf();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if(value==null){
			value = new ProcedureSegmentDf();
			ProtoReader.NoteObject(value, source);
		}
		ProtoReader.EndSubItem(token, source);
		return value;
	}
	/// <summary>
	/// Writes fields 1 to 5. Field 5 is MagneticCourse as in the Cf layout, and there is no field
	/// 6.
	/// </summary>
	private static void Write(ProcedureSegmentFa value, ProtoWriter writer){
		SubItemToken _token = ProtoWriter.StartSubItem(value, true, writer);
		if (value.GetType()!=typeof(ProcedureSegmentFa))	TypeModel.ThrowUnexpectedSubtype(typeof(ProcedureSegmentFa), value.GetType());
		{
			ProtoWriter.WriteFieldHeaderBegin((int)1, writer);
			Int32 tmp = value.TurnDirection;
			if(tmp != default(Int32))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
				ProtoWriter.WriteInt32(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)2, writer);
			String tmp = value.NavaidIdent;
			bool shouldWrite = default(bool);
			int key = default(int);
			if(tmp == null)
			{
				ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
			}
			else
			{
				SubItemToken _sub = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp, writer,BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet,out key,out shouldWrite);
				if(shouldWrite)
				{
					ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
					ProtoWriter.WriteString(tmp, writer);
				};
				ProtoWriter.EndSubItem(_sub, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)3, writer);
			Double tmp = value.WaypointBearing;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)4, writer);
			Double tmp = value.WaypointDistance;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			// An Int32 is written as a varint only when non-zero. A course of 0 is therefore
			// indistinguishable on the wire from an absent course.
			ProtoWriter.WriteFieldHeaderBegin((int)5, writer);
			Int32 tmp = value.MagneticCourse;
			if(tmp != default(Int32))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
				ProtoWriter.WriteInt32(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		ProtoWriter.EndSubItem(_token, writer);
	}
	/// <summary>
	/// Reads fields 1 to 5 using the same pattern as the other readers. Any field 6 in the stream
	/// is skipped as unknown.
	/// </summary>
	private static FlightControl.Data.Database.ProcedureSegmentFa Read(FlightControl.Data.Database.ProcedureSegmentFa value, ProtoReader source){
		AqlaSerializer.SubItemToken token = ProtoReader.StartSubItem(source);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(!(fieldNumber!= 1)){
				if(!((object)value!=null && (object)value is ProcedureSegmentFa)){
					value = new ProcedureSegmentFa();
					ProtoReader.NoteObject(value, source);
				}				
				value.TurnDirection = source.ReadInt32();
				continue;
			}
			if(!(fieldNumber!= 2)){
				if(!((object)value!=null && (object)value is ProcedureSegmentFa)){
					value = new ProcedureSegmentFa();
					ProtoReader.NoteObject(value, source);
				}				
				if(source.WireType == WireType.Null)
				{
					value.NavaidIdent = null;
				}
				else
				{
					BclHelpers.NetObjectOptions netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
					object obj2 = default(object);
					int typeKey = -1;
					System.Type type = typeof(System.String);
					AqlaSerializer.NetObjectHelpers.ReadReturnValue netObjectOut = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj2, source,ref type,netObjectOptions,ref typeKey, true);
					object oldValue = obj2;
					if (netObjectOut.ShouldRead)
					{
						if(typeKey>=0) 
						{
							netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							obj2 = ProtoReader.ReadObject(obj2, typeKey, source);
							value.NavaidIdent = (String)obj2;
						}
						else
						if (netObjectOut.IsDynamic)
						{
							if (source.TryReadBuiltinType(ref obj2, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
							{
								netObjectOptions = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
								value.NavaidIdent = (String)obj2;
							}
							else
							{
								throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
							}
						}
						else
						{
							if (netObjectOut.IsLateReference)
							{
								throw new ProtoException("Late reference can't be deserialized for type String");							
							}
							value.NavaidIdent = source.ReadString();
							obj2 =value.NavaidIdent;
						}
					}
					AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj2, netObjectOut, source, oldValue, type, netObjectOptions);
					if (!netObjectOut.ShouldRead)
					{
						value.NavaidIdent = (String)obj2;
					}
				}
				continue;
			}
			if(!(fieldNumber!= 3)){
				if(!((object)value!=null && (object)value is ProcedureSegmentFa)){
					value = new ProcedureSegmentFa();
					ProtoReader.NoteObject(value, source);
				}				
				double __v = source.ReadDouble();
				value.WaypointBearing = __v;
				continue;
			}
			if(!(fieldNumber!= 4)){
				if(!((object)value!=null && (object)value is ProcedureSegmentFa)){
					value = new ProcedureSegmentFa();
					ProtoReader.NoteObject(value, source);
				}				
				value.WaypointDistance = source.ReadDouble();
				continue;
			}
			// MagneticCourse arrives as a varint, and the value assigned here replaces any earlier
			// value only when field 5 is present.
			if(!(fieldNumber!= 5)){
				if(!((object)value!=null && (object)value is ProcedureSegmentFa)){
					value = new ProcedureSegmentFa();
					ProtoReader.NoteObject(value, source);
				}				
				value.MagneticCourse = source.ReadInt32();
				continue;
			}
			// Covers unknown fields in the same way as the other readers: the instance is ensured
			// first, then the field is skipped.
			if(value==null){
				value = new ProcedureSegmentFa();
				ProtoReader.NoteObject(value, source);
			}
			source.SkipField();
		}
		if(value==null){
			value = new ProcedureSegmentFa();
			ProtoReader.NoteObject(value, source);
		}
		ProtoReader.EndSubItem(token, source);
		return value;
	}
	/// <summary>
	/// Uses the Cf field numbering for fields 1 to 5, but field 6 carries TrackDistance. Data from
	/// this writer decoded with the Cf layout would place TrackDistance into Distance.
	/// </summary>
	private static void Write(ProcedureSegmentFc value, ProtoWriter writer){
		SubItemToken _token = ProtoWriter.StartSubItem(value, true, writer);
		if (value.GetType()!=typeof(ProcedureSegmentFc))	TypeModel.ThrowUnexpectedSubtype(typeof(ProcedureSegmentFc), value.GetType());
		{
			ProtoWriter.WriteFieldHeaderBegin((int)1, writer);
			Int32 tmp = value.TurnDirection;
			if(tmp != default(Int32))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
				ProtoWriter.WriteInt32(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)2, writer);
			String tmp = value.NavaidIdent;
			bool shouldWrite = default(bool);
			int key = default(int);
			if(tmp == null)
			{
				ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
			}
			else
			{
				SubItemToken _sub = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(tmp, writer,BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet,out key,out shouldWrite);
				if(shouldWrite)
				{
					ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
					ProtoWriter.WriteString(tmp, writer);
				};
				ProtoWriter.EndSubItem(_sub, writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)3, writer);
			Double tmp = value.WaypointBearing;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)4, writer);
			Double tmp = value.WaypointDistance;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			ProtoWriter.WriteFieldHeaderBegin((int)5, writer);
			Int32 tmp = value.MagneticCourse;
			if(tmp != default(Int32))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
				ProtoWriter.WriteInt32(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		{
			// TrackDistance follows the same zero-omission rule as the other doubles, taking eight
			// bytes when present and nothing when it equals 0.0.
			ProtoWriter.WriteFieldHeaderBegin((int)6, writer);
			Double tmp = value.TrackDistance;
			if(tmp != default(Double))
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
				ProtoWriter.WriteDouble(tmp, writer);
			}
			else
			{
				ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
		}
		// Closes the Fc record's sub-item with the token from StartSubItem at the top of this
		// method.
		ProtoWriter.EndSubItem(_token, writer);
	}
}
