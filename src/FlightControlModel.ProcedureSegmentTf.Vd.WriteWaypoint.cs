using System;
using System.Drawing;
using AqlaSerializer.Meta;
using AqlaSerializer;
using AqlaSerializer.Internal;
using AqlaSerializer.Serializers;
using FlightControl;



public sealed partial class FlightControlModel : TypeModel
{
	/// <summary>
	/// Reads one ProcedureSegmentTf from the current sub-item. Field numbers 1 to 6 must match the
	/// writer for this type; a field absent from the stream leaves the property at its default,
	/// because writers omit zero values.
	/// </summary>
	private static global::FlightControl.Data.Database.ProcedureSegmentTf Read(global::FlightControl.Data.Database.ProcedureSegmentTf ae, ProtoReader af)
	{
		SubItemToken ag = ProtoReader.StartSubItem(af);
		int ah;
		int num;
		string text = default(string);
		while ((ah = af.ReadFieldHeader()) > 0)
		{
			switch (ah)
			{
			case 1:
				// The instance is created lazily on the first field seen and registered with
				// NoteObject before any field is assigned, so reference-tracked data later in the
				// stream that points back to it resolves to this same object.
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val, af);
					ae = val;
				}
				num = af.ReadInt32();
				ae.TurnDirection = num;
				break;
			case 2:
			{
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val2 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val2, af);
					ae = val2;
				}
				if (af.WireType == WireType.Null)
				{
					text = null;
				}
				else
				{
					// Strings are read as reference-tracked net objects, so an identifier that
					// repeats in the stream can arrive as a back-reference to an earlier copy
					// instead of inline text.
					BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
					object obj = null;
					num = -1;
					Type type = typeof(string);
					NetObjectHelpers.ReadReturnValue readReturnValue = NetObjectHelpers.ReadNetObject_Start(ref obj, af, ref type, options, ref num, true);
					object value = obj;
					if (readReturnValue.ShouldRead)
					{
						// A non-negative key means the string is stored as a separately keyed
						// object and is read through ReadObject.
						if (num >= 0)
						{
							options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							obj = ProtoReader.ReadObject(obj, num, af);
							text = (string)obj;
						}
						else if (readReturnValue.IsDynamic)
						{
							TypeCode typeCode = HelpersInternal.GetTypeCode(type);
							if (af.TryReadBuiltinType(ref obj, typeCode, true))
							{
								options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
								text = (string)obj;
							}
							else
							{
								throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
							}
						}
						else
						{
							// Late-set references are not supported for strings, so a stream that
							// marks this field as late fails here instead of leaving the property
							// unset.
							if (readReturnValue.IsLateReference)
							{
								throw new ProtoException("Late reference can't be deserialized for type String");
							}
							text = af.ReadString();
							obj = text;
						}
					}
					// ReadNetObject_End must run on every non-null path, including when ShouldRead
					// is false, so the reference table stays balanced with the writer.
					NetObjectHelpers.ReadNetObject_End(obj, readReturnValue, af, value, type, options);
					// When ShouldRead is false the value came from the reference table, so obj
					// already holds the earlier string.
					if (!readReturnValue.ShouldRead)
					{
						text = (string)obj;
					}
				}
				string value2 = text;
				ae.NavaidIdent = value2;
				break;
			}
			case 3:
			{
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val3 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val3, af);
					ae = val3;
				}
				double num3 = af.ReadDouble();
				ae.WaypointBearing = num3;
				break;
			}
			case 4:
			{
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val4 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val4, af);
					ae = val4;
				}
				double num5 = af.ReadDouble();
				ae.WaypointDistance = num5;
				break;
			}
			case 5:
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val5 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val5, af);
					ae = val5;
				}
				num = af.ReadInt32();
				ae.MagneticCourse = num;
				break;
			case 6:
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val6 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val6, af);
					ae = val6;
				}
				ae.Distance = af.ReadDouble();
				break;
			// Unknown field numbers are skipped, so streams written with extra fields still load;
			// the object is still created so the result is never null.
			default:
				if (ae == null)
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val7 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val7, af);
					ae = val7;
				}
				af.SkipField();
				break;
			}
		}
		// An empty sub-item with no fields yields a default-constructed instance, not null.
		if (ae == null)
		{
			global::FlightControl.Data.Database.ProcedureSegmentTf val8 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
			ProtoReader.NoteObject(val8, af);
			ae = val8;
		}
		// EndSubItem must be reached after the loop; returning early would leave the reader
		// positioned inside this sub-item.
		ProtoReader.EndSubItem(ag, af);
		return ae;
	}

	/// <summary>
	/// Writes one ProcedureSegmentVd using the same field numbers its reader expects. Numeric
	/// fields equal to zero are not written, and the reader then leaves the property at its default
	/// of zero, so zero round-trips without costing bytes.
	/// </summary>
	private static void Write(global::FlightControl.Data.Database.ProcedureSegmentVd ae, ProtoWriter af)
	{
		SubItemToken token = ProtoWriter.StartSubItem(ae, true, af);
		// Only the exact type is accepted; a derived instance is rejected because this writer
		// would drop its extra members.
		if (ae.GetType() != typeof(global::FlightControl.Data.Database.ProcedureSegmentVd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.ProcedureSegmentVd), ae.GetType());
		}
		ProtoWriter.WriteFieldHeaderBegin(1, af);
		int turnDirection = ae.TurnDirection;
		// WriteFieldHeaderBegin only reserves the header; WriteFieldHeaderCancelBegin drops it so
		// that nothing is written for a zero value.
		if (turnDirection != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, af);
			ProtoWriter.WriteInt32(turnDirection, af);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(af);
		}
		ProtoWriter.WriteFieldHeaderBegin(2, af);
		string dmeIdent = ae.DmeIdent;
		bool flag = default(bool);
		int num = default(int);
		// A null identifier is written as an explicit Null wire type, which the reader turns back
		// into null rather than an empty string.
		if (dmeIdent == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, af);
		}
		else
		{
			SubItemToken token2 = NetObjectHelpers.WriteNetObject_Start(dmeIdent, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out num, out flag);
			// flag is set only when this string has not been written before; otherwise
			// WriteNetObject_Start has already emitted a reference to the earlier copy.
			if (flag)
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, af);
				ProtoWriter.WriteString(dmeIdent, af);
			}
			ProtoWriter.EndSubItem(token2, af);
		}
		ProtoWriter.WriteFieldHeaderBegin(3, af);
		double waypointBearing = ae.WaypointBearing;
		// A comparison with zero skips both 0.0 and -0.0, so a negative zero is read back as
		// positive zero; NaN is not equal to zero and is written.
		if (waypointBearing != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, af);
			ProtoWriter.WriteDouble(waypointBearing, af);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(af);
		}
		ProtoWriter.WriteFieldHeaderBegin(4, af);
		double dmeDistance = ae.DmeDistance;
		if (dmeDistance != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, af);
			ProtoWriter.WriteDouble(dmeDistance, af);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(af);
		}
		ProtoWriter.WriteFieldHeaderBegin(5, af);
		int heading = ae.Heading;
		if (heading != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, af);
			ProtoWriter.WriteInt32(heading, af);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(af);
		}
		ProtoWriter.WriteFieldHeaderBegin(6, af);
		double distance = ae.Distance;
		if (distance != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, af);
			ProtoWriter.WriteDouble(distance, af);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(af);
		}
		ProtoWriter.EndSubItem(token, af);
	}

	/// <summary>
	/// Mirror of the ProcedureSegmentVd writer; the field numbers and wire types must stay in step
	/// with it.
	/// </summary>
	private static global::FlightControl.Data.Database.ProcedureSegmentVd Read(global::FlightControl.Data.Database.ProcedureSegmentVd ae, ProtoReader af)
	{
		SubItemToken ag = ProtoReader.StartSubItem(af);
		int ah;
		int num;
		string text = default(string);
		while ((ah = af.ReadFieldHeader()) > 0)
		{
			switch (ah)
			{
			case 1:
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val, af);
					ae = val;
				}
				num = af.ReadInt32();
				ae.TurnDirection = num;
				break;
			case 2:
			{
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val2 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val2, af);
					ae = val2;
				}
				// A Null wire type restores the null that the writer recorded for a missing
				// identifier.
				if (af.WireType == WireType.Null)
				{
					text = null;
				}
				else
				{
					BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
					object obj = null;
					num = -1;
					Type type = typeof(string);
					NetObjectHelpers.ReadReturnValue readReturnValue = NetObjectHelpers.ReadNetObject_Start(ref obj, af, ref type, options, ref num, true);
					object value = obj;
					if (readReturnValue.ShouldRead)
					{
						if (num >= 0)
						{
							options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							obj = ProtoReader.ReadObject(obj, num, af);
							text = (string)obj;
						}
						else if (readReturnValue.IsDynamic)
						{
							TypeCode typeCode = HelpersInternal.GetTypeCode(type);
							if (af.TryReadBuiltinType(ref obj, typeCode, true))
							{
								options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
								text = (string)obj;
							}
							else
							{
								throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
							}
						}
						else
						{
							if (readReturnValue.IsLateReference)
							{
								throw new ProtoException("Late reference can't be deserialized for type String");
							}
							text = af.ReadString();
							obj = text;
						}
					}
					NetObjectHelpers.ReadNetObject_End(obj, readReturnValue, af, value, type, options);
					if (!readReturnValue.ShouldRead)
					{
						text = (string)obj;
					}
				}
				string value2 = text;
				ae.DmeIdent = value2;
				break;
			}
			case 3:
			{
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val3 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val3, af);
					ae = val3;
				}
				double num3 = af.ReadDouble();
				ae.WaypointBearing = num3;
				break;
			}
			case 4:
			{
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val4 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val4, af);
					ae = val4;
				}
				double num5 = af.ReadDouble();
				ae.DmeDistance = num5;
				break;
			}
			case 5:
			{
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val5 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val5, af);
					ae = val5;
				}
				num = af.ReadInt32();
				ae.Heading = num;
				break;
			}
			case 6:
				if (ae == null || !(ae is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val6 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val6, af);
					ae = val6;
				}
				ae.Distance = af.ReadDouble();
				break;
			// Unrecognized fields are skipped, but an instance is still created so the caller
			// always receives an object.
			default:
				if (ae == null)
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val7 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val7, af);
					ae = val7;
				}
				af.SkipField();
				break;
			}
		}
		if (ae == null)
		{
			global::FlightControl.Data.Database.ProcedureSegmentVd val8 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
			ProtoReader.NoteObject(val8, af);
			ae = val8;
		}
		ProtoReader.EndSubItem(ag, af);
		return ae;
	}

	/// <summary>
	/// Writes one Waypoint. Identifier, ICAO code and region are reference-tracked strings in
	/// fields 1 to 3, coordinates are doubles in fields 4 and 5, and the airway list is a
	/// reference-tracked collection in field 6.
	/// </summary>
	private static void Write(global::FlightControl.Data.Database.Waypoint ae, ProtoWriter af)
	{
		SubItemToken token = ProtoWriter.StartSubItem(ae, true, af);
		if (ae.GetType() != typeof(global::FlightControl.Data.Database.Waypoint))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Waypoint), ae.GetType());
		}
		ProtoWriter.WriteFieldHeaderBegin(1, af);
		string text = ae.Ident;
		bool flag = default(bool);
		// num and flag are shared by all three string fields; each WriteNetObject_Start call
		// overwrites them before they are read.
		int num = default(int);
		SubItemToken val;
		if (text == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, af);
		}
		else
		{
			val = NetObjectHelpers.WriteNetObject_Start(text, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out num, out flag);
			if (flag)
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, af);
				ProtoWriter.WriteString(text, af);
			}
			ProtoWriter.EndSubItem(val, af);
		}
		ProtoWriter.WriteFieldHeaderBegin(2, af);
		text = ae.Icao;
		if (text == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, af);
		}
		else
		{
			val = NetObjectHelpers.WriteNetObject_Start(text, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out num, out flag);
			if (flag)
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, af);
				ProtoWriter.WriteString(text, af);
			}
			ProtoWriter.EndSubItem(val, af);
		}
		ProtoWriter.WriteFieldHeaderBegin(3, af);
		text = ae.Region;
		if (text == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, af);
		}
		else
		{
			val = NetObjectHelpers.WriteNetObject_Start(text, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out num, out flag);
			if (flag)
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, af);
				ProtoWriter.WriteString(text, af);
			}
			ProtoWriter.EndSubItem(val, af);
		}
		ProtoWriter.WriteFieldHeaderBegin(4, af);
		double latitude = ae.Latitude;
		// A latitude or longitude of exactly zero, on the equator or prime meridian, is omitted
		// and relies on the reader's default of zero.
		if (latitude != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, af);
			ProtoWriter.WriteDouble(latitude, af);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(af);
		}
		ProtoWriter.WriteFieldHeaderBegin(5, af);
		double longitude = ae.Longitude;
		if (longitude != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, af);
			ProtoWriter.WriteDouble(longitude, af);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(af);
		}
		ProtoWriter.WriteFieldHeaderBegin(6, af);
		global::System.Collections.Generic.List<global::FlightControl.Data.Database.Airway> airways = ae.Airways;
		// A null list is written as the Null wire type, which keeps it distinct from an empty
		// list; an empty list is still written as a tracked object with no items.
		if (airways == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, af);
		}
		else
		{
			// The list itself is reference-tracked, so two waypoints sharing one List instance
			// write it once and refer back to it afterwards.
			SubItemToken token2 = NetObjectHelpers.WriteNetObject_Start(airways, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out num, out flag);
			if (flag)
			{
				SubItemToken token3 = ProtoWriter.StartSubItem(null, true, af);
				global::System.Collections.ICollection obj = airways as global::System.Collections.ICollection;
				// The count goes into field 3 ahead of the items so that a reader can size the
				// list in advance; it is left out when the list is empty.
				int num2 = obj != null ? obj.Count : -1;
				if (num2 > 0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, af);
					ProtoWriter.WriteInt32(num2, af);
				}
				global::System.Collections.Generic.IList<global::FlightControl.Data.Database.Airway> list = airways;
				int count = list.Count;
				if (count > 0)
				{
					int num3 = default(int);
					bool flag2 = default(bool);
					for (int i = 0; i < count; i++)
					{
						// Only the first item begins field 1 explicitly; later items use
						// WriteFieldHeaderBeginIgnored, so all the items are written under the
						// same field as a repeated sequence.
						if (i == 0)
						{
							ProtoWriter.WriteFieldHeaderBegin(1, af);
						}
						else
						{
							ProtoWriter.WriteFieldHeaderBeginIgnored(af);
						}
						global::FlightControl.Data.Database.Airway airway = list[i];
						// Each airway is tracked by reference as well, so an airway that appears
						// in several waypoints is serialized in full only the first time; num3 and
						// flag2 are reused for each item.
						SubItemToken token4 = NetObjectHelpers.WriteNetObject_Start(airway, af, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out num3, out flag2);
						if (flag2)
						{
							Write(airway, af);
						}
						ProtoWriter.EndSubItem(token4, af);
					}
				}
				// The tokens close in the reverse order they were opened: list contents, then the
				// list object, then the waypoint. Changing that order breaks the length prefixes.
				ProtoWriter.EndSubItem(token3, af);
			}
			ProtoWriter.EndSubItem(token2, af);
		}
		ProtoWriter.EndSubItem(token, af);
	}
}
