/*
 * Reads and writes framed roots for Apron, ApronPoint and Procedure objects with AqlaSerializer's
 * ProtoReader and ProtoWriter. Each root is a sub-item wrapped in an own header and footer. Inside
 * it, the object passes through a NetObjectHelpers start/end pair, which picks one of several
 * paths: a registered type key, a dynamic builtin type, a late reference, or an inline body.
 * Apron's body is decoded here field by field: field 1 is a SurfaceType checked against a fixed
 * set of values, and field 2 is a reference-tracked List of ApronPoint read item by item through
 * ReadApronPointItem. Late references skip their key with SkipLateReferenceKey and register an
 * object with the matching Note…LateReference helper.
 */
using System;
using System.Collections.Generic;

using AqlaSerializer;
using AqlaSerializer.Meta;

using FlightControl;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel
{
	/// <summary>
	/// Returns null when the root holds a null marker. Otherwise it returns either value filled in
	/// place, a new Apron, or, when ShouldRead is false, the object that ReadNetObject_Start placed
	/// in value_6.
	/// </summary>
	static Apron ReadRoot(Apron value, global::AqlaSerializer.ProtoReader source)
	{
		// surface keeps its default until field 1 arrives, and Surface is only assigned inside
		// that case, so an Apron without field 1 keeps whatever Surface its constructor gives.
		global::FlightControl.Data.Database.SurfaceType surface=default(global::FlightControl.Data.Database.SurfaceType);
		// ExpectRoot, StartSubItem and ReadOwnHeader open the frame in this order, and
		// ReadOwnFooter(headerPos) and EndSubItem(token) close it in reverse at the end.
		ProtoReader.ExpectRoot(source);
		var token = ProtoReader.StartSubItem(source);
		int headerPos = global::AqlaSerializer.RootHelpers.ReadOwnHeader(true,source);
		if (source.WireType == WireType.Null) { value = null; }
		else {
			var options_6 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
			object value_6 = value;
			int typeKey_6 = -1;
			Type type_6 = typeof(global::FlightControl.Data.Database.Apron);
			// typeKey_6 starts at -1, and Start may change it, the type and value_6; ShouldRead
			// false means no body follows and value_6 already holds the result.
			var ReadNetObjectResult_6=AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value_6, source, ref type_6, options_6, ref typeKey_6, true);
			// The value as it stood after Start is kept so ReadNetObject_End gets both the old and
			// the final object.
			var oldValue_6=value_6;
			
			if(ReadNetObjectResult_6.ShouldRead)
			{
				// A non-negative key means the stream named a registered type, so ReadObject reads
				// it instead of the inline body below.
				if (typeKey_6 >= 0)
				{
					value_6 = global::AqlaSerializer.ProtoReader.ReadObject(value_6, typeKey_6, source);
					value = (global::FlightControl.Data.Database.Apron)value_6;
				}
				else if(ReadNetObjectResult_6.IsDynamic)
				{
					if (source.TryReadBuiltinType(ref value_6, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type_6), true))
					{
						// LateSet is added to options_6 before it reaches ReadNetObject_End; any
						// non-builtin dynamic type throws instead.
						options_6 |= BclHelpers.NetObjectOptions.LateSet;
						value = (global::FlightControl.Data.Database.Apron)value_6;
					}
					else
					{
						throw new ProtoException("Dynamic type is not a contract-type: " + type_6.Name);
					}
				}
				else if (ReadNetObjectResult_6.IsLateReference)
				{
					// Only the key is consumed; an Apron (value or a new one) is registered under
					// key 57 with its fields left unread here.
					SkipLateReferenceKey(source);
					value = NoteApronLateReference(value, source);
					value_6 = value;
				}
				else
				{
					// Inline body: fields are read until ReadFieldHeader returns 0.
					var tmp_1=global::AqlaSerializer.ProtoReader.StartSubItem(source);
					int num_1;
					while ((num_1 = source.ReadFieldHeader()) > 0)
					{
						switch (num_1)
						{
						case 1:
							// The Apron is created on the first field and noted with the reader
							// before field 1 or the nested list is read.
							if (!(value is global::FlightControl.Data.Database.Apron)) { var instance=new global::FlightControl.Data.Database.Apron();global::AqlaSerializer.ProtoReader.NoteObject(instance, source);value = instance; }

							// Only the listed values are accepted; for example 5, 10 or 24 reach
							// the default branch and ThrowEnumException, so no unlisted number is
							// cast to SurfaceType.
							int surfaceValue = source.ReadInt32();
							switch (surfaceValue)
							{
							case 0: case 1: case 2: case 3: case 4:
							case 7: case 8: case 9:
							case 12: case 13: case 14: case 15: case 16: case 17:
							case 18: case 19: case 20: case 21: case 22: case 23:
							case 254: case 255:
								surface = (global::FlightControl.Data.Database.SurfaceType)surfaceValue;
								break;
							default:
								source.ThrowEnumException(typeof(global::FlightControl.Data.Database.SurfaceType), surfaceValue);
								break;
							}
							
							value.Surface = surface;
							break;
						case 2:
							if (!(value is global::FlightControl.Data.Database.Apron)) { var instance=new global::FlightControl.Data.Database.Apron();global::AqlaSerializer.ProtoReader.NoteObject(instance, source);value = instance; }

							// The current list is remembered so the property setter runs only when
							// reading yields a different list instance.
							global::System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint> oldApronPoints = value.ApronPoints;
							global::System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint> apronPoints = oldApronPoints;
							// A null marker makes apronPoints null, and the reference check at the
							// end then sets ApronPoints to null if it held a list.
							if (source.WireType == WireType.Null)
							{
								apronPoints = null;
							}
							else
							{
								var options_4 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
								object value_4 = apronPoints;
								int typeKey_4 = -1;
								Type type_4 = typeof(global::System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint>);
								var ReadNetObjectResult_4=AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value_4, source, ref type_4, options_4, ref typeKey_4, true);
								var oldValue_4=value_4;
								if (ReadNetObjectResult_4.ShouldRead)
								{
									if (typeKey_4 >= 0)
									{
										value_4 = global::AqlaSerializer.ProtoReader.ReadObject(value_4, typeKey_4, source);
										apronPoints = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint>)value_4;
									}
									else if(ReadNetObjectResult_4.IsDynamic)
									{
										if (source.TryReadBuiltinType(ref value_4, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type_4), true))
										{
											options_4 |= BclHelpers.NetObjectOptions.LateSet;
											apronPoints = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint>)value_4;
										}
										else
										{
											throw new ProtoException("Dynamic type is not a contract-type: " + type_4.Name);
										}
									}
									else
									{
										if(ReadNetObjectResult_4.IsLateReference)
										{
											// A List cannot be a late reference here, so that case
											// throws instead of being skipped.
											throw new ProtoException("Late reference can't be deserialized for type List`1");
										}
										
										// Packing is decided from the wire type of the list field
										// itself, captured before the headers read below change
										// WireType.
										var isPacked7=source.WireType == WireType.String;
										var tmp_7=global::AqlaSerializer.ProtoReader.StartSubItem(source);
										bool skipped7;
										// Fields other than 1 are skipped until field 1 or the
										// end; for example headers 3 then 1 skip field 3 and stop
										// on 1, and an empty sub-item breaks on header 0.
										do
										{
											skipped7 = false;
											if (!source.TryReadFieldHeader(1))
											{
												if (source.ReadFieldHeader() == 0) break;
												source.SkipField();
												skipped7 = true;
											}
										} while (skipped7);
										
										// An existing list is reused and cleared, so its old items
										// are replaced rather than kept; with no list, a new one
										// is created and noted.
										if(apronPoints==null)
										{
											var list = new global::System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint>();
											global::AqlaSerializer.ProtoReader.NoteObject(list, source);
											apronPoints = list;
											global::AqlaSerializer.ProtoReader.NoteObject(apronPoints, source);
										}
										else
										{
											global::AqlaSerializer.ProtoReader.NoteObject(apronPoints, source);
											apronPoints.Clear();
										}
										
										// FieldNumber is 1 only if the search loop stopped on
										// field 1; otherwise the list stays empty.
										if (source.FieldNumber == 1)
										{
											// Packed items share one field and continue while
											// HasSubValue finds more of wire type wt; unpacked
											// items each carry their own field-1 header.
											if (isPacked7)
											{
												WireType wt = source.WireType;
												do
												{
													apronPoints.Add(ReadApronPointItem(source));
												} while (global::AqlaSerializer.ProtoReader.HasSubValue(wt, source));
											}
											else
											{
												do
												{
													apronPoints.Add(ReadApronPointItem(source));
												} while (source.TryReadFieldHeader(1));
											}
										}
										
										global::AqlaSerializer.ProtoReader.EndSubItem(tmp_7,source);
										value_4 = apronPoints;
									}
								}
								// End runs on every non-null path; when ShouldRead is false the
								// list is the object Start left in value_4.
								AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value_4, ReadNetObjectResult_4, source, oldValue_4, type_4, options_4);
								if (!ReadNetObjectResult_4.ShouldRead)
								{
									apronPoints = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint>)value_4;
								}
							}
							
							if (!object.ReferenceEquals(oldApronPoints, apronPoints)) { value.ApronPoints = apronPoints; }
							break;
						default:
							// Unknown fields are skipped, but they still create the Apron, so a
							// body of only unknown fields returns a non-null object.
							if (value == null) { var instance=new global::FlightControl.Data.Database.Apron();global::AqlaSerializer.ProtoReader.NoteObject(instance, source);value = instance; };
							source.SkipField();
							break;
						}
					}
					// An empty body also yields a new, noted Apron rather than null.
					if (value == null) { var instance=new global::FlightControl.Data.Database.Apron();global::AqlaSerializer.ProtoReader.NoteObject(instance, source);value = instance; };
					global::AqlaSerializer.ProtoReader.EndSubItem(tmp_1, source);
					value_6 = value;
				}
			}
			AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value_6, ReadNetObjectResult_6, source, oldValue_6, type_6, options_6);
			if (!ReadNetObjectResult_6.ShouldRead)
			{
				value = (global::FlightControl.Data.Database.Apron)value_6;
			}
		}
		
		// The footer is checked against the header position read at the start before the root
		// sub-item is closed.
		global::AqlaSerializer.RootHelpers.ReadOwnFooter(true,headerPos,source);
		ProtoReader.EndSubItem(token, true, source);
		return value;
	}

	/// <summary>
	/// Reads one list element: a null marker gives a null entry in the list, and otherwise the
	/// reference-tracked point is read with key 58 preset.
	/// </summary>
	static global::FlightControl.Data.Database.ApronPoint ReadApronPointItem(global::AqlaSerializer.ProtoReader source)
	{
		global::FlightControl.Data.Database.ApronPoint apronPoint = null;
		if (source.WireType == WireType.Null) return apronPoint;

		var options_7 = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
		object value_7 = apronPoint;
		int typeKey_7 = 58;
		Type type_7 = typeof(global::FlightControl.Data.Database.ApronPoint);
		var ReadNetObjectResult_7=AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value_7, source, ref type_7, options_7, ref typeKey_7, true);
		var oldValue_7=value_7;
		
		if(ReadNetObjectResult_7.ShouldRead)
		{
			if (typeKey_7 >= 0)
			{
				// A key other than 58 goes through ReadObject; key 58 is read either as a late
				// reference or inline with Read.
				if (typeKey_7 != 58)
				{
					value_7 = global::AqlaSerializer.ProtoReader.ReadObject(value_7, typeKey_7, source);
					apronPoint = (global::FlightControl.Data.Database.ApronPoint)value_7;
				}
				else if (ReadNetObjectResult_7.IsLateReference)
				{
					SkipLateReferenceKey(source);
					apronPoint = NoteApronPointLateReference(apronPoint, source);
					value_7 = apronPoint;
				}
				else
				{
					// Read receives null here, since apronPoint is never set before this point.
					apronPoint = Read(apronPoint, source);
					value_7 = apronPoint;
				}
			}
			else if(ReadNetObjectResult_7.IsDynamic)
			{
				if (source.TryReadBuiltinType(ref value_7, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type_7), true))
				{
					options_7 |= BclHelpers.NetObjectOptions.LateSet;
					apronPoint = (global::FlightControl.Data.Database.ApronPoint)value_7;
				}
				else
				{
					throw new ProtoException("Dynamic type is not a contract-type: " + type_7.Name);
				}
			}
			else if (ReadNetObjectResult_7.IsLateReference)
			{
				SkipLateReferenceKey(source);
				apronPoint = NoteApronPointLateReference(apronPoint, source);
				value_7 = apronPoint;
			}
			else
			{
				// A negative key that is neither dynamic nor a late reference leaves no way to
				// read the item, so it throws.
				throw new ProtoException("Dynamic type expected but no type info was read");
			}
		}
		AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value_7, ReadNetObjectResult_7, source, oldValue_7, type_7, options_7);
		// When Start found no body to read, the point is the object it placed in value_7.
		if (!ReadNetObjectResult_7.ShouldRead)
		{
			apronPoint = (global::FlightControl.Data.Database.ApronPoint)value_7;
		}
		return apronPoint;
	}

	/// <summary>
	/// Consumes a late-reference key without keeping it: a non-String wire type holds a single
	/// Int32, while a String wire type is a sub-item holding at most one varint Int32.
	/// </summary>
	static void SkipLateReferenceKey(global::AqlaSerializer.ProtoReader source)
	{
		if (source.WireType != WireType.String)
		{
			source.ReadInt32();
			return;
		}
		var lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
		if (global::AqlaSerializer.ProtoReader.HasSubValue(WireType.Variant, source))
		{
			source.ReadInt32();
		}
		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
	}

	/// <summary>
	/// Creates an Apron if none was passed, notes it as the current object, then records it as a
	/// late reference under key 57.
	/// </summary>
	static global::FlightControl.Data.Database.Apron NoteApronLateReference(global::FlightControl.Data.Database.Apron value, global::AqlaSerializer.ProtoReader source)
	{
		if (value == null)
		{
			value = new global::FlightControl.Data.Database.Apron();
		}
		global::AqlaSerializer.ProtoReader.NoteObject(value, source);
		global::AqlaSerializer.ProtoReader.NoteLateReference(57, value, source);
		return value;
	}

	/// <summary>
	/// Same steps as NoteApronLateReference, but for ApronPoint and key 58.
	/// </summary>
	static global::FlightControl.Data.Database.ApronPoint NoteApronPointLateReference(global::FlightControl.Data.Database.ApronPoint value, global::AqlaSerializer.ProtoReader source)
	{
		if (value == null)
		{
			value = new global::FlightControl.Data.Database.ApronPoint();
		}
		global::AqlaSerializer.ProtoReader.NoteObject(value, source);
		global::AqlaSerializer.ProtoReader.NoteLateReference(58, value, source);
		return value;
	}

	/// <summary>
	/// Writes one ApronPoint root: root header, the reference-tracked point, whose body is
	/// Write(ApronPoint) and is written only on its first sighting, then the footer.
	/// </summary>
	static void WriteRoot(global::FlightControl.Data.Database.ApronPoint value, global::AqlaSerializer.ProtoWriter writer)
	{
		bool write;
		int key;
		ProtoWriter.ExpectRoot(writer);
		var rootToken = ProtoWriter.StartSubItem(null, false, writer);
		global::AqlaSerializer.RootHelpers.WriteOwnHeader(writer);
		// key is not used afterwards; only write decides whether the body follows.
		var objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out key, out write);
		if (write)
		{
			Write(value, writer);
		}
		// The object sub-item is closed whether or not a body was written, so a repeated reference
		// still yields a well-formed frame.
		ProtoWriter.EndSubItem(objectToken, writer);
		global::AqlaSerializer.RootHelpers.WriteOwnFooter(writer);
		ProtoWriter.EndSubItem(rootToken, writer);
	}

	/// <summary>
	/// Reads one ApronPoint root, the point read as an item of key 58 like ReadApronPointItem does,
	/// but into the passed value. A null root reads back as null.
	/// </summary>
	static global::FlightControl.Data.Database.ApronPoint ReadRoot(global::FlightControl.Data.Database.ApronPoint value, global::AqlaSerializer.ProtoReader source)
	{
		ProtoReader.ExpectRoot(source);
		var token = ProtoReader.StartSubItem(source);
		int headerPos = global::AqlaSerializer.RootHelpers.ReadOwnHeader(true,source);
		value = ReadNetItem(value, source, 58, Read);
		global::AqlaSerializer.RootHelpers.ReadOwnFooter(true,headerPos,source);
		ProtoReader.EndSubItem(token, true, source);
		return value;
	}

	/// <summary>
	/// Writes one Procedure root in the same frame as WriteRoot(ApronPoint); the body is
	/// Write(Procedure).
	/// </summary>
	static void WriteRoot(global::FlightControl.Data.Database.Procedure value, global::AqlaSerializer.ProtoWriter writer)
	{
		bool write;
		int key;
		ProtoWriter.ExpectRoot(writer);
		var rootToken = ProtoWriter.StartSubItem(null, false, writer);
		global::AqlaSerializer.RootHelpers.WriteOwnHeader(writer);
		// Same options as the ApronPoint root, so a Procedure is also tracked by reference.
		var objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor, out key, out write);
		if (write)
		{
			Write(value, writer);
		}
		ProtoWriter.EndSubItem(objectToken, writer);
		global::AqlaSerializer.RootHelpers.WriteOwnFooter(writer);
		ProtoWriter.EndSubItem(rootToken, writer);
	}

	/// <summary>
	/// Reads one Procedure root, the procedure read as an item of key 59 with Read(Procedure) as its
	/// body. A null root reads back as null.
	/// </summary>
	static global::FlightControl.Data.Database.Procedure ReadRoot(global::FlightControl.Data.Database.Procedure value, global::AqlaSerializer.ProtoReader source)
	{
		ProtoReader.ExpectRoot(source);
		var token = ProtoReader.StartSubItem(source);
		int headerPos = global::AqlaSerializer.RootHelpers.ReadOwnHeader(true,source);
		// Key 59 and the Read overload for Procedure are passed to ReadNetItem, and its result
		// replaces value.
		value = ReadNetItem(value, source, 59, Read);
		global::AqlaSerializer.RootHelpers.ReadOwnFooter(true,headerPos,source);
		ProtoReader.EndSubItem(token, true, source);
		return value;
	}
}
