/*
 * Reads weather stations, reads and writes string-to-aircraft key/value pairs, and reads and
 * writes weather themes in AqlaSerializer's protobuf wire format. Each reader opens a sub-item,
 * pulls field headers until the header read returns zero or less, switches on the field number,
 * skips any other field, and closes the sub-item before returning. Each writer opens a sub-item,
 * emits its numbered fields in a fixed order and closes it. Strings, aircraft and images go
 * through paired NetObjectHelpers start and end calls with AsReference options, so reader and
 * writer keep a shared table of object identities across one stream. Nested aircraft and images
 * are delegated to sibling Read and Write overloads of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;

public sealed partial class FlightControlModel : TypeModel {
      /// <summary>
      /// Returns the station passed in, filled from the stream, or a new one when null is passed.
      /// The result is never null: a station is created on the first field of any kind, or after
      /// the loop if the message has no fields. Fields 1 and 2 set Icao and Name from
      /// reference-tracked strings, and fields 3 and 4 set Latitude and Longitude from doubles. For
      /// example, a message holding field 3 = 51.5 and an unknown field 9 creates the station, sets
      /// Latitude to 51.5, skips field 9 and returns the station with its other properties
      /// untouched.
      /// </summary>
      private static FlightControl.Data.Database.WeatherStation Read(FlightControl.Data.Database.WeatherStation station, global::AqlaSerializer.ProtoReader reader) {
            // The token pins the reader to this message's bounds. It must be handed to EndSubItem
            // before returning, or the caller's next field read would start inside this message.
            global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
            int fieldNumber;
            string text;
            // A header value of zero or less ends the loop, which happens when the sub-item's
            // bounds are reached.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                  global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult;
                  int typeKey;
                  global::System.Type objectType;
                  global::AqlaSerializer.BclHelpers.NetObjectOptions options;
                  object currentObject, originalObject;
                  switch (fieldNumber) {
                        case 1:
                              // The instance is created lazily and noted with the reader before
                              // any property is set. A later reference in the stream to this
                              // object can then resolve to this same instance. The same guard
                              // repeats in every branch because any field may come first.
                              if ((object)station == null) {
                                    FlightControl.Data.Database.WeatherStation created = new FlightControl.Data.Database.WeatherStation();
                                    global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                                    station = created;
                              }

                              string icao;
                              // A Null wire type is how a null string is written by the writers in
                              // this class. It stores null in Icao, overwriting any earlier value.
                              if (reader.WireType == global::AqlaSerializer.WireType.Null) {
                                    icao = null;
                              } else {
                                    // LateSet is included for the start call and the plain-read
                                    // path. The branch that reads through a model type key narrows
                                    // the options to AsReference and UseConstructor before
                                    // ReadNetObject_End sees them.
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                    currentObject = null;
                                    typeKey = -1;
                                    objectType = typeof(string);
                                    // A typeKey of -1 means no model type is expected for a
                                    // string. The start call can change typeKey, objectType and
                                    // currentObject depending on what it finds in the stream. Its
                                    // result decides whether a value body follows.
                                    readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref currentObject, reader, ref objectType, options, ref typeKey, true);
                                    originalObject = currentObject;
                                    if (readResult.ShouldRead) {
                                          // A non-negative key after the start call means the
                                          // stream names a model type for this value. It is read
                                          // through the general ReadObject entry and cast to
                                          // string, and the cast throws InvalidCastException if
                                          // the object is not a string.
                                          if (typeKey >= 0) {
                                                options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                currentObject = global::AqlaSerializer.ProtoReader.ReadObject(currentObject, typeKey, reader);
                                                icao = (string)currentObject;
                                          } else if (readResult.IsDynamic) {
                                                if (reader.TryReadBuiltinType(ref currentObject, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(objectType), true)) {
                                                      options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                      icao = (string)currentObject;
                                                } else {
                                                      throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + objectType.Name);
                                                }
                                          } else {
                                                // A late reference asks for an instance to be filled
                                                // in later. A string cannot be created empty and
                                                // completed afterwards, so this is rejected with a
                                                // ProtoException.
                                                if (readResult.IsLateReference) {
                                                      throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                                }

                                                // The plain string path. currentObject is updated so
                                                // that ReadNetObject_End can record the string read
                                                // here under its reference identity.
                                                icao = reader.ReadString();
                                                currentObject = icao;
                                          }
                                    } else {
                                          // When no body is to be read, icao is cleared here and
                                          // then replaced after ReadNetObject_End with the object
                                          // it leaves in currentObject.
                                          icao = null;
                                    }

                                    // This runs on every non-null path, with both the object seen
                                    // at start and the final one, so the reader's reference
                                    // bookkeeping is completed even when no body was read.
                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(currentObject, readResult, reader, originalObject, objectType, options);
                                    // When ShouldRead is false, the value is an earlier object and
                                    // not a fresh read, and it comes back through currentObject.
                                    if (!readResult.ShouldRead) {
                                          icao = (string)currentObject;
                                    }
                              }

                              text = icao;
                              station.Icao = text;
                              continue;
                        // Field 2 runs the same string sequence as field 1 and stores the result
                        // in Name. A Null wire type clears Name.
                        case 2:
                              if ((object)station == null) {
                                    FlightControl.Data.Database.WeatherStation created = new FlightControl.Data.Database.WeatherStation();
                                    global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                                    station = created;
                              }

                              string name;
                              if (reader.WireType == global::AqlaSerializer.WireType.Null) {
                                    name = null;
                              } else {
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                    currentObject = null;
                                    typeKey = -1;
                                    objectType = typeof(string);
                                    readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref currentObject, reader, ref objectType, options, ref typeKey, true);
                                    originalObject = currentObject;
                                    if (readResult.ShouldRead) {
                                          if (typeKey >= 0) {
                                                options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                currentObject = global::AqlaSerializer.ProtoReader.ReadObject(currentObject, typeKey, reader);
                                                name = (string)currentObject;
                                          } else if (readResult.IsDynamic) {
                                                if (reader.TryReadBuiltinType(ref currentObject, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(objectType), true)) {
                                                      options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                      name = (string)currentObject;
                                                } else {
                                                      throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + objectType.Name);
                                                }
                                          } else {
                                                if (readResult.IsLateReference) {
                                                      throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                                }

                                                name = reader.ReadString();
                                                currentObject = name;
                                          }
                                    } else {
                                          name = null;
                                    }

                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(currentObject, readResult, reader, originalObject, objectType, options);
                                    if (!readResult.ShouldRead) {
                                          name = (string)currentObject;
                                    }
                              }

                              text = name;
                              station.Name = text;
                              continue;
                        // Field 3 is a plain double with no reference tracking and no range check.
                        // A value such as 200.0 is stored in Latitude unchanged.
                        case 3:
                              if ((object)station == null) {
                                    FlightControl.Data.Database.WeatherStation created = new FlightControl.Data.Database.WeatherStation();
                                    global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                                    station = created;
                              }

                              double latitude = reader.ReadDouble();
                              station.Latitude = latitude;
                              continue;
                        // Field 4 is handled like field 3 and stores the value in Longitude
                        // without validation.
                        case 4:
                              if ((object)station == null) {
                                    FlightControl.Data.Database.WeatherStation created = new FlightControl.Data.Database.WeatherStation();
                                    global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                                    station = created;
                              }

                              double longitude = reader.ReadDouble();
                              station.Longitude = longitude;
                              continue;
                  }

                  // Field numbers not matched above fall through to here. The station is still
                  // created, so a message that carries only unknown fields yields an empty station
                  // rather than null.
                  if ((object)station == null) {
                        FlightControl.Data.Database.WeatherStation created = new FlightControl.Data.Database.WeatherStation();
                        global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                        station = created;
                  }

                  // SkipField consumes the unknown field's payload according to its wire type.
                  // Without it the next header read would land inside that payload.
                  reader.SkipField();
            }

            // Covers a message with no fields at all, or a null station passed in with nothing to
            // read, so the caller always receives an instance.
            if ((object)station == null) {
                  FlightControl.Data.Database.WeatherStation created = new FlightControl.Data.Database.WeatherStation();
                  global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                  station = created;
            }

            global::AqlaSerializer.ProtoReader.EndSubItem(token, reader);
            return station;
      }

      /// <summary>
      /// Writes one pair as a sub-item with the key as field 1 and the aircraft as field 2. A null
      /// key or null value does not write a Null marker. The header already begun is cancelled, so
      /// the field is simply absent from the stream. On read, an absent field leaves whatever key
      /// or value the reader started with.
      /// </summary>
      private static void Write(global::System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft> pair, global::AqlaSerializer.ProtoWriter writer) {
            // A null object is passed rather than the pair, since the pair is a struct and has no
            // reference identity of its own.
            global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
            string key = pair.Key;
            // The header is only begun here. It is later cancelled, completed as Null, or
            // completed by the net-object path with the string wire type.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
            if (key == null) {
                  global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            } else {
                  string text = key;
                  if (text == null) {
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
                  } else {
                        bool writeValue = default(bool);
                        int dynamicTypeKey = default(int);
                        // The start call decides, through writeValue, whether the string body must
                        // follow. When it reports false, no body is written and only the reference
                        // data from the start call stands for the key.
                        global::AqlaSerializer.SubItemToken valueToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(text, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out dynamicTypeKey, out writeValue);
                        if (writeValue) {
                              // The header begun for field 1 is completed here with the string
                              // wire type immediately before the body, so header and payload stay
                              // adjacent.
                              global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, writer);
                              global::AqlaSerializer.ProtoWriter.WriteString(text, writer);
                        }

                        // valueToken is closed whether or not a body was written, keeping the
                        // writer's nesting balanced.
                        global::AqlaSerializer.ProtoWriter.EndSubItem(valueToken, writer);
                  }
            }

            FlightControl.Data.Database.Aircraft value = pair.Value;
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
            if (value == null) {
                  global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
            } else {
                  FlightControl.Data.Database.Aircraft aircraft = value;
                  if (aircraft == null) {
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
                  } else {
                        bool writeValue = default(bool);
                        int dynamicTypeKey = default(int);
                        // Aircraft are reference-tracked without LateSet. When a body is needed,
                        // it is produced by the Aircraft overload of Write inside the value's
                        // sub-item.
                        global::AqlaSerializer.SubItemToken valueToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(aircraft, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out writeValue);
                        if (writeValue) {
                              Write(aircraft, writer);
                        }

                        global::AqlaSerializer.ProtoWriter.EndSubItem(valueToken, writer);
                  }
            }

            // Closes the pair's sub-item opened at the top. Both fields must be written before
            // this point.
            global::AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
      }

      /// <summary>
      /// KeyValuePair is immutable, so the key and value are gathered in locals seeded from the
      /// incoming pair, and a new pair is built after the loop. The slot reserved first gives the
      /// pair a place in the reader's object list ahead of any objects noted while its fields are
      /// read. The slot is filled at the end with the boxed result.
      /// </summary>
      private static global::System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft> Read(global::System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft> pair, global::AqlaSerializer.ProtoReader reader) {
            int reservedIndex = global::AqlaSerializer.ProtoReader.ReserveNoteObject(reader);
            global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
            object boxedPair;
            string key = pair.Key;
            FlightControl.Data.Database.Aircraft aircraft = pair.Value;
            int fieldNumber;
            string readKey = default(string);
            // Unlike the class readers, unknown fields are handled by the default case, which
            // skips them and stays in the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                  global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult;
                  int typeKey;
                  global::System.Type objectType;
                  global::AqlaSerializer.BclHelpers.NetObjectOptions options;
                  object currentObject, originalObject;
                  switch (fieldNumber) {
                        default:
                              reader.SkipField();
                              break;
                        case 1:
                              // A Null key leaves readKey null, and the null check further down
                              // then keeps the incoming key. For example, reading into ("A", x)
                              // with a Null key still yields key "A".
                              if (reader.WireType == global::AqlaSerializer.WireType.Null) {
                                    readKey = null;
                              } else {
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                    currentObject = null;
                                    typeKey = -1;
                                    objectType = typeof(string);
                                    readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref currentObject, reader, ref objectType, options, ref typeKey, true);
                                    originalObject = currentObject;
                                    if (readResult.ShouldRead) {
                                          // The key path mirrors the station's string read: a
                                          // model type key goes through ReadObject, a dynamic
                                          // value must be a built-in type, and a late reference
                                          // throws.
                                          if (typeKey >= 0) {
                                                options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                currentObject = global::AqlaSerializer.ProtoReader.ReadObject(currentObject, typeKey, reader);
                                                readKey = (string)currentObject;
                                          } else if (readResult.IsDynamic) {
                                                if (reader.TryReadBuiltinType(ref currentObject, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(objectType), true)) {
                                                      options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                      readKey = (string)currentObject;
                                                } else {
                                                      throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + objectType.Name);
                                                }
                                          } else {
                                                if (readResult.IsLateReference) {
                                                      throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                                }

                                                readKey = reader.ReadString();
                                                currentObject = readKey;
                                          }
                                    }

                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(currentObject, readResult, reader, originalObject, objectType, options);
                                    if (!readResult.ShouldRead) {
                                          readKey = (string)currentObject;
                                    }
                              }

                              // Only a non-null key read from the stream replaces the seeded key.
                              // This covers a null read both from a Null wire type and from a
                              // resolved reference.
                              string newKey = readKey;
                              if (readKey != null) {
                                    key = newKey;
                              }

                              break;
                        case 2:
                              // Unlike the key, a Null wire type for the value sets the aircraft
                              // to null. Reading into ("A", a1) with a Null field 2 yields ("A",
                              // null).
                              if (reader.WireType == global::AqlaSerializer.WireType.Null) {
                                    aircraft = null;
                              } else {
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                    // currentObject is seeded with the existing aircraft so that a
                                    // body read can merge into it. The key 80 passed in is what
                                    // the branch below compares against to choose the local
                                    // Aircraft reader.
                                    currentObject = aircraft;
                                    typeKey = 80;
                                    objectType = typeof(FlightControl.Data.Database.Aircraft);
                                    readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref currentObject, reader, ref objectType, options, ref typeKey, true);
                                    originalObject = currentObject;
                                    if (readResult.ShouldRead) {
                                          if (typeKey >= 0) {
                                                // If the start call leaves typeKey at 80, the
                                                // aircraft is handled here directly. Any other
                                                // non-negative key goes through the general
                                                // ReadObject path in the else branch.
                                                if (typeKey == 80) {
                                                      // For a late reference, no body is read now. An
                                                      // instance is obtained, the existing aircraft or a
                                                      // new one from the parameterless constructor, and it
                                                      // is both noted as an object and registered with
                                                      // NoteLateReference under key 80, so its contents
                                                      // can be filled later in the stream.
                                                      if (readResult.IsLateReference) {
                                                            // The marker comes in two encodings. A non-String
                                                            // wire type carries a bare integer read directly. A
                                                            // String wire type wraps it in a sub-item that may
                                                            // or may not contain a Variant value.
                                                            if (reader.WireType != global::AqlaSerializer.WireType.String) {
                                                                  int lateReferenceKey = reader.ReadInt32() - 1;
                                                                  if (aircraft as FlightControl.Data.Database.Aircraft != null) {
                                                                        if (aircraft == null) {
                                                                              throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Aircraft; late references are not supported on surrogate serializers and tuples.");
                                                                        }

                                                                        global::AqlaSerializer.ProtoReader.NoteObject(aircraft, reader);
                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                                  } else {
                                                                        FlightControl.Data.Database.Aircraft created = new FlightControl.Data.Database.Aircraft();
                                                                        aircraft = created;
                                                                        global::AqlaSerializer.ProtoReader.NoteObject((object)aircraft, reader);
                                                                        global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                                  }
                                                            } else {
                                                                  // The sub-item is opened and then checked for a
                                                                  // Variant value. In both branches it is closed
                                                                  // before the instance is noted, so the reader is
                                                                  // back at field level afterwards.
                                                                  global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                                  if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader)) {
                                                                        global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                        if (aircraft as FlightControl.Data.Database.Aircraft != null) {
                                                                              if (aircraft == null) {
                                                                                    throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Aircraft; late references are not supported on surrogate serializers and tuples.");
                                                                              }

                                                                              global::AqlaSerializer.ProtoReader.NoteObject(aircraft, reader);
                                                                              global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                                        } else {
                                                                              FlightControl.Data.Database.Aircraft created = new FlightControl.Data.Database.Aircraft();
                                                                              aircraft = created;
                                                                              global::AqlaSerializer.ProtoReader.NoteObject((object)aircraft, reader);
                                                                              global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                                        }
                                                                  } else {
                                                                        int lateReferenceKey = reader.ReadInt32() - 1;
                                                                        global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                                        if (aircraft as FlightControl.Data.Database.Aircraft != null) {
                                                                              if (aircraft == null) {
                                                                                    throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Aircraft; late references are not supported on surrogate serializers and tuples.");
                                                                              }

                                                                              global::AqlaSerializer.ProtoReader.NoteObject(aircraft, reader);
                                                                              global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                                        } else {
                                                                              FlightControl.Data.Database.Aircraft created = new FlightControl.Data.Database.Aircraft();
                                                                              aircraft = created;
                                                                              global::AqlaSerializer.ProtoReader.NoteObject((object)aircraft, reader);
                                                                              global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                                        }
                                                                  }
                                                            }

                                                            currentObject = aircraft;
                                                      } else {
                                                            // The ordinary path: the Aircraft overload of Read
                                                            // fills the seeded instance or creates one, and the
                                                            // result is passed on through currentObject to
                                                            // ReadNetObject_End.
                                                            aircraft = Read(aircraft, reader);
                                                            currentObject = aircraft;
                                                      }
                                                } else {
                                                      // For another model key, ReadObject returns an
                                                      // object that is cast to Aircraft. The cast throws
                                                      // InvalidCastException if the stream names an
                                                      // unrelated type.
                                                      currentObject = global::AqlaSerializer.ProtoReader.ReadObject(currentObject, typeKey, reader);
                                                      aircraft = (FlightControl.Data.Database.Aircraft)currentObject;
                                                }
                                          } else if (readResult.IsDynamic) {
                                                if (reader.TryReadBuiltinType(ref currentObject, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(objectType), true)) {
                                                      options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                      aircraft = (FlightControl.Data.Database.Aircraft)currentObject;
                                                } else {
                                                      throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + objectType.Name);
                                                }
                                          } else if (readResult.IsLateReference) {
                                                if (reader.WireType != global::AqlaSerializer.WireType.String) {
                                                      int lateReferenceKey = reader.ReadInt32() - 1;
                                                      if (aircraft as FlightControl.Data.Database.Aircraft != null) {
                                                            if (aircraft == null) {
                                                                  throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Aircraft; late references are not supported on surrogate serializers and tuples.");
                                                            }

                                                            global::AqlaSerializer.ProtoReader.NoteObject(aircraft, reader);
                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                      } else {
                                                            FlightControl.Data.Database.Aircraft created = new FlightControl.Data.Database.Aircraft();
                                                            aircraft = created;
                                                            global::AqlaSerializer.ProtoReader.NoteObject((object)aircraft, reader);
                                                            global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                      }
                                                } else {
                                                      global::AqlaSerializer.SubItemToken lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
                                                      if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader)) {
                                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if (aircraft as FlightControl.Data.Database.Aircraft != null) {
                                                                  if (aircraft == null) {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Aircraft; late references are not supported on surrogate serializers and tuples.");
                                                                  }

                                                                  global::AqlaSerializer.ProtoReader.NoteObject(aircraft, reader);
                                                                  global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                            } else {
                                                                  FlightControl.Data.Database.Aircraft created = new FlightControl.Data.Database.Aircraft();
                                                                  aircraft = created;
                                                                  global::AqlaSerializer.ProtoReader.NoteObject((object)aircraft, reader);
                                                                  global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                            }
                                                      } else {
                                                            int lateReferenceKey = reader.ReadInt32() - 1;
                                                            global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                                            if (aircraft as FlightControl.Data.Database.Aircraft != null) {
                                                                  if (aircraft == null) {
                                                                        throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type Aircraft; late references are not supported on surrogate serializers and tuples.");
                                                                  }

                                                                  global::AqlaSerializer.ProtoReader.NoteObject(aircraft, reader);
                                                                  global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                            } else {
                                                                  FlightControl.Data.Database.Aircraft created = new FlightControl.Data.Database.Aircraft();
                                                                  aircraft = created;
                                                                  global::AqlaSerializer.ProtoReader.NoteObject((object)aircraft, reader);
                                                                  global::AqlaSerializer.ProtoReader.NoteLateReference(80, aircraft, reader);
                                                            }
                                                      }
                                                }

                                                currentObject = aircraft;
                                          } else {
                                                throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                          }
                                    }

                                    // As with strings, when no body was read the aircraft is taken
                                    // from currentObject. This is how a repeated reference
                                    // resolves to an aircraft read earlier in the stream.
                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(currentObject, readResult, reader, originalObject, objectType, options);
                                    if (!readResult.ShouldRead) {
                                          aircraft = (FlightControl.Data.Database.Aircraft)currentObject;
                                    }
                              }

                              FlightControl.Data.Database.Aircraft newAircraft = aircraft;
                              if (aircraft != null) {
                                    aircraft = newAircraft;
                              }

                              break;
                  }
            }

            // The sub-item is closed before the pair is built, so the reader is positioned at the
            // caller's next field when this returns.
            global::AqlaSerializer.ProtoReader.EndSubItem(token, reader);
            pair = new global::System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>(key, aircraft);
            boxedPair = pair;
            // The reserved slot is filled with a boxed copy of the finished pair. Since the pair
            // is a struct, later changes to the returned value do not reach the noted object.
            global::AqlaSerializer.ProtoReader.NoteReservedTrappedObject(reservedIndex, boxedPair, reader);
            return pair;
      }

      /// <summary>
      /// Writes a theme as Name (1), Title (2) and Image (3), in that order. Each null property is
      /// written as a header with the Null wire type rather than omitted, so a reader will
      /// explicitly clear that property. The theme must be non-null, since its runtime type is
      /// read.
      /// </summary>
      private static void Write(global::FlightControl.Data.Database.WeatherTheme theme, global::AqlaSerializer.ProtoWriter writer) {
            global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoWriter.StartSubItem(theme, true, writer);
            // Only an exact WeatherTheme is accepted. An instance of a derived type is rejected
            // through ThrowUnexpectedSubtype instead of being written with just these three
            // fields.
            if ((object)((object)theme).GetType() != typeof(FlightControl.Data.Database.WeatherTheme)) {
                  global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FlightControl.Data.Database.WeatherTheme), ((object)theme).GetType());
            }

            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
            string text = theme.Name;
            if (text == null) {
                  global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
            } else {
                  bool writeValue = default(bool);
                  int dynamicTypeKey = default(int);
                  // The Name string is reference-tracked with LateSet. If the start call reports
                  // that no body is needed, only the reference data it wrote remains, and
                  // valueToken is still closed.
                  global::AqlaSerializer.SubItemToken valueToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(text, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out dynamicTypeKey, out writeValue);
                  if (writeValue) {
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, writer);
                        global::AqlaSerializer.ProtoWriter.WriteString(text, writer);
                  }

                  global::AqlaSerializer.ProtoWriter.EndSubItem(valueToken, writer);
            }

            // Title follows the same string pattern, and the text local is reused for it.
            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
            text = theme.Title;
            if (text == null) {
                  global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
            } else {
                  bool writeValue = default(bool);
                  int dynamicTypeKey = default(int);
                  global::AqlaSerializer.SubItemToken valueToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(text, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet, out dynamicTypeKey, out writeValue);
                  if (writeValue) {
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.String, writer);
                        global::AqlaSerializer.ProtoWriter.WriteString(text, writer);
                  }

                  global::AqlaSerializer.ProtoWriter.EndSubItem(valueToken, writer);
            }

            global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
            System.Drawing.Image image = theme.Image;
            if (image == null) {
                  global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
            } else {
                  bool writeValue = default(bool);
                  int dynamicTypeKey = default(int);
                  // The image goes through the same start and end pair without LateSet. Its body,
                  // when required, is produced by the Image overload of Write.
                  global::AqlaSerializer.SubItemToken valueToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(image, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out dynamicTypeKey, out writeValue);
                  if (writeValue) {
                        Write(image, writer);
                  }

                  global::AqlaSerializer.ProtoWriter.EndSubItem(valueToken, writer);
            }

            // Closes the theme's sub-item after all three fields, balancing the start call made
            // with the theme as its object.
            global::AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
      }

      /// <summary>
      /// Returns the given theme filled from the stream, or a new one when null is passed, created
      /// on the first field or after an empty message, so the result is never null. Name and Title
      /// use the same string sequence as the station reader. The image is read into the theme's
      /// current image, and the setter runs only when the resulting reference differs.
      /// </summary>
      private static FlightControl.Data.Database.WeatherTheme Read(FlightControl.Data.Database.WeatherTheme theme, global::AqlaSerializer.ProtoReader reader) {
            global::AqlaSerializer.SubItemToken token = global::AqlaSerializer.ProtoReader.StartSubItem(reader);
            int fieldNumber;
            string text;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                  global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult;
                  int typeKey;
                  global::System.Type objectType;
                  global::AqlaSerializer.BclHelpers.NetObjectOptions options;
                  object currentObject, originalObject;
                  switch (fieldNumber) {
                        // Field 1 sets Name. A Null wire type clears it, and a resolved reference
                        // reuses an earlier string.
                        case 1:
                              if ((object)theme == null) {
                                    FlightControl.Data.Database.WeatherTheme created = new FlightControl.Data.Database.WeatherTheme();
                                    global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                                    theme = created;
                              }

                              string name;
                              if (reader.WireType == global::AqlaSerializer.WireType.Null) {
                                    name = null;
                              } else {
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                    currentObject = null;
                                    typeKey = -1;
                                    objectType = typeof(string);
                                    readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref currentObject, reader, ref objectType, options, ref typeKey, true);
                                    originalObject = currentObject;
                                    if (readResult.ShouldRead) {
                                          if (typeKey >= 0) {
                                                options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                currentObject = global::AqlaSerializer.ProtoReader.ReadObject(currentObject, typeKey, reader);
                                                name = (string)currentObject;
                                          } else if (readResult.IsDynamic) {
                                                if (reader.TryReadBuiltinType(ref currentObject, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(objectType), true)) {
                                                      options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                      name = (string)currentObject;
                                                } else {
                                                      throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + objectType.Name);
                                                }
                                          } else {
                                                if (readResult.IsLateReference) {
                                                      throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                                }

                                                name = reader.ReadString();
                                                currentObject = name;
                                          }
                                    } else {
                                          name = null;
                                    }

                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(currentObject, readResult, reader, originalObject, objectType, options);
                                    if (!readResult.ShouldRead) {
                                          name = (string)currentObject;
                                    }
                              }

                              text = name;
                              theme.Name = text;
                              continue;
                        // Field 2 repeats the string sequence for Title.
                        case 2:
                              if ((object)theme == null) {
                                    FlightControl.Data.Database.WeatherTheme created = new FlightControl.Data.Database.WeatherTheme();
                                    global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                                    theme = created;
                              }

                              string title;
                              if (reader.WireType == global::AqlaSerializer.WireType.Null) {
                                    title = null;
                              } else {
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                    currentObject = null;
                                    typeKey = -1;
                                    objectType = typeof(string);
                                    readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref currentObject, reader, ref objectType, options, ref typeKey, true);
                                    originalObject = currentObject;
                                    if (readResult.ShouldRead) {
                                          if (typeKey >= 0) {
                                                options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                                currentObject = global::AqlaSerializer.ProtoReader.ReadObject(currentObject, typeKey, reader);
                                                title = (string)currentObject;
                                          } else if (readResult.IsDynamic) {
                                                if (reader.TryReadBuiltinType(ref currentObject, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(objectType), true)) {
                                                      options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                      title = (string)currentObject;
                                                } else {
                                                      throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + objectType.Name);
                                                }
                                          } else {
                                                if (readResult.IsLateReference) {
                                                      throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type String");
                                                }

                                                title = reader.ReadString();
                                                currentObject = title;
                                          }
                                    } else {
                                          title = null;
                                    }

                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(currentObject, readResult, reader, originalObject, objectType, options);
                                    if (!readResult.ShouldRead) {
                                          title = (string)currentObject;
                                    }
                              }

                              text = title;
                              theme.Title = text;
                              continue;
                        case 3:
                              if ((object)theme == null) {
                                    FlightControl.Data.Database.WeatherTheme created = new FlightControl.Data.Database.WeatherTheme();
                                    global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                                    theme = created;
                              }

                              System.Drawing.Image oldImage;
                              System.Drawing.Image newImage;
                              // The current image is remembered twice: image seeds the read so it
                              // can be merged into, and oldImage is compared after the read to
                              // decide whether the setter must run.
                              System.Drawing.Image image = oldImage = theme.Image;
                              if (reader.WireType == global::AqlaSerializer.WireType.Null) {
                                    image = null;
                              } else {
                                    options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
                                    currentObject = image;
                                    // If the start call leaves typeKey at 36, the Image overload
                                    // of Read handles the body. Any other non-negative key is read
                                    // through ReadObject and cast to Image.
                                    typeKey = 36;
                                    objectType = typeof(System.Drawing.Image);
                                    readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref currentObject, reader, ref objectType, options, ref typeKey, true);
                                    originalObject = currentObject;
                                    if (readResult.ShouldRead) {
                                          if (typeKey >= 0) {
                                                if (typeKey == 36) {
                                                      // Late references are rejected for images in both
                                                      // the keyed and unkeyed paths. Only the Aircraft
                                                      // value of a pair supports them in this class.
                                                      if (readResult.IsLateReference) {
                                                            throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type Image");
                                                      }

                                                      image = Read(image, reader);
                                                      currentObject = image;
                                                } else {
                                                      currentObject = global::AqlaSerializer.ProtoReader.ReadObject(currentObject, typeKey, reader);
                                                      image = (System.Drawing.Image)currentObject;
                                                }
                                          } else if (readResult.IsDynamic) {
                                                if (reader.TryReadBuiltinType(ref currentObject, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(objectType), true)) {
                                                      options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                                                      image = (System.Drawing.Image)currentObject;
                                                } else {
                                                      throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + objectType.Name);
                                                }
                                          } else {
                                                if (readResult.IsLateReference) {
                                                      throw new global::AqlaSerializer.ProtoException("Late reference can't be deserialized for type Image");
                                                }

                                                throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                                          }
                                    }

                                    global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(currentObject, readResult, reader, originalObject, objectType, options);
                                    if (!readResult.ShouldRead) {
                                          image = (System.Drawing.Image)currentObject;
                                    }
                              }

                              newImage = image;
                              // When the nested read merged into the existing image and returned
                              // the same reference, the setter is not called again. For example,
                              // Image = img1 with img1 returned leaves the property untouched,
                              // while a Null wire type gives null, which differs, so Image is set
                              // to null.
                              if (!object.ReferenceEquals(oldImage, newImage)) {
                                    theme.Image = newImage;
                              }

                              continue;
                  }

                  // Unknown theme fields still force creation of the theme before being skipped,
                  // matching the station reader.
                  if ((object)theme == null) {
                        FlightControl.Data.Database.WeatherTheme created = new FlightControl.Data.Database.WeatherTheme();
                        global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                        theme = created;
                  }

                  reader.SkipField();
            }

            // A message with no fields, read into a null theme, still returns a fresh
            // WeatherTheme.
            if ((object)theme == null) {
                  FlightControl.Data.Database.WeatherTheme created = new FlightControl.Data.Database.WeatherTheme();
                  global::AqlaSerializer.ProtoReader.NoteObject((object)created, reader);
                  theme = created;
            }

            global::AqlaSerializer.ProtoReader.EndSubItem(token, reader);
            return theme;
      }
}
