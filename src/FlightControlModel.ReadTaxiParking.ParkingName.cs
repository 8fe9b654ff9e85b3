/*
 * Deserializes a TaxiParking record from a protocol-buffer style stream, and writes and reads the
 * ParkingName enum as an integer, as part of the FlightControlModel type model built on
 * AqlaSerializer. The record reader walks field headers inside one sub-item and maps fields 1 to 7
 * onto Name, Number, Latitude, Longitude, Heading, Type and NameText. It skips any other field.
 * Both enum fields are turned from integers into members by fixed tables, and an integer outside a
 * table goes to ThrowEnumException. The ParkingName writer and the standalone ParkingName reader
 * share one table, 0 for A1 up to 37 for OUTSIDE, so a number changed in one place must also
 * change in the other two and in the field-1 switch.
 */
using AqlaSerializer;
using AqlaSerializer.Internal;
using AqlaSerializer.Meta;
using System;
using FlightControl.Data.Database;

	public sealed partial class FlightControlModel : TypeModel
	{
		#region Read/Write Methods
		#region Read Methods
		/// <summary>
		/// Reads one TaxiParking message and returns it. It fills the passed instance when that is
		/// not null and creates one otherwise. Fields may come in any order, and each recognised
		/// field overwrites its property, so a field repeated in the stream leaves the last value
		/// read.
		/// </summary>
		private static TaxiParking Read(TaxiParking value, ProtoReader source)
		{
			// StartSubItem opens the nested message. The token it returns must reach EndSubItem
			// after the loop, so that the reader leaves this message at its end and is back in the
			// outer one.
			SubItemToken token = ProtoReader.StartSubItem(source);
			int fieldNumber;
			// ReadFieldHeader yields the next field number, and a result of zero or less ends the
			// loop, which marks the end of this sub-item.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						// value is declared as TaxiParking, so the type test holds for any
						// non-null value, and only a null value leads to a new instance. The same
						// block opens every case, so the object exists before a property is set,
						// whichever field arrives first.
						if (value == null || !(value is TaxiParking))
						{
							TaxiParking obj1 = new TaxiParking();
							// NoteObject records the new instance with the reader as soon as it
							// exists, before any of its fields are read. Every creation block in
							// this method does the same.
							ProtoReader.NoteObject(obj1, source);
							value = obj1;
						}
						// Field 1 holds the wire ordinal of ParkingName, which is the member's
						// declared value: wire 8, for example, maps to C2.
						int val = source.ReadInt32();
						TaxiParking.ParkingName obj;
						// Trace: a stream value of 24 selects H2 and 37 selects OUTSIDE. The cases
						// run from 0 to 37 with no gaps, and the table matches the ParkingName
						// writer and the standalone reader below.
						switch (val)
						{
							case 0:
								obj = TaxiParking.ParkingName.A1;
								break;
							case 1:
								obj = TaxiParking.ParkingName.A2;
								break;
							case 2:
								obj = TaxiParking.ParkingName.B1;
								break;
							case 3:
								obj = TaxiParking.ParkingName.B2;
								break;
							case 4:
								obj = TaxiParking.ParkingName.B2b;
								break;
							case 5:
								obj = TaxiParking.ParkingName.B3;
								break;
							case 6:
								obj = TaxiParking.ParkingName.B4;
								break;
							case 7:
								obj = TaxiParking.ParkingName.C1;
								break;
							case 8:
								obj = TaxiParking.ParkingName.C2;
								break;
							case 9:
								obj = TaxiParking.ParkingName.C3;
								break;
							case 10:
								obj = TaxiParking.ParkingName.D1;
								break;
							case 11:
								obj = TaxiParking.ParkingName.D2;
								break;
							case 12:
								obj = TaxiParking.ParkingName.D3;
								break;
							case 13:
								obj = TaxiParking.ParkingName.D4;
								break;
							case 14:
								obj = TaxiParking.ParkingName.E1;
								break;
							case 15:
								obj = TaxiParking.ParkingName.E2;
								break;
							case 16:
								obj = TaxiParking.ParkingName.E3;
								break;
							case 17:
								obj = TaxiParking.ParkingName.E4;
								break;
							case 18:
								obj = TaxiParking.ParkingName.F1;
								break;
							case 19:
								obj = TaxiParking.ParkingName.F2;
								break;
							case 20:
								obj = TaxiParking.ParkingName.F3;
								break;
							case 21:
								obj = TaxiParking.ParkingName.G1;
								break;
							case 22:
								obj = TaxiParking.ParkingName.G2;
								break;
							case 23:
								obj = TaxiParking.ParkingName.G3;
								break;
							case 24:
								obj = TaxiParking.ParkingName.H2;
								break;
							case 25:
								obj = TaxiParking.ParkingName.H3;
								break;
							case 26:
								obj = TaxiParking.ParkingName.H4;
								break;
							case 27:
								obj = TaxiParking.ParkingName.K1;
								break;
							case 28:
								obj = TaxiParking.ParkingName.K2;
								break;
							case 29:
								obj = TaxiParking.ParkingName.K3;
								break;
							case 30:
								obj = TaxiParking.ParkingName.K4;
								break;
							case 31:
								obj = TaxiParking.ParkingName.K5;
								break;
							case 32:
								obj = TaxiParking.ParkingName.K6;
								break;
							case 33:
								obj = TaxiParking.ParkingName.L1;
								break;
							case 34:
								obj = TaxiParking.ParkingName.L2;
								break;
							case 35:
								obj = TaxiParking.ParkingName.L3;
								break;
							case 36:
								obj = TaxiParking.ParkingName.L4;
								break;
							case 37:
								obj = TaxiParking.ParkingName.OUTSIDE;
								break;
							default:
								// A value outside 0..37, such as -1 or 38, is passed to
								// ThrowEnumException together with the enum type and the number
								// read.
								source.ThrowEnumException(typeof(TaxiParking.ParkingName), val);
								// This default gives obj a value on the path after the call, which
								// the language's definite-assignment rule needs before obj is
								// stored below.
								obj = default(TaxiParking.ParkingName);
								break;
						}
						// Name is set from the mapped member, not from the raw integer, so on a
						// normal pass only one of the 38 listed members reaches the property.
						value.Name = obj;
						break;
					case 2:
						if (value == null || !(value is TaxiParking))
						{
							TaxiParking obj2 = new TaxiParking();
							ProtoReader.NoteObject(obj2, source);
							value = obj2;
						}
						// Field 2 is read as a 16-bit integer and stored in Number.
						short num = source.ReadInt16();
						value.Number = num;
						break;
					case 3:
						if (value == null || !(value is TaxiParking))
						{
							TaxiParking obj3 = new TaxiParking();
							ProtoReader.NoteObject(obj3, source);
							value = obj3;
						}
						// Fields 3 and 4 are both doubles, read the same way. Only the field
						// number decides whether the value goes to Latitude or to Longitude.
						double num2 = source.ReadDouble();
						value.Latitude = num2;
						break;
					case 4:
						if (value == null || !(value is TaxiParking))
						{
							TaxiParking obj4 = new TaxiParking();
							ProtoReader.NoteObject(obj4, source);
							value = obj4;
						}
						double num3 = source.ReadDouble();
						value.Longitude = num3;
						break;
					case 5:
						if (value == null || !(value is TaxiParking))
						{
							TaxiParking obj5 = new TaxiParking();
							ProtoReader.NoteObject(obj5, source);
							value = obj5;
						}
						// Field 5 is read as a single-precision float for Heading.
						float num4 = source.ReadSingle();
						value.Heading = num4;
						break;
					case 6:
						if (value == null || !(value is TaxiParking))
						{
							TaxiParking obj6 = new TaxiParking();
							ProtoReader.NoteObject(obj6, source);
							value = obj6;
						}
						// The ParkingType ordinals run 0..17 and then jump to 101 for Default. A
						// value from 18 to 100 is rejected, as is any other value outside these.
						int val2 = source.ReadInt32();
						TaxiParking.ParkingType obj7;
						// Trace: 13 gives PlaneLarge, 101 gives Default, and 50 falls to the
						// default case.
						switch (val2)
						{
							case 0:
								obj7 = TaxiParking.ParkingType.Premium;
								break;
							case 1:
								obj7 = TaxiParking.ParkingType.ShortTerm;
								break;
							case 2:
								obj7 = TaxiParking.ParkingType.LongTerm;
								break;
							case 3:
								obj7 = TaxiParking.ParkingType.Children;
								break;
							case 4:
								obj7 = TaxiParking.ParkingType.Disabled;
								break;
							case 5:
								obj7 = TaxiParking.ParkingType.BusLeft;
								break;
							case 6:
								obj7 = TaxiParking.ParkingType.BusRight;
								break;
							case 7:
								obj7 = TaxiParking.ParkingType.BusMiddle;
								break;
							case 8:
								obj7 = TaxiParking.ParkingType.TruckLeft;
								break;
							case 9:
								obj7 = TaxiParking.ParkingType.TruckRight;
								break;
							case 10:
								obj7 = TaxiParking.ParkingType.Airship;
								break;
							case 11:
								obj7 = TaxiParking.ParkingType.PlaneSmall;
								break;
							case 12:
								obj7 = TaxiParking.ParkingType.PlaneMedium;
								break;
							case 13:
								obj7 = TaxiParking.ParkingType.PlaneLarge;
								break;
							case 14:
								obj7 = TaxiParking.ParkingType.PlaneXLarge;
								break;
							case 15:
								obj7 = TaxiParking.ParkingType.Double;
								break;
							case 16:
								obj7 = TaxiParking.ParkingType.NA;
								break;
							case 17:
								obj7 = TaxiParking.ParkingType.Other;
								break;
							// The gap before 101 keeps Default's stored value separate from the
							// dense ordinals. Renumbering it would make older data unreadable.
							case 101:
								obj7 = TaxiParking.ParkingType.Default;
								break;
							default:
								// An unknown ParkingType value goes to ThrowEnumException just as
								// for ParkingName, and the default assigned after the call meets
								// definite assignment before Type is set.
								source.ThrowEnumException(typeof(TaxiParking.ParkingType), val2);
								obj7 = default(TaxiParking.ParkingType);
								break;
						}
						value.Type = obj7;
						break;
					case 7:
						if (value == null || !(value is TaxiParking))
						{
							TaxiParking obj8 = new TaxiParking();
							ProtoReader.NoteObject(obj8, source);
							value = obj8;
						}
						// Field 7 is a string read through the net-object helpers, which let a
						// string be stored by reference. text starts as null and stays null when
						// the field's wire type is Null, and in that case NameText is set to null.
						string text = null;
						if (source.WireType != WireType.Null)
						{
							object textValue = null;
							// typeKey stays -1 unless ReadNetObject_Start supplies a model type
							// key. textType starts as string and may be changed by that call,
							// since both are passed by ref.
							int typeKey = -1;
							Type textType = typeof(string);
							// These options ask for reference handling, constructor use and late
							// setting while the value is read. The branches below set the options
							// that fit the path taken, and ReadNetObject_End receives the final
							// set.
							BclHelpers.NetObjectOptions options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
							// ReadNetObject_Start reports whether a value body follows in the
							// stream (ShouldRead) and whether it is dynamic or a late reference.
							// It may also fill textValue itself.
							NetObjectHelpers.ReadReturnValue readResult = NetObjectHelpers.ReadNetObject_Start(ref textValue, source, ref textType, options, ref typeKey, true);
							// The value as it stood before any body was read is kept, so that
							// ReadNetObject_End receives both the old and the new value.
							object oldTextValue = textValue;
							if (readResult.ShouldRead)
							{
								// A non-negative key means the value is read as a model type
								// through ProtoReader.ReadObject, and only this path drops LateSet
								// from the options.
								if (typeKey >= 0)
								{
									options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor;
									textValue = ProtoReader.ReadObject(textValue, typeKey, source);
									text = (string)textValue;
								}
								else if (readResult.IsDynamic)
								{
									// For a dynamic value, the reader tries the built-in type that
									// matches textType's type code. If that read does not succeed,
									// reading stops with a ProtoException that names the type.
									if (source.TryReadBuiltinType(ref textValue, HelpersInternal.GetTypeCode(textType), true))
									{
										options = BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor | BclHelpers.NetObjectOptions.LateSet;
										text = (string)textValue;
									}
									else
									{
										throw new ProtoException("Dynamic type is not a contract-type: " + textType.Name);
									}
								}
								else
								{
									// On the plain path a late reference is refused with a
									// ProtoException. Otherwise the string body is read directly
									// and copied back into textValue for ReadNetObject_End.
									if (readResult.IsLateReference)
									{
										throw new ProtoException("Late reference can't be deserialized for type String");
									}
									text = source.ReadString();
									textValue = text;
								}
							}
							// ReadNetObject_End runs on every path that passed the Null check,
							// even when nothing was read. It receives the current value, the start
							// result, the old value, the type and the options.
							NetObjectHelpers.ReadNetObject_End(textValue, readResult, source, oldTextValue, textType, options);
							// When ShouldRead was false, no branch above set text, so the string
							// is taken from textValue as the helpers left it.
							if (!readResult.ShouldRead)
							{
								text = (string)textValue;
							}
						}
						// NameText is set even when text is null, so a Null wire type overwrites
						// any NameText already held by a passed-in instance.
						value.NameText = text;
						break;
					// Field numbers other than 1 to 7 are skipped, not rejected, so a stream with
					// extra fields still reads. Unlike the other cases, this one tests only for
					// null before it creates the instance.
					default:
						if (value == null)
						{
							TaxiParking obj9 = new TaxiParking();
							ProtoReader.NoteObject(obj9, source);
							value = obj9;
						}
						// SkipField moves past the unknown field's payload according to its wire
						// type, so the next ReadFieldHeader starts at a field boundary.
						source.SkipField();
						break;
				}
			}
			// An empty sub-item never enters the switch. When the caller passed null, this step
			// still returns a new, registered TaxiParking rather than null.
			if (value == null)
			{
				TaxiParking obj10 = new TaxiParking();
				ProtoReader.NoteObject(obj10, source);
				value = obj10;
			}
			// EndSubItem closes the message opened with the token from StartSubItem. It runs after
			// the loop and after the final null check.
			ProtoReader.EndSubItem(token, source);
			return value;
		}
		#endregion

		#region Write Methods
		/// <summary>
		/// Writes a ParkingName as its wire ordinal, 0..37. These numbers must match both readers
		/// in this file: for example, C2 is written as 8 and OUTSIDE as 37.
		/// </summary>
		private static void Write(TaxiParking.ParkingName obj, ProtoWriter dest)
		{
			// The field header is completed with the Variant wire type before any value is
			// written. Each branch below then writes exactly one Int32.
			ProtoWriter.WriteFieldHeaderCompleteAnyType(WireType.Variant, dest);
			// The chain tests each member in turn, so A1 takes one test and OUTSIDE takes
			// thirty-eight. Trace: D2 fails the eleven tests for A1 through D1 and writes 11.
			if (obj == TaxiParking.ParkingName.A1)
			{
				ProtoWriter.WriteInt32(0, dest);
			}
			else
			{
				if (obj == TaxiParking.ParkingName.A2)
				{
					ProtoWriter.WriteInt32(1, dest);
				}
				else
				{
					if (obj == TaxiParking.ParkingName.B1)
					{
						ProtoWriter.WriteInt32(2, dest);
					}
					else
					{
						if (obj == TaxiParking.ParkingName.B2)
						{
							ProtoWriter.WriteInt32(3, dest);
						}
						else
						{
							if (obj == TaxiParking.ParkingName.B2b)
							{
								ProtoWriter.WriteInt32(4, dest);
							}
							else
							{
								if (obj == TaxiParking.ParkingName.B3)
								{
									ProtoWriter.WriteInt32(5, dest);
								}
								else
								{
									if (obj == TaxiParking.ParkingName.B4)
									{
										ProtoWriter.WriteInt32(6, dest);
									}
									else
									{
										if (obj == TaxiParking.ParkingName.C1)
										{
											ProtoWriter.WriteInt32(7, dest);
										}
										else
										{
											if (obj == TaxiParking.ParkingName.C2)
											{
												ProtoWriter.WriteInt32(8, dest);
											}
											else
											{
												if (obj == TaxiParking.ParkingName.C3)
												{
													ProtoWriter.WriteInt32(9, dest);
												}
												else
												{
													if (obj == TaxiParking.ParkingName.D1)
													{
														ProtoWriter.WriteInt32(10, dest);
													}
													else
													{
														if (obj == TaxiParking.ParkingName.D2)
														{
															ProtoWriter.WriteInt32(11, dest);
														}
														else
														{
															if (obj == TaxiParking.ParkingName.D3)
															{
																ProtoWriter.WriteInt32(12, dest);
															}
															else
															{
																if (obj == TaxiParking.ParkingName.D4)
																{
																	ProtoWriter.WriteInt32(13, dest);
																}
																else
																{
																	if (obj == TaxiParking.ParkingName.E1)
																	{
																		ProtoWriter.WriteInt32(14, dest);
																	}
																	else
																	{
																		if (obj == TaxiParking.ParkingName.E2)
																		{
																			ProtoWriter.WriteInt32(15, dest);
																		}
																		else
																		{
																			if (obj == TaxiParking.ParkingName.E3)
																			{
																				ProtoWriter.WriteInt32(16, dest);
																			}
																			else
																			{
																				if (obj == TaxiParking.ParkingName.E4)
																				{
																					ProtoWriter.WriteInt32(17, dest);
																				}
																				else
																				{
																					if (obj == TaxiParking.ParkingName.F1)
																					{
																						ProtoWriter.WriteInt32(18, dest);
																					}
																					else
																					{
																						if (obj == TaxiParking.ParkingName.F2)
																						{
																							ProtoWriter.WriteInt32(19, dest);
																						}
																						else
																						{
																							if (obj == TaxiParking.ParkingName.F3)
																							{
																								ProtoWriter.WriteInt32(20, dest);
																							}
																							else
																							{
																								if (obj == TaxiParking.ParkingName.G1)
																								{
																									ProtoWriter.WriteInt32(21, dest);
																								}
																								else
																								{
																									if (obj == TaxiParking.ParkingName.G2)
																									{
																										ProtoWriter.WriteInt32(22, dest);
																									}
																									else
																									{
																										if (obj == TaxiParking.ParkingName.G3)
																										{
																											ProtoWriter.WriteInt32(23, dest);
																										}
																										else
																										{
																											// No H1 appears in this table, so H2 follows G3
																											// directly and is written as 24, the number that
																											// both readers map back to H2.
																											if (obj == TaxiParking.ParkingName.H2)
																											{
																												ProtoWriter.WriteInt32(24, dest);
																											}
																											else
																											{
																												if (obj == TaxiParking.ParkingName.H3)
																												{
																													ProtoWriter.WriteInt32(25, dest);
																												}
																												else
																												{
																													if (obj == TaxiParking.ParkingName.H4)
																													{
																														ProtoWriter.WriteInt32(26, dest);
																													}
																													else
																													{
																														if (obj == TaxiParking.ParkingName.K1)
																														{
																															ProtoWriter.WriteInt32(27, dest);
																														}
																														else
																														{
																															if (obj == TaxiParking.ParkingName.K2)
																															{
																																ProtoWriter.WriteInt32(28, dest);
																															}
																															else
																															{
																																if (obj == TaxiParking.ParkingName.K3)
																																{
																																	ProtoWriter.WriteInt32(29, dest);
																																}
																																else
																																{
																																	if (obj == TaxiParking.ParkingName.K4)
																																	{
																																		ProtoWriter.WriteInt32(30, dest);
																																	}
																																	else
																																	{
																																		if (obj == TaxiParking.ParkingName.K5)
																																		{
																																			ProtoWriter.WriteInt32(31, dest);
																																		}
																																		else
																																		{
																																			if (obj == TaxiParking.ParkingName.K6)
																																			{
																																				ProtoWriter.WriteInt32(32, dest);
																																			}
																																			else
																																			{
																																				if (obj == TaxiParking.ParkingName.L1)
																																				{
																																					ProtoWriter.WriteInt32(33, dest);
																																				}
																																				else
																																				{
																																					if (obj == TaxiParking.ParkingName.L2)
																																					{
																																						ProtoWriter.WriteInt32(34, dest);
																																					}
																																					else
																																					{
																																						// L3 sits between L2 and L4 in the ordinal
																																						// order, the same as in both readers.
																																						if (obj == TaxiParking.ParkingName.L3)
																																						{
																																							ProtoWriter.WriteInt32(35, dest);
																																						}
																																						else
																																						{
																																							if (obj == TaxiParking.ParkingName.L4)
																																							{
																																								ProtoWriter.WriteInt32(36, dest);
																																							}
																																							else
																																							{
																																								if (obj == TaxiParking.ParkingName.OUTSIDE)
																																								{
																																									ProtoWriter.WriteInt32(37, dest);
																																								}
																																								else
																																								{
																																									// A ParkingName value that matches none of the 38
																																									// members, such as one cast from an unlisted
																																									// integer, reaches ThrowEnumException along with the
																																									// writer.
																																									ProtoWriter.ThrowEnumException(dest, obj);
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		#endregion

		#region ReadUnderlyingEnumValue Methods
		/// <summary>
		/// Reads one ParkingName integer and returns the matching member. There is no sub-item or
		/// field loop here, and the method uses the same 0..37 table as the field-1 switch of the
		/// record reader.
		/// </summary>
		private static TaxiParking.ParkingName Read(TaxiParking.ParkingName obj, ProtoReader source)
		{
			// result starts at the enum default, and that is the value returned if
			// ThrowEnumException returns instead of ending the read.
			TaxiParking.ParkingName result = default(TaxiParking.ParkingName);
			// The integer is read with ReadInt32, as in field 1 of the record reader, so both
			// readers take the same number from a given encoding.
			int val = source.ReadInt32();
			// Trace: val 4 fails the tests for 0 to 3 and gives B2b, and val 33 gives L1.
			if (val == 0)
			{
				result = TaxiParking.ParkingName.A1;
			}
			else
			{
				if (val == 1)
				{
					result = TaxiParking.ParkingName.A2;
				}
				else
				{
					if (val == 2)
					{
						result = TaxiParking.ParkingName.B1;
					}
					else
					{
						if (val == 3)
						{
							result = TaxiParking.ParkingName.B2;
						}
						else
						{
							if (val == 4)
							{
								result = TaxiParking.ParkingName.B2b;
							}
							else
							{
								if (val == 5)
								{
									result = TaxiParking.ParkingName.B3;
								}
								else
								{
									if (val == 6)
									{
										result = TaxiParking.ParkingName.B4;
									}
									else
									{
										if (val == 7)
										{
											result = TaxiParking.ParkingName.C1;
										}
										else
										{
											if (val == 8)
											{
												result = TaxiParking.ParkingName.C2;
											}
											else
											{
												if (val == 9)
												{
													result = TaxiParking.ParkingName.C3;
												}
												else
												{
													if (val == 10)
													{
														result = TaxiParking.ParkingName.D1;
													}
													else
													{
														if (val == 11)
														{
															result = TaxiParking.ParkingName.D2;
														}
														else
														{
															if (val == 12)
															{
																result = TaxiParking.ParkingName.D3;
															}
															else
															{
																if (val == 13)
																{
																	result = TaxiParking.ParkingName.D4;
																}
																else
																{
																	if (val == 14)
																	{
																		result = TaxiParking.ParkingName.E1;
																	}
																	else
																	{
																		if (val == 15)
																		{
																			result = TaxiParking.ParkingName.E2;
																		}
																		else
																		{
																			if (val == 16)
																			{
																				result = TaxiParking.ParkingName.E3;
																			}
																			else
																			{
																				if (val == 17)
																				{
																					result = TaxiParking.ParkingName.E4;
																				}
																				else
																				{
																					if (val == 18)
																					{
																						result = TaxiParking.ParkingName.F1;
																					}
																					else
																					{
																						if (val == 19)
																						{
																							result = TaxiParking.ParkingName.F2;
																						}
																						else
																						{
																							if (val == 20)
																							{
																								result = TaxiParking.ParkingName.F3;
																							}
																							else
																							{
																								if (val == 21)
																								{
																									result = TaxiParking.ParkingName.G1;
																								}
																								else
																								{
																									if (val == 22)
																									{
																										result = TaxiParking.ParkingName.G2;
																									}
																									else
																									{
																										if (val == 23)
																										{
																											result = TaxiParking.ParkingName.G3;
																										}
																										else
																										{
																											if (val == 24)
																											{
																												result = TaxiParking.ParkingName.H2;
																											}
																											else
																											{
																												if (val == 25)
																												{
																													result = TaxiParking.ParkingName.H3;
																												}
																												else
																												{
																													if (val == 26)
																													{
																														result = TaxiParking.ParkingName.H4;
																													}
																													else
																													{
																														if (val == 27)
																														{
																															result = TaxiParking.ParkingName.K1;
																														}
																														else
																														{
																															if (val == 28)
																															{
																																result = TaxiParking.ParkingName.K2;
																															}
																															else
																															{
																																if (val == 29)
																																{
																																	result = TaxiParking.ParkingName.K3;
																																}
																																else
																																{
																																	if (val == 30)
																																	{
																																		result = TaxiParking.ParkingName.K4;
																																	}
																																	else
																																	{
																																		if (val == 31)
																																		{
																																			result = TaxiParking.ParkingName.K5;
																																		}
																																		else
																																		{
																																			if (val == 32)
																																			{
																																				result = TaxiParking.ParkingName.K6;
																																			}
																																			else
																																			{
																																				if (val == 33)
																																				{
																																					result = TaxiParking.ParkingName.L1;
																																				}
																																				else
																																				{
																																					if (val == 34)
																																					{
																																						result = TaxiParking.ParkingName.L2;
																																					}
																																					else
																																					{
																																						if (val == 35)
																																						{
																																							result = TaxiParking.ParkingName.L3;
																																						}
																																						else
																																						{
																																							if (val == 36)
																																							{
																																								result = TaxiParking.ParkingName.L4;
																																							}
																																							else
																																							{
																																								if (val == 37)
																																								{
																																									result = TaxiParking.ParkingName.OUTSIDE;
																																								}
																																								else
																																								{
																																									// Every negative value and every value from 38
																																									// upwards reaches this call.
																																									source.ThrowEnumException(typeof(TaxiParking.ParkingName), val);
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}
		#endregion

		#endregion
	}
