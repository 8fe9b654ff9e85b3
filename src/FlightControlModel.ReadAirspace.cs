using System;
using System.Collections.Generic;

public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel
{

	/// <summary>
	/// Reads one Airspace message from the reader and returns the instance that received the
	/// fields. If ae is null, a new Airspace is created lazily on the first field, or at the end if
	/// no fields arrive, so the result is never null. An empty message yields a default Airspace
	/// with only its constructor's values.
	/// </summary>
	private static global::FlightControl.Data.Database.Airspace Read(global::FlightControl.Data.Database.Airspace ae, global::AqlaSerializer.ProtoReader af)
	{
		// Reference tracking with constructor use is the default for object-valued fields. LateSet
		// is added on top for the string fields and for values read through the dynamic builtin
		// path.
		const global::AqlaSerializer.BclHelpers.NetObjectOptions ReferenceOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
		const global::AqlaSerializer.BclHelpers.NetObjectOptions ReferenceLateSetOptions = ReferenceOptions | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
		// Scalar results are staged in locals and assigned to the property once each field is
		// fully read. If the reader throws partway through a field, the property keeps its
		// previous value.
		string sourceFile = default(string);
		string name = default(string);
		global::FlightControl.Data.Database.Airspace.AirspaceType airspaceType = default(global::FlightControl.Data.Database.Airspace.AirspaceType);
		global::FlightControl.Data.Database.Airspace.AltitudeType altitudeTypeMax = default(global::FlightControl.Data.Database.Airspace.AltitudeType);
		global::FlightControl.Data.Database.Airspace.AltitudeType altitudeTypeMin = default(global::FlightControl.Data.Database.Airspace.AltitudeType);
		// The whole Airspace is one length-delimited sub-item. EndSubItem at the bottom must match
		// this token, and any early return would leave the reader misaligned.
		global::AqlaSerializer.SubItemToken key = global::AqlaSerializer.ProtoReader.StartSubItem(af);
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the sub-item, which ends the loop. Fields may
		// arrive in any order, and a repeated field number overwrites or re-reads that property.
		while ((fieldNumber = af.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// Every case creates the instance before touching it and registers it with
					// NoteObject first. A back-reference inside a nested field can then resolve to
					// this same object.
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance, af);
						ae = newInstance;
					}
					// A Null wire type marks an explicit null, and Name is set to null instead of
					// being left unchanged.
					if (af.WireType == global::AqlaSerializer.WireType.Null)
					{
						name = null;
					}
					else
					{
						global::AqlaSerializer.BclHelpers.NetObjectOptions options = ReferenceLateSetOptions;
						object arg = null;
						int area = -1;
						Type type = typeof(string);
						// ReadNetObject_Start decides whether the string is a back-reference to an
						// already-read value or an inline value. When it resolves a reference,
						// ShouldRead is false and arg already holds the shared string.
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref arg, af, ref type, options, ref area, true);
						object value = arg;
						if (readReturnValue.ShouldRead)
						{
							// A non-negative area means a registered model type was signalled. In
							// that case the value goes through ReadObject with plain reference
							// options rather than LateSet.
							if (area >= 0)
							{
								options = ReferenceOptions;
								arg = global::AqlaSerializer.ProtoReader.ReadObject(arg, area, af);
								name = (string)arg;
							}
							else if (readReturnValue.IsDynamic)
							{
								if (af.TryReadBuiltinType(ref arg, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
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
								// Strings cannot be late-bound, because there is no placeholder
								// instance to fill in later, so a late-reference marker here is a
								// hard error.
								if (readReturnValue.IsLateReference)
								{
									throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
								}
								name = af.ReadString();
								arg = name;
							}
						}
						// ReadNetObject_End must run on every path so the reference table records
						// this value. It is given both the final arg and the original value, which
						// lets it map the id to the right object.
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(arg, readReturnValue, af, value, type, options);
						// When the value came from the reference table, it is read back from arg
						// because no inline string was consumed.
						if (!readReturnValue.ShouldRead)
						{
							name = (string)arg;
						}
					}
					ae.Name = name;
					break;
				case 2:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance2 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance2, af);
						ae = newInstance2;
					}
					// Only 0 to 23 and 101 to 104 are accepted. Any other number, for example 50
					// or 105, goes to ThrowEnumException rather than being cast to an undeclared
					// enum value.
					int typeValue = af.ReadInt32();
					if ((typeValue >= 0 && typeValue <= 23) || (typeValue >= 101 && typeValue <= 104))
					{
						airspaceType = (global::FlightControl.Data.Database.Airspace.AirspaceType)typeValue;
					}
					else
					{
						af.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airspace.AirspaceType), typeValue);
					}
					ae.Type = airspaceType;
					break;
				case 3:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance3 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance3, af);
						ae = newInstance3;
					}
					// The coordinates are doubles and are stored as read. Nothing here checks that
					// the minimum is below the maximum or that values fall within geographic
					// ranges.
					double latitudeMin = af.ReadDouble();
					ae.LatitudeMin = latitudeMin;
					break;
				case 4:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance4 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance4, af);
						ae = newInstance4;
					}
					double latitudeMax = af.ReadDouble();
					ae.LatitudeMax = latitudeMax;
					break;
				case 5:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance5 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance5, af);
						ae = newInstance5;
					}
					double longitudeMin = af.ReadDouble();
					ae.LongitudeMin = longitudeMin;
					break;
				case 6:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance6 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance6, af);
						ae = newInstance6;
					}
					double longitudeMax = af.ReadDouble();
					ae.LongitudeMax = longitudeMax;
					break;
				case 7:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance7 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance7, af);
						ae = newInstance7;
					}
					// The altitude limits are single-precision floats. The wire value must use the
					// matching fixed32 encoding for ReadSingle.
					float altitudeMin = af.ReadSingle();
					ae.AltitudeMin = altitudeMin;
					break;
				case 8:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance8 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance8, af);
						ae = newInstance8;
					}
					float altitudeMax = af.ReadSingle();
					ae.AltitudeMax = altitudeMax;
					break;
				case 9:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance9 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance9, af);
						ae = newInstance9;
					}
					int minTypeValue = af.ReadInt32();
					// AltitudeType accepts only 0 to 4, and a value such as 5 throws through
					// ThrowEnumException. The minimum and maximum fields apply the same check
					// independently.
					if (minTypeValue >= 0 && minTypeValue <= 4)
					{
						altitudeTypeMin = (global::FlightControl.Data.Database.Airspace.AltitudeType)minTypeValue;
					}
					else
					{
						af.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airspace.AltitudeType), minTypeValue);
					}
					ae.AltitudeTypeMin = altitudeTypeMin;
					break;
				case 10:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance10 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance10, af);
						ae = newInstance10;
					}
					int maxTypeValue = af.ReadInt32();
					if (maxTypeValue >= 0 && maxTypeValue <= 4)
					{
						altitudeTypeMax = (global::FlightControl.Data.Database.Airspace.AltitudeType)maxTypeValue;
					}
					else
					{
						af.ThrowEnumException(typeof(global::FlightControl.Data.Database.Airspace.AltitudeType), maxTypeValue);
					}
					ae.AltitudeTypeMax = altitudeTypeMax;
					break;
				case 11:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance11 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance11, af);
						ae = newInstance11;
					}
					// The existing list is kept in points so the property setter runs only when a
					// different list instance results. A list that is reused and filled in place
					// never goes through the setter.
					List<global::FlightControl.Data.Database.AirspacePoint> points;
					List<global::FlightControl.Data.Database.AirspacePoint> pointList = points = ae.Points;
					// A Null wire type clears the property. Because pointList then differs from
					// the old list, Points is set to null.
					if (af.WireType == global::AqlaSerializer.WireType.Null)
					{
						pointList = null;
					}
					else
					{
						global::AqlaSerializer.BclHelpers.NetObjectOptions listOptions = ReferenceOptions;
						object listValue = pointList;
						int listKey = -1;
						Type listType = typeof(List<global::FlightControl.Data.Database.AirspacePoint>);
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue listResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref listValue, af, ref listType, listOptions, ref listKey, true);
						object listOriginal = listValue;
						if (listResult.ShouldRead)
						{
							if (listKey >= 0)
							{
								listValue = global::AqlaSerializer.ProtoReader.ReadObject(listValue, listKey, af);
								pointList = (List<global::FlightControl.Data.Database.AirspacePoint>)listValue;
							}
							else if (listResult.IsDynamic)
							{
								if (af.TryReadBuiltinType(ref listValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(listType), true))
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
								if (listResult.IsLateReference)
								{
									throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
								}
								bool appendToCollection = false;
								// The String wire type here means the items are length-prefixed
								// together in one block. In that case, later items are iterated
								// with HasSubValue instead of new field headers.
								bool packed = af.WireType == global::AqlaSerializer.WireType.String;
								global::AqlaSerializer.SubItemToken listToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
								bool skipped;
								// Skips any unknown fields inside the list wrapper until the first
								// item header, field 1, appears, or until the wrapper ends with
								// zero, which leaves the list empty.
								do
								{
									skipped = false;
									if (!af.TryReadFieldHeader(1))
									{
										if (af.ReadFieldHeader() == 0)
										{
											break;
										}
										af.SkipField();
										skipped = true;
									}
								}
								while (skipped);
								// The list is noted in the reference table before it is filled. A
								// point that refers back to its own containing list can then
								// resolve to this instance.
								if (pointList == null)
								{
									List<global::FlightControl.Data.Database.AirspacePoint> newList = new List<global::FlightControl.Data.Database.AirspacePoint>();
									global::AqlaSerializer.ProtoReader.NoteObject(newList, af);
									pointList = newList;
									global::AqlaSerializer.ProtoReader.NoteObject(pointList, af);
								}
								else if (!appendToCollection)
								{
									global::AqlaSerializer.ProtoReader.NoteObject(pointList, af);
									pointList.Clear();
								}
								// The items are read only if the skip loop stopped on field 1. A
								// wrapper with no items still produces an empty, non-null list.
								if (af.FieldNumber == 1)
								{
									global::FlightControl.Data.Database.AirspacePoint point;
									if (packed)
									{
										global::AqlaSerializer.WireType packedWireType = af.WireType;
										do
										{
											// Every item starts as null, so a Null wire type adds
											// a null entry to the list and keeps positions aligned
											// with the stream.
											point = null;
											if (af.WireType == global::AqlaSerializer.WireType.Null)
											{
												point = null;
											}
											else
											{
												global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions = ReferenceOptions;
												object itemValue = point;
												// 76 is the model key passed for AirspacePoint.
												// ReadNetObject_Start may change it, and only when
												// it stays 76 is the item read inline by the local
												// Read overload.
												int itemKey = 76;
												Type itemType = typeof(global::FlightControl.Data.Database.AirspacePoint);
												global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, af, ref itemType, itemOptions, ref itemKey, true);
												object itemOriginal = itemValue;
												if (itemResult.ShouldRead)
												{
													if (itemKey >= 0)
													{
														if (itemKey == 76)
														{
															// A late reference reserves the object now and fills
															// it in later. An empty AirspacePoint is created,
															// noted, and registered under key 76 so that a later
															// occurrence can populate it.
															if (itemResult.IsLateReference)
															{
																// Late-reference ids come in two encodings: a bare
																// varint, or a length-delimited block that may hold
																// a varint. Both are read so the stream stays
																// aligned, even though the id value itself is
																// discarded.
																if (af.WireType != global::AqlaSerializer.WireType.String)
																{
																	af.ReadInt32();
																	if ((object)point != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(point, af);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																		global::AqlaSerializer.ProtoReader.NoteObject(newPoint, af);
																		point = newPoint;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
																	}
																}
																else
																{
																	global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
																	// The block may be empty. EndSubItem is required in
																	// both branches to consume the wrapper.
																	if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
																	{
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
																	}
																	else
																	{
																		af.ReadInt32();
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
																	}
																	if ((object)point != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(point, af);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																		global::AqlaSerializer.ProtoReader.NoteObject(newPoint, af);
																		point = newPoint;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
																	}
																}
																itemValue = point;
															}
															else
															{
																// This is the inline case. The AirspacePoint
																// overload of Read fills the item and returns it,
																// creating a new one when point is null.
																point = Read(point, af);
																itemValue = point;
															}
														}
														else
														{
															// A different key means a subtype or another
															// registered type was signalled. That value is
															// handed to the model's generic ReadObject and cast
															// back to AirspacePoint.
															itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, af);
															point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
														}
													}
													else if (itemResult.IsDynamic)
													{
														if (af.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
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
														if (af.WireType != global::AqlaSerializer.WireType.String)
														{
															af.ReadInt32();
															if ((object)point != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(point, af);
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
															}
															else
															{
																global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																global::AqlaSerializer.ProtoReader.NoteObject(newPoint, af);
																point = newPoint;
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
															}
														}
														else
														{
															global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
															if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
															{
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
															}
															else
															{
																af.ReadInt32();
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
															}
															if ((object)point != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(point, af);
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
															}
															else
															{
																global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																global::AqlaSerializer.ProtoReader.NoteObject(newPoint, af);
																point = newPoint;
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
															}
														}
														itemValue = point;
													}
													else
													{
														// An item that is not a back-reference, has no key,
														// is not dynamic and is not late-bound cannot be
														// read, so malformed input fails here rather than
														// being skipped.
														throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
													}
												}
												global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, af, itemOriginal, itemType, itemOptions);
												if (!itemResult.ShouldRead)
												{
													point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
												}
											}
											// Null and reference-resolved items are added as well,
											// so duplicates of one shared point appear as the same
											// instance more than once.
											pointList.Add(point);
										}
										while (global::AqlaSerializer.ProtoReader.HasSubValue(packedWireType, af));
									}
									else
									{
										// In the unpacked form each item carries its own field-1
										// header. The loop ends at the first header that is not
										// field 1, which is left for the list's end handling.
										do
										{
											point = null;
											if (af.WireType == global::AqlaSerializer.WireType.Null)
											{
												point = null;
											}
											else
											{
												global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions = ReferenceOptions;
												object itemValue = point;
												int itemKey = 76;
												Type itemType = typeof(global::FlightControl.Data.Database.AirspacePoint);
												global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, af, ref itemType, itemOptions, ref itemKey, true);
												object itemOriginal = itemValue;
												if (itemResult.ShouldRead)
												{
													if (itemKey >= 0)
													{
														if (itemKey == 76)
														{
															if (itemResult.IsLateReference)
															{
																if (af.WireType != global::AqlaSerializer.WireType.String)
																{
																	af.ReadInt32();
																	if ((object)point != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(point, af);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																		global::AqlaSerializer.ProtoReader.NoteObject(newPoint, af);
																		point = newPoint;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
																	}
																}
																else
																{
																	global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
																	if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
																	{
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
																	}
																	else
																	{
																		af.ReadInt32();
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
																	}
																	if ((object)point != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(point, af);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																		global::AqlaSerializer.ProtoReader.NoteObject(newPoint, af);
																		point = newPoint;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
																	}
																}
																itemValue = point;
															}
															else
															{
																point = Read(point, af);
																itemValue = point;
															}
														}
														else
														{
															itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, af);
															point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
														}
													}
													else if (itemResult.IsDynamic)
													{
														if (af.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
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
														if (af.WireType != global::AqlaSerializer.WireType.String)
														{
															af.ReadInt32();
															if ((object)point != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(point, af);
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
															}
															else
															{
																global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																global::AqlaSerializer.ProtoReader.NoteObject(newPoint, af);
																point = newPoint;
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
															}
														}
														else
														{
															global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
															if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
															{
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
															}
															else
															{
																af.ReadInt32();
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
															}
															if ((object)point != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(point, af);
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
															}
															else
															{
																global::FlightControl.Data.Database.AirspacePoint newPoint = new global::FlightControl.Data.Database.AirspacePoint();
																global::AqlaSerializer.ProtoReader.NoteObject(newPoint, af);
																point = newPoint;
																global::AqlaSerializer.ProtoReader.NoteLateReference(76, point, af);
															}
														}
														itemValue = point;
													}
													else
													{
														throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
													}
												}
												global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, af, itemOriginal, itemType, itemOptions);
												if (!itemResult.ShouldRead)
												{
													point = (global::FlightControl.Data.Database.AirspacePoint)itemValue;
												}
											}
											pointList.Add(point);
										}
										while (af.TryReadFieldHeader(1));
									}
								}
								// Closes the list wrapper. Any trailing unknown fields after the
								// items are consumed by EndSubItem.
								global::AqlaSerializer.ProtoReader.EndSubItem(listToken, af);
								listValue = pointList;
							}
						}
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(listValue, listResult, af, listOriginal, listType, listOptions);
						if (!listResult.ShouldRead)
						{
							pointList = (List<global::FlightControl.Data.Database.AirspacePoint>)listValue;
						}
					}
					// Reference comparison: a new or replaced list is assigned, and a list that
					// was reused in place is left alone so the setter does not run needlessly.
					if (!object.ReferenceEquals(points, pointList))
					{
						ae.Points = pointList;
					}
					break;
				case 12:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance12 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance12, af);
						ae = newInstance12;
					}
					global::FlightControl.Data.Database.Com com;
					// Com follows the same pattern as the point items, but it is a single value
					// with model key 48. The existing instance is passed in, so an inline read
					// updates it rather than replacing it.
					global::FlightControl.Data.Database.Com comValue = com = ae.Com;
					if (af.WireType == global::AqlaSerializer.WireType.Null)
					{
						comValue = null;
					}
					else
					{
						global::AqlaSerializer.BclHelpers.NetObjectOptions comOptions = ReferenceOptions;
						object comArg = comValue;
						int comKey = 48;
						Type comType = typeof(global::FlightControl.Data.Database.Com);
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue comResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref comArg, af, ref comType, comOptions, ref comKey, true);
						object comOriginal = comArg;
						if (comResult.ShouldRead)
						{
							if (comKey >= 0)
							{
								// Key 48 selects the inline Com reader. Any other key is resolved
								// through the model's ReadObject.
								if (comKey == 48)
								{
									if (comResult.IsLateReference)
									{
										if (af.WireType != global::AqlaSerializer.WireType.String)
										{
											af.ReadInt32();
											if ((object)comValue != null)
											{
												global::AqlaSerializer.ProtoReader.NoteObject(comValue, af);
												global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, af);
											}
											else
											{
												global::FlightControl.Data.Database.Com newCom = new global::FlightControl.Data.Database.Com();
												global::AqlaSerializer.ProtoReader.NoteObject(newCom, af);
												comValue = newCom;
												global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, af);
											}
										}
										else
										{
											global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
											if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
											{
												global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
											}
											else
											{
												af.ReadInt32();
												global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
											}
											if ((object)comValue != null)
											{
												global::AqlaSerializer.ProtoReader.NoteObject(comValue, af);
												global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, af);
											}
											else
											{
												global::FlightControl.Data.Database.Com newCom = new global::FlightControl.Data.Database.Com();
												global::AqlaSerializer.ProtoReader.NoteObject(newCom, af);
												comValue = newCom;
												global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, af);
											}
										}
										comArg = comValue;
									}
									else
									{
										// Passing comValue in lets Read fill an existing Com. The
										// setter then runs only if a different instance is
										// returned.
										comValue = Read(comValue, af);
										comArg = comValue;
									}
								}
								else
								{
									comArg = global::AqlaSerializer.ProtoReader.ReadObject(comArg, comKey, af);
									comValue = (global::FlightControl.Data.Database.Com)comArg;
								}
							}
							else if (comResult.IsDynamic)
							{
								if (af.TryReadBuiltinType(ref comArg, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(comType), true))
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
								if (af.WireType != global::AqlaSerializer.WireType.String)
								{
									af.ReadInt32();
									if ((object)comValue != null)
									{
										global::AqlaSerializer.ProtoReader.NoteObject(comValue, af);
										global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, af);
									}
									else
									{
										global::FlightControl.Data.Database.Com newCom = new global::FlightControl.Data.Database.Com();
										global::AqlaSerializer.ProtoReader.NoteObject(newCom, af);
										comValue = newCom;
										global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, af);
									}
								}
								else
								{
									global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
									if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
									{
										global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
									}
									else
									{
										af.ReadInt32();
										global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
									}
									if ((object)comValue != null)
									{
										global::AqlaSerializer.ProtoReader.NoteObject(comValue, af);
										global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, af);
									}
									else
									{
										global::FlightControl.Data.Database.Com newCom = new global::FlightControl.Data.Database.Com();
										global::AqlaSerializer.ProtoReader.NoteObject(newCom, af);
										comValue = newCom;
										global::AqlaSerializer.ProtoReader.NoteLateReference(48, comValue, af);
									}
								}
								comArg = comValue;
							}
							else
							{
								throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
							}
						}
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(comArg, comResult, af, comOriginal, comType, comOptions);
						if (!comResult.ShouldRead)
						{
							comValue = (global::FlightControl.Data.Database.Com)comArg;
						}
					}
					// As with Points, Com is assigned only when the instance changed, including a
					// change to null.
					if (!object.ReferenceEquals(com, comValue))
					{
						ae.Com = comValue;
					}
					break;
				case 101:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance13 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance13, af);
						ae = newInstance13;
					}
					// Field 101 carries a single source file name and is read with the same string
					// logic as Name. It is separate from the SourceFiles list in field 102, and
					// both can be present.
					if (af.WireType == global::AqlaSerializer.WireType.Null)
					{
						sourceFile = null;
					}
					else
					{
						global::AqlaSerializer.BclHelpers.NetObjectOptions fileOptions = ReferenceLateSetOptions;
						object fileArg = null;
						int fileKey = -1;
						Type fileType = typeof(string);
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue fileResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref fileArg, af, ref fileType, fileOptions, ref fileKey, true);
						object fileOriginal = fileArg;
						if (fileResult.ShouldRead)
						{
							if (fileKey >= 0)
							{
								fileOptions = ReferenceOptions;
								fileArg = global::AqlaSerializer.ProtoReader.ReadObject(fileArg, fileKey, af);
								sourceFile = (string)fileArg;
							}
							else if (fileResult.IsDynamic)
							{
								if (af.TryReadBuiltinType(ref fileArg, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(fileType), true))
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
								sourceFile = af.ReadString();
								fileArg = sourceFile;
							}
						}
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(fileArg, fileResult, af, fileOriginal, fileType, fileOptions);
						if (!fileResult.ShouldRead)
						{
							sourceFile = (string)fileArg;
						}
					}
					ae.SourceFile = sourceFile;
					break;
				case 102:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance14 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance14, af);
						ae = newInstance14;
					}
					List<global::FlightControl.Data.Database.SourceFile> sourceFiles;
					// The SourceFiles list uses the same wrapper, packing, clearing and reference
					// rules as Points. Its item key is 70 for SourceFile.
					List<global::FlightControl.Data.Database.SourceFile> sourceFileList = sourceFiles = ae.SourceFiles;
					if (af.WireType == global::AqlaSerializer.WireType.Null)
					{
						sourceFileList = null;
					}
					else
					{
						global::AqlaSerializer.BclHelpers.NetObjectOptions filesOptions = ReferenceOptions;
						object filesValue = sourceFileList;
						int filesKey = -1;
						Type filesType = typeof(List<global::FlightControl.Data.Database.SourceFile>);
						global::AqlaSerializer.NetObjectHelpers.ReadReturnValue filesResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref filesValue, af, ref filesType, filesOptions, ref filesKey, true);
						object filesOriginal = filesValue;
						if (filesResult.ShouldRead)
						{
							if (filesKey >= 0)
							{
								filesValue = global::AqlaSerializer.ProtoReader.ReadObject(filesValue, filesKey, af);
								sourceFileList = (List<global::FlightControl.Data.Database.SourceFile>)filesValue;
							}
							else if (filesResult.IsDynamic)
							{
								if (af.TryReadBuiltinType(ref filesValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(filesType), true))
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
								if (filesResult.IsLateReference)
								{
									throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
								}
								bool appendFiles = false;
								bool packedFiles = af.WireType == global::AqlaSerializer.WireType.String;
								global::AqlaSerializer.SubItemToken filesToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
								bool skippedField;
								do
								{
									skippedField = false;
									if (!af.TryReadFieldHeader(1))
									{
										if (af.ReadFieldHeader() == 0)
										{
											break;
										}
										af.SkipField();
										skippedField = true;
									}
								}
								while (skippedField);
								if (sourceFileList == null)
								{
									List<global::FlightControl.Data.Database.SourceFile> newFileList = new List<global::FlightControl.Data.Database.SourceFile>();
									global::AqlaSerializer.ProtoReader.NoteObject(newFileList, af);
									sourceFileList = newFileList;
									global::AqlaSerializer.ProtoReader.NoteObject(sourceFileList, af);
								}
								else if (!appendFiles)
								{
									global::AqlaSerializer.ProtoReader.NoteObject(sourceFileList, af);
									sourceFileList.Clear();
								}
								if (af.FieldNumber == 1)
								{
									global::FlightControl.Data.Database.SourceFile file;
									if (packedFiles)
									{
										global::AqlaSerializer.WireType packedFileWireType = af.WireType;
										do
										{
											file = null;
											if (af.WireType == global::AqlaSerializer.WireType.Null)
											{
												file = null;
											}
											else
											{
												global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions = ReferenceOptions;
												object itemValue = file;
												int itemKey = 70;
												Type itemType = typeof(global::FlightControl.Data.Database.SourceFile);
												global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, af, ref itemType, itemOptions, ref itemKey, true);
												object itemOriginal = itemValue;
												if (itemResult.ShouldRead)
												{
													if (itemKey >= 0)
													{
														if (itemKey == 70)
														{
															if (itemResult.IsLateReference)
															{
																if (af.WireType != global::AqlaSerializer.WireType.String)
																{
																	af.ReadInt32();
																	if ((object)file != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(file, af);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(newFile, af);
																		file = newFile;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
																	}
																}
																else
																{
																	global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
																	if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
																	{
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
																	}
																	else
																	{
																		af.ReadInt32();
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
																	}
																	if ((object)file != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(file, af);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(newFile, af);
																		file = newFile;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
																	}
																}
																itemValue = file;
															}
															else
															{
																file = Read(file, af);
																itemValue = file;
															}
														}
														else
														{
															itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, af);
															file = (global::FlightControl.Data.Database.SourceFile)itemValue;
														}
													}
													else if (itemResult.IsDynamic)
													{
														if (af.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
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
														if (af.WireType != global::AqlaSerializer.WireType.String)
														{
															af.ReadInt32();
															if ((object)file != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(file, af);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
															}
															else
															{
																global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(newFile, af);
																file = newFile;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
															}
														}
														else
														{
															global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
															if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
															{
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
															}
															else
															{
																af.ReadInt32();
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
															}
															if ((object)file != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(file, af);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
															}
															else
															{
																global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(newFile, af);
																file = newFile;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
															}
														}
														itemValue = file;
													}
													else
													{
														throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
													}
												}
												global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, af, itemOriginal, itemType, itemOptions);
												if (!itemResult.ShouldRead)
												{
													file = (global::FlightControl.Data.Database.SourceFile)itemValue;
												}
											}
											sourceFileList.Add(file);
										}
										while (global::AqlaSerializer.ProtoReader.HasSubValue(packedFileWireType, af));
									}
									else
									{
										do
										{
											file = null;
											if (af.WireType == global::AqlaSerializer.WireType.Null)
											{
												file = null;
											}
											else
											{
												global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions = ReferenceOptions;
												object itemValue = file;
												int itemKey = 70;
												Type itemType = typeof(global::FlightControl.Data.Database.SourceFile);
												global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, af, ref itemType, itemOptions, ref itemKey, true);
												object itemOriginal = itemValue;
												if (itemResult.ShouldRead)
												{
													if (itemKey >= 0)
													{
														if (itemKey == 70)
														{
															if (itemResult.IsLateReference)
															{
																if (af.WireType != global::AqlaSerializer.WireType.String)
																{
																	af.ReadInt32();
																	if ((object)file != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(file, af);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(newFile, af);
																		file = newFile;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
																	}
																}
																else
																{
																	global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
																	if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
																	{
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
																	}
																	else
																	{
																		af.ReadInt32();
																		global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
																	}
																	if ((object)file != null)
																	{
																		global::AqlaSerializer.ProtoReader.NoteObject(file, af);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
																	}
																	else
																	{
																		global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(newFile, af);
																		file = newFile;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
																	}
																}
																itemValue = file;
															}
															else
															{
																file = Read(file, af);
																itemValue = file;
															}
														}
														else
														{
															itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, af);
															file = (global::FlightControl.Data.Database.SourceFile)itemValue;
														}
													}
													else if (itemResult.IsDynamic)
													{
														if (af.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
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
														if (af.WireType != global::AqlaSerializer.WireType.String)
														{
															af.ReadInt32();
															if ((object)file != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(file, af);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
															}
															else
															{
																global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(newFile, af);
																file = newFile;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
															}
														}
														else
														{
															global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(af);
															if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, af))
															{
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
															}
															else
															{
																af.ReadInt32();
																global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, af);
															}
															if ((object)file != null)
															{
																global::AqlaSerializer.ProtoReader.NoteObject(file, af);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
															}
															else
															{
																global::FlightControl.Data.Database.SourceFile newFile = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(newFile, af);
																file = newFile;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, file, af);
															}
														}
														itemValue = file;
													}
													else
													{
														throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
													}
												}
												global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, af, itemOriginal, itemType, itemOptions);
												if (!itemResult.ShouldRead)
												{
													file = (global::FlightControl.Data.Database.SourceFile)itemValue;
												}
											}
											sourceFileList.Add(file);
										}
										while (af.TryReadFieldHeader(1));
									}
								}
								global::AqlaSerializer.ProtoReader.EndSubItem(filesToken, af);
								filesValue = sourceFileList;
							}
						}
						global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(filesValue, filesResult, af, filesOriginal, filesType, filesOptions);
						if (!filesResult.ShouldRead)
						{
							sourceFileList = (List<global::FlightControl.Data.Database.SourceFile>)filesValue;
						}
					}
					if (!object.ReferenceEquals(sourceFiles, sourceFileList))
					{
						ae.SourceFiles = sourceFileList;
					}
					break;
				// Unknown field numbers are skipped so records written with newer fields still
				// load. The instance is still created first, so the result is never null even if
				// only unknown fields appear.
				default:
					if ((object)ae == null)
					{
						global::FlightControl.Data.Database.Airspace newInstance15 = new global::FlightControl.Data.Database.Airspace();
						global::AqlaSerializer.ProtoReader.NoteObject(newInstance15, af);
						ae = newInstance15;
					}
					af.SkipField();
					break;
			}
		}
		// This covers a message with no fields at all. The instance is created and noted here so
		// callers always receive an object.
		if ((object)ae == null)
		{
			global::FlightControl.Data.Database.Airspace newInstance16 = new global::FlightControl.Data.Database.Airspace();
			global::AqlaSerializer.ProtoReader.NoteObject(newInstance16, af);
			ae = newInstance16;
		}
		global::AqlaSerializer.ProtoReader.EndSubItem(key, af);
		return ae;
	}
}
