   /*
    * Reads one Runway from an AqlaSerializer ProtoReader as a root object. The result is null, an
    * object resolved through the reader's reference handling, or an instance filled field by
    * field. The reader is checked as a root and wrapped in a root sub-item with its own header and
    * footer. Inside it, ReadNetObject_Start decides whether anything must be read and which route
    * applies: a keyed object, a dynamic built-in type, a late reference, or the normal field loop.
    * The field loop maps numbered fields to Runway properties: two doubles, many floats, a
    * SurfaceType enum read from an int, and six strings, each read through the same
    * reference-aware steps. Every non-null route that does not throw ends in ReadNetObject_End,
    * and then the footer is read and the root sub-item is closed, in that order.
    */
   #pragma warning disable 1591
	using global::System;

	public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
	{
		/// <summary>
		/// value may hold a Runway passed in by the caller. The late-reference route reuses it, and
		/// the field loop writes properties into it when it is non-null, otherwise creating one.
		/// The returned reference can therefore differ from the one passed in.
		/// </summary>
		private static FlightControl.Data.Database.Runway ReadRoot(FlightControl.Data.Database.Runway value, AqlaSerializer.ProtoReader source) {
			// Checks that the reader is at a root position before the root sub-item is opened. The
			// matching EndSubItem, with the same true flag, runs last, after the footer.
			AqlaSerializer.ProtoReader.ExpectRoot(source);
			// rootToken has to stay valid until the final EndSubItem. Nested sub-items opened
			// below use their own tokens and are closed before it.
			AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoReader.StartSubItem(source);
			// rootHeader is kept and handed back to ReadOwnFooter at the end, so header and footer
			// are read as a pair.
			int rootHeader = AqlaSerializer.RootHelpers.ReadOwnHeader(true, source);
			// A Null wire type gives a null Runway. No net-object steps run in that case, but the
			// footer and root sub-item are still read below, so the reader stays aligned.
			if (source.WireType == global::AqlaSerializer.WireType.Null) {
				value = null;
			} else {
				// netObjectValue starts as the caller's value and is what the helper calls read
				// and update. Each branch below brings value and netObjectValue into step before
				// ReadNetObject_End.
				object netObjectValue = value;
				// -1 means no key. ReadNetObject_Start may set a non-negative key, and that
				// selects the ReadObject branch.
				int netObjectKey = -1;
				// actualType is passed by ref, so Start may replace it. The dynamic branch uses
				// the updated type for its type code and its error message.
				Type actualType = typeof(FlightControl.Data.Database.Runway);
				// Runway is read as a reference using its constructor. Only the dynamic branch
				// adds LateSet, and whatever options are current at the end go to
				// ReadNetObject_End.
				AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
				AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult;
				// readResult decides the route. If ShouldRead is false, nothing is read here and
				// the value is taken from netObjectValue after End. Otherwise the key and the
				// IsDynamic and IsLateReference flags pick exactly one branch.
				readResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref netObjectValue, source, ref actualType, netObjectOptions, ref netObjectKey, true);
				// originalValue keeps the object as it stood right after Start, so End receives
				// both it and whatever the chosen branch produced.
				object originalValue = netObjectValue;
				if (readResult.ShouldRead) {
					// A non-negative key hands the whole read to ReadObject with that key, and its
					// result is cast back to Runway.
					if (netObjectKey >= 0) {
						netObjectValue = AqlaSerializer.ProtoReader.ReadObject(netObjectValue, netObjectKey, source);
						value = (FlightControl.Data.Database.Runway)netObjectValue;
					} else if (readResult.IsDynamic) {
						// On a dynamic type, only a value that TryReadBuiltinType can read for
						// actualType's type code is accepted. Anything else raises a
						// ProtoException naming the type.
						if (source.TryReadBuiltinType(ref netObjectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType), true)) {
							// LateSet is added here only, so End gets a different option set on
							// the dynamic route than on the keyed, late-reference or field routes.
							netObjectOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
							value = (FlightControl.Data.Database.Runway)netObjectValue;
						} else {
							throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType.Name);
						}
					} else {
						// fieldNumber and token are shared by the late-reference route and the
						// field loop. The loop uses fieldNumber as the current field header.
						int fieldNumber;
						AqlaSerializer.SubItemToken token;
						// On a late reference no properties are read. The code only settles which
						// instance stands for the reference and registers it with NoteObject and
						// then NoteLateReference.
						if (readResult.IsLateReference) {
							// The late-reference number comes in one of two shapes: a bare int
							// when the wire type is not String, or inside a sub-item when it is
							// String.
							if (source.WireType != global::AqlaSerializer.WireType.String) {
								// The int read is stored minus one, for example a wire value of 3
								// gives 2.
								fieldNumber = source.ReadInt32() - 1;
								// A Runway passed in by the caller is reused; otherwise a new one
								// is constructed. In both cases NoteObject runs before
								// NoteLateReference, so the instance is registered before the
								// late-reference note.
								if (value as FlightControl.Data.Database.Runway != null) {
									if ((object)value == null)
									throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type Runway; late references are not supported on surrogate serializers and tuples.");
									AqlaSerializer.ProtoReader.NoteObject(value, source);
									AqlaSerializer.ProtoReader.NoteLateReference(44, value, source);
								} else {
									FlightControl.Data.Database.Runway newInst = new FlightControl.Data.Database.Runway();
									AqlaSerializer.ProtoReader.NoteObject(newInst, source);
									value = newInst;
									AqlaSerializer.ProtoReader.NoteLateReference(44, value, source);
								}
							} else {
								// With a String wire type the number sits in its own sub-item. It
								// is opened here and closed on both paths below before any
								// instance is chosen.
								token = AqlaSerializer.ProtoReader.StartSubItem(source);
								// If the sub-item holds no Variant value, it is closed at once
								// without reading an int. The instance handling that follows is
								// the same as on the other two paths.
								if (!AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source)) {
									AqlaSerializer.ProtoReader.EndSubItem(token, source);
									if (value as FlightControl.Data.Database.Runway != null) {
										if ((object)value == null)
										throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type Runway; late references are not supported on surrogate serializers and tuples.");
										AqlaSerializer.ProtoReader.NoteObject(value, source);
										AqlaSerializer.ProtoReader.NoteLateReference(44, value, source);
									} else {
										FlightControl.Data.Database.Runway newInst1 = new FlightControl.Data.Database.Runway();
										AqlaSerializer.ProtoReader.NoteObject(newInst1, source);
										value = newInst1;
										AqlaSerializer.ProtoReader.NoteLateReference(44, value, source);
									}
								} else {
									// The int is read inside the sub-item and reduced by one
									// before the sub-item is closed, matching the bare-int path.
									fieldNumber = source.ReadInt32() - 1;
									AqlaSerializer.ProtoReader.EndSubItem(token, source);
									if (value as FlightControl.Data.Database.Runway != null) {
										if ((object)value == null)
										throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type Runway; late references are not supported on surrogate serializers and tuples.");
										AqlaSerializer.ProtoReader.NoteObject(value, source);
										AqlaSerializer.ProtoReader.NoteLateReference(44, value, source);
									} else {
										FlightControl.Data.Database.Runway newInst2 = new FlightControl.Data.Database.Runway();
										AqlaSerializer.ProtoReader.NoteObject(newInst2, source);
										value = newInst2;
										AqlaSerializer.ProtoReader.NoteLateReference(44, value, source);
									}
								}
							}
							value = value;
							// netObjectValue is set to the chosen instance so that
							// ReadNetObject_End receives it rather than the value seen at Start.
							netObjectValue = value;
						} else {
							// The normal route opens the Runway's own sub-item. EndSubItem with
							// this token runs after the loop, which stops at that sub-item's end.
							token = AqlaSerializer.ProtoReader.StartSubItem(source);
							// ReadFieldHeader gives the next field number, and the loop ends when
							// it returns 0 or less. Every case ends in continue, so fields can
							// arrive in any order, and a repeated field overwrites the earlier
							// value.
							while ((fieldNumber = source.ReadFieldHeader()) > 0) {
								switch (fieldNumber) {
									case 1: {
										// Every case, default included, creates and registers a
										// Runway before reading if there is none yet. So the
										// instance is noted with the reader when the first field
										// of any number arrives.
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst3 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst3, source);
											value = newInst3;
										}
										// Fields 1 and 2 are read as doubles. Fields 3 to 6, 11,
										// 12, 14, 18, 19 and 21 are read as floats and assigned
										// directly.
										double scratch1 = source.ReadDouble();
										value.Latitude = scratch1;
										continue;
									}
									case 2: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst4 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst4, source);
											value = newInst4;
										}
										double scratch2 = source.ReadDouble();
										value.Longitude = scratch2;
										continue;
									}
									case 3: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst5 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst5, source);
											value = newInst5;
										}
										float scratch3 = source.ReadSingle();
										value.Elevation = scratch3;
										continue;
									}
									case 4: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst6 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst6, source);
											value = newInst6;
										}
										float scratch4 = source.ReadSingle();
										value.Length = scratch4;
										continue;
									}
									case 5: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst7 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst7, source);
											value = newInst7;
										}
										float scratch5 = source.ReadSingle();
										value.Width = scratch5;
										continue;
									}
									case 6: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst8 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst8, source);
											value = newInst8;
										}
										float scratch6 = source.ReadSingle();
										value.Heading = scratch6;
										continue;
									}
									case 7: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst9 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst9, source);
											value = newInst9;
										}
										// scratch7 starts at default(SurfaceType) and is replaced
										// only when the wire number is one listed below.
										FlightControl.Data.Database.SurfaceType scratch7 = default(FlightControl.Data.Database.SurfaceType);
										// The wire int is matched against an explicit table rather
										// than cast. 0 to 4, 7 to 9, 12 to 23, 254 and 255 each
										// map to one named member; for example 7 gives Taxiway and
										// 255 gives Invalid.
										int num = source.ReadInt32();
										switch (num) {
											case 0: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Tarmac;
												break;
											}
											case 1: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Ramp;
												break;
											}
											case 2: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Cinder;
												break;
											}
											case 3: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Dock;
												break;
											}
											case 4: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Runway;
												break;
											}
											case 7: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Taxiway;
												break;
											}
											case 8: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.ILS;
												break;
											}
											case 9: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.VOR;
												break;
											}
											case 12: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.FarkParklot;
												break;
											}
											case 13: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.RescueService;
												break;
											}
											case 14: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.OutsideImport;
												break;
											}
											case 15: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Fenceline;
												break;
											}
											case 16: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.ParkLotLane;
												break;
											}
											case 17: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.TreeLine;
												break;
											}
											case 18: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Guildline;
												break;
											}
											case 19: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.LightingPole;
												break;
											}
											case 20: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.TurnLane;
												break;
											}
											case 21: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Pavement;
												break;
											}
											case 22: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.AirControlTower;
												break;
											}
											case 23: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.AirBuilding;
												break;
											}
											case 254: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.None;
												break;
											}
											case 255: {
												scratch7 = global::FlightControl.Data.Database.SurfaceType.Invalid;
												break;
											}
											// Any other number, such as 5, 6, 10, 11 or 24, goes
											// to ThrowEnumException with the enum type and the raw
											// number. If that call returns, scratch7 keeps its
											// default.
											default: {
												source.ThrowEnumException(typeof(FlightControl.Data.Database.SurfaceType), num);
												break;
											}
										}
										FlightControl.Data.Database.SurfaceType scratch8 = scratch7;
										// Surface is assigned only after the whole switch, so it
										// gets either a listed member or the default.
										value.Surface = scratch8;
										continue;
									}
									case 8: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst10 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst10, source);
											value = newInst10;
										}
										// Strings take their own reference-aware route. A Null
										// wire type gives null. Otherwise the same Start and End
										// pair as for the Runway runs with separate numbered
										// locals, so the outer netObjectValue, readResult and
										// options are left untouched.
										string scratch9 = null;
										if (source.WireType == global::AqlaSerializer.WireType.Null) {
											scratch9 = null;
										} else {
											object netObjectValue1 = null;
											int netObjectKey1 = -1;
											Type actualType1 = typeof(string);
											// The string read starts with LateSet in its options.
											// The keyed branch drops it and the dynamic branch
											// sets it again, so End gets the set that matches the
											// branch taken.
											AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions1 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
											AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult1;
											// netObjectValue1 starts as null, not as the
											// property's current value, so an existing Ident1 is
											// never passed into the string read.
											readResult1 = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref netObjectValue1, source, ref actualType1, netObjectOptions1, ref netObjectKey1, true);
											object originalValue1 = netObjectValue1;
											if (readResult1.ShouldRead) {
												if (netObjectKey1 >= 0) {
													netObjectOptions1 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
													// A keyed string is resolved through ReadObject
													// instead of being read as text.
													netObjectValue1 = AqlaSerializer.ProtoReader.ReadObject(netObjectValue1, netObjectKey1, source);
													scratch9 = (string)netObjectValue1;
												} else if (readResult1.IsDynamic) {
													if (source.TryReadBuiltinType(ref netObjectValue1, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType1), true)) {
														netObjectOptions1 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
														scratch9 = (string)netObjectValue1;
													} else {
														throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType1.Name);
													}
												} else if (readResult1.IsLateReference) {
													// A late reference is not accepted for a string;
													// this branch always raises a ProtoException.
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												} else {
													// In the plain case the text is read and copied into
													// netObjectValue1, so that End receives the string
													// just read.
													scratch9 = source.ReadString();
													netObjectValue1 = scratch9;
												}
											}
											// End runs on every non-throwing path of the string
											// read, including when ShouldRead was false.
											AqlaSerializer.NetObjectHelpers.ReadNetObject_End(netObjectValue1, readResult1, source, originalValue1, actualType1, netObjectOptions1);
											if (!readResult1.ShouldRead) {
												// When Start said not to read, the string is taken
												// from netObjectValue1 as Start and End left it.
												scratch9 = (string)netObjectValue1;
											}
										}
										string scratch10 = scratch9;
										// Ident1 is assigned even when the result is null, so a
										// Null wire type clears any value set earlier.
										value.Ident1 = scratch10;
										continue;
									}
									case 9: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst11 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst11, source);
											value = newInst11;
										}
										// Fields 9, 10, 15, 16 and 17 repeat the field-8 string
										// read step for step, each with its own numbered locals.
										// They store into IlsIdent1, IlsName1, Ident2, IlsIdent2
										// and IlsName2 respectively.
										string scratch11 = null;
										if (source.WireType == global::AqlaSerializer.WireType.Null) {
											scratch11 = null;
										} else {
											object netObjectValue2 = null;
											int netObjectKey2 = -1;
											Type actualType2 = typeof(string);
											AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions2 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
											AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult2;
											readResult2 = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref netObjectValue2, source, ref actualType2, netObjectOptions2, ref netObjectKey2, true);
											object originalValue2 = netObjectValue2;
											if (readResult2.ShouldRead) {
												if (netObjectKey2 >= 0) {
													netObjectOptions2 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
													netObjectValue2 = AqlaSerializer.ProtoReader.ReadObject(netObjectValue2, netObjectKey2, source);
													scratch11 = (string)netObjectValue2;
												} else if (readResult2.IsDynamic) {
													if (source.TryReadBuiltinType(ref netObjectValue2, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType2), true)) {
														netObjectOptions2 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
														scratch11 = (string)netObjectValue2;
													} else {
														throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType2.Name);
													}
												} else if (readResult2.IsLateReference) {
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												} else {
													scratch11 = source.ReadString();
													netObjectValue2 = scratch11;
												}
											}
											AqlaSerializer.NetObjectHelpers.ReadNetObject_End(netObjectValue2, readResult2, source, originalValue2, actualType2, netObjectOptions2);
											if (!readResult2.ShouldRead) {
												scratch11 = (string)netObjectValue2;
											}
										}
										string scratch12 = scratch11;
										value.IlsIdent1 = scratch12;
										continue;
									}
									case 10: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst12 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst12, source);
											value = newInst12;
										}
										string scratch13 = null;
										if (source.WireType == global::AqlaSerializer.WireType.Null) {
											scratch13 = null;
										} else {
											object netObjectValue3 = null;
											int netObjectKey3 = -1;
											Type actualType3 = typeof(string);
											AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions3 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
											AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult3;
											readResult3 = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref netObjectValue3, source, ref actualType3, netObjectOptions3, ref netObjectKey3, true);
											object originalValue3 = netObjectValue3;
											if (readResult3.ShouldRead) {
												if (netObjectKey3 >= 0) {
													netObjectOptions3 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
													netObjectValue3 = AqlaSerializer.ProtoReader.ReadObject(netObjectValue3, netObjectKey3, source);
													scratch13 = (string)netObjectValue3;
												} else if (readResult3.IsDynamic) {
													if (source.TryReadBuiltinType(ref netObjectValue3, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType3), true)) {
														netObjectOptions3 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
														scratch13 = (string)netObjectValue3;
													} else {
														throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType3.Name);
													}
												} else if (readResult3.IsLateReference) {
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												} else {
													scratch13 = source.ReadString();
													netObjectValue3 = scratch13;
												}
											}
											AqlaSerializer.NetObjectHelpers.ReadNetObject_End(netObjectValue3, readResult3, source, originalValue3, actualType3, netObjectOptions3);
											if (!readResult3.ShouldRead) {
												scratch13 = (string)netObjectValue3;
											}
										}
										string scratch14 = scratch13;
										value.IlsName1 = scratch14;
										continue;
									}
									case 11: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst13 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst13, source);
											value = newInst13;
										}
										float scratch15 = source.ReadSingle();
										// Floats from ReadSingle are stored without any range
										// check, so any value in the stream reaches the property.
										value.IlsFrequency1 = scratch15;
										continue;
									}
									case 12: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst14 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst14, source);
											value = newInst14;
										}
										float scratch16 = source.ReadSingle();
										value.IlsBeamWidth1 = scratch16;
										continue;
									}
									// There is no case for 13 or 20. Those numbers fall to default
									// and are skipped like any unknown field.
									case 14: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst15 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst15, source);
											value = newInst15;
										}
										float scratch17 = source.ReadSingle();
										value.IlsGlideslope1 = scratch17;
										continue;
									}
									case 15: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst16 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst16, source);
											value = newInst16;
										}
										string scratch18 = null;
										if (source.WireType == global::AqlaSerializer.WireType.Null) {
											scratch18 = null;
										} else {
											object netObjectValue4 = null;
											int netObjectKey4 = -1;
											Type actualType4 = typeof(string);
											AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions4 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
											AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult4;
											readResult4 = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref netObjectValue4, source, ref actualType4, netObjectOptions4, ref netObjectKey4, true);
											object originalValue4 = netObjectValue4;
											if (readResult4.ShouldRead) {
												if (netObjectKey4 >= 0) {
													netObjectOptions4 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
													netObjectValue4 = AqlaSerializer.ProtoReader.ReadObject(netObjectValue4, netObjectKey4, source);
													scratch18 = (string)netObjectValue4;
												} else if (readResult4.IsDynamic) {
													if (source.TryReadBuiltinType(ref netObjectValue4, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType4), true)) {
														netObjectOptions4 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
														scratch18 = (string)netObjectValue4;
													} else {
														throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType4.Name);
													}
												} else if (readResult4.IsLateReference) {
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												} else {
													scratch18 = source.ReadString();
													netObjectValue4 = scratch18;
												}
											}
											AqlaSerializer.NetObjectHelpers.ReadNetObject_End(netObjectValue4, readResult4, source, originalValue4, actualType4, netObjectOptions4);
											if (!readResult4.ShouldRead) {
												scratch18 = (string)netObjectValue4;
											}
										}
										string scratch19 = scratch18;
										value.Ident2 = scratch19;
										continue;
									}
									case 16: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst17 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst17, source);
											value = newInst17;
										}
										string scratch20 = null;
										if (source.WireType == global::AqlaSerializer.WireType.Null) {
											scratch20 = null;
										} else {
											object netObjectValue5 = null;
											int netObjectKey5 = -1;
											Type actualType5 = typeof(string);
											AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions5 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
											AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult5;
											readResult5 = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref netObjectValue5, source, ref actualType5, netObjectOptions5, ref netObjectKey5, true);
											object originalValue5 = netObjectValue5;
											if (readResult5.ShouldRead) {
												if (netObjectKey5 >= 0) {
													netObjectOptions5 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
													netObjectValue5 = AqlaSerializer.ProtoReader.ReadObject(netObjectValue5, netObjectKey5, source);
													scratch20 = (string)netObjectValue5;
												} else if (readResult5.IsDynamic) {
													if (source.TryReadBuiltinType(ref netObjectValue5, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType5), true)) {
														netObjectOptions5 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
														scratch20 = (string)netObjectValue5;
													} else {
														throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType5.Name);
													}
												} else if (readResult5.IsLateReference) {
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												} else {
													scratch20 = source.ReadString();
													netObjectValue5 = scratch20;
												}
											}
											AqlaSerializer.NetObjectHelpers.ReadNetObject_End(netObjectValue5, readResult5, source, originalValue5, actualType5, netObjectOptions5);
											if (!readResult5.ShouldRead) {
												scratch20 = (string)netObjectValue5;
											}
										}
										string scratch21 = scratch20;
										// IlsIdent2 is assigned like IlsIdent1 in field 9, null
										// included.
										value.IlsIdent2 = scratch21;
										continue;
									}
									case 17: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst18 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst18, source);
											value = newInst18;
										}
										string scratch22 = null;
										if (source.WireType == global::AqlaSerializer.WireType.Null) {
											scratch22 = null;
										} else {
											object netObjectValue6 = null;
											int netObjectKey6 = -1;
											Type actualType6 = typeof(string);
											AqlaSerializer.BclHelpers.NetObjectOptions netObjectOptions6 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
											AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult6;
											readResult6 = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref netObjectValue6, source, ref actualType6, netObjectOptions6, ref netObjectKey6, true);
											object originalValue6 = netObjectValue6;
											if (readResult6.ShouldRead) {
												if (netObjectKey6 >= 0) {
													netObjectOptions6 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
													netObjectValue6 = AqlaSerializer.ProtoReader.ReadObject(netObjectValue6, netObjectKey6, source);
													scratch22 = (string)netObjectValue6;
												} else if (readResult6.IsDynamic) {
													if (source.TryReadBuiltinType(ref netObjectValue6, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(actualType6), true)) {
														netObjectOptions6 = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
														scratch22 = (string)netObjectValue6;
													} else {
														throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + actualType6.Name);
													}
												} else if (readResult6.IsLateReference) {
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												} else {
													scratch22 = source.ReadString();
													netObjectValue6 = scratch22;
												}
											}
											AqlaSerializer.NetObjectHelpers.ReadNetObject_End(netObjectValue6, readResult6, source, originalValue6, actualType6, netObjectOptions6);
											if (!readResult6.ShouldRead) {
												scratch22 = (string)netObjectValue6;
											}
										}
										string scratch23 = scratch22;
										value.IlsName2 = scratch23;
										continue;
									}
									case 18: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst19 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst19, source);
											value = newInst19;
										}
										float scratch24 = source.ReadSingle();
										value.IlsFrequency2 = scratch24;
										continue;
									}
									case 19: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst20 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst20, source);
											value = newInst20;
										}
										float scratch25 = source.ReadSingle();
										value.IlsBeamWidth2 = scratch25;
										continue;
									}
									case 21: {
										// Field 21 sets IlsGlideslope2 the way field 14 sets
										// IlsGlideslope1; fields 18 and 19 likewise mirror 11 and
										// 12 for the second set of values.
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst21 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst21, source);
											value = newInst21;
										}
										float scratch26 = source.ReadSingle();
										value.IlsGlideslope2 = scratch26;
										continue;
									}
									// Unknown field numbers still create the instance before
									// SkipField. So a message made only of unknown fields yields a
									// Runway with nothing set, not null.
									default: {
										if ((object)value == null) {
											FlightControl.Data.Database.Runway newInst22 = new FlightControl.Data.Database.Runway();
											AqlaSerializer.ProtoReader.NoteObject(newInst22, source);
											value = newInst22;
										}
										source.SkipField();
										continue;
									}
								}
							}
							// If the sub-item held no fields at all, a new registered Runway is
							// still created here, so this route never returns null.
							if ((object)value == null) {
								FlightControl.Data.Database.Runway newInst23 = new FlightControl.Data.Database.Runway();
								AqlaSerializer.ProtoReader.NoteObject(newInst23, source);
								value = newInst23;
							}
							// The Runway's sub-item is closed only after the loop, and before End
							// runs for the outer net object.
							AqlaSerializer.ProtoReader.EndSubItem(token, source);
							// As on the late-reference route, netObjectValue is updated so
							// ReadNetObject_End receives the filled instance.
							netObjectValue = value;
						}
					}
				}
				// End runs on every route that did not throw. It receives originalValue from after
				// Start, the final netObjectValue, and whichever options are current at this
				// point.
				AqlaSerializer.NetObjectHelpers.ReadNetObject_End(netObjectValue, readResult, source, originalValue, actualType, netObjectOptions);
				// If Start said not to read, the returned Runway is whatever netObjectValue holds
				// after End, cast to Runway.
				if (!readResult.ShouldRead) {
					value = (FlightControl.Data.Database.Runway)netObjectValue;
				}
			}
			value = value;
			// The footer is read with the header value from the start, before the root sub-item is
			// closed, keeping the same nesting as on entry.
			AqlaSerializer.RootHelpers.ReadOwnFooter(true, rootHeader, source);
			AqlaSerializer.ProtoReader.EndSubItem(rootToken, true, source);
			// The field and late-reference routes always return an instance; the Null wire type
			// returns null.
			return value;
		}
	}
#pragma warning restore 1591
