/*
 * Deserializes one Airspace from an AqlaSerializer protobuf stream by reading field headers until
 * the message ends and dispatching on each field number to set scalar, enum, string, list or
 * nested-object properties. Each case first makes sure an Airspace exists and is registered with
 * NoteObject, so references met later in the stream can point back to it. Strings, lists and
 * nested objects go through a ReadNetObject_Start/ReadNetObject_End pair, which wraps reference
 * tracking, dynamic types and late references around the actual read. List elements and the nested
 * Com are handed to other Read overloads of this partial class, chosen by type key. The whole
 * message is bracketed by StartSubItem and EndSubItem on the same token.
 */
using System;
using System.Collections.Generic;

public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel
{

	/// <summary>
	/// Reads one Airspace message from the reader and returns the instance that received the
	/// fields. If instance is null, a new Airspace is created lazily on the first field, or at the end if
	/// no fields arrive, so the result is never null. An empty message yields a default Airspace
	/// with only its constructor's values.
	/// </summary>
	private static global::FlightControl.Data.Database.Airspace Read(global::FlightControl.Data.Database.Airspace instance, global::AqlaSerializer.ProtoReader reader)
	{
		// Reference tracking with constructor use is the base option set for nested objects and
		// lists; LateSet is added on top for strings and for values that come through the dynamic
		// builtin path.
		const global::AqlaSerializer.BclHelpers.NetObjectOptions ReferenceOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
		// Both option sets are compile-time constants, so every branch that switches between them
		// only changes what is later handed to ReadNetObject_End.
		const global::AqlaSerializer.BclHelpers.NetObjectOptions ReferenceLateSetOptions = ReferenceOptions | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
		// These locals hold decoded values and are declared outside the loop. Each case writes its
		// local first and then copies it to the matching property, so a value only reaches the
		// instance once decoding has finished.
		string sourceFile = default(string);
		string name = default(string);
		global::FlightControl.Data.Database.Airspace.AirspaceType airspaceType = default(global::FlightControl.Data.Database.Airspace.AirspaceType);
		global::FlightControl.Data.Database.Airspace.AltitudeType altitudeTypeMax = default(global::FlightControl.Data.Database.Airspace.AltitudeType);
		global::FlightControl.Data.Database.Airspace.AltitudeType altitudeTypeMin = default(global::FlightControl.Data.Database.Airspace.AltitudeType);
		// Opens the length-delimited Airspace message. The returned token is handed back to
		// EndSubItem at the end so that the reader moves past exactly this message and no further.
		global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the sub-message, which ends the loop. A field
		// number that appears twice is handled twice, so for scalars, enums and strings the later
		// value overwrites the earlier one.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// Every case repeats the same lazy creation guard, so the Airspace is created and
			// noted before any of its field data is read, including nested objects that may refer
			// back to it.
			switch (fieldNumber)
			{
				// Field 1 is Name, a string read through the reference-tracking path rather than
				// as a bare string.
				case 1:
					// The target is created only here, so a caller-supplied instance is filled in
					// place, while a null one gets a fresh Airspace that is noted with the reader.
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance = new global::FlightControl.Data.Database.Airspace();
						// NoteObject registers the new object with the reader before any of its
						// content is read. Later reference entries in the stream can then resolve
						// to this same instance.
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// A Null wire type means an explicit null was written. The property is then
					// set to null rather than left unchanged.
					if (reader.WireType == global::AqlaSerializer.WireType.Null)
					{
						name = null;
					}
					else
					{
						// Starts with LateSet. The branches below may switch to the plain
						// reference options before the options are passed on to ReadNetObject_End.
						global::AqlaSerializer.BclHelpers.NetObjectOptions options = ReferenceLateSetOptions;
						// The string has no existing value to merge into, so Start always begins
						// from null here.
						object arg = null;
						// -1 requests no model type key. ReadNetObject_Start may replace it
						// through the ref argument.
						int nameKey = -1;
						Type type = typeof(string);
						// Start reads the reference header. ShouldRead reports whether a value
						// still has to be read from the stream, or whether arg was already set by
						// Start.
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref arg, reader, ref type, options, ref nameKey, true);
						// The value as it stood after Start, passed to ReadNetObject_End together
						// with the final value.
						object nameOriginal = arg;
						if (readReturnValue.ShouldRead)
						{
							// A non-negative nameKey means a registered model type was signalled. In
							// that case the value goes through ReadObject with plain reference
							// options rather than LateSet.
							if (nameKey >= 0)
							{
								options = ReferenceOptions;
								arg = global::AqlaSerializer.ProtoReader.ReadObject(arg, nameKey, reader);
								name = (string)arg;
							}
							else if (readReturnValue.IsDynamic)
							{
								// For a dynamic value, Start may have replaced type.
								// TryReadBuiltinType reads the value when that type's code maps to
								// a builtin type; otherwise the read fails with a ProtoException.
								if (reader.TryReadBuiltinType(ref arg, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
								{
									options = ReferenceLateSetOptions;
									name = (string)arg;
								}
								else
								{
									throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
								}
							}
							else
							{
								// A string cannot be filled in afterwards, so a late reference at
								// this point is an error rather than a deferred read.
								if (readReturnValue.IsLateReference)
								{
									throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
								}
								// Plain path: the string payload is read directly, and arg mirrors
								// it so ReadNetObject_End sees the value that was read.
								name = reader.ReadString();
								arg = name;
							}
						}
						// End is called on every non-null path, including when nothing was read,
						// so the bookkeeping opened by Start is always closed.
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(arg, readReturnValue, reader, nameOriginal, type, options);
						// arg is passed to End by value. When Start asked for no read, the value
						// Start left in arg becomes the name.
						if (!readReturnValue.ShouldRead)
						{
							name = (string)arg;
						}
					}
					// The assignment is unconditional, so a null from the wire clears an existing
					// Name.
					instance.Name = name;
					break;
				// Field 2 is the airspace type enum, checked against its accepted ranges before it
				// is assigned.
				case 2:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance2 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance2, reader);
						instance = newInstance2;
					}
					// The enum arrives as a plain 32-bit integer and is checked before the cast.
					int typeValue = reader.ReadInt32();
					// Only 0 through 23 and 101 through 104 are accepted. For example, 22 and 101
					// are cast to the enum, while 24 or 100 go to ThrowEnumException.
					if ((typeValue >= 0 && typeValue <= 23) || (typeValue >= 101 && typeValue <= 104))
					{
						airspaceType = (global::FlightControl.Data.Database.Airspace.AirspaceType)typeValue;
					}
					else
					{
						// The rejected raw value and the enum type are both handed to the reader
						// so the error can name them.
						reader.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airspace.AirspaceType), typeValue);
					}
					instance.Type = airspaceType;
					break;
				// Fields 3 to 6 are the latitude and longitude limits. Each is read with
				// ReadDouble and stored directly, with no range check and no check that a minimum
				// stays below its maximum.
				case 3:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance3 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance3, reader);
						instance = newInstance3;
					}
					double latitudeMin = reader.ReadDouble();
					instance.LatitudeMin = latitudeMin;
					break;
				case 4:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance4 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance4, reader);
						instance = newInstance4;
					}
					double latitudeMax = reader.ReadDouble();
					instance.LatitudeMax = latitudeMax;
					break;
				case 5:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance5 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance5, reader);
						instance = newInstance5;
					}
					double longitudeMin = reader.ReadDouble();
					instance.LongitudeMin = longitudeMin;
					break;
				case 6:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance6 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance6, reader);
						instance = newInstance6;
					}
					double longitudeMax = reader.ReadDouble();
					instance.LongitudeMax = longitudeMax;
					break;
				case 7:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance7 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance7, reader);
						instance = newInstance7;
					}
					// Fields 7 and 8 are altitudes read as single-precision floats. As with the
					// coordinates, any value is accepted.
					float altitudeMin = reader.ReadSingle();
					instance.AltitudeMin = altitudeMin;
					break;
				case 8:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance8 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance8, reader);
						instance = newInstance8;
					}
					float altitudeMax = reader.ReadSingle();
					instance.AltitudeMax = altitudeMax;
					break;
				case 9:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance9 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance9, reader);
						instance = newInstance9;
					}
					// Field 9, AltitudeTypeMin, accepts only 0 through 4. For example, 4 is cast,
					// while 5 or -1 go to ThrowEnumException.
					int minTypeValue = reader.ReadInt32();
					if (minTypeValue >= 0 && minTypeValue <= 4)
					{
						altitudeTypeMin = (global::FlightControl.Data.Database.Airspace.AltitudeType)minTypeValue;
					}
					else
					{
						reader.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airspace.AltitudeType), minTypeValue);
					}
					instance.AltitudeTypeMin = altitudeTypeMin;
					break;
				case 10:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance10 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance10, reader);
						instance = newInstance10;
					}
					// Field 10 applies the same 0-to-4 check to AltitudeTypeMax.
					int maxTypeValue = reader.ReadInt32();
					if (maxTypeValue >= 0 && maxTypeValue <= 4)
					{
						altitudeTypeMax = (global::FlightControl.Data.Database.Airspace.AltitudeType)maxTypeValue;
					}
					else
					{
						reader.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airspace.AltitudeType), maxTypeValue);
					}
					instance.AltitudeTypeMax = altitudeTypeMax;
					break;
				case 11:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance11 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance11, reader);
						instance = newInstance11;
					}
					// Field 11 is the point list. The current list is kept in points so that the
					// setter below runs only when a different list object results.
					List<global::FlightControl.Data.Database.AirspacePoint> points;
					List<global::FlightControl.Data.Database.AirspacePoint> pointList = points = instance.Points;
					// An explicit null sets pointList to null. The reference check at the end of
					// this case then writes that null to Points if a list was present.
					if (reader.WireType == global::AqlaSerializer.WireType.Null)
					{
						pointList = null;
					}
					else
					{
						// The list itself goes through reference tracking, without LateSet unless
						// the dynamic branch switches to it.
						global::AqlaSerializer.BclHelpers.NetObjectOptions listOptions = ReferenceOptions;
						object listValue = pointList;
						// -1 means the list is not asked for as a model type, but
						// ReadNetObject_Start may still supply a key.
						int listKey = -1;
						Type listType = typeof(List<global::FlightControl.Data.Database.AirspacePoint>);
						// The existing list is passed in as the starting value, so the framing
						// below can reuse it instead of allocating a new one.
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue listResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref listValue, reader, ref listType, listOptions, ref listKey, true);
						object listOriginal = listValue;
						if (listResult.ShouldRead)
						{
							// When Start supplies a key, ReadObject reads the whole list as that
							// model type and the element loop below is not used.
							if (listKey >= 0)
							{
								listValue = global::AqlaSerializer.ProtoReader.ReadObject(listValue, listKey, reader);
								pointList = (List<global::FlightControl.Data.Database.AirspacePoint>)listValue;
							}
							else if (listResult.IsDynamic)
							{
								// Dynamic path: the list is accepted only if its type code maps to
								// a builtin type; any other type throws.
								if (reader.TryReadBuiltinType(ref listValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(listType), true))
								{
									listOptions = ReferenceLateSetOptions;
									pointList = (List<global::FlightControl.Data.Database.AirspacePoint>)listValue;
								}
								else
								{
									throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + listType.Name);
								}
							}
							else
							{
								// The list must exist while its elements are read, so a late
								// reference to it is rejected.
								if (listResult.IsLateReference)
								{
									throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
								}
								// Always false here, so an existing list is cleared rather than
								// appended to before elements are added.
								bool appendToCollection = false;
								// The list's wire type is taken before StartSubItem moves the
								// reader inside. It selects the packed element loop below.
								bool packed = reader.WireType == global::AqlaSerializer.WireType.String;
								// Opens the list message whose field-1 entries are the elements.
								global::AqlaSerializer.SubItemToken listToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
								bool skipped;
								// Moves to the first element by skipping every field other than 1
								// until field 1 or the end of the list message. For example,
								// headers 3 then 1 skip field 3 and stop on 1, while a message
								// holding only field 3 breaks out at header 0.
								do
								{
									skipped = false;
									if (!reader.TryReadFieldHeader(1))
									{
										if (reader.ReadFieldHeader() == 0)
										{
											break;
										}
										reader.SkipField();
										skipped = true;
									}
								}
								while (skipped);
								// With no list on the instance, a new one is created and noted.
								// Otherwise the existing list is noted and emptied, so reading a
								// second field 11 with 2 points after one with 3 leaves 2 points.
								if (pointList == null)
								{
									List<global::FlightControl.Data.Database.AirspacePoint> newList = new List<global::FlightControl.Data.Database.AirspacePoint>();
									global::AqlaSerializer.ProtoReader.NoteObject(newList, reader);
									pointList = newList;
									global::AqlaSerializer.ProtoReader.NoteObject(pointList, reader);
								}
								else if (!appendToCollection)
								{
									global::AqlaSerializer.ProtoReader.NoteObject(pointList, reader);
									pointList.Clear();
								}
								// FieldNumber is 1 only when the skip loop stopped on an element.
								// After the break on header 0, no elements are read and the list
								// stays empty.
								if (reader.FieldNumber == 1)
								{
									global::FlightControl.Data.Database.AirspacePoint point;
									if (packed)
									{
										// Packed elements share the wire type of the first one,
										// which HasSubValue uses to tell whether another element
										// follows.
										global::AqlaSerializer.WireType packedWireType = reader.WireType;
										do
										{
											// Reset for each element so one item's value never
											// carries into the next. A Null wire type adds a null
											// entry.
											point = null;
											if (reader.WireType == global::AqlaSerializer.WireType.Null)
											{
												point = null;
											}
											else
											{
												global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions = ReferenceOptions;
												object itemValue = point;
												// 76 is the key this code compares against to read
												// an AirspacePoint directly. Start may change it to
												// another key, which the branch below then reads
												// with ReadObject.
												int itemKey = 76;
												Type itemType = typeof(global::FlightControl.Data.Database.AirspacePoint);
												global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
												object itemOriginal = itemValue;
												if (itemResult.ShouldRead)
												{
													if (itemKey >= 0)
													{
														// While the key is still 76, the element is read
														// here rather than through ReadObject.
														if (itemKey == 76)
														{
															// For a late reference, only an empty AirspacePoint
															// is created and registered with NoteLateReference
															// under 76, so its contents can be filled in later.
															if (itemResult.IsLateReference)
															{
																// Outside the String wire type, the reference is a
																// bare varint, which is read and discarded.
																if (reader.WireType != global::AqlaSerializer.WireType.String)
																{
																	reader.ReadInt32();
																	if ((object)point != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(point, reader);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																		global::AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
																		point = newPoint;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
																	}
																}
																else
																{
																	// In String form, the reference is wrapped in a
																	// sub-message holding an optional varint. The varint
																	// is read when present, and the sub-message is
																	// closed either way.
																	global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
																	if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
																	{
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
																	}
																	else
																	{
																		reader.ReadInt32();
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
																	}
																	if ((object)point != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(point, reader);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																		global::AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
																		point = newPoint;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
																	}
																}
																// The registered placeholder becomes the element
																// handed to ReadNetObject_End and later added to the
																// list.
																itemValue = point;
															}
															else
															{
																// Otherwise the AirspacePoint overload of Read fills
																// the element from the stream, starting from point.
																point = Read(point, reader);
																itemValue = point;
															}
														}
														else
														{
															// Any other non-negative key from Start is read by
															// ReadObject and cast back to AirspacePoint.
															itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, reader);
															point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
														}
													}
													else if (itemResult.IsDynamic)
													{
														// A dynamic element is accepted only when its type
														// code maps to a builtin type; its options then gain
														// LateSet for ReadNetObject_End.
														if (reader.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
														{
															itemOptions = ReferenceLateSetOptions;
															point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
														}
														else
														{
															throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
														}
													}
													else if (itemResult.IsLateReference)
													{
														if (reader.WireType != global::AqlaSerializer.WireType.String)
														{
															reader.ReadInt32();
															if ((object)point != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(point, reader);
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
															}
															else
															{
																global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																global::AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
																point = newPoint;
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
															}
														}
														else
														{
															global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
															if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
															{
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
															}
															else
															{
																reader.ReadInt32();
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
															}
															if ((object)point != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(point, reader);
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
															}
															else
															{
																global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																global::AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
																point = newPoint;
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
															}
														}
														itemValue = point;
													}
													else
													{
														// With no key, no dynamic type and no late
														// reference, nothing can read the element, so it
														// throws.
														throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
													}
												}
												// Closes the bookkeeping opened for this element.
												// When Start asked for no read, itemValue as Start
												// left it is used as the element.
												global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, itemOriginal, itemType, itemOptions);
												if (!itemResult.ShouldRead)
												{
													point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
												}
											}
											// Null elements are added too, so the list keeps one
											// entry per element read from the wire.
											pointList.Add(point);
										}
										while (global::AqlaSerializer.ProtoReader.HasSubValue(packedWireType, reader));
									}
									else
									{
										// Unpacked form: each element is its own field-1 entry,
										// read with the same key handling as the packed loop; only
										// the loop condition differs.
										do
										{
											point = null;
											if (reader.WireType == global::AqlaSerializer.WireType.Null)
											{
												point = null;
											}
											else
											{
												global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions = ReferenceOptions;
												object itemValue = point;
												// Same key 76 as in the packed loop; Start may again
												// replace it through the ref argument.
												int itemKey = 76;
												Type itemType = typeof(global::FlightControl.Data.Database.AirspacePoint);
												global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
												object itemOriginal = itemValue;
												if (itemResult.ShouldRead)
												{
													if (itemKey >= 0)
													{
														if (itemKey == 76)
														{
															// Late-reference placeholder for an element, handled
															// exactly as in the packed loop.
															if (itemResult.IsLateReference)
															{
																if (reader.WireType != global::AqlaSerializer.WireType.String)
																{
																	reader.ReadInt32();
																	if ((object)point != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(point, reader);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																		global::AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
																		point = newPoint;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
																	}
																}
																else
																{
																	global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
																	if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
																	{
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
																	}
																	else
																	{
																		reader.ReadInt32();
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
																	}
																	if ((object)point != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(point, reader);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																		global::AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
																		point = newPoint;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
																	}
																}
																itemValue = point;
															}
															else
															{
																// The AirspacePoint overload of Read fills this
																// field-1 entry.
																point = Read(point, reader);
																itemValue = point;
															}
														}
														else
														{
															itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, reader);
															point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
														}
													}
													else if (itemResult.IsDynamic)
													{
														// Dynamic elements in the unpacked form are checked
														// with the same builtin type test as in the packed
														// loop.
														if (reader.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
														{
															itemOptions = ReferenceLateSetOptions;
															point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
														}
														else
														{
															throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
														}
													}
													else if (itemResult.IsLateReference)
													{
														if (reader.WireType != global::AqlaSerializer.WireType.String)
														{
															reader.ReadInt32();
															if ((object)point != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(point, reader);
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
															}
															else
															{
																global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																global::AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
																point = newPoint;
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
															}
														}
														else
														{
															global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
															if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
															{
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
															}
															else
															{
																reader.ReadInt32();
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
															}
															if ((object)point != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(point, reader);
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
															}
															else
															{
																global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																global::AqlaSerializer.ProtoReader.NoteObject(newPoint, reader);
																point = newPoint;
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, reader);
															}
														}
														itemValue = point;
													}
													else
													{
														// Reached when Start returned no key and neither the
														// dynamic nor the late-reference flag, as in the
														// packed loop.
														throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
													}
												}
												global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, itemOriginal, itemType, itemOptions);
												if (!itemResult.ShouldRead)
												{
													point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
												}
											}
											// Each decoded element, null or not, is added in
											// stream order.
											pointList.Add(point);
										}
										while (reader.TryReadFieldHeader(1));
									}
								}
								// Closes the list message and hands the filled list on as the
								// value for ReadNetObject_End.
								global::AqlaSerializer.ProtoReader.EndSubItem(listToken, reader);
								listValue = pointList;
							}
						}
						// Closes the list's reference bookkeeping, using LateSet options only if
						// the dynamic branch switched to them.
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(listValue, listResult, reader, listOriginal, listType, listOptions);
						// When Start asked for no read, the list Start left in listValue is the
						// one used.
						if (!listResult.ShouldRead)
						{
							pointList = (List<global::FlightControl.Data.Database.AirspacePoint>)listValue;
						}
					}
					// Points is assigned only when the list object changed, for example after a
					// new list was created or a null was read. A list cleared and refilled in
					// place needs no assignment.
					if (!object.ReferenceEquals(points, pointList))
					{
						instance.Points = pointList;
					}
					break;
				// Field 12 is the nested Com object, started from the existing instance.Com when
				// one is present.
				case 12:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance12 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance12, reader);
						instance = newInstance12;
					}
					global::FlightControl.Data.Database.Com com;
					// The existing Com is kept so it can be passed to Start and to the Com
					// overload of Read, and so the setter runs only when a different object
					// results.
					global::FlightControl.Data.Database.Com comValue = com = instance.Com;
					if (reader.WireType == global::AqlaSerializer.WireType.Null)
					{
						comValue = null;
					}
					else
					{
						global::AqlaSerializer.BclHelpers.NetObjectOptions comOptions = ReferenceOptions;
						object comArg = comValue;
						// 48 is the key this code compares against to read a Com directly. Any
						// other non-negative key from Start is read with ReadObject.
						int comKey = 48;
						Type comType = typeof(global::FlightControl.Data.Database.Com);
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue comResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref comArg, reader, ref comType, comOptions, ref comKey, true);
						object comOriginal = comArg;
						if (comResult.ShouldRead)
						{
							if (comKey >= 0)
							{
								if (comKey == 48)
								{
									// For a late reference, the existing Com is registered as the
									// placeholder if the instance has one; otherwise an empty Com
									// is created, noted and registered under 48.
									if (comResult.IsLateReference)
									{
										if (reader.WireType != global::AqlaSerializer.WireType.String)
										{
											reader.ReadInt32();
											if ((object)comValue != null)
											{
												global::AqlaSerializer.ProtoReader.NoteObject(comValue, reader);
												global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, reader);
											}
											else
											{
												global::FlightControl.Data.Database.Com newCom = new global::FlightControl.Data.Database.Com();
												global::AqlaSerializer.ProtoReader.NoteObject(newCom, reader);
												comValue = newCom;
												global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, reader);
											}
										}
										else
										{
											// As for list elements, the String form wraps an
											// optional varint in a sub-message that is always
											// closed before the placeholder is set up.
											global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
											if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
											{
												global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
											}
											else
											{
												reader.ReadInt32();
												global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
											}
											if ((object)comValue != null)
											{
												global::AqlaSerializer.ProtoReader.NoteObject(comValue, reader);
												global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, reader);
											}
											else
											{
												global::FlightControl.Data.Database.Com newCom = new global::FlightControl.Data.Database.Com();
												global::AqlaSerializer.ProtoReader.NoteObject(newCom, reader);
												comValue = newCom;
												global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, reader);
											}
										}
										comArg = comValue;
									}
									else
									{
										// The Com overload of Read receives the existing Com,
										// which is null when the property was unset.
										comValue = Read(comValue, reader);
										comArg = comValue;
									}
								}
								else
								{
									// A different registered key reads the value with ReadObject,
									// and the result is cast to Com.
									comArg = global::AqlaSerializer.ProtoReader.ReadObject(comArg, comKey, reader);
									comValue = (global::FlightControl.Data.Database.Com)comArg;
								}
							}
							else if (comResult.IsDynamic)
							{
								// Dynamic path for Com, accepted only when the type code maps to a
								// builtin type.
								if (reader.TryReadBuiltinType(ref comArg, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(comType), true))
								{
									comOptions = ReferenceLateSetOptions;
									comValue = (global::FlightControl.Data.Database.Com)comArg;
								}
								else
								{
									throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + comType.Name);
								}
							}
							else if (comResult.IsLateReference)
							{
								if (reader.WireType != global::AqlaSerializer.WireType.String)
								{
									reader.ReadInt32();
									if ((object)comValue != null)
									{
										global::AqlaSerializer.ProtoReader.NoteObject(comValue, reader);
										global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, reader);
									}
									else
									{
										global::FlightControl.Data.Database.Com newCom = new global::FlightControl.Data.Database.Com();
										global::AqlaSerializer.ProtoReader.NoteObject(newCom, reader);
										comValue = newCom;
										global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, reader);
									}
								}
								else
								{
									global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
									if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
									{
										global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
									}
									else
									{
										reader.ReadInt32();
										global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
									}
									if ((object)comValue != null)
									{
										global::AqlaSerializer.ProtoReader.NoteObject(comValue, reader);
										global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, reader);
									}
									else
									{
										global::FlightControl.Data.Database.Com newCom = new global::FlightControl.Data.Database.Com();
										global::AqlaSerializer.ProtoReader.NoteObject(newCom, reader);
										comValue = newCom;
										global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, reader);
									}
								}
								comArg = comValue;
							}
							else
							{
								// No key, no dynamic type and no late reference leaves no way to
								// read the Com.
								throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
							}
						}
						// Closes the Com bookkeeping whichever branch ran.
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(comArg, comResult, reader, comOriginal, comType, comOptions);
						// When Start asked for no read, the value Start left in comArg becomes the
						// Com.
						if (!comResult.ShouldRead)
						{
							comValue = (global::FlightControl.Data.Database.Com)comArg;
						}
					}
					// As with Points, Com is written back only when the reference changed, so an
					// object filled in place keeps its identity.
					if (!object.ReferenceEquals(com, comValue))
					{
						instance.Com = comValue;
					}
					break;
				// Field 101 is SourceFile, a string handled the same way as Name in field 1,
				// including the null case and the rejection of late references.
				case 101:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance13 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance13, reader);
						instance = newInstance13;
					}
					if (reader.WireType == global::AqlaSerializer.WireType.Null)
					{
						sourceFile = null;
					}
					else
					{
						global::AqlaSerializer.BclHelpers.NetObjectOptions fileOptions = ReferenceLateSetOptions;
						object fileArg = null;
						int fileKey = -1;
						Type fileType = typeof(string);
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue fileResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref fileArg, reader, ref fileType, fileOptions, ref fileKey, true);
						object fileOriginal = fileArg;
						if (fileResult.ShouldRead)
						{
							// A key from Start routes the string through ReadObject with plain
							// reference options.
							if (fileKey >= 0)
							{
								fileOptions = ReferenceOptions;
								fileArg = global::AqlaSerializer.ProtoReader.ReadObject(fileArg, fileKey, reader);
								sourceFile = (string)fileArg;
							}
							else if (fileResult.IsDynamic)
							{
								if (reader.TryReadBuiltinType(ref fileArg, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(fileType), true))
								{
									fileOptions = ReferenceLateSetOptions;
									sourceFile = (string)fileArg;
								}
								else
								{
									throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + fileType.Name);
								}
							}
							else
							{
								if (fileResult.IsLateReference)
								{
									throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
								}
								// Plain string read; fileArg mirrors it for ReadNetObject_End.
								sourceFile = reader.ReadString();
								fileArg = sourceFile;
							}
						}
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(fileArg, fileResult, reader, fileOriginal, fileType, fileOptions);
						// When Start asked for no read, the value Start left in fileArg is used.
						if (!fileResult.ShouldRead)
						{
							sourceFile = (string)fileArg;
						}
					}
					// Unconditional, so a null on the wire clears SourceFile.
					instance.SourceFile = sourceFile;
					break;
				// Field 102 is the SourceFiles list, read with the same framing as the point list
				// in field 11 but with SourceFile elements under key 70.
				case 102:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance14 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance14, reader);
						instance = newInstance14;
					}
					List<global::FlightControl.Data.Database.SourceFile> sourceFiles;
					// The current list is kept so the setter below runs only when a different list
					// object results.
					List<global::FlightControl.Data.Database.SourceFile> sourceFileList = sourceFiles = instance.SourceFiles;
					if (reader.WireType == global::AqlaSerializer.WireType.Null)
					{
						sourceFileList = null;
					}
					else
					{
						global::AqlaSerializer.BclHelpers.NetObjectOptions filesOptions = ReferenceOptions;
						object filesValue = sourceFileList;
						int filesKey = -1;
						Type filesType = typeof(List<global::FlightControl.Data.Database.SourceFile>);
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue filesResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref filesValue, reader, ref filesType, filesOptions, ref filesKey, true);
						object filesOriginal = filesValue;
						if (filesResult.ShouldRead)
						{
							// A key from Start reads the whole list as that model type with
							// ReadObject.
							if (filesKey >= 0)
							{
								filesValue = global::AqlaSerializer.ProtoReader.ReadObject(filesValue, filesKey, reader);
								sourceFileList = (List<global::FlightControl.Data.Database.SourceFile>)filesValue;
							}
							else if (filesResult.IsDynamic)
							{
								if (reader.TryReadBuiltinType(ref filesValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(filesType), true))
								{
									filesOptions = ReferenceLateSetOptions;
									sourceFileList = (List<global::FlightControl.Data.Database.SourceFile>)filesValue;
								}
								else
								{
									throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + filesType.Name);
								}
							}
							else
							{
								// The list must exist while its elements are read, so a late
								// reference to it is rejected.
								if (filesResult.IsLateReference)
								{
									throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
								}
								// Always false, so an existing SourceFiles list is emptied before
								// it is refilled.
								bool appendFiles = false;
								// Packed form is decided from the wire type before StartSubItem
								// moves inside the list message.
								bool packedFiles = reader.WireType == global::AqlaSerializer.WireType.String;
								global::AqlaSerializer.SubItemToken filesToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
								bool skippedField;
								// Skips every field other than 1 until the first element or the
								// end of the list message.
								do
								{
									skippedField = false;
									if (!reader.TryReadFieldHeader(1))
									{
										if (reader.ReadFieldHeader() == 0)
										{
											break;
										}
										reader.SkipField();
										skippedField = true;
									}
								}
								while (skippedField);
								// Creates and notes a list when none exists; otherwise notes the
								// existing one and clears it, so a repeated field 102 replaces the
								// earlier entries.
								if (sourceFileList == null)
								{
									List<global::FlightControl.Data.Database.SourceFile> newFileList = new List<global::FlightControl.Data.Database.SourceFile>();
									global::AqlaSerializer.ProtoReader.NoteObject(newFileList, reader);
									sourceFileList = newFileList;
									global::AqlaSerializer.ProtoReader.NoteObject(sourceFileList, reader);
								}
								else if (!appendFiles)
								{
									global::AqlaSerializer.ProtoReader.NoteObject(sourceFileList, reader);
									sourceFileList.Clear();
								}
								// No elements are read when the skip loop ended on header 0.
								if (reader.FieldNumber == 1)
								{
									global::FlightControl.Data.Database.SourceFile file;
									if (packedFiles)
									{
										// Later packed elements are detected with the first
										// element's wire type.
										global::AqlaSerializer.WireType packedFileWireType = reader.WireType;
										do
										{
											file = null;
											if (reader.WireType == global::AqlaSerializer.WireType.Null)
											{
												file = null;
											}
											else
											{
												global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions = ReferenceOptions;
												object itemValue = file;
												// 70 is the key compared against below to choose the
												// SourceFile overload of Read.
												int itemKey = 70;
												Type itemType = typeof(global::FlightControl.Data.Database.SourceFile);
												global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
												object itemOriginal = itemValue;
												if (itemResult.ShouldRead)
												{
													if (itemKey >= 0)
													{
														if (itemKey == 70)
														{
															// A late reference creates or reuses a SourceFile
															// and registers it under 70 so it can be filled
															// later.
															if (itemResult.IsLateReference)
															{
																if (reader.WireType != global::AqlaSerializer.WireType.String)
																{
																	reader.ReadInt32();
																	if ((object)file != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(file, reader);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(newFile, reader);
																		file = newFile;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
																	}
																}
																else
																{
																	global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
																	if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
																	{
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
																	}
																	else
																	{
																		reader.ReadInt32();
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
																	}
																	if ((object)file != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(file, reader);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(newFile, reader);
																		file = newFile;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
																	}
																}
																itemValue = file;
															}
															else
															{
																// The SourceFile overload of Read fills the element,
																// starting from file.
																file = Read(file, reader);
																itemValue = file;
															}
														}
														else
														{
															itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, reader);
															file = (global::FlightControl.Data.Database.SourceFile)itemValue;
														}
													}
													else if (itemResult.IsDynamic)
													{
														if (reader.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
														{
															itemOptions = ReferenceLateSetOptions;
															file = (global::FlightControl.Data.Database.SourceFile)itemValue;
														}
														else
														{
															throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
														}
													}
													else if (itemResult.IsLateReference)
													{
														if (reader.WireType != global::AqlaSerializer.WireType.String)
														{
															reader.ReadInt32();
															if ((object)file != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(file, reader);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
															}
															else
															{
																global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(newFile, reader);
																file = newFile;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
															}
														}
														else
														{
															global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
															if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
															{
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
															}
															else
															{
																reader.ReadInt32();
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
															}
															if ((object)file != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(file, reader);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
															}
															else
															{
																global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(newFile, reader);
																file = newFile;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
															}
														}
														itemValue = file;
													}
													else
													{
														// No key, no dynamic type and no late reference
														// leaves the element unreadable.
														throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
													}
												}
												global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, itemOriginal, itemType, itemOptions);
												if (!itemResult.ShouldRead)
												{
													file = (global::FlightControl.Data.Database.SourceFile)itemValue;
												}
											}
											// Null entries are kept as well.
											sourceFileList.Add(file);
										}
										while (global::AqlaSerializer.ProtoReader.HasSubValue(packedFileWireType, reader));
									}
									else
									{
										// Unpacked form: one field-1 entry per SourceFile, with
										// the same key handling as the packed loop.
										do
										{
											file = null;
											if (reader.WireType == global::AqlaSerializer.WireType.Null)
											{
												file = null;
											}
											else
											{
												global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions = ReferenceOptions;
												object itemValue = file;
												int itemKey = 70;
												Type itemType = typeof(global::FlightControl.Data.Database.SourceFile);
												global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, reader, ref itemType, itemOptions, ref itemKey, true);
												object itemOriginal = itemValue;
												if (itemResult.ShouldRead)
												{
													if (itemKey >= 0)
													{
														if (itemKey == 70)
														{
															if (itemResult.IsLateReference)
															{
																if (reader.WireType != global::AqlaSerializer.WireType.String)
																{
																	reader.ReadInt32();
																	if ((object)file != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(file, reader);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(newFile, reader);
																		file = newFile;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
																	}
																}
																else
																{
																	global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
																	if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
																	{
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
																	}
																	else
																	{
																		reader.ReadInt32();
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
																	}
																	if ((object)file != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(file, reader);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(newFile, reader);
																		file = newFile;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
																	}
																}
																itemValue = file;
															}
															else
															{
																// Reads this field-1 entry through the SourceFile
																// overload of Read.
																file = Read(file, reader);
																itemValue = file;
															}
														}
														else
														{
															itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, reader);
															file = (global::FlightControl.Data.Database.SourceFile)itemValue;
														}
													}
													else if (itemResult.IsDynamic)
													{
														if (reader.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
														{
															itemOptions = ReferenceLateSetOptions;
															file = (global::FlightControl.Data.Database.SourceFile)itemValue;
														}
														else
														{
															throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
														}
													}
													else if (itemResult.IsLateReference)
													{
														if (reader.WireType != global::AqlaSerializer.WireType.String)
														{
															reader.ReadInt32();
															if ((object)file != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(file, reader);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
															}
															else
															{
																global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(newFile, reader);
																file = newFile;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
															}
														}
														else
														{
															global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
															if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader))
															{
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
															}
															else
															{
																reader.ReadInt32();
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
															}
															if ((object)file != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(file, reader);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
															}
															else
															{
																global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(newFile, reader);
																file = newFile;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, reader);
															}
														}
														itemValue = file;
													}
													else
													{
														throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
													}
												}
												global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, reader, itemOriginal, itemType, itemOptions);
												if (!itemResult.ShouldRead)
												{
													file = (global::FlightControl.Data.Database.SourceFile)itemValue;
												}
											}
											// Elements are added in the order they appear on the
											// wire.
											sourceFileList.Add(file);
										}
										while (reader.TryReadFieldHeader(1));
									}
								}
								// Closes the list message before the list's own bookkeeping is
								// ended.
								global::AqlaSerializer.ProtoReader.EndSubItem(filesToken, reader);
								filesValue = sourceFileList;
							}
						}
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(filesValue, filesResult, reader, filesOriginal, filesType, filesOptions);
						if (!filesResult.ShouldRead)
						{
							sourceFileList = (List<global::FlightControl.Data.Database.SourceFile>)filesValue;
						}
					}
					// SourceFiles is written back only when a new list was created or a null was
					// read.
					if (!object.ReferenceEquals(sourceFiles, sourceFileList))
					{
						instance.SourceFiles = sourceFileList;
					}
					break;
				// Unknown field numbers are skipped, yet an Airspace is still created first, so a
				// message with only unknown fields also returns a noted instance.
				default:
					if ((object)instance == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance15 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance15, reader);
						instance = newInstance15;
					}
					reader.SkipField();
					break;
			}
		}
		// Covers a message with no fields at all: the default Airspace is created and noted before
		// the sub-message is closed.
		if ((object)instance == null)
		{
			global::FlightControl.Data.Database.Airspace newInstance16 = new global::FlightControl.Data.Database.Airspace();
			global::AqlaSerializer.ProtoReader.NoteObject(newInstance16, reader);
			instance = newInstance16;
		}
		// Closes the Airspace message with the token from the start, leaving the reader after it
		// for the caller's next field.
		global::AqlaSerializer.ProtoReader.EndSubItem(token, reader);
		return instance;
	}
}
