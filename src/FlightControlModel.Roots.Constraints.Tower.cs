/*
 * Writes and reads root values for three ProcedureSegment enums and for Tower, and writes root
 * values for TaxiHolding, by emitting the stream framing by hand through AqlaSerializer's
 * ProtoWriter and ProtoReader. Each enum root is a single field 1 that carries the member's
 * integer. Reading rejects any other first tag and any integer that does not match a named member.
 * Tower and TaxiHolding sit inside a root sub-item with its own header and footer, then inside a
 * net-object envelope that tracks references, so an instance already written can have its body
 * skipped. Every Start call is closed by an EndSubItem in reverse order, and the overloads taking
 * ProcedureSegmentVi, ProcedureSegmentVm or ProcedureSegmentVr throw NotSupportedException when
 * called.
 */
using System;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : TypeModel
{
	/// <summary>
	/// Each of these five overloads throws NotSupportedException at once, so reading or writing one
	/// of these types as a root through these methods always fails; the C# compiler picks the
	/// overload by the static type of value.
	/// </summary>
	private static FlightControl.Data.Database.ProcedureSegmentVi ReadRoot(FlightControl.Data.Database.ProcedureSegmentVi value, AqlaSerializer.ProtoReader source) { throw new NotSupportedException(); }
	private static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentVm value, AqlaSerializer.ProtoWriter writer) { throw new NotSupportedException(); }
	private static FlightControl.Data.Database.ProcedureSegmentVm ReadRoot(FlightControl.Data.Database.ProcedureSegmentVm value, AqlaSerializer.ProtoReader source) { throw new NotSupportedException(); }
	private static void WriteRoot(FlightControl.Data.Database.ProcedureSegmentVr value, AqlaSerializer.ProtoWriter writer) { throw new NotSupportedException(); }
	private static FlightControl.Data.Database.ProcedureSegmentVr ReadRoot(FlightControl.Data.Database.ProcedureSegmentVr value, AqlaSerializer.ProtoReader source) { throw new NotSupportedException(); }
	/// <summary>
	/// Writes the enum as field 1 with Variant wire type. The chain compares value against each
	/// named member, so an unnamed value, such as a cast of an undefined integer, reaches
	/// ThrowEnumException instead of being written.
	/// </summary>
	private static void WriteRoot(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType value, AqlaSerializer.ProtoWriter dest)
	{
		// Called first, so the root check runs while nothing has been written yet.
		AqlaSerializer.ProtoWriter.ExpectRoot(dest);
		// write the header
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
		// The header has to be completed with its wire type before the integer payload can follow
		// it.
		AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
		// Each branch writes the member's own integer value, so the stream holds the underlying
		// number and not the name.
		if(value == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None, dest); }
		else AqlaSerializer.ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// The incoming value is ignored and the result comes only from the stream. Field 1 must be the
	/// first header, and the integer must equal one of the five members, otherwise an exception is
	/// thrown.
	/// </summary>
	private static FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType ReadRoot(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType value, AqlaSerializer.ProtoReader source)
	{
		// Initialized to default because the compiler does not treat the final ThrowEnumException
		// call as ending the method, so result must be definitely assigned.
		FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType result = default(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType);
		AqlaSerializer.ProtoReader.ExpectRoot(source);
		// Any tag other than 1 fails here with ProtoException before a payload is read.
		if(source.ReadFieldHeader() != 1) { throw new AqlaSerializer.ProtoException("Expected tag 1"); }
		int raw = source.ReadInt32();
		// raw is compared against each member's integer instead of being cast directly, so an
		// undefined number is rejected rather than becoming an unnamed enum value.
		if(raw == (int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above) result = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Above;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below) result = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Below;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between) result = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.Between;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At) result = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.At;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None) result = FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType.None;
		else source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType), raw);

		return result;
	}
	/// <summary>
	/// Same framing as the AltitudeConstraintType writer, here over the five SpeedConstraintType
	/// members.
	/// </summary>
	private static void WriteRoot(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType value, AqlaSerializer.ProtoWriter dest)
	{
		AqlaSerializer.ProtoWriter.ExpectRoot(dest);
		// write the header
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
		AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
		if(value == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None, dest); }
		else AqlaSerializer.ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// Mirrors the AltitudeConstraintType reader: the first tag must be 1, and the integer must
	/// match one of the five members.
	/// </summary>
	private static FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType ReadRoot(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType value, AqlaSerializer.ProtoReader source)
	{
		FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType result = default(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType);
		AqlaSerializer.ProtoReader.ExpectRoot(source);
		if(source.ReadFieldHeader() != 1) { throw new AqlaSerializer.ProtoException("Expected tag 1"); }
		int raw = source.ReadInt32();
		if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum) result = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Maximum;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach) result = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Mach;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between) result = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Between;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum) result = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.Minimum;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None) result = FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType.None;
		else source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType), raw);

		return result;
	}
	/// <summary>
	/// Same framing, with four members; any other value throws.
	/// </summary>
	private static void WriteRoot(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType value, AqlaSerializer.ProtoWriter dest)
	{
		AqlaSerializer.ProtoWriter.ExpectRoot(dest);
		// write the header
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, dest);
		AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, dest);
		if(value == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim, dest); }
		else if(value == FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal, dest); }
		else AqlaSerializer.ProtoWriter.ThrowEnumException(dest, value);
	}
	/// <summary>
	/// Requires tag 1 and one of the four member integers, otherwise it throws.
	/// </summary>
	private static FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType ReadRoot(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType value, AqlaSerializer.ProtoReader source)
	{
		FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType result = default(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType);
		AqlaSerializer.ProtoReader.ExpectRoot(source);
		if(source.ReadFieldHeader() != 1) { throw new AqlaSerializer.ProtoException("Expected tag 1"); }
		int raw = source.ReadInt32();
		if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd) result = FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaToEnd;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart) result = FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.ClimbViaFromStart;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim) result = FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Interim;
		else if(raw == (int)FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal) result = FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType.Normal;
		else source.ThrowEnumException(typeof(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType), raw);

		return result;
	}
	/// <summary>
	/// Writes a Tower inside three nested frames: the root sub-item with its own header and footer,
	/// the net-object envelope that records the reference, and the object's own sub-item that holds
	/// the fields.
	/// </summary>
	private static void WriteRoot(FlightControl.Data.Database.Tower value, AqlaSerializer.ProtoWriter writer)
	{
		AqlaSerializer.ProtoWriter.ExpectRoot(writer);
		// The root frame is opened with no object, and it only groups the header, the envelope and
		// the footer.
		AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer);
		AqlaSerializer.RootHelpers.WriteOwnHeader(writer);
		bool shouldWrite = false;
		int objectKey = 0;
		// With AsReference, a Tower that was already written in this stream need not have its body
		// written again. shouldWrite reports whether the body is still needed, and objectKey
		// receives the assigned key.
		AqlaSerializer.SubItemToken netToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer,
			AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor,
			out objectKey, out shouldWrite);
		if (shouldWrite)
		{
			// The fields go inside this sub-item, which is closed before the envelope.
			AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(value, true, writer);
			// The exact-type check rejects subclasses of Tower, since only Tower's two fields are
			// written here.
			if (value.GetType() != typeof(FlightControl.Data.Database.Tower))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.Tower), value.GetType());
			}
			// The header is begun before the value is checked. It is then either completed as
			// Fixed64 or cancelled, so a zero latitude leaves nothing for field 1 in the stream.
			AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
			double latitude = value.Latitude;
			// Worked cases: -0.0 compares equal to 0d and is omitted, while NaN compares unequal
			// and is written.
			if (latitude != 0d)
			{
				AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
				AqlaSerializer.ProtoWriter.WriteDouble(latitude, writer);
			}
			else
			{
				AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
			// Longitude follows the same begin, then complete-or-cancel, pattern as field 1.
			AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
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
			// Closed in reverse order of opening: object sub-item, envelope, footer, root.
			// Changing the order breaks the nesting of the frames.
			AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
		}
		AqlaSerializer.ProtoWriter.EndSubItem(netToken, writer);
		AqlaSerializer.RootHelpers.WriteOwnFooter(writer);
		AqlaSerializer.ProtoWriter.EndSubItem(rootToken, writer);
	}
	/// <summary>
	/// Reverses the Tower writer. It opens the root frame and reads the header, then lets the
	/// net-object helpers decide whether the Tower comes from a reference, a type key, a built-in
	/// type or an inline field list. A non-null incoming value is used as the target.
	/// </summary>
	private static FlightControl.Data.Database.Tower ReadRoot(FlightControl.Data.Database.Tower value, AqlaSerializer.ProtoReader source)
	{
		AqlaSerializer.ProtoReader.ExpectRoot(source);
		AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoReader.StartSubItem(source);
		// footerToken must be passed back to ReadOwnFooter at the end to close this header.
		int footerToken = AqlaSerializer.RootHelpers.ReadOwnHeader(false, source);
		// A Null wire type means a null Tower was stored, so the envelope is skipped and null is
		// returned after the footer.
		if (source.WireType == AqlaSerializer.WireType.Null) { value = null; }
		else
		{
			// -1 means no type key; ReadNetObject_Start may set it through the ref parameter.
			int typeKey = -1;
			Type type = typeof(FlightControl.Data.Database.Tower);
			AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference
			 | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
			// read starts as the caller's instance and may be replaced by ReadNetObject_Start.
			// oldValue keeps what that call left in read, for ReadNetObject_End.
			object read = value;
			var result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref read, source, ref type, options, ref typeKey, true);
			object oldValue = read;
			int field;
			// When ShouldRead is false, no body is read here, and the result is taken from read
			// after ReadNetObject_End.
			if (result.ShouldRead)
			{ // maybe subtype
				if (typeKey >= 0) // subtype or specified key
				{
					// With a type key, the body is read by ProtoReader.ReadObject for that key
					// instead of by this inline code.
					read = AqlaSerializer.ProtoReader.ReadObject(read, typeKey, source);
					value = (FlightControl.Data.Database.Tower)read;
				}
				else if (result.IsDynamic) // dynamic type but not a contract type
				{
					// For a dynamic type only a built-in type can be read. LateSet is then added
					// to the options that are passed to ReadNetObject_End.
					if (source.TryReadBuiltinType(ref read, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
					{
						options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference
						 | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor
						 | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
						value = (FlightControl.Data.Database.Tower)read;
					}
					else { throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name); }
				}
				else
				{
					// Inline body: fields are read until ReadFieldHeader returns 0 or less, and
					// the Tower is created lazily on the first field.
					if (!result.IsLateReference)
					{
						var tok = AqlaSerializer.ProtoReader.StartSubItem(source);
						while ((field = source.ReadFieldHeader()) > 0)
						{
							switch (field)
							{
								case 1:
									// NoteObject registers the new instance right after it is
									// created, so references to it later in the stream can resolve
									// to this same object.
									if(value == null || !(value is FlightControl.Data.Database.Tower)) { value = new FlightControl.Data.Database.Tower(); AqlaSerializer.ProtoReader.NoteObject(value, source); }
									value.Latitude = source.ReadDouble();
									break;
								case 2:
									if(value == null || !(value is FlightControl.Data.Database.Tower)) { value = new FlightControl.Data.Database.Tower(); AqlaSerializer.ProtoReader.NoteObject(value, source); }
									value.Longitude = source.ReadDouble();
									break;
								// Unknown fields are skipped but still force an instance, so a
								// body with only unknown fields still yields a Tower.
								default:
									if(value == null) { value = new FlightControl.Data.Database.Tower(); AqlaSerializer.ProtoReader.NoteObject(value, source); }
									source.SkipField();
									break;
							}
						}
						// An empty body yields a Tower with both coordinates at 0, which matches
						// the writer leaving out zeros.
						if(value == null) { value = new FlightControl.Data.Database.Tower(); AqlaSerializer.ProtoReader.NoteObject(value, source); }
						AqlaSerializer.ProtoReader.EndSubItem(tok, source);
						read = value;
					}
					else
					{
						// Late reference: the body is not read here. An instance is created if
						// needed, registered with NoteObject and passed to NoteLateReference. A
						// non-String wire type carries the stored key as a bare integer.
						if(source.WireType != AqlaSerializer.WireType.String)
						{
							// The stored integer is shifted down by one, so a stored 5 gives 4.
							int lateReferenceKey = source.ReadInt32() - 1;
							if(value == null) { value = new FlightControl.Data.Database.Tower(); }
							AqlaSerializer.ProtoReader.NoteObject(value, source);
							AqlaSerializer.ProtoReader.NoteLateReference(67, value, source);
						}
						else
						{
							// A String wire type wraps the key in a sub-item, and that sub-item
							// may hold no key.
							var tok = AqlaSerializer.ProtoReader.StartSubItem(source);
							// When no Variant sub-value is present, the sub-item is closed without
							// reading a key.
							if(!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
							{
								AqlaSerializer.ProtoReader.EndSubItem(tok, source);
								if(value == null) { value = new FlightControl.Data.Database.Tower(); }
								AqlaSerializer.ProtoReader.NoteObject(value, source);
								AqlaSerializer.ProtoReader.NoteLateReference(67, value, source);
							}
							else
							{
								int lateReferenceKey = source.ReadInt32() - 1;
								AqlaSerializer.ProtoReader.EndSubItem(tok, source);
								if(value == null) { value = new FlightControl.Data.Database.Tower(); }
								AqlaSerializer.ProtoReader.NoteObject(value, source);
								AqlaSerializer.ProtoReader.NoteLateReference(67, value, source);
							}
						}
						read = value;
					}
				}
			}
			// Runs on every non-null path, with oldValue and the options that may have been
			// widened, to finish the envelope.
			AqlaSerializer.NetObjectHelpers.ReadNetObject_End(read,
				result, source, oldValue, type, options);
			if(!result.ShouldRead) value = (FlightControl.Data.Database.Tower)read;
		}
		// The footer is closed before the root frame, in reverse order of the header and
		// StartSubItem at the top.
		AqlaSerializer.RootHelpers.ReadOwnFooter(false, footerToken, source);
		AqlaSerializer.ProtoReader.EndSubItem(rootToken, true, source);
		return value;
	}
	/// <summary>
	/// Writes a TaxiHolding with the same root, envelope and exact-type framing as the Tower
	/// writer, and adds a nested TaxiPoint and an enum field.
	/// </summary>
	private static void WriteRoot(FlightControl.Data.Database.TaxiHolding value, AqlaSerializer.ProtoWriter writer)
	{
		bool shouldWrite = false;
		int objectKey = 0;
		// A separate key and flag for the nested TaxiPoint envelope, so the holding's own
		// objectKey and shouldWrite are not overwritten.
		bool pointShouldWrite = false;
		int pointKey = 0;
		AqlaSerializer.ProtoWriter.ExpectRoot(writer);
		AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer);
		AqlaSerializer.RootHelpers.WriteOwnHeader(writer);
		AqlaSerializer.SubItemToken netToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer,
			AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor,
			out objectKey, out shouldWrite);
		if (shouldWrite)
		{
			AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(value, true, writer);
			if (value.GetType() != typeof(FlightControl.Data.Database.TaxiHolding))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.TaxiHolding), value.GetType());
			}
			AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
			FlightControl.Data.Database.TaxiPoint taxiPoint = value.TaxiPoint;
			// A null TaxiPoint is written as a field 1 header with Null wire type, rather than
			// being left out like the zero values.
			if (taxiPoint == null)
			{
				AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
			}
			else
			{
				// The TaxiPoint gets its own AsReference envelope, so a point shared by several
				// holdings may have its body written only once. The body is written by the Write
				// overload for TaxiPoint.
				AqlaSerializer.SubItemToken pointToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(taxiPoint, writer,
					AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor,
					out pointKey, out pointShouldWrite);
				if (pointShouldWrite)
				{
					Write(taxiPoint, writer);
				}
				AqlaSerializer.ProtoWriter.EndSubItem(pointToken, writer);
			}
			AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
			FlightControl.Data.Database.TaxiHolding.HoldingType holdingType = value.Type;
			// The default holding type is omitted, like zero doubles. Any other value must be
			// `EndToEnd` or `LeftRight`, otherwise the writer throws.
			if (holdingType != default(FlightControl.Data.Database.TaxiHolding.HoldingType))
			{
				AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Variant, writer);
				if(holdingType == FlightControl.Data.Database.TaxiHolding.HoldingType.EndToEnd) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.TaxiHolding.HoldingType.EndToEnd, writer); }
				else if(holdingType == FlightControl.Data.Database.TaxiHolding.HoldingType.LeftRight) { AqlaSerializer.ProtoWriter.WriteInt32((int)FlightControl.Data.Database.TaxiHolding.HoldingType.LeftRight, writer); }
				else AqlaSerializer.ProtoWriter.ThrowEnumException(writer, holdingType);
			}
			else
			{
				AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
			// Direction uses the same zero-omission pattern as the Tower coordinates, so neither 0
			// nor -0.0 is written.
			AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
			double direction = value.Direction;
			if (direction != 0d)
			{
				AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(AqlaSerializer.WireType.Fixed64, writer);
				AqlaSerializer.ProtoWriter.WriteDouble(direction, writer);
			}
			else
			{
				AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
			}
			// Closed in reverse order of opening: object sub-item, envelope, footer, root.
			AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
		}
		AqlaSerializer.ProtoWriter.EndSubItem(netToken, writer);
		AqlaSerializer.RootHelpers.WriteOwnFooter(writer);
		AqlaSerializer.ProtoWriter.EndSubItem(rootToken, writer);
	}
}
