/*
 * Rebuilds a FlightControl Database object graph from an AqlaSerializer ProtoReader, with the
 * Database as the root of the read. ReadRoot opens the root sub-item and header, then lets
 * NetObjectHelpers.ReadNetObject_Start sort the stream into one of several cases: null, an object
 * already read, a contract-typed object, a dynamic built-in value, a late reference, or an inline
 * message. Only in the inline case does it walk the field headers itself, mapping each known field
 * number to one Database property. Nested DatabaseMain values, dictionary entries and WeatherTheme
 * items are handed to Read overloads of this class. The locals text, fieldText, intArray,
 * listBuffer and arrayIndex are declared once and shared by all field blocks. Each StartSubItem is
 * matched by an EndSubItem on its non-throwing paths, and they close in reverse order with the
 * root footer and token last.
 */
using System;

	public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel
	{
		#region Output

		/// <summary>
		/// Reads one Database as the top-level object of a stream. value is an instance to fill, or
		/// null. Use the returned reference rather than the argument, because it can be a newly
		/// created instance, an object resolved through reference tracking, or null when the stream
		/// holds null. Throws ProtoException for a dynamic type that is not a contract type, for
		/// late references to strings, arrays or collections, for an int array longer than 500000,
		/// and for a DatabaseMain or WeatherTheme that carries no type information.
		/// </summary>
		static FlightControl.Data.Database.Database ReadRoot(FlightControl.Data.Database.Database value, AqlaSerializer.ProtoReader source)
		{
			// text holds the decoded string and fieldText the copy that is stored in the property
			// or list. Every string block sets text in both its Null and non-Null branches before
			// copying it, so a string from an earlier field or item is never carried into the next
			// one.
			string text = null, fieldText = null;
			// Holds the MagneticVariation array of field 111 between the reference handling and
			// the property assignment. It is null when that field's wire type is Null.
			int[] intArray = null;
			// Growable buffer used only when field 111 gives no usable length, that is no field 3
			// or a negative one. Its items are copied into an exact-size array once the sub-item
			// is closed.
			System.Collections.Generic.List<int> listBuffer = null;
			// Next write position in the pre-sized array of field 111. It starts at the offset of
			// 0 and advances by one per item.
			int arrayIndex = 0;
			// ExpectRoot must run before anything else is read. The root sub-item and header
			// opened next are closed in the opposite order just before the method returns: first
			// the footer, then the token.
			AqlaSerializer.ProtoReader.ExpectRoot(source);
			AqlaSerializer.SubItemToken rootToken = AqlaSerializer.ProtoReader.StartSubItem(source);
			// rootHeader is kept until ReadOwnFooter, which receives it back at the end of the
			// method.
			int rootHeader = AqlaSerializer.RootHelpers.ReadOwnHeader(true, source);
			// A Null wire type at the root means the stream stores no object. The result is null
			// whatever instance the caller passed in, and only the footer and token are read after
			// this.
			if (source.WireType == AqlaSerializer.WireType.Null)
			{
				value = null;
			}
			else
			{
				int rootTypeKey;
				System.Type rootType;
				// AsReference lets the root be a reference to an object already read, and
				// UseConstructor lets a new instance be constructed. LateSet is added only in the
				// dynamic branch below, and whichever options are current at the end go to
				// ReadNetObject_End.
				AqlaSerializer.BclHelpers.NetObjectOptions rootOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
				AqlaSerializer.NetObjectHelpers.ReadReturnValue rootResult;
				object rootOriginal;
				object rootValue = value;
				// rootTypeKey starts at -1 and rootType at Database. ReadNetObject_Start can
				// change both through ref, which is how a contract-type key or a dynamic type
				// reaches the branches below.
				rootTypeKey = -1;
				rootType = typeof(FlightControl.Data.Database.Database);
				// Decides how the root is encoded. When ShouldRead is false the value is already
				// known and only ReadNetObject_End follows. Otherwise the cases are checked in
				// order: a non-negative key, then IsDynamic, then IsLateReference, and last an
				// inline message read field by field.
				rootResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref rootValue, source, ref rootType, rootOptions,
				ref rootTypeKey, true);
				// rootOriginal keeps what Start returned. It is passed to ReadNetObject_End
				// together with the final rootValue.
				rootOriginal = rootValue;
				if (rootResult.ShouldRead)
				{
					// A non-negative key means the stream names a contract type.
					// ProtoReader.ReadObject reads the whole object and the result is cast to
					// Database, so a key for an unrelated type ends in an InvalidCastException.
					if (rootTypeKey >= 0)
					{
						rootValue = AqlaSerializer.ProtoReader.ReadObject(rootValue, rootTypeKey, source);
						value = (FlightControl.Data.Database.Database)rootValue;
					}
					else if (rootResult.IsDynamic)
					{
						// Dynamic root: only a value that TryReadBuiltinType can read for
						// rootType's type code is accepted, and the result is still cast to
						// Database. Anything else stops the read with a ProtoException that names
						// the type.
						if (source.TryReadBuiltinType(ref rootValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(rootType),
						true))
						{
							rootOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
							value = (FlightControl.Data.Database.Database)rootValue;
						}
						else
						{
							throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + rootType.Name);
						}
					}
					else
					{
						int fieldNumber;
						AqlaSerializer.SubItemToken token;
						// Late reference: an instance is reused or created, noted, and handed to
						// NoteLateReference with key 40. None of its fields are read in this
						// method.
						if (rootResult.IsLateReference)
						{
							// There are two encodings. A non-String wire type carries one integer,
							// read with ReadInt32. A String wire type wraps an optional integer in
							// a sub-item that is opened and closed here.
							if (source.WireType != AqlaSerializer.WireType.String)
							{
								fieldNumber = (source.ReadInt32() - 1);
								// A caller-supplied instance is noted and reused as it is.
								// Otherwise a new Database is created and noted. In both cases the
								// instance is then registered with NoteLateReference under key 40.
								if (value as FlightControl.Data.Database.Database != null)
								{
									if (value == null)
									{
										throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type Database; late references are not supported on surrogate serializers and tuples.");
									}
									AqlaSerializer.ProtoReader.NoteObject(value, source);
									AqlaSerializer.ProtoReader.NoteLateReference(40, value, source);
								}
								else
								{
									FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
									AqlaSerializer.ProtoReader.NoteObject(created, source);
									value = created;
									AqlaSerializer.ProtoReader.NoteLateReference(40, value, source);
								}
							}
							else
							{
								// The wrapped sub-item may be empty. HasSubValue with Variant
								// tells whether an integer follows: when none does, the sub-item
								// is closed at once; otherwise the integer is consumed before
								// closing, so the reader ends past the sub-item either way.
								token = AqlaSerializer.ProtoReader.StartSubItem(source);
								if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
								{
									AqlaSerializer.ProtoReader.EndSubItem(token, source);
									if (value as FlightControl.Data.Database.Database != null)
									{
										if (value == null)
										{
											throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type Database; late references are not supported on surrogate serializers and tuples.");
										}
										AqlaSerializer.ProtoReader.NoteObject(value, source);
										AqlaSerializer.ProtoReader.NoteLateReference(40, value, source);
									}
									else
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
										AqlaSerializer.ProtoReader.NoteLateReference(40, value, source);
									}
								}
								else
								{
									fieldNumber = (source.ReadInt32() - 1);
									AqlaSerializer.ProtoReader.EndSubItem(token, source);
									if (value as FlightControl.Data.Database.Database != null)
									{
										if (value == null)
										{
											throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type Database; late references are not supported on surrogate serializers and tuples.");
										}
										AqlaSerializer.ProtoReader.NoteObject(value, source);
										AqlaSerializer.ProtoReader.NoteLateReference(40, value, source);
									}
									else
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
										AqlaSerializer.ProtoReader.NoteLateReference(40, value, source);
									}
								}
							}
							// rootValue has to follow value here so that ReadNetObject_End below
							// receives the late-reference instance and not the object Start
							// returned.
							rootValue = value;
						}
						else
						{
							// Inline message: the root's own sub-item is opened, and headers are
							// read until ReadFieldHeader returns 0 at its end.
							token = AqlaSerializer.ProtoReader.StartSubItem(source);
							// Each known field number has one block below. A block runs only when
							// its number matches; it sets one property and continues with the next
							// header. A number that matches no block falls through every test and
							// is skipped at the bottom of the loop.
							while ((fieldNumber = source.ReadFieldHeader()) > 0)
							{
								int number;
								if (fieldNumber != 1)
								{
								}
								else
								{
									// The Database is created lazily on the first field, so a
									// caller-supplied instance is filled in place. A new object is
									// noted before any of its fields are read. The same guard
									// opens every field block.
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 1 is a plain Int32 assigned directly to
									// DatabaseVersion, with no null or reference handling.
									number = source.ReadInt32();
									value.DatabaseVersion = number;
									continue;
								}
								System.DateTime dateTime;
								if (fieldNumber != 2)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 2 is decoded by BclHelpers.ReadDateTime and stored in
									// DatabaseGenerationTime as it comes back.
									dateTime = AqlaSerializer.BclHelpers.ReadDateTime(source);
									value.DatabaseGenerationTime = dateTime;
									continue;
								}
								// Locals for the reference-aware read of a nested value. They are
								// declared once here and reused by every later field block from 11
								// to 131, and each block sets them again before use.
								int typeKey;
								System.Type type;
								AqlaSerializer.BclHelpers.NetObjectOptions options;
								AqlaSerializer.NetObjectHelpers.ReadReturnValue result;
								object objectValue;
								object original;
								if (fieldNumber != 11)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 11: a Null wire type stores null in
									// FlightSimulatorName. Otherwise the string goes through
									// ReadNetObject_Start, so the stream may hold a reference to a
									// string that was already read.
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										text = null;
									}
									else
									{
										// String options start with LateSet. The contract-key
										// branch below drops it again, so ReadNetObject_End sees
										// the options that match how the value was actually read.
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
										objectValue = null;
										// objectValue starts at null and typeKey at -1. Unlike
										// Main, a string is never read into an existing value.
										typeKey = -1;
										type = typeof(string);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											// A contract key for a string field is read with
											// ProtoReader.ReadObject and cast to string. A key for
											// any other type fails at the cast.
											if (typeKey >= 0)
											{
												options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												text = (string)objectValue;
											}
											else if (result.IsDynamic)
											{
												// Dynamic strings must be readable by
												// TryReadBuiltinType. Otherwise a ProtoException
												// names the type.
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													text = (string)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												// A late reference to a string is refused with a
												// ProtoException. Otherwise the plain string is
												// read, and it is also stored in objectValue so that
												// ReadNetObject_End receives it.
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												}
												text = source.ReadString();
												objectValue = text;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										// When ShouldRead was false, the string is the one that
										// ReadNetObject_End left in objectValue, not one read in
										// this block.
										if (!result.ShouldRead)
										{
											text = (string)objectValue;
										}
									}
									// The property is assigned even when text is null, so a Null
									// field clears any name the caller's instance already had.
									fieldText = text;
									value.FlightSimulatorName = fieldText;
									continue;
								}
								if (fieldNumber != 12)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 12 follows the same steps as field 11 and stores the
									// result, possibly null, in FlightSimulatorVersion.
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										text = null;
									}
									else
									{
										// Options, objectValue, typeKey and type are all reset
										// here. The shared locals still hold whatever the previous
										// field left in them.
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
										objectValue = null;
										typeKey = -1;
										type = typeof(string);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												text = (string)objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													text = (string)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												// As with field 11, a late reference to this string
												// throws rather than being deferred.
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												}
												text = source.ReadString();
												objectValue = text;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											text = (string)objectValue;
										}
									}
									fieldText = text;
									value.FlightSimulatorVersion = fieldText;
									continue;
								}
								if (fieldNumber != 13)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 13 repeats the string read of field 11 and stores the
									// result in FlightSimulatorMainPath; Null stores null.
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										text = null;
									}
									else
									{
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
										objectValue = null;
										typeKey = -1;
										type = typeof(string);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												text = (string)objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													text = (string)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												}
												text = source.ReadString();
												objectValue = text;
											}
										}
										// ReadNetObject_End always runs after a non-Null string,
										// whether or not ShouldRead was true.
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											text = (string)objectValue;
										}
									}
									fieldText = text;
									value.FlightSimulatorMainPath = fieldText;
									continue;
								}
								if (fieldNumber != 14)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 14 repeats the string read of field 11 and stores the
									// result in FlightSimulatorSceneryPath.
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										text = null;
									}
									else
									{
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
										objectValue = null;
										typeKey = -1;
										type = typeof(string);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												text = (string)objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													text = (string)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												}
												text = source.ReadString();
												objectValue = text;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											text = (string)objectValue;
										}
									}
									fieldText = text;
									value.FlightSimulatorSceneryPath = fieldText;
									continue;
								}
								if (fieldNumber != 15)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 15 repeats the string read of field 11 and stores the
									// result in FlightSimulatorAppDataPath.
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										text = null;
									}
									else
									{
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
										objectValue = null;
										typeKey = -1;
										type = typeof(string);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												text = (string)objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													text = (string)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												}
												text = source.ReadString();
												objectValue = text;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											text = (string)objectValue;
										}
									}
									fieldText = text;
									value.FlightSimulatorAppDataPath = fieldText;
									continue;
								}
								if (fieldNumber != 21)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 21 repeats the string read of field 11 and stores the
									// result in NavDataProvider.
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										text = null;
									}
									else
									{
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
										objectValue = null;
										typeKey = -1;
										type = typeof(string);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												text = (string)objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													text = (string)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
												}
												text = source.ReadString();
												objectValue = text;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											text = (string)objectValue;
										}
									}
									fieldText = text;
									value.NavDataProvider = fieldText;
									continue;
								}
								if (fieldNumber != 22)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 22 reuses the number local from field 1 and stores the
									// Int32 in NavDataAiracCycle without reference handling.
									number = source.ReadInt32();
									value.NavDataAiracCycle = number;
									continue;
								}
								if (fieldNumber != 23)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// Field 23 is another plain Int32, stored in NavDataRevision.
									number = source.ReadInt32();
									value.NavDataRevision = number;
									continue;
								}
								FlightControl.Data.Database.DatabaseMain newMain;
								FlightControl.Data.Database.DatabaseMain originalMain;
								FlightControl.Data.Database.DatabaseMain main;
								AqlaSerializer.SubItemToken itemToken;
								if (fieldNumber != 101)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// main starts as the instance already in value.Main, and
									// originalMain remembers it. A nested read can therefore fill
									// the existing object, and the setter is skipped when the
									// reference does not change.
									main = (originalMain = value.Main);
									// A Null wire type yields null. The setter then runs only if
									// Main was not null before, because the reference check below
									// compares it with the original.
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										main = null;
									}
									else
									{
										// No LateSet here. typeKey starts at 41 instead of -1, and
										// 41 is the key tested below to choose the local Read
										// overload for DatabaseMain.
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
										objectValue = main;
										typeKey = 41;
										type = typeof(FlightControl.Data.Database.DatabaseMain);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												// With key 41 the value is either a late reference
												// or an inline DatabaseMain read by the Read
												// overload. Any other key goes to
												// ProtoReader.ReadObject and is cast to
												// DatabaseMain.
												if (typeKey == 41)
												{
													// The keyed late reference uses the same two
													// encodings as the root's late reference. It reuses
													// the existing main or creates a new DatabaseMain,
													// notes it, and registers it under 41.
													if (result.IsLateReference)
													{
														if (source.WireType != AqlaSerializer.WireType.String)
														{
															number = (source.ReadInt32() - 1);
															if (main as FlightControl.Data.Database.DatabaseMain != null)
															{
																if (main == null)
																{
																	throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples.");
																}
																AqlaSerializer.ProtoReader.NoteObject(main, source);
																AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
															}
															else
															{
																FlightControl.Data.Database.DatabaseMain createdMain = new FlightControl.Data.Database.DatabaseMain();
																AqlaSerializer.ProtoReader.NoteObject(createdMain, source);
																main = createdMain;
																AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
															}
														}
														else
														{
															itemToken = AqlaSerializer.ProtoReader.StartSubItem(source);
															if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
															{
																AqlaSerializer.ProtoReader.EndSubItem(itemToken, source);
																if (main as FlightControl.Data.Database.DatabaseMain != null)
																{
																	if (main == null)
																	{
																		throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples.");
																	}
																	AqlaSerializer.ProtoReader.NoteObject(main, source);
																	AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
																}
																else
																{
																	FlightControl.Data.Database.DatabaseMain createdMain = new FlightControl.Data.Database.DatabaseMain();
																	AqlaSerializer.ProtoReader.NoteObject(createdMain, source);
																	main = createdMain;
																	AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
																}
															}
															else
															{
																number = (source.ReadInt32() - 1);
																AqlaSerializer.ProtoReader.EndSubItem(itemToken, source);
																if (main as FlightControl.Data.Database.DatabaseMain != null)
																{
																	if (main == null)
																	{
																		throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples.");
																	}
																	AqlaSerializer.ProtoReader.NoteObject(main, source);
																	AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
																}
																else
																{
																	FlightControl.Data.Database.DatabaseMain createdMain = new FlightControl.Data.Database.DatabaseMain();
																	AqlaSerializer.ProtoReader.NoteObject(createdMain, source);
																	main = createdMain;
																	AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
																}
															}
														}
														objectValue = main;
													}
													else
													{
														// The existing main is passed in so Read can fill
														// it. Read's return value replaces main, and that
														// return value is what the reference check compares.
														main = Read(main, source);
														objectValue = main;
													}
												}
												else
												{
													objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
													main = (FlightControl.Data.Database.DatabaseMain)objectValue;
												}
											}
											else if (result.IsDynamic)
											{
												// Dynamic values must be built-in types readable by
												// TryReadBuiltinType and are then cast to
												// DatabaseMain. Otherwise a ProtoException names the
												// type.
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													main = (FlightControl.Data.Database.DatabaseMain)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else if (result.IsLateReference)
											{
												// A late reference without a key is handled exactly
												// like the keyed one above, and is still registered
												// under 41.
												if (source.WireType != AqlaSerializer.WireType.String)
												{
													number = (source.ReadInt32() - 1);
													if (main as FlightControl.Data.Database.DatabaseMain != null)
													{
														if (main == null)
														{
															throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples.");
														}
														AqlaSerializer.ProtoReader.NoteObject(main, source);
														AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
													}
													else
													{
														FlightControl.Data.Database.DatabaseMain createdMain = new FlightControl.Data.Database.DatabaseMain();
														AqlaSerializer.ProtoReader.NoteObject(createdMain, source);
														main = createdMain;
														AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
													}
												}
												else
												{
													itemToken = AqlaSerializer.ProtoReader.StartSubItem(source);
													if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
													{
														AqlaSerializer.ProtoReader.EndSubItem(itemToken, source);
														if (main as FlightControl.Data.Database.DatabaseMain != null)
														{
															if (main == null)
															{
																throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples.");
															}
															AqlaSerializer.ProtoReader.NoteObject(main, source);
															AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
														}
														else
														{
															FlightControl.Data.Database.DatabaseMain createdMain = new FlightControl.Data.Database.DatabaseMain();
															AqlaSerializer.ProtoReader.NoteObject(createdMain, source);
															main = createdMain;
															AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
														}
													}
													else
													{
														number = (source.ReadInt32() - 1);
														AqlaSerializer.ProtoReader.EndSubItem(itemToken, source);
														if (main as FlightControl.Data.Database.DatabaseMain != null)
														{
															if (main == null)
															{
																throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples.");
															}
															AqlaSerializer.ProtoReader.NoteObject(main, source);
															AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
														}
														else
														{
															FlightControl.Data.Database.DatabaseMain createdMain = new FlightControl.Data.Database.DatabaseMain();
															AqlaSerializer.ProtoReader.NoteObject(createdMain, source);
															main = createdMain;
															AqlaSerializer.ProtoReader.NoteLateReference(41, main, source);
														}
													}
												}
												objectValue = main;
											}
											else
											{
												// Reached when ShouldRead was true but there was no
												// key, no dynamic type and no late reference.
												// DatabaseMain has no plain inline form here, so the
												// read stops with a ProtoException.
												throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											main = (FlightControl.Data.Database.DatabaseMain)objectValue;
										}
									}
									// The setter is called only when the resulting reference
									// differs from the original. Example: a Main filled in place
									// by Read keeps its reference, so value.Main is not
									// reassigned.
									newMain = main;
									if (!object.ReferenceEquals(originalMain, newMain))
									{
										value.Main = newMain;
									}
									continue;
								}
								// Locals for the int array of field 111. The array is read either
								// into a pre-sized buffer or through listBuffer.
								int[] magneticVariation;
								int[] existingArray;
								int[] arrayBuffer;
								System.Nullable<int> arrayLength;
								int offset;
								int reservedKey;
								bool packed, readAgain;
								AqlaSerializer.WireType packedWireType;
								int arrayItem;
								if (fieldNumber != 111)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// A Null wire type makes intArray null, and MagneticVariation
									// is then set to null below.
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										intArray = null;
									}
									else
									{
										// Arrays are read without LateSet. type is int[] and
										// typeKey is -1, so only a key supplied by the stream
										// leads to ReadObject.
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
										objectValue = null;
										typeKey = -1;
										type = typeof(int[]);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												intArray = (int[])objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													intArray = (int[])objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												// A late reference to an int array throws. Otherwise
												// the array is read inline from its own sub-item.
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type Int32[]");
												}
												// existingArray stays null and offset is set to 0
												// below, so the read builds a fresh array and does
												// not append to value.MagneticVariation.
												existingArray = null;
												arrayBuffer = null;
												arrayLength = null;
												reservedKey = -1;
												// A String wire type on the array field marks items
												// as packed. The flag is taken before StartSubItem
												// changes the reader's position.
												packed = source.WireType == AqlaSerializer.WireType.String;
												itemToken = AqlaSerializer.ProtoReader.StartSubItem(source);
												// Reads headers until items (field 1) appear. Field
												// 3 supplies the length and the scan continues; any
												// other field is skipped; header 0 ends the sub-item
												// with no items. The reader stops positioned on the
												// first item's header when one exists.
												do
												{
													readAgain = false;
													if (source.TryReadFieldHeader(3))
													{
														arrayLength = new System.Nullable<int>(source.ReadInt32());
														readAgain = true;
													}
													else if (!source.TryReadFieldHeader(1))
													{
														if (source.ReadFieldHeader() == 0)
														{
															break;
														}
														source.SkipField();
														readAgain = true;
													}
												}
												while (readAgain);
												// Only a present, non-negative length pre-sizes the
												// array. Example: length 3 allocates int[3] and the
												// items fill indexes 0, 1 and 2. A missing length or
												// -1 takes the listBuffer path instead.
												if (arrayLength.GetValueOrDefault() >= 0 && arrayLength.HasValue)
												{
													// A length of 500000 is accepted and 500001 throws,
													// before any memory is allocated. The message names
													// MetaType.ArrayLengthReadLimit.
													if (arrayLength.Value > 500000)
													{
														throw new AqlaSerializer.ProtoException("Total array length " + arrayLength.Value + " exceeded the limit " + 500000 + ", " + "set MetaType.ArrayLengthReadLimit");
													}
													offset = 0;
													arrayBuffer = new int[offset + arrayLength.Value];
													// The pre-sized array is noted as soon as it exists,
													// before any item is read.
													AqlaSerializer.ProtoReader.NoteObject(arrayBuffer, source);
													if (offset != 0)
													{
														existingArray.CopyTo(arrayBuffer, 0);
													}
													arrayIndex = offset;
												}
												else
												{
													// Without a length the final array cannot exist yet,
													// so a note slot is reserved now and filled later
													// with NoteReservedTrappedObject once the size is
													// known.
													reservedKey = AqlaSerializer.ProtoReader.ReserveNoteObject(source);
													listBuffer = new System.Collections.Generic.List<int>();
												}
												// FieldNumber is 1 only when the pre-scan stopped on
												// an item header. When the pre-scan hit the end of
												// the sub-item, no items are read and the array is
												// empty or all zeros.
												if (source.FieldNumber == 1)
												{
													// Packed items share one length-delimited block, and
													// HasSubValue with the items' wire type decides
													// whether another follows.
													if (packed)
													{
														packedWireType = source.WireType;
														do
														{
															arrayItem = source.ReadInt32();
															if (arrayBuffer != null)
															{
																// With a pre-sized buffer, fewer items than the
																// announced length leave the remaining slots at 0.
																// Example: length 3 with items 4 and 5 gives {4, 5,
																// 0}.
																arrayBuffer[arrayIndex] = arrayItem;
																arrayIndex++;
															}
															else
															{
																listBuffer.Add(arrayItem);
															}
														}
														while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
													}
													else
													{
														// Unpacked items each carry their own field-1
														// header, and TryReadFieldHeader(1) both tests for
														// the next one and consumes it.
														do
														{
															arrayItem = source.ReadInt32();
															if (arrayBuffer != null)
															{
																arrayBuffer[arrayIndex] = arrayItem;
																arrayIndex++;
															}
															else
															{
																listBuffer.Add(arrayItem);
															}
														}
														while (source.TryReadFieldHeader(1));
													}
												}
												// The sub-item is closed before the list is
												// converted, so the reader is past the array in both
												// paths.
												AqlaSerializer.ProtoReader.EndSubItem(itemToken, source);
												// List path: the array is sized to exactly the
												// number of items read and stored under the reserved
												// key. Example: items 5 and 7 give int[2] {5, 7}; no
												// items give int[0].
												if (arrayBuffer == null)
												{
													offset = 0;
													arrayBuffer = new int[offset + listBuffer.Count];
													AqlaSerializer.ProtoReader.NoteReservedTrappedObject(reservedKey, arrayBuffer, source);
													if (offset != 0)
													{
														existingArray.CopyTo(arrayBuffer, 0);
													}
													listBuffer.CopyTo(arrayBuffer, offset);
												}
												intArray = arrayBuffer;
												objectValue = intArray;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											intArray = (int[])objectValue;
										}
									}
									// MagneticVariation is assigned without a reference check, so
									// its setter runs each time field 111 is read, including with
									// null.
									magneticVariation = intArray;
									value.MagneticVariation = magneticVariation;
									continue;
								}
								// Locals shared by the collection fields 121, 122 and 131: the
								// per-item read state and the packed and pre-scan flags.
								System.Collections.Generic.List<string> originalAircraftsOld;
								System.Collections.Generic.List<string> newAircraftsOld;
								System.Collections.Generic.List<string> aircraftsOld;
								bool appendToExisting;
								AqlaSerializer.NetObjectHelpers.ReadReturnValue itemResult;
								System.Type itemType;
								AqlaSerializer.BclHelpers.NetObjectOptions itemOptions;
								object itemValue, itemOriginal;
								int itemTypeKey;
								if (fieldNumber != 121)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									// aircraftsOld starts as the existing list and
									// originalAircraftsOld remembers it, the same way as for Main.
									aircraftsOld = (originalAircraftsOld = value.AircraftsOld);
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										aircraftsOld = null;
									}
									else
									{
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
										objectValue = aircraftsOld;
										typeKey = -1;
										type = typeof(System.Collections.Generic.List<string>);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												aircraftsOld = (System.Collections.Generic.List<string>)objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													aircraftsOld = (System.Collections.Generic.List<string>)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
												}
												// appendToExisting is false, so an existing list is
												// emptied and refilled rather than extended.
												appendToExisting = false;
												packed = source.WireType == AqlaSerializer.WireType.String;
												itemToken = AqlaSerializer.ProtoReader.StartSubItem(source);
												// The pre-scan here knows no length field. It skips
												// every header other than 1 until items appear or
												// the sub-item ends.
												do
												{
													readAgain = false;
													if (!source.TryReadFieldHeader(1))
													{
														if (source.ReadFieldHeader() == 0)
														{
															break;
														}
														source.SkipField();
														readAgain = true;
													}
												}
												while (readAgain);
												// A missing list is created and noted. An existing
												// one is noted, cleared and reused. Example: an
												// existing ["A","B"] with stream ["C"] ends as the
												// same instance holding ["C"], and the setter is not
												// called.
												if (aircraftsOld == null)
												{
													System.Collections.Generic.List<string> createdList = new System.Collections.Generic.List<string>();
													AqlaSerializer.ProtoReader.NoteObject(createdList, source);
													aircraftsOld = createdList;
													AqlaSerializer.ProtoReader.NoteObject(aircraftsOld, source);
												}
												else if (!appendToExisting)
												{
													AqlaSerializer.ProtoReader.NoteObject(aircraftsOld, source);
													aircraftsOld.Clear();
												}
												if (source.FieldNumber == 1)
												{
													if (packed)
													{
														// Packed string items: each goes through its own
														// ReadNetObject_Start and End, so single items can
														// be references to strings read earlier.
														packedWireType = source.WireType;
														do
														{
															// fieldText is reset per item. A Null item adds a
															// null entry to the list rather than being dropped.
															fieldText = null;
															if (source.WireType == AqlaSerializer.WireType.Null)
															{
																text = null;
															}
															else
															{
																// Item options start with LateSet and drop it in the
																// contract-key branch, exactly as for the single
																// string fields.
																itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
																itemValue = null;
																itemTypeKey = -1;
																itemType = typeof(string);
																itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, source, ref itemType, itemOptions, ref itemTypeKey, true);
																itemOriginal = itemValue;
																if (itemResult.ShouldRead)
																{
																	if (itemTypeKey >= 0)
																	{
																		itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
																		itemValue = AqlaSerializer.ProtoReader.ReadObject(itemValue, itemTypeKey, source);
																		text = (string)itemValue;
																	}
																	else if (itemResult.IsDynamic)
																	{
																		if (source.TryReadBuiltinType(ref itemValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
																		{
																			itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
																			text = (string)itemValue;
																		}
																		else
																		{
																			throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
																		}
																	}
																	else
																	{
																		if (itemResult.IsLateReference)
																		{
																			// A late reference to a list item string throws, as
																			// it does for single string fields.
																			throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
																		}
																		text = source.ReadString();
																		itemValue = text;
																	}
																}
																AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, source, itemOriginal, itemType, itemOptions);
																if (!itemResult.ShouldRead)
																{
																	text = (string)itemValue;
																}
															}
															fieldText = text;
															// Items are appended in stream order after any
															// clearing above, so the list ends up mirroring the
															// stream.
															aircraftsOld.Add(fieldText);
														}
														while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
													}
													else
													{
														do
														{
															// The unpacked loop runs the same per-item steps,
															// but the next item is found with
															// TryReadFieldHeader(1) instead of HasSubValue.
															fieldText = null;
															if (source.WireType == AqlaSerializer.WireType.Null)
															{
																text = null;
															}
															else
															{
																itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
																itemValue = null;
																itemTypeKey = -1;
																itemType = typeof(string);
																itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, source, ref itemType, itemOptions, ref itemTypeKey, true);
																itemOriginal = itemValue;
																if (itemResult.ShouldRead)
																{
																	if (itemTypeKey >= 0)
																	{
																		itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
																		itemValue = AqlaSerializer.ProtoReader.ReadObject(itemValue, itemTypeKey, source);
																		text = (string)itemValue;
																	}
																	else if (itemResult.IsDynamic)
																	{
																		if (source.TryReadBuiltinType(ref itemValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
																		{
																			itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
																			text = (string)itemValue;
																		}
																		else
																		{
																			throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
																		}
																	}
																	else
																	{
																		if (itemResult.IsLateReference)
																		{
																			throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
																		}
																		text = source.ReadString();
																		itemValue = text;
																	}
																}
																AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, source, itemOriginal, itemType, itemOptions);
																if (!itemResult.ShouldRead)
																{
																	text = (string)itemValue;
																}
															}
															fieldText = text;
															// Null items are added as null here too, so the
															// list's Count equals the number of items in the
															// stream.
															aircraftsOld.Add(fieldText);
														}
														while (source.TryReadFieldHeader(1));
													}
												}
												AqlaSerializer.ProtoReader.EndSubItem(itemToken, source);
												objectValue = aircraftsOld;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											aircraftsOld = (System.Collections.Generic.List<string>)objectValue;
										}
									}
									// The setter runs only when a new list or a list from
									// elsewhere replaced the original, or when a Null field made
									// it null.
									newAircraftsOld = aircraftsOld;
									if (!object.ReferenceEquals(originalAircraftsOld, newAircraftsOld))
									{
										value.AircraftsOld = newAircraftsOld;
									}
									continue;
								}
								if (fieldNumber != 122)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft> originalAircrafts, newAircrafts;
									// aircrafts starts as the existing dictionary and
									// originalAircrafts remembers it for the reference check at
									// the end.
									System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft> aircrafts = (originalAircrafts = value.Aircrafts);
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										aircrafts = null;
									}
									else
									{
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
										objectValue = aircrafts;
										typeKey = -1;
										type = typeof(System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												aircrafts = (System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>)objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													aircrafts = (System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type Dictionary`2");
												}
												// appendToExisting is false here too. The dictionary
												// field therefore takes the creation branch below
												// even when one already exists.
												appendToExisting = false;
												packed = source.WireType == AqlaSerializer.WireType.String;
												itemToken = AqlaSerializer.ProtoReader.StartSubItem(source);
												do
												{
													readAgain = false;
													if (!source.TryReadFieldHeader(1))
													{
														if (source.ReadFieldHeader() == 0)
														{
															break;
														}
														source.SkipField();
														readAgain = true;
													}
												}
												while (readAgain);
												// With appendToExisting false this condition holds,
												// so a new dictionary is created and noted each
												// time. The setter below then runs whenever field
												// 122 holds an inline dictionary.
												if (aircrafts == null || !appendToExisting)
												{
													System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft> createdDictionary = new System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>();
													AqlaSerializer.ProtoReader.NoteObject(createdDictionary, source);
													aircrafts = createdDictionary;
													AqlaSerializer.ProtoReader.NoteObject(aircrafts, source);
												}
												else if (!appendToExisting)
												{
													AqlaSerializer.ProtoReader.NoteObject(aircrafts, source);
												}
												if (source.FieldNumber == 1)
												{
													// Each entry is read by the Read overload for
													// KeyValuePair<string, Aircraft>, starting from a
													// default pair.
													System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft> entry;
													if (packed)
													{
														packedWireType = source.WireType;
														do
														{
															// Adding through ICollection uses the dictionary's
															// own Add, so in both loops a repeated key throws
															// ArgumentException and a null key throws
															// ArgumentNullException.
															entry = new System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>();
															entry = Read(entry, source);
															((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>>)aircrafts).Add(entry);
														}
														while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
													}
													else
													{
														do
														{
															entry = new System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>();
															entry = Read(entry, source);
															// Unpacked entries are added as key and value
															// separately. Example: keys "A", "B", "A" fail on
															// the second "A".
															aircrafts.Add(entry.Key, entry.Value);
														}
														while (source.TryReadFieldHeader(1));
													}
												}
												AqlaSerializer.ProtoReader.EndSubItem(itemToken, source);
												objectValue = aircrafts;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											aircrafts = (System.Collections.Generic.Dictionary<string, FlightControl.Data.Database.Aircraft>)objectValue;
										}
									}
									// Same reference check as the other collections, so a
									// dictionary returned through reference tracking as the
									// existing instance is not reassigned.
									newAircrafts = aircrafts;
									if (!object.ReferenceEquals(originalAircrafts, newAircrafts))
									{
										value.Aircrafts = newAircrafts;
									}
									continue;
								}
								if (fieldNumber != 131)
								{
								}
								else
								{
									if (value == null || !(value is FlightControl.Data.Database.Database))
									{
										FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
										AqlaSerializer.ProtoReader.NoteObject(created, source);
										value = created;
									}
									System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme> originalThemes, newThemes;
									// themes starts as the existing WeatherThemes list and
									// originalThemes remembers it.
									System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme> themes = (originalThemes = value.WeatherThemes);
									if (source.WireType == AqlaSerializer.WireType.Null)
									{
										themes = null;
									}
									else
									{
										options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
										objectValue = themes;
										typeKey = -1;
										type = typeof(System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>);
										result = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref objectValue, source, ref type, options, ref typeKey, true);
										original = objectValue;
										if (result.ShouldRead)
										{
											if (typeKey >= 0)
											{
												objectValue = AqlaSerializer.ProtoReader.ReadObject(objectValue, typeKey, source);
												themes = (System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>)objectValue;
											}
											else if (result.IsDynamic)
											{
												if (source.TryReadBuiltinType(ref objectValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true))
												{
													options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
													themes = (System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>)objectValue;
												}
												else
												{
													throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
												}
											}
											else
											{
												if (result.IsLateReference)
												{
													throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
												}
												appendToExisting = false;
												packed = source.WireType == AqlaSerializer.WireType.String;
												itemToken = AqlaSerializer.ProtoReader.StartSubItem(source);
												do
												{
													readAgain = false;
													if (!source.TryReadFieldHeader(1))
													{
														if (source.ReadFieldHeader() == 0)
														{
															break;
														}
														source.SkipField();
														readAgain = true;
													}
												}
												while (readAgain);
												// As with field 121, a missing list is created and
												// an existing one is cleared and reused, so the
												// setter is skipped in that case.
												if (themes == null)
												{
													System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme> createdList = new System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>();
													AqlaSerializer.ProtoReader.NoteObject(createdList, source);
													themes = createdList;
													AqlaSerializer.ProtoReader.NoteObject(themes, source);
												}
												else if (!appendToExisting)
												{
													AqlaSerializer.ProtoReader.NoteObject(themes, source);
													themes.Clear();
												}
												if (source.FieldNumber == 1)
												{
													FlightControl.Data.Database.WeatherTheme theme;
													AqlaSerializer.SubItemToken themeToken;
													if (packed)
													{
														packedWireType = source.WireType;
														do
														{
															// Each theme starts as null, so there is never an
															// existing item to fill, and a Null item adds null
															// to the list.
															theme = null;
															if (source.WireType == AqlaSerializer.WireType.Null)
															{
																theme = null;
															}
															else
															{
																itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
																itemValue = theme;
																// Items start with key 79, the key tested below to
																// choose the Read overload for WeatherTheme. No
																// LateSet is used.
																itemTypeKey = 79;
																itemType = typeof(FlightControl.Data.Database.WeatherTheme);
																itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, source, ref itemType, itemOptions, ref itemTypeKey, true);
																itemOriginal = itemValue;
																if (itemResult.ShouldRead)
																{
																	if (itemTypeKey >= 0)
																	{
																		if (itemTypeKey == 79)
																		{
																			// A keyed late reference creates a new WeatherTheme,
																			// because theme is null at this point. The new theme
																			// is noted, registered under 79 and added to the
																			// list without its fields.
																			if (itemResult.IsLateReference)
																			{
																				if (source.WireType != AqlaSerializer.WireType.String)
																				{
																					number = (source.ReadInt32() - 1);
																					if (theme as FlightControl.Data.Database.WeatherTheme != null)
																					{
																						if (theme == null)
																						{
																							throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																						}
																						AqlaSerializer.ProtoReader.NoteObject(theme, source);
																						AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																					}
																					else
																					{
																						FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																						AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																						theme = createdTheme;
																						AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																					}
																				}
																				else
																				{
																					themeToken = AqlaSerializer.ProtoReader.StartSubItem(source);
																					if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
																					{
																						AqlaSerializer.ProtoReader.EndSubItem(themeToken, source);
																						if (theme as FlightControl.Data.Database.WeatherTheme != null)
																						{
																							if (theme == null)
																							{
																								throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																							}
																							AqlaSerializer.ProtoReader.NoteObject(theme, source);
																							AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																						}
																						else
																						{
																							FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																							AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																							theme = createdTheme;
																							AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																						}
																					}
																					else
																					{
																						number = (source.ReadInt32() - 1);
																						AqlaSerializer.ProtoReader.EndSubItem(themeToken, source);
																						if (theme as FlightControl.Data.Database.WeatherTheme != null)
																						{
																							if (theme == null)
																							{
																								throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																							}
																							AqlaSerializer.ProtoReader.NoteObject(theme, source);
																							AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																						}
																						else
																						{
																							FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																							AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																							theme = createdTheme;
																							AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																						}
																					}
																				}
																				itemValue = theme;
																			}
																			else
																			{
																				// Read is given the null theme and returns the
																				// instance it produced, which becomes the item.
																				theme = Read(theme, source);
																				itemValue = theme;
																			}
																		}
																		else
																		{
																			// A key other than 79 is read with
																			// ProtoReader.ReadObject and must cast to
																			// WeatherTheme.
																			itemValue = AqlaSerializer.ProtoReader.ReadObject(itemValue, itemTypeKey, source);
																			theme = (FlightControl.Data.Database.WeatherTheme)itemValue;
																		}
																	}
																	else if (itemResult.IsDynamic)
																	{
																		// Dynamic items must be built-in types readable by
																		// TryReadBuiltinType. Otherwise a ProtoException
																		// names the type.
																		if (source.TryReadBuiltinType(ref itemValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
																		{
																			itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
																			theme = (FlightControl.Data.Database.WeatherTheme)itemValue;
																		}
																		else
																		{
																			throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
																		}
																	}
																	else if (itemResult.IsLateReference)
																	{
																		// A late reference without a key follows the same
																		// steps as the keyed one, still under 79.
																		if (source.WireType != AqlaSerializer.WireType.String)
																		{
																			number = (source.ReadInt32() - 1);
																			if (theme as FlightControl.Data.Database.WeatherTheme != null)
																			{
																				if (theme == null)
																				{
																					throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																				}
																				AqlaSerializer.ProtoReader.NoteObject(theme, source);
																				AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																			}
																			else
																			{
																				FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																				AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																				theme = createdTheme;
																				AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																			}
																		}
																		else
																		{
																			themeToken = AqlaSerializer.ProtoReader.StartSubItem(source);
																			if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
																			{
																				AqlaSerializer.ProtoReader.EndSubItem(themeToken, source);
																				if (theme as FlightControl.Data.Database.WeatherTheme != null)
																				{
																					if (theme == null)
																					{
																						throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																					}
																					AqlaSerializer.ProtoReader.NoteObject(theme, source);
																					AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																				}
																				else
																				{
																					FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																					AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																					theme = createdTheme;
																					AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																				}
																			}
																			else
																			{
																				number = (source.ReadInt32() - 1);
																				AqlaSerializer.ProtoReader.EndSubItem(themeToken, source);
																				if (theme as FlightControl.Data.Database.WeatherTheme != null)
																				{
																					if (theme == null)
																					{
																						throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																					}
																					AqlaSerializer.ProtoReader.NoteObject(theme, source);
																					AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																				}
																				else
																				{
																					FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																					AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																					theme = createdTheme;
																					AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																				}
																			}
																		}
																		itemValue = theme;
																	}
																	else
																	{
																		// An item with no key, no dynamic type and no late
																		// reference cannot be read here and stops the read.
																		throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
																	}
																}
																// ReadNetObject_End runs for each non-Null item.
																// When ShouldRead was false, the item comes from
																// itemValue afterwards.
																AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, source, itemOriginal, itemType, itemOptions);
																if (!itemResult.ShouldRead)
																{
																	theme = (FlightControl.Data.Database.WeatherTheme)itemValue;
																}
															}
															// The item is appended whatever path produced it,
															// including null and late-reference placeholders, so
															// item order matches the stream.
															themes.Add(theme);
														}
														while (AqlaSerializer.ProtoReader.HasSubValue(packedWireType, source));
													}
													else
													{
														// The unpacked loop repeats the packed per-item
														// steps, finding the next item with
														// TryReadFieldHeader(1).
														do
														{
															theme = null;
															if (source.WireType == AqlaSerializer.WireType.Null)
															{
																theme = null;
															}
															else
															{
																itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
																itemValue = theme;
																itemTypeKey = 79;
																itemType = typeof(FlightControl.Data.Database.WeatherTheme);
																itemResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref itemValue, source, ref itemType, itemOptions, ref itemTypeKey, true);
																itemOriginal = itemValue;
																if (itemResult.ShouldRead)
																{
																	if (itemTypeKey >= 0)
																	{
																		if (itemTypeKey == 79)
																		{
																			if (itemResult.IsLateReference)
																			{
																				if (source.WireType != AqlaSerializer.WireType.String)
																				{
																					number = (source.ReadInt32() - 1);
																					if (theme as FlightControl.Data.Database.WeatherTheme != null)
																					{
																						if (theme == null)
																						{
																							throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																						}
																						AqlaSerializer.ProtoReader.NoteObject(theme, source);
																						AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																					}
																					else
																					{
																						FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																						AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																						theme = createdTheme;
																						AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																					}
																				}
																				else
																				{
																					themeToken = AqlaSerializer.ProtoReader.StartSubItem(source);
																					if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
																					{
																						AqlaSerializer.ProtoReader.EndSubItem(themeToken, source);
																						if (theme as FlightControl.Data.Database.WeatherTheme != null)
																						{
																							if (theme == null)
																							{
																								throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																							}
																							AqlaSerializer.ProtoReader.NoteObject(theme, source);
																							AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																						}
																						else
																						{
																							FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																							AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																							theme = createdTheme;
																							AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																						}
																					}
																					else
																					{
																						number = (source.ReadInt32() - 1);
																						AqlaSerializer.ProtoReader.EndSubItem(themeToken, source);
																						if (theme as FlightControl.Data.Database.WeatherTheme != null)
																						{
																							if (theme == null)
																							{
																								throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																							}
																							AqlaSerializer.ProtoReader.NoteObject(theme, source);
																							AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																						}
																						else
																						{
																							FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																							AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																							theme = createdTheme;
																							AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																						}
																					}
																				}
																				itemValue = theme;
																			}
																			else
																			{
																				theme = Read(theme, source);
																				itemValue = theme;
																			}
																		}
																		else
																		{
																			itemValue = AqlaSerializer.ProtoReader.ReadObject(itemValue, itemTypeKey, source);
																			theme = (FlightControl.Data.Database.WeatherTheme)itemValue;
																		}
																	}
																	else if (itemResult.IsDynamic)
																	{
																		if (source.TryReadBuiltinType(ref itemValue, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(itemType), true))
																		{
																			itemOptions = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
																			theme = (FlightControl.Data.Database.WeatherTheme)itemValue;
																		}
																		else
																		{
																			throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + itemType.Name);
																		}
																	}
																	else if (itemResult.IsLateReference)
																	{
																		if (source.WireType != AqlaSerializer.WireType.String)
																		{
																			number = (source.ReadInt32() - 1);
																			if (theme as FlightControl.Data.Database.WeatherTheme != null)
																			{
																				if (theme == null)
																				{
																					throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																				}
																				AqlaSerializer.ProtoReader.NoteObject(theme, source);
																				AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																			}
																			else
																			{
																				FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																				AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																				theme = createdTheme;
																				AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																			}
																		}
																		else
																		{
																			themeToken = AqlaSerializer.ProtoReader.StartSubItem(source);
																			if (!AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, source))
																			{
																				AqlaSerializer.ProtoReader.EndSubItem(themeToken, source);
																				if (theme as FlightControl.Data.Database.WeatherTheme != null)
																				{
																					if (theme == null)
																					{
																						throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																					}
																					AqlaSerializer.ProtoReader.NoteObject(theme, source);
																					AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																				}
																				else
																				{
																					FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																					AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																					theme = createdTheme;
																					AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																				}
																			}
																			else
																			{
																				number = (source.ReadInt32() - 1);
																				AqlaSerializer.ProtoReader.EndSubItem(themeToken, source);
																				if (theme as FlightControl.Data.Database.WeatherTheme != null)
																				{
																					if (theme == null)
																					{
																						throw new AqlaSerializer.ProtoException("Can't create an instance for late reference of type WeatherTheme; late references are not supported on surrogate serializers and tuples.");
																					}
																					AqlaSerializer.ProtoReader.NoteObject(theme, source);
																					AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																				}
																				else
																				{
																					FlightControl.Data.Database.WeatherTheme createdTheme = new FlightControl.Data.Database.WeatherTheme();
																					AqlaSerializer.ProtoReader.NoteObject(createdTheme, source);
																					theme = createdTheme;
																					AqlaSerializer.ProtoReader.NoteLateReference(79, theme, source);
																				}
																			}
																		}
																		itemValue = theme;
																	}
																	else
																	{
																		throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
																	}
																}
																AqlaSerializer.NetObjectHelpers.ReadNetObject_End(itemValue, itemResult, source, itemOriginal, itemType, itemOptions);
																if (!itemResult.ShouldRead)
																{
																	theme = (FlightControl.Data.Database.WeatherTheme)itemValue;
																}
															}
															themes.Add(theme);
														}
														while (source.TryReadFieldHeader(1));
													}
												}
												AqlaSerializer.ProtoReader.EndSubItem(itemToken, source);
												objectValue = themes;
											}
										}
										AqlaSerializer.NetObjectHelpers.ReadNetObject_End(objectValue, result, source, original, type, options);
										if (!result.ShouldRead)
										{
											themes = (System.Collections.Generic.List<FlightControl.Data.Database.WeatherTheme>)objectValue;
										}
									}
									// The setter runs only if the final list reference differs
									// from the original one.
									newThemes = themes;
									if (!object.ReferenceEquals(originalThemes, newThemes))
									{
										value.WeatherThemes = newThemes;
									}
									continue;
								}
								// An unknown field still forces the Database to exist before it is
								// skipped. Example: a message holding only field 99 returns a new,
								// empty Database and not null.
								if (value == null || !(value is FlightControl.Data.Database.Database))
								{
									FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
									AqlaSerializer.ProtoReader.NoteObject(created, source);
									value = created;
								}
								source.SkipField();
							}
							// Covers an inline message with no fields at all when the caller
							// passed null. Example: an empty sub-item yields a new Database, noted
							// like the others.
							if (value == null)
							{
								FlightControl.Data.Database.Database created = new FlightControl.Data.Database.Database();
								AqlaSerializer.ProtoReader.NoteObject(created, source);
								value = created;
							}
							// The root object's sub-item closes only after the loop has consumed
							// every field, including skipped ones.
							AqlaSerializer.ProtoReader.EndSubItem(token, source);
							// rootValue follows value so ReadNetObject_End sees the instance
							// filled or created above.
							rootValue = value;
						}
					}
				}
				// ReadNetObject_End runs for every non-Null root, with the options in effect after
				// the branch that was taken.
				AqlaSerializer.NetObjectHelpers.ReadNetObject_End(rootValue, rootResult, source, rootOriginal, rootType, rootOptions);
				if (!rootResult.ShouldRead)
				{
					// When nothing was read inline, the root is the object that ReadNetObject_End
					// left in rootValue.
					value = (FlightControl.Data.Database.Database)rootValue;
				}
			}
			// The footer check receives the header read at the start, and must run before the root
			// token is closed.
			AqlaSerializer.RootHelpers.ReadOwnFooter(true, rootHeader, source);
			AqlaSerializer.ProtoReader.EndSubItem(rootToken, true, source);
			// null here means the stream held a Null root. Every other path returns a Database
			// instance or the value resolved by ReadNetObject_End.
			return value;
		}

		#endregion
	}
