/*
 * Deserializes one Vor record from an AqlaSerializer ProtoReader, reading tagged fields inside a
 * nested sub-item until the reader reports no further header, and assigning each known field to a
 * property of the instance. The Vor is created when its first field arrives, or at the end if the
 * message has none, and it is registered with the reader at once so references to it can resolve.
 * String fields and the SourceFile list go through the library's net-object protocol, which may
 * return an already-seen reference instead of new data. Numeric, boolean and enum fields are read
 * directly, and each list item is decoded by the Read overload for SourceFile.
 */
using System;

public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel {
	/// <summary>
	/// Takes an optional Vor to populate and returns the instance actually filled, which is a new
	/// object when the argument is null. Fields may arrive in any order and any number of times. A
	/// repeated scalar or string field simply overwrites the property, while the list is reset each
	/// time field 102 is read. Unrecognised field numbers are skipped rather than rejected.
	/// </summary>
	private static global::FlightControl.Data.Database.Vor Read(global::FlightControl.Data.Database.Vor value, global::AqlaSerializer.ProtoReader source) {
		// These are scratch slots shared between cases: primaryText serves fields 1 and 12, and
		// secondaryText serves fields 2 and 101. Every string case assigns its slot on each
		// non-throwing path before copying it out, so no value carries over from a previous field.
		string primaryText = default(string), secondaryText = default(string);
		// Holds the enum decoded in case 10 until it is copied to the Type property.
		global::FlightControl.Data.Database.Vor.VorType vorType = default(global::FlightControl.Data.Database.Vor.VorType);
		// Opens the Vor's nested message. The matching EndSubItem just before the return closes
		// it, so the reader continues with the enclosing data on every path that does not throw.
		global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(source);
		int fieldNumber;
		// Each pass consumes one field header, and a result of zero or less ends the message.
		// Every case must consume exactly its own payload, or the next header would be read from
		// the wrong position.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			// These working variables are reused by the string and list cases. Of next and obj,
			// one holds the working value and the other the value before reading, and which is
			// which differs by case. key2 receives the model key chosen by ReadNetObject_Start,
			// and options is handed on to ReadNetObject_End.
			string text;
			global::AqlaSerializer.NetObjectHelpers.ReadReturnValue returnValue;
			int key2;
			global::System.Type type;
			global::AqlaSerializer.BclHelpers.NetObjectOptions options;
			object obj, next;
			switch (fieldNumber) {
			case 1:
				// Lazy creation: the Vor is built only when a field arrives, and NoteObject
				// registers it with the reader immediately. The same block opens every known case,
				// so the first field of any number creates the object.
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				// A Null wire type marks an explicitly null string, so the property is set to null
				// rather than left unchanged.
				if (source.WireType == global::AqlaSerializer.WireType.Null) {
					primaryText = null;
				} else {
					// AsReference with LateSet and UseConstructor asks for reference-tracked
					// reading, so the stream may carry either a fresh string or a pointer to one
					// read earlier.
					options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
					next = null;
					key2 = -1;
					type = typeof(string);
					// ReadNetObject_Start inspects the reference header. It may resolve next to an
					// existing object (ShouldRead false), report a dynamic type or a late
					// reference, or set key2 to a model key for ReadObject. obj keeps the pre-read
					// value for ReadNetObject_End.
					returnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref next, source, ref type, options, ref key2, true);
					obj = next;
					if (returnValue.ShouldRead) {
						if (key2 >= 0) {
							// LateSet is dropped on this branch, so the options passed to
							// ReadNetObject_End depend on which branch ran.
							options = global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
							next = global::AqlaSerializer.ProtoReader.ReadObject(next, key2, source);
							primaryText = (string)next;
						} else if (returnValue.IsDynamic) {
							// A dynamic type header is accepted only when TryReadBuiltinType can
							// decode it as a built-in type. Anything else raises a ProtoException
							// naming the type.
							if (source.TryReadBuiltinType(ref next, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
								options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
								primaryText = (string)next;
							} else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
						} else if (returnValue.IsLateReference) {
							// A string cannot be created as an empty placeholder before its data
							// arrives, so a late reference header is treated as a format error.
							throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
						} else {
							// This is the plain case: the string payload follows directly. next is
							// updated so that ReadNetObject_End records the value actually read.
							primaryText = source.ReadString();
							next = primaryText;
						}
					}
					// This call runs on every non-null path, including when nothing was read, to
					// finish the reference bookkeeping started by ReadNetObject_Start.
					global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(next, returnValue, source, obj, type, options);
					// When the header pointed to an already-seen string, next now holds that
					// instance, and it becomes the field value.
					if (!returnValue.ShouldRead) primaryText = (string)next;
				}
				text = primaryText;
				// The property is set only after ReadNetObject_End, so the reader has finished
				// tracking the string before the Vor holds it.
				value.Ident = text;
			break;
			case 2:
				// Field 2 uses the same protocol as field 1, but with obj as the working value and
				// next as the original.
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				if (source.WireType == global::AqlaSerializer.WireType.Null) {
					secondaryText = null;
				} else {
					options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
					obj = null;
					key2 = -1;
					type = typeof(string);
					// Here obj is passed by ref and receives the result, while next keeps the
					// pre-read value. This is the reverse of field 1.
					returnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, source, ref type, options, ref key2, true);
					next = obj;
					if (returnValue.ShouldRead) {
						if (key2 >= 0) {
							options = global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
							obj = global::AqlaSerializer.ProtoReader.ReadObject(obj, key2, source);
							secondaryText = (string)obj;
						} else if (returnValue.IsDynamic) {
							if (source.TryReadBuiltinType(ref obj, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
								options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
								secondaryText = (string)obj;
							} else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
						} else if (returnValue.IsLateReference) {
							throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
						} else {
							secondaryText = source.ReadString();
							obj = secondaryText;
						}
					}
					// The arguments follow the same pattern as in field 1, working value first and
					// pre-read value fourth, only with the variables exchanged. Any edit must keep
					// this pairing consistent with the ReadNetObject_Start call above.
					global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, returnValue, source, next, type, options);
					if (!returnValue.ShouldRead) secondaryText = (string)obj;
				}
				text = secondaryText;
				value.Name = text;
			break;
			case 3:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				// The value is read as a 64-bit double and stored with no range check, so any
				// latitude in the stream is accepted as is.
				var tmpDouble = source.ReadDouble();
				value.Latitude = tmpDouble;
			break;
			case 4:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				// Longitude is read the same way as latitude: a double with no validation.
				var tmpDouble2 = source.ReadDouble();
				value.Longitude = tmpDouble2;
			break;
			case 5:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				// Fields 5 to 7 are read as 32-bit floats and assigned without conversion or
				// checks.
				var tmpSingle = source.ReadSingle();
				value.Elevation = tmpSingle;
			break;
			case 6:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				var tmpSingle2 = source.ReadSingle();
				value.Frequency = tmpSingle2;
			break;
			case 7:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				var tmpSingle3 = source.ReadSingle();
				value.Range = tmpSingle3;
			break;
			case 8:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				// Fields 8, 9 and 11 are read as independent booleans. Nothing here checks that
				// they agree with the Type read in field 10.
				var tmpBoolean = source.ReadBoolean();
				value.HasNav = tmpBoolean;
			break;
			case 9:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				var tmpBoolean2 = source.ReadBoolean();
				value.HasDme = tmpBoolean2;
			break;
			case 10:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				// Field 10 arrives as a 32-bit integer, and key2 serves here only as a temporary.
				key2 = source.ReadInt32();
				// The wire numbering is fixed by this switch rather than by a cast. For example, 2
				// becomes VOR_DME and 5 becomes VORTAC.
				switch (key2) {
				case 0: vorType = global::FlightControl.Data.Database.Vor.VorType.Unknown; break;
				case 1: vorType = global::FlightControl.Data.Database.Vor.VorType.VOR; break;
				case 2: vorType = global::FlightControl.Data.Database.Vor.VorType.VOR_DME; break;
				case 3: vorType = global::FlightControl.Data.Database.Vor.VorType.DME; break;
				case 4: vorType = global::FlightControl.Data.Database.Vor.VorType.TACAN; break;
				case 5: vorType = global::FlightControl.Data.Database.Vor.VorType.VORTAC; break;
				// Any other integer, such as 6 or -1, is reported through ThrowEnumException
				// instead of being cast to an undefined VorType value.
				default: source.ThrowEnumException(typeof (global::FlightControl.Data.Database.Vor.VorType), key2); break;
				}
				var tmpVorType = vorType;
				value.Type = tmpVorType;
			break;
			case 11:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				var tmpBoolean3 = source.ReadBoolean();
				value.Tacan = tmpBoolean3;
			break;
			case 12:
				// Field 12 reuses primaryText with the same reference protocol as field 1. Ident
				// already holds its own reference, so overwriting the slot leaves it unaffected.
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				if (source.WireType == global::AqlaSerializer.WireType.Null) {
					primaryText = null;
				} else {
					options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
					next = null;
					key2 = -1;
					type = typeof(string);
					returnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref next, source, ref type, options, ref key2, true);
					obj = next;
					if (returnValue.ShouldRead) {
						if (key2 >= 0) {
							options = global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
							next = global::AqlaSerializer.ProtoReader.ReadObject(next, key2, source);
							primaryText = (string)next;
						} else if (returnValue.IsDynamic) {
							if (source.TryReadBuiltinType(ref next, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
								options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
								primaryText = (string)next;
							} else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
						} else if (returnValue.IsLateReference) {
							throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
						} else {
							primaryText = source.ReadString();
							next = primaryText;
						}
					}
					global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(next, returnValue, source, obj, type, options);
					if (!returnValue.ShouldRead) primaryText = (string)next;
				}
				text = primaryText;
				// The result goes to Region, independent of whatever field 1 stored in the same
				// slot earlier.
				value.Region = text;
			break;
			case 101:
				// Field 101 uses secondaryText, with the obj/next roles of field 2: obj is the
				// working value and next the original.
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				if (source.WireType == global::AqlaSerializer.WireType.Null) {
					secondaryText = null;
				} else {
					options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
					obj = null;
					key2 = -1;
					type = typeof(string);
					returnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, source, ref type, options, ref key2, true);
					next = obj;
					if (returnValue.ShouldRead) {
						if (key2 >= 0) {
							options = global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
							obj = global::AqlaSerializer.ProtoReader.ReadObject(obj, key2, source);
							secondaryText = (string)obj;
						} else if (returnValue.IsDynamic) {
							if (source.TryReadBuiltinType(ref obj, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
								options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
								secondaryText = (string)obj;
							} else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
						} else if (returnValue.IsLateReference) {
							throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
						} else {
							secondaryText = source.ReadString();
							obj = secondaryText;
						}
					}
					// The argument order matches field 2: obj is the working value and next the
					// pre-read value.
					global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, returnValue, source, next, type, options);
					if (!returnValue.ShouldRead) secondaryText = (string)obj;
				}
				text = secondaryText;
				// The result is stored in SourceFile, a single string separate from the
				// SourceFiles list read in field 102.
				value.SourceFile = text;
			break;
			case 102:
				if (value == null || !(value is global::FlightControl.Data.Database.Vor)) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				// oldSourceFiles remembers the list currently on the Vor, so that at the end the
				// setter runs only if a different list instance results.
				global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile> oldSourceFiles, newSourceFiles;
				var tmpList = oldSourceFiles = value.SourceFiles;
				// An explicit null on the wire replaces the whole list with null.
				if (source.WireType == global::AqlaSerializer.WireType.Null) {
					tmpList = null;
				} else {
					// Unlike the string fields, LateSet is absent here. next starts as the
					// existing list so ReadNetObject_Start can take it into account.
					options = global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
					next = tmpList;
					key2 = -1;
					type = typeof(global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>);
					returnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref next, source, ref type, options, ref key2, true);
					obj = next;
					if (returnValue.ShouldRead) {
						if (key2 >= 0) {
							// When a model key is given, the whole list is read by ReadObject for
							// that key, bypassing the item loop below.
							next = global::AqlaSerializer.ProtoReader.ReadObject(next, key2, source);
							tmpList = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)next;
						} else if (returnValue.IsDynamic) {
							if (source.TryReadBuiltinType(ref next, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
								options = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
								tmpList = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)next;
							} else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
						} else if (returnValue.IsLateReference) {
							throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
						} else {
							// appendToExisting keeps its default of false, so an existing list is
							// always cleared below. Incoming items replace the old entries rather
							// than extending them.
							bool appendToExisting = default(bool);
							// The list field's wire type is recorded before StartSubItem moves
							// into the nested data. A String wire type selects the packed reading
							// loop.
							bool packed = source.WireType == global::AqlaSerializer.WireType.String;
							global::AqlaSerializer.SubItemToken listToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
							bool skipped;
							// This loop skips any fields other than 1 at the start of the list
							// message. If the message ends first (header 0), the loop breaks with
							// no item positioned, and the result is an empty list.
							do {
								skipped = false;
								if (!source.TryReadFieldHeader(1)) {
									if (source.ReadFieldHeader() == 0) break;
									source.SkipField();
									skipped = true;
								}
							} while (skipped);
							// A missing list is created and registered with the reader. An
							// existing one is registered as the object for this reference and then
							// emptied.
							if (tmpList == null) {
								global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile> __obj = new global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>();
								global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
								tmpList = __obj;
								global::AqlaSerializer.ProtoReader.NoteObject(tmpList, source);
							} else if (!appendToExisting) {
								global::AqlaSerializer.ProtoReader.NoteObject(tmpList, source);
								tmpList.Clear();
							}
							// Items are present only when the skip loop stopped on field 1.
							if (source.FieldNumber == 1) {
								global::AqlaSerializer.WireType packedWireType;
								global::FlightControl.Data.Database.SourceFile item;
								global::AqlaSerializer.NetObjectHelpers.ReadReturnValue itemReturnValue;
								int itemKey;
								global::System.Type itemType;
								global::AqlaSerializer.BclHelpers.NetObjectOptions itemOptions;
								object oldItemValue, itemValue;
								int lateKey;
								global::AqlaSerializer.SubItemToken lateToken;
								// Packed form: items follow one another inside a single block and
								// are read while HasSubValue reports more data of the recorded
								// wire type.
								if (packed) {
									packedWireType = source.WireType;
									do {
										// item is reset to null on each pass, so nothing from the
										// previous element carries over. ReadNetObject_Start
										// changes only itemValue, never item.
										item = null;
										// A Null wire type adds a null entry to the list instead
										// of skipping it.
										if (source.WireType == global::AqlaSerializer.WireType.Null) item = null;
										else {
											itemOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
											itemValue = item;
											// itemKey starts at 70, the same key this code passes
											// to NoteLateReference for SourceFile.
											// ReadNetObject_Start may change it, and only an
											// unchanged 70 takes the direct path below.
											itemKey = 70;
											itemType = typeof(global::FlightControl.Data.Database.SourceFile);
											itemReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, source, ref itemType, itemOptions, ref itemKey, true);
											oldItemValue = itemValue;
											if (itemReturnValue.ShouldRead) {
												if (itemKey >= 0) {
													if (itemKey == 70) {
														// A late reference means the item's data comes later
														// in the stream. An empty SourceFile is created now,
														// registered with NoteObject and tagged with
														// NoteLateReference under key 70.
														if (itemReturnValue.IsLateReference) {
															// The late-reference id is either a bare integer or
															// wrapped in a length-delimited sub-item. The
															// wrapped form may also be empty, in which case no
															// id is read.
															if (source.WireType != global::AqlaSerializer.WireType.String) {
																lateKey = source.ReadInt32() - 1;
																// Since item is still null from the top of this
																// pass, the else branch is the one that constructs
																// the placeholder.
																if (item as global::FlightControl.Data.Database.SourceFile != null) {
																	if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																	global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																	global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																} else {
																	global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																	global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																	item = __obj;
																	global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																}
															} else {
																// On the wrapped form, EndSubItem runs on both paths
																// so the reader ends up positioned after the
																// wrapper.
																lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
																if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source)) {
																	global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
																	if (item as global::FlightControl.Data.Database.SourceFile != null) {
																		if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																		global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																	} else {
																		global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																		item = __obj;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																	}
																} else {
																	lateKey = source.ReadInt32() - 1;
																	global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
																	if (item as global::FlightControl.Data.Database.SourceFile != null) {
																		if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																		global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																	} else {
																		global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																		item = __obj;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																	}
																}
															}
															// itemValue mirrors item so that ReadNetObject_End
															// sees the placeholder as the read value.
															itemValue = item;
														} else {
															// In the normal case, the SourceFile body is decoded
															// by the Read overload for SourceFile, which is
															// given the null item.
															item = Read(item, source);
															itemValue = item;
														}
													} else {
														// When ReadNetObject_Start picks any other model
														// key, the item is read through ReadObject and cast
														// back to SourceFile.
														itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, source);
														item = (global::FlightControl.Data.Database.SourceFile)itemValue;
													}
												} else if (itemReturnValue.IsDynamic) {
													if (source.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true)) {
														itemOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
														item = (global::FlightControl.Data.Database.SourceFile)itemValue;
													} else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
												} else if (itemReturnValue.IsLateReference) {
													// A late reference without a model key is handled
													// exactly as under key 70, including the
													// NoteLateReference call with key 70.
													if (source.WireType != global::AqlaSerializer.WireType.String) {
														lateKey = source.ReadInt32() - 1;
														if (item as global::FlightControl.Data.Database.SourceFile != null) {
															if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
															global::AqlaSerializer.ProtoReader.NoteObject(item, source);
															global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
														} else {
															global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
															global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
															item = __obj;
															global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
														}
													} else {
														lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
														if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source)) {
															global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
															if (item as global::FlightControl.Data.Database.SourceFile != null) {
																if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
															} else {
																global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																item = __obj;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
															}
														} else {
															lateKey = source.ReadInt32() - 1;
															global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
															if (item as global::FlightControl.Data.Database.SourceFile != null) {
																if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
															} else {
																global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																item = __obj;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
															}
														}
													}
													itemValue = item;
												} else throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
											}
											// This completes reference tracking for the item. When
											// ShouldRead was false, itemValue carries a SourceFile
											// seen earlier, which the next line adopts.
											global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemReturnValue, source, oldItemValue, itemType, itemOptions);
											if (!itemReturnValue.ShouldRead) item = (global::FlightControl.Data.Database.SourceFile)itemValue;
										}
										// Every decoded entry, null included, is appended in
										// stream order.
										tmpList.Add(item);
									} while (global::AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
								} else {
									// Unpacked form: each item carries its own field-1 header, and
									// reading continues for as long as the next header is field 1.
									do {
										item = null;
										if (source.WireType == global::AqlaSerializer.WireType.Null) item = null;
										else {
											itemOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
											itemValue = item;
											itemKey = 70;
											itemType = typeof(global::FlightControl.Data.Database.SourceFile);
											itemReturnValue = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, source, ref itemType, itemOptions, ref itemKey, true);
											oldItemValue = itemValue;
											if (itemReturnValue.ShouldRead) {
												if (itemKey >= 0) {
													if (itemKey == 70) {
														// Late references are handled the same way as in the
														// packed loop: a fresh placeholder is registered
														// under key 70.
														if (itemReturnValue.IsLateReference) {
															if (source.WireType != global::AqlaSerializer.WireType.String) {
																lateKey = source.ReadInt32() - 1;
																if (item as global::FlightControl.Data.Database.SourceFile != null) {
																	if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																	global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																	global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																} else {
																	global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																	global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																	item = __obj;
																	global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																}
															} else {
																lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
																if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source)) {
																	global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
																	if (item as global::FlightControl.Data.Database.SourceFile != null) {
																		if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																		global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																	} else {
																		global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																		item = __obj;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																	}
																} else {
																	lateKey = source.ReadInt32() - 1;
																	global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
																	if (item as global::FlightControl.Data.Database.SourceFile != null) {
																		if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																		global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																	} else {
																		global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																		global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																		item = __obj;
																		global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
																	}
																}
															}
															itemValue = item;
														} else {
															// As in the packed loop, the item body is decoded
															// through the SourceFile overload of Read.
															item = Read(item, source);
															itemValue = item;
														}
													} else {
														itemValue = global::AqlaSerializer.ProtoReader.ReadObject(itemValue, itemKey, source);
														item = (global::FlightControl.Data.Database.SourceFile)itemValue;
													}
												} else if (itemReturnValue.IsDynamic) {
													if (source.TryReadBuiltinType(ref itemValue, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true)) {
														itemOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference;
														item = (global::FlightControl.Data.Database.SourceFile)itemValue;
													} else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
												} else if (itemReturnValue.IsLateReference) {
													if (source.WireType != global::AqlaSerializer.WireType.String) {
														lateKey = source.ReadInt32() - 1;
														if (item as global::FlightControl.Data.Database.SourceFile != null) {
															if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
															global::AqlaSerializer.ProtoReader.NoteObject(item, source);
															global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
														} else {
															global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
															global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
															item = __obj;
															global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
														}
													} else {
														lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(source);
														if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, source)) {
															global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
															if (item as global::FlightControl.Data.Database.SourceFile != null) {
																if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
															} else {
																global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																item = __obj;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
															}
														} else {
															lateKey = source.ReadInt32() - 1;
															global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, source);
															if (item as global::FlightControl.Data.Database.SourceFile != null) {
																if (item == null) throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type SourceFile; late references are not supported on surrogate serializers and tuples.");
																global::AqlaSerializer.ProtoReader.NoteObject(item, source);
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
															} else {
																global::FlightControl.Data.Database.SourceFile __obj = new global::FlightControl.Data.Database.SourceFile();
																global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
																item = __obj;
																global::AqlaSerializer.ProtoReader.NoteLateReference(70, item, source);
															}
														}
													}
													itemValue = item;
												} else throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
											}
											// Same per-item completion as in the packed loop,
											// adopting an earlier-seen SourceFile when nothing new
											// was read.
											global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemReturnValue, source, oldItemValue, itemType, itemOptions);
											if (!itemReturnValue.ShouldRead) item = (global::FlightControl.Data.Database.SourceFile)itemValue;
										}
										// Entries are appended in the order their field-1 headers
										// appear.
										tmpList.Add(item);
									} while (source.TryReadFieldHeader(1));
								}
							}
							// Closes the list sub-item opened before the skip loop. next is set to
							// the filled list so that ReadNetObject_End registers it.
							global::AqlaSerializer.ProtoReader.EndSubItem(listToken, source);
							next = tmpList;
						}
					}
					// Finishes reference tracking for the list as a whole. With ShouldRead false,
					// the list is an instance already seen in the stream and is taken as is,
					// without clearing.
					global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(next, returnValue, source, obj, type, options);
					if (!returnValue.ShouldRead) tmpList = (global::System.Collections.Generic.List<global::FlightControl.Data.Database.SourceFile>)next;
				}
				newSourceFiles = tmpList;
				// The setter runs only when the instance changed. For example, if the Vor already
				// held a list, that same list is cleared and refilled in place, and no setter call
				// is made.
				if (!global::System.Object.ReferenceEquals(oldSourceFiles, newSourceFiles)) value.SourceFiles = newSourceFiles;
			break;
			default:
				// Unknown field numbers still ensure the Vor exists. SkipField then consumes the
				// payload according to its wire type so the next header lines up.
				if (value == null) {
					global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
					global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
					value = __obj;
				}
				source.SkipField();
				break;
			}
		}
		// A message with no fields still yields a registered, default-constructed Vor rather than
		// null.
		if (value == null) {
			global::FlightControl.Data.Database.Vor __obj = new global::FlightControl.Data.Database.Vor();
			global::AqlaSerializer.ProtoReader.NoteObject(__obj, source);
			value = __obj;
		}
		// Closes the sub-item opened at the start, so the caller can continue reading the
		// enclosing message.
		global::AqlaSerializer.ProtoReader.EndSubItem(token, source);
		// Returns the populated instance, which is the newly created one when the argument was
		// null.
		return value;
	}
}
