/*
 * Converts procedure-segment and waypoint objects to and from AqlaSerializer's protobuf-style
 * stream within the FlightControlModel type model. Each Read opens a sub-item and loops over field
 * headers until the sub-item ends. It creates and registers the target object on first need, then
 * copies fields 1 to 6 into properties. Each Write opens a sub-item and refuses any subclass. It
 * emits numbered fields in ascending order and drops numeric fields whose value is zero. Strings
 * and the airway list pass through the reference-tracking helpers, so an object seen again in the
 * same stream can be encoded as a reference instead of in full.
 */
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
	/// Fills an existing ProcedureSegmentTf or creates one, reading a field layout that matches the
	/// ProcedureSegmentVd pair below. Fields missing from the stream keep whatever value the
	/// passed-in instance already held. For a fresh object they keep the constructor defaults.
	/// </summary>
	private static global::FlightControl.Data.Database.ProcedureSegmentTf Read(global::FlightControl.Data.Database.ProcedureSegmentTf instance, ProtoReader reader)
	{
		SubItemToken token = ProtoReader.StartSubItem(reader);
		int fieldNumber;
		int num;
		string text = default(string);
		// ReadFieldHeader returns zero or less once the sub-item opened above is exhausted, which
		// ends the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The object is created only when a field actually arrives. NoteObject registers
				// it with the reader straight after construction, so references to this object
				// found later in the stream can resolve to it.
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val, reader);
					instance = val;
				}
				num = reader.ReadInt32();
				instance.TurnDirection = num;
				break;
			case 2:
			{
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val2 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val2, reader);
					instance = val2;
				}
				// A Null wire type is what the writer emits for a null string, so it maps straight
				// back to null without touching the reference machinery.
				if (reader.WireType == WireType.Null)
				{
					text = null;
				}
				else
				{
					BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
					object obj = null;
					num = -1;
					Type type = typeof(string);
					// The options match those the writer passes to WriteNetObject_Start, so both
					// sides agree on how the reference is framed. The start call can fill obj
					// itself, set num to a model key, or mark the value as dynamic or a late
					// reference.
					NetObjectHelpers.ReadReturnValue readReturnValue = NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type, options, ref num, true);
					object value = obj;
					if (readReturnValue.ShouldRead)
					{
						// A non-negative num means the payload belongs to a type registered in the
						// model, so the model reads it by that key.
						if (num >= 0)
						{
							options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							obj = ProtoReader.ReadObject(obj, num, reader);
							text = (string)obj;
						}
						else if (readReturnValue.IsDynamic)
						{
							// A dynamic payload is accepted only if it is a built-in type the
							// reader can decode directly. Anything else throws.
							TypeCode typeCode = HelpersInternal.GetTypeCode(type);
							if (reader.TryReadBuiltinType(ref obj, typeCode, true))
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
							// This is the ordinary case: the string content sits inline at this
							// point of the stream.
							text = reader.ReadString();
							obj = text;
						}
					}
					// Closes the reference frame and records the result against its reference so
					// later occurrences can reuse it. The pre-read value is passed so the helper
					// can compare it with what was read.
					NetObjectHelpers.ReadNetObject_End(obj, readReturnValue, reader, value, type, options);
					// When ShouldRead is false, nothing inline was read. The start call already
					// resolved obj from an earlier occurrence, so the string comes from there.
					if (!readReturnValue.ShouldRead)
					{
						text = (string)obj;
					}
				}
				string value2 = text;
				instance.NavaidIdent = value2;
				break;
			}
			case 3:
			{
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val3 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val3, reader);
					instance = val3;
				}
				double num3 = reader.ReadDouble();
				instance.WaypointBearing = num3;
				break;
			}
			case 4:
			{
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val4 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val4, reader);
					instance = val4;
				}
				double num5 = reader.ReadDouble();
				instance.WaypointDistance = num5;
				break;
			}
			case 5:
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val5 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val5, reader);
					instance = val5;
				}
				num = reader.ReadInt32();
				instance.MagneticCourse = num;
				break;
			case 6:
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentTf))
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val6 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val6, reader);
					instance = val6;
				}
				instance.Distance = reader.ReadDouble();
				break;
			// Unknown field numbers are skipped rather than rejected, so data carrying extra
			// fields still loads. The object is still created so the result is never null.
			default:
				if (instance == null)
				{
					global::FlightControl.Data.Database.ProcedureSegmentTf val7 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
					ProtoReader.NoteObject(val7, reader);
					instance = val7;
				}
				reader.SkipField();
				break;
			}
		}
		// An empty sub-item with no fields at all still yields a new, registered default instance
		// instead of null.
		if (instance == null)
		{
			global::FlightControl.Data.Database.ProcedureSegmentTf val8 = new global::FlightControl.Data.Database.ProcedureSegmentTf();
			ProtoReader.NoteObject(val8, reader);
			instance = val8;
		}
		ProtoReader.EndSubItem(token, reader);
		return instance;
	}

	/// <summary>
	/// Writes a ProcedureSegmentVd as a nested sub-item with fields 1 to 6, in the same order its
	/// Read counterpart expects.
	/// </summary>
	private static void Write(global::FlightControl.Data.Database.ProcedureSegmentVd instance, ProtoWriter writer)
	{
		SubItemToken token = ProtoWriter.StartSubItem(instance, true, writer);
		// Only the exact type is written. A derived instance throws here, because this writer has
		// no way to record the subtype.
		if (instance.GetType() != typeof(global::FlightControl.Data.Database.ProcedureSegmentVd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.ProcedureSegmentVd), instance.GetType());
		}
		// Each numeric field opens its header first and then either completes it with a wire type
		// or cancels it. For example, TurnDirection 0 cancels, so field 1 is absent and a reader
		// leaves its target's value unchanged. A value of 2 is written as a varint under field 1.
		ProtoWriter.WriteFieldHeaderBegin(1, writer);
		int turnDirection = instance.TurnDirection;
		if (turnDirection != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
			ProtoWriter.WriteInt32(turnDirection, writer);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(2, writer);
		string dmeIdent = instance.DmeIdent;
		bool flag = default(bool);
		int num = default(int);
		// Null is encoded as a header with the Null wire type, which the reader turns back into
		// null.
		if (dmeIdent == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
		}
		else
		{
			// WriteNetObject_Start handles reference tracking for the string. The text itself is
			// written only when flag comes back true. Otherwise the data emitted by the start call
			// stands in for it, and EndSubItem still closes the frame in both cases.
			SubItemToken token2 = NetObjectHelpers.WriteNetObject_Start(dmeIdent, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out num, out flag);
			if (flag)
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
				ProtoWriter.WriteString(dmeIdent, writer);
			}
			ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(3, writer);
		double waypointBearing = instance.WaypointBearing;
		// Doubles use Fixed64, eight bytes. Comparing against zero means both 0.0 and -0.0 are
		// omitted, while NaN is not equal to zero and is still written.
		if (waypointBearing != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(waypointBearing, writer);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(4, writer);
		double dmeDistance = instance.DmeDistance;
		if (dmeDistance != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(dmeDistance, writer);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(5, writer);
		int heading = instance.Heading;
		if (heading != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, writer);
			ProtoWriter.WriteInt32(heading, writer);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(6, writer);
		double distance = instance.Distance;
		if (distance != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(distance, writer);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		// Closing the outer token completes the sub-item opened at the top. Every early-cancelled
		// field header must be balanced before this call.
		ProtoWriter.EndSubItem(token, writer);
	}

	/// <summary>
	/// Reads a ProcedureSegmentVd using the same loop as the ProcedureSegmentTf reader. Fields 2, 4
	/// and 5 map to DmeIdent, DmeDistance and Heading instead.
	/// </summary>
	private static global::FlightControl.Data.Database.ProcedureSegmentVd Read(global::FlightControl.Data.Database.ProcedureSegmentVd instance, ProtoReader reader)
	{
		SubItemToken token = ProtoReader.StartSubItem(reader);
		int fieldNumber;
		int num;
		string text = default(string);
		// Each pass handles one field. Field numbers may arrive in any order, and a repeated field
		// simply overwrites the earlier value.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val, reader);
					instance = val;
				}
				num = reader.ReadInt32();
				instance.TurnDirection = num;
				break;
			case 2:
			{
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val2 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val2, reader);
					instance = val2;
				}
				// The Null wire type written for a null DmeIdent is recognised here before any
				// reference handling starts.
				if (reader.WireType == WireType.Null)
				{
					text = null;
				}
				else
				{
					BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
					object obj = null;
					num = -1;
					Type type = typeof(string);
					// num starts at -1 so that only a key actually supplied by the start call
					// selects the model-type path below.
					NetObjectHelpers.ReadReturnValue readReturnValue = NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type, options, ref num, true);
					object value = obj;
					if (readReturnValue.ShouldRead)
					{
						if (num >= 0)
						{
							options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
							obj = ProtoReader.ReadObject(obj, num, reader);
							text = (string)obj;
						}
						else if (readReturnValue.IsDynamic)
						{
							TypeCode typeCode = HelpersInternal.GetTypeCode(type);
							if (reader.TryReadBuiltinType(ref obj, typeCode, true))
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
							// A late reference cannot be honoured for a plain string, so the read
							// fails instead of leaving the property half-set.
							if (readReturnValue.IsLateReference)
							{
								throw new ProtoException("Late reference can't be deserialized for type String");
							}
							text = reader.ReadString();
							obj = text;
						}
					}
					// The end call must run whether or not a value was read inline, or the
					// reader's reference bookkeeping stays open.
					NetObjectHelpers.ReadNetObject_End(obj, readReturnValue, reader, value, type, options);
					if (!readReturnValue.ShouldRead)
					{
						text = (string)obj;
					}
				}
				string value2 = text;
				instance.DmeIdent = value2;
				break;
			}
			case 3:
			{
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val3 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val3, reader);
					instance = val3;
				}
				double num3 = reader.ReadDouble();
				instance.WaypointBearing = num3;
				break;
			}
			case 4:
			{
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val4 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val4, reader);
					instance = val4;
				}
				double num5 = reader.ReadDouble();
				instance.DmeDistance = num5;
				break;
			}
			case 5:
			{
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val5 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val5, reader);
					instance = val5;
				}
				num = reader.ReadInt32();
				instance.Heading = num;
				break;
			}
			case 6:
				if (instance == null || !(instance is global::FlightControl.Data.Database.ProcedureSegmentVd))
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val6 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val6, reader);
					instance = val6;
				}
				instance.Distance = reader.ReadDouble();
				break;
			// Fields this reader does not know are skipped, and the instance is created even if
			// the skipped field is the only one present.
			default:
				if (instance == null)
				{
					global::FlightControl.Data.Database.ProcedureSegmentVd val7 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
					ProtoReader.NoteObject(val7, reader);
					instance = val7;
				}
				reader.SkipField();
				break;
			}
		}
		// This guarantees a non-null, registered result even for a sub-item that held no fields.
		if (instance == null)
		{
			global::FlightControl.Data.Database.ProcedureSegmentVd val8 = new global::FlightControl.Data.Database.ProcedureSegmentVd();
			ProtoReader.NoteObject(val8, reader);
			instance = val8;
		}
		ProtoReader.EndSubItem(token, reader);
		return instance;
	}

	/// <summary>
	/// Writes a Waypoint as a nested sub-item. It has three reference-tracked strings, two
	/// coordinates and the airway list.
	/// </summary>
	private static void Write(global::FlightControl.Data.Database.Waypoint instance, ProtoWriter writer)
	{
		SubItemToken token = ProtoWriter.StartSubItem(instance, true, writer);
		if (instance.GetType() != typeof(global::FlightControl.Data.Database.Waypoint))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Waypoint), instance.GetType());
		}
		// text, num and flag are reused across Ident, Icao and Region. Each WriteNetObject_Start
		// call overwrites num and flag before they are used.
		ProtoWriter.WriteFieldHeaderBegin(1, writer);
		string text = instance.Ident;
		bool flag = default(bool);
		int num = default(int);
		SubItemToken stringToken;
		if (text == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
		}
		else
		{
			stringToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out num, out flag);
			if (flag)
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
				ProtoWriter.WriteString(text, writer);
			}
			ProtoWriter.EndSubItem(stringToken, writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(2, writer);
		text = instance.Icao;
		if (text == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
		}
		else
		{
			stringToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out num, out flag);
			if (flag)
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
				ProtoWriter.WriteString(text, writer);
			}
			ProtoWriter.EndSubItem(stringToken, writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(3, writer);
		text = instance.Region;
		if (text == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
		}
		else
		{
			stringToken = NetObjectHelpers.WriteNetObject_Start(text, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet, out num, out flag);
			if (flag)
			{
				ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.String, writer);
				ProtoWriter.WriteString(text, writer);
			}
			ProtoWriter.EndSubItem(stringToken, writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(4, writer);
		double latitude = instance.Latitude;
		// A latitude or longitude of exactly zero is omitted like any other zero double. A reader
		// therefore leaves its target's existing value for that coordinate.
		if (latitude != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(latitude, writer);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(5, writer);
		double longitude = instance.Longitude;
		if (longitude != 0)
		{
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(longitude, writer);
		}
		else
		{
			ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		ProtoWriter.WriteFieldHeaderBegin(6, writer);
		global::System.Collections.Generic.List<global::FlightControl.Data.Database.Airway> airways = instance.Airways;
		// A null list is written as a Null header, distinct from an empty list, which still gets
		// an empty nested sub-item below.
		if (airways == null)
		{
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
		}
		else
		{
			// The list as a whole goes through reference tracking. Its elements are written only
			// when flag is true, so the same list instance reached again is not written out a
			// second time.
			SubItemToken token2 = NetObjectHelpers.WriteNetObject_Start(airways, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out num, out flag);
			if (flag)
			{
				SubItemToken token3 = ProtoWriter.StartSubItem(null, true, writer);
				global::System.Collections.ICollection obj = airways as global::System.Collections.ICollection;
				// When the list exposes ICollection, its count is written under field 3 ahead of
				// the elements, but only if it is positive. For a list of three airways, field 3
				// carries 3 and then three elements follow.
				int num2 = obj != null ? obj.Count : -1;
				if (num2 > 0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(num2, writer);
				}
				global::System.Collections.Generic.IList<global::FlightControl.Data.Database.Airway> list = airways;
				int count = list.Count;
				if (count > 0)
				{
					int num3 = default(int);
					bool flag2 = default(bool);
					for (int i = 0; i < count; i++)
					{
						// Only the first element opens field 1 with a full header. Later elements
						// use WriteFieldHeaderBeginIgnored, so they are written as further items
						// under that same field.
						if (i == 0)
						{
							ProtoWriter.WriteFieldHeaderBegin(1, writer);
						}
						else
						{
							ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
						}
						global::FlightControl.Data.Database.Airway airway = list[i];
						// Each airway is wrapped in its own reference frame. The Airway overload
						// of Write runs only when flag2 asks for the full object, and otherwise
						// the element stays a reference.
						SubItemToken token4 = NetObjectHelpers.WriteNetObject_Start(airway, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out num3, out flag2);
						if (flag2)
						{
							Write(airway, writer);
						}
						ProtoWriter.EndSubItem(token4, writer);
					}
				}
				// Inner tokens close before outer ones: first the element-list sub-item, then the
				// list's reference frame, then the waypoint sub-item itself.
				ProtoWriter.EndSubItem(token3, writer);
			}
			ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoWriter.EndSubItem(token, writer);
	}
}
