/*
 * Writes and reads a DatabaseMain graph as a root object with AqlaSerializer, and also writes a
 * DatabaseNode as a root object. Each root writer opens a root sub-item and writes the
 * serializer's own header. It then registers the object through WriteNetObject_Start, so an
 * instance already seen is written as a key and its fields are skipped, and then writes its
 * numbered fields. ReadRoot mirrors this layout. It reads the header, handles a Null wire type,
 * and lets ReadNetObject_Start choose between a field body, an already-known object, a dynamic
 * type and a late reference, before reading the footer. Every StartSubItem token must be closed in
 * reverse order of opening, or the writer and reader lose their place in the stream.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using FlightControl;
using FlightControl.Data;
using FlightControl.Data.Database;
using AqlaSerializer;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : TypeModel {
/// <summary>
/// The tokens nest as rootToken, then objectToken, then fieldsToken, and are closed in reverse.
/// shouldWrite comes back false when this instance was already written, and then only its reference
/// goes out. The exact-type check throws for any derived class, because only DatabaseMain's own two
/// fields are written. Field 1's header is begun without a wire type, and the root-node code that
/// follows completes it: with the Null wire type when root is null, or through a nested
/// reference-tracked write otherwise.
/// </summary>
private static void WriteRoot(global::FlightControl.Data.Database.DatabaseMain value, global::AqlaSerializer.ProtoWriter writer) { global::AqlaSerializer.ProtoWriter.ExpectRoot(writer); global::AqlaSerializer.SubItemToken rootToken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer); global::AqlaSerializer.RootHelpers.WriteOwnHeader(writer); bool shouldWrite; int objectKey = default(int); global::AqlaSerializer.SubItemToken objectToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out objectKey, out shouldWrite); if(shouldWrite) { global::AqlaSerializer.SubItemToken fieldsToken; fieldsToken = global::AqlaSerializer.ProtoWriter.StartSubItem(value, true, writer); if(value.GetType() != typeof(global::FlightControl.Data.Database.DatabaseMain)) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.DatabaseMain), value.GetType()); global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer); 
        { var rootNode = value.root; if (rootNode == null) { global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer); } else { bool shouldWriteRoot; int rootKey = default(int); global::AqlaSerializer.SubItemToken rootNodeToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(rootNode, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out rootKey, out shouldWriteRoot); if(shouldWriteRoot) Write(rootNode, writer); global::AqlaSerializer.ProtoWriter.EndSubItem(rootNodeToken, writer); } }
// Field 2 holds the bounds rectangle and goes through the RectangleF Write overload. fieldsToken
// closes inside the shouldWrite block because it was opened there, while objectToken closes
// outside it because WriteNetObject_Start returns a token even when no body is written.
global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer); Write(value.bounds, writer); global::AqlaSerializer.ProtoWriter.EndSubItem(fieldsToken, writer); }global::AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer); 
// The footer is written before rootToken closes, matching the header written just after the root
// sub-item opened, so the reader can check both ends.
global::AqlaSerializer.RootHelpers.WriteOwnFooter(writer); global::AqlaSerializer.ProtoWriter.EndSubItem(rootToken, writer); }
/// <summary>
/// value may be an existing instance to fill in. The return is that instance, a newly constructed
/// DatabaseMain, an object resolved from an earlier reference, or null when the stream holds a Null
/// wire type.
/// </summary>
private static global::FlightControl.Data.Database.DatabaseMain ReadRoot(global::FlightControl.Data.Database.DatabaseMain value, global::AqlaSerializer.ProtoReader reader) { global::AqlaSerializer.ProtoReader.ExpectRoot(reader); global::AqlaSerializer.SubItemToken rootToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader); 
        // headerField is kept so that ReadOwnFooter can check the footer against it after the
        // body.
        int headerField = global::AqlaSerializer.RootHelpers.ReadOwnHeader(true, reader);
		// A Null wire type yields null, skips all reference and field handling, and still falls
		// through to the footer and root-token close.
		if (reader.WireType == global::AqlaSerializer.WireType.Null) { value = null; }
		else {
			// objectKey starts at -1 and is passed by ref, so ReadNetObject_Start can replace it
			// with a key when the object is already known. oldObject keeps the pre-read instance
			// for ReadNetObject_End, which needs the same type and options that were passed to
			// Start.
			global::AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult; int objectKey; global::System.Type objectType; global::AqlaSerializer.BclHelpers.NetObjectOptions options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor; object oldObject; object boxed = value; objectKey = -1; objectType = typeof(global::FlightControl.Data.Database.DatabaseMain); readResult = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref objectType, options, ref objectKey, true); oldObject = boxed; if(readResult.ShouldRead) {
				// A non-negative key means the reader resolves the object by that key through
				// ReadObject, and the local field-reading loop below is not used.
				if(objectKey >= 0) { 
					boxed = global::AqlaSerializer.ProtoReader.ReadObject(boxed, objectKey, reader);  
					value = (global::FlightControl.Data.Database.DatabaseMain)boxed; 
				}
				else if(readResult.IsDynamic) {
					// On the dynamic path only a built-in type code can be read. Any other type
					// throws with its name, and no DatabaseMain fields are read.
					if (reader.TryReadBuiltinType(ref boxed, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(objectType), true))
					{
						// LateSet is added to the options here, so the ReadNetObject_End call
						// below receives them.
						options = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
						 value = (global::FlightControl.Data.Database.DatabaseMain)boxed;
					}
					else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + objectType.Name); 
				}
				else { 
                    // A late reference registers an instance now and leaves its contents to be
                    // filled later. The key comes in one of three encodings: a bare varint when
                    // the wire type is not String, an empty sub-item, or a sub-item that holds a
                    // varint.
                    if(readResult.IsLateReference) { 
                        int lateReferenceKey;
                        if (reader.WireType != global::AqlaSerializer.WireType.String) {
                            // The stored number is one above the key, so a stored 3 becomes key 2.
                            lateReferenceKey = reader.ReadInt32() - 1; 
                            // When a DatabaseMain was passed in, that instance is reused.
                            // Otherwise a new one is built with the parameterless constructor. In
                            // both cases NoteObject runs before NoteLateReference, so the reader
                            // has the instance registered when the late reference is recorded.
                            if (value is global::FlightControl.Data.Database.DatabaseMain) { 
                                if(value == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples."); } 
                                global::AqlaSerializer.ProtoReader.NoteObject(value, reader); 
                                global::AqlaSerializer.ProtoReader.NoteLateReference(41, value, reader); }
							else { 
								// A new instance is needed because nothing usable was passed in,
								// and the late reference has to be attached to a concrete object.
								global::FlightControl.Data.Database.DatabaseMain created = new global::FlightControl.Data.Database.DatabaseMain();
                                global::AqlaSerializer.ProtoReader.NoteObject(created, reader); 
                                value = created;
                                global::AqlaSerializer.ProtoReader.NoteLateReference(41, value, reader); 
                            } }
						else {
                            // With a String wire type the key sits inside a sub-item. When
                            // HasSubValue finds no Variant there, the sub-item is empty and is
                            // closed straight away, before the instance is noted.
                            global::AqlaSerializer.SubItemToken lateToken; lateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader); if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader)) {
                                global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                if (value is global::FlightControl.Data.Database.DatabaseMain) { 
                                    if(value == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples."); } 
                                    global::AqlaSerializer.ProtoReader.NoteObject(value, reader); 
                                    global::AqlaSerializer.ProtoReader.NoteLateReference(41, value, reader); }
    							else { 
    								global::FlightControl.Data.Database.DatabaseMain created = new global::FlightControl.Data.Database.DatabaseMain();
                                    global::AqlaSerializer.ProtoReader.NoteObject(created, reader); 
                                    value = created;
                                    global::AqlaSerializer.ProtoReader.NoteLateReference(41, value, reader); 
                                } }
    						else { lateReferenceKey = reader.ReadInt32() - 1; global::AqlaSerializer.ProtoReader.EndSubItem(lateToken, reader);
                                // Here the sub-item held a key, which has already been read and
                                // its token closed. The same reuse-or-create rule then applies.
                                if (value is global::FlightControl.Data.Database.DatabaseMain) { 
                                    if(value == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseMain; late references are not supported on surrogate serializers and tuples."); } 
                                    global::AqlaSerializer.ProtoReader.NoteObject(value, reader); 
                                    global::AqlaSerializer.ProtoReader.NoteLateReference(41, value, reader); }
    							else { 
    								global::FlightControl.Data.Database.DatabaseMain created = new global::FlightControl.Data.Database.DatabaseMain();
                                    global::AqlaSerializer.ProtoReader.NoteObject(created, reader); 
                                    value = created;
                                    global::AqlaSerializer.ProtoReader.NoteLateReference(41, value, reader); 
                                } } }
                        // boxed is brought up to date so that ReadNetObject_End sees the instance
                        // that was registered, not the pre-read one.
                        boxed = value;
                    }
                    else {
                        int fieldNumber;
                        // Fields are read until ReadFieldHeader returns zero or less, which ends
                        // the DatabaseMain sub-item. Fields may arrive in any order.
                        global::AqlaSerializer.SubItemToken fieldsToken; fieldsToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader); while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
    default: 
        // An unknown field still forces an instance into existence, so a body made only of unknown
        // fields yields a registered object rather than null. Its content is then skipped.
        if(value == null) { value = new global::FlightControl.Data.Database.DatabaseMain();
                                    global::AqlaSerializer.ProtoReader.NoteObject(value, reader); } 
        reader.SkipField();
        break;
    case 1: 
        // An instance must exist before root is assigned. A newly created one goes through
        // NoteObject, so that later references in the stream resolve to it.
        if (value == null || !(value is global::FlightControl.Data.Database.DatabaseMain)) { global::FlightControl.Data.Database.DatabaseMain created = new global::FlightControl.Data.Database.DatabaseMain();
                                    global::AqlaSerializer.ProtoReader.NoteObject(created, reader); 
                                    value = created;
                                    }
        
        { var root = value.root; if (reader.WireType == global::AqlaSerializer.WireType.Null) { root = null; } else {
			// The root node is read as its own reference-tracked object. rootKey is set to 42
			// before ReadNetObject_Start, and it is passed by ref. The branches below compare it
			// against that same preset to tell whether the call left it unchanged or supplied
			// another non-negative key.
			global::AqlaSerializer.NetObjectHelpers.ReadReturnValue rootRead; int rootKey; global::System.Type rootType; global::AqlaSerializer.BclHelpers.NetObjectOptions rootOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor; object oldRoot; object boxedRoot = root; rootKey = 42; rootType = typeof(global::FlightControl.Data.Database.DatabaseNode); rootRead = global::AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref boxedRoot, reader, ref rootType, rootOptions, ref rootKey, true); oldRoot = boxedRoot; if(rootRead.ShouldRead) {
                int nodeReferenceKey; global::AqlaSerializer.SubItemToken nodeLateToken;
				if(rootKey >= 0) { 
                    // When the key is unchanged, either a late reference is recorded for the node
                    // or its body is read in place. A late reference is recorded with the same
                    // three key encodings and the same reuse-or-create rule as the outer object.
                    if(rootKey == 42) { 
                        if(rootRead.IsLateReference) { 
                            if (reader.WireType != global::AqlaSerializer.WireType.String) {
                                nodeReferenceKey = reader.ReadInt32() - 1; 
                                // A DatabaseNode already held in root is reused. Otherwise a new
                                // one is built, noted and then given the late reference.
                                if (root is global::FlightControl.Data.Database.DatabaseNode) { if(root == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples."); } 
                                    global::AqlaSerializer.ProtoReader.NoteObject(root, reader); 
                                    global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						        else { global::FlightControl.Data.Database.DatabaseNode createdNode = new global::FlightControl.Data.Database.DatabaseNode();
                                    global::AqlaSerializer.ProtoReader.NoteObject(createdNode, reader); 
                                    root = createdNode;
                                    global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
					        } else {
						        // The String-wire-type form again: the key is inside a sub-item
						        // that may be empty, and that sub-item is closed before the node
						        // is noted.
						        nodeLateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader); if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader)) {
                                    global::AqlaSerializer.ProtoReader.EndSubItem(nodeLateToken, reader);
                                    if (root is global::FlightControl.Data.Database.DatabaseNode) { if(root == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples."); } 
                                        global::AqlaSerializer.ProtoReader.NoteObject(root, reader); 
                                        global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						            else { global::FlightControl.Data.Database.DatabaseNode createdNode = new global::FlightControl.Data.Database.DatabaseNode();
                                        global::AqlaSerializer.ProtoReader.NoteObject(createdNode, reader); 
                                        root = createdNode;
                                        global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						        } else { nodeReferenceKey = reader.ReadInt32() - 1; global::AqlaSerializer.ProtoReader.EndSubItem(nodeLateToken, reader);
                                    // The sub-item carried a key, and its token is already closed.
                                    // The node is then reused or created.
                                    if (root is global::FlightControl.Data.Database.DatabaseNode) { if(root == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples."); } 
                                        global::AqlaSerializer.ProtoReader.NoteObject(root, reader); 
                                        global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						            else { global::FlightControl.Data.Database.DatabaseNode createdNode = new global::FlightControl.Data.Database.DatabaseNode();
                                        global::AqlaSerializer.ProtoReader.NoteObject(createdNode, reader); 
                                        root = createdNode;
                                        global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						        }
                            }
                            // boxedRoot must hold the noted node, because ReadNetObject_End below
                            // works from boxedRoot.
                            boxedRoot = root; 
                        }
                        else {
                            // The node body goes through the DatabaseNode Read overload, with the
                            // current root passed in as the starting instance.
                            root = Read(root, reader);
                            boxedRoot = root;
                        }
                    }
                    else {
                        // Any other non-negative key is resolved through ReadObject, and the
                        // result is cast back to DatabaseNode.
                        boxedRoot = global::AqlaSerializer.ProtoReader.ReadObject(boxedRoot, rootKey, reader);
                        root = (global::FlightControl.Data.Database.DatabaseNode)boxedRoot;
                    }
                } 
                else if(rootRead.IsDynamic) {
					// The node's dynamic path, like the outer one, accepts only built-in type
					// codes. Any other type throws.
					if (reader.TryReadBuiltinType(ref boxedRoot, global::AqlaSerializer.Internal.HelpersInternal.GetTypeCode(rootType), true))
					{
						rootOptions = global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | global::AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
						root = (global::FlightControl.Data.Database.DatabaseNode)boxedRoot;
					}
					else throw new global::AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + rootType.Name); 
				} 
                else if(rootRead.IsLateReference) { 
                    // A negative key with a late-reference result is handled here with the same
                    // three key encodings as above.
                    if (reader.WireType != global::AqlaSerializer.WireType.String) {
                        nodeReferenceKey = reader.ReadInt32() - 1; 
                        // The existing node is reused when present. Otherwise a fresh one is
                        // constructed and noted before its late reference is recorded.
                        if (root is global::FlightControl.Data.Database.DatabaseNode) { if(root == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples."); } 
                            global::AqlaSerializer.ProtoReader.NoteObject(root, reader); 
                            global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						else { global::FlightControl.Data.Database.DatabaseNode createdNode = new global::FlightControl.Data.Database.DatabaseNode();
                            global::AqlaSerializer.ProtoReader.NoteObject(createdNode, reader); 
                            root = createdNode;
                            global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
					} else {
						// This is the sub-item encoding of the late-reference key. An empty
						// sub-item means no key follows.
						nodeLateToken = global::AqlaSerializer.ProtoReader.StartSubItem(reader); if (!global::AqlaSerializer.ProtoReader.HasSubValue(global::AqlaSerializer.WireType.Variant, reader)) {
                            global::AqlaSerializer.ProtoReader.EndSubItem(nodeLateToken, reader);
                            if (root is global::FlightControl.Data.Database.DatabaseNode) { if(root == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples."); } 
                                global::AqlaSerializer.ProtoReader.NoteObject(root, reader); 
                                global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						    else { global::FlightControl.Data.Database.DatabaseNode createdNode = new global::FlightControl.Data.Database.DatabaseNode();
                                global::AqlaSerializer.ProtoReader.NoteObject(createdNode, reader); 
                                root = createdNode;
                                global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						} else { nodeReferenceKey = reader.ReadInt32() - 1; global::AqlaSerializer.ProtoReader.EndSubItem(nodeLateToken, reader);
                            // The key was read from the sub-item and the token closed before the
                            // node is registered.
                            if (root is global::FlightControl.Data.Database.DatabaseNode) { if(root == null) { throw new global::AqlaSerializer.ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples."); } 
                                global::AqlaSerializer.ProtoReader.NoteObject(root, reader); 
                                global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						    else { global::FlightControl.Data.Database.DatabaseNode createdNode = new global::FlightControl.Data.Database.DatabaseNode();
                                global::AqlaSerializer.ProtoReader.NoteObject(createdNode, reader); 
                                root = createdNode;
                                global::AqlaSerializer.ProtoReader.NoteLateReference(42, root, reader); }
						}
                    }
                    // boxedRoot is kept in step with root for the end call.
                    boxedRoot = root; 
                } else { 
                    // A negative key that is neither dynamic nor a late reference leaves no way to
                    // read the node, so it throws.
                    throw new global::AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
                } 
			}
            // ReadNetObject_End runs for every non-null node, read or not, with the same type,
            // options and pre-read object that Start received.
            global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(boxedRoot, rootRead, reader, oldRoot, rootType, rootOptions);
			if(!rootRead.ShouldRead) {
                // When no body was read, Start has already placed the resolved node in boxedRoot,
                // so root is taken from there.
                root = (global::FlightControl.Data.Database.DatabaseNode)boxedRoot;
            }
        }
        // The assignment also runs on the Null branch, so a Null wire type clears any root the
        // instance already had.
        value.root = root;}
        
        break;
    case 2: 
        // Field 2 also ensures an instance exists first, so the bounds are never assigned to a
        // null target.
        if (value == null || !(value is global::FlightControl.Data.Database.DatabaseMain)) { global::FlightControl.Data.Database.DatabaseMain created = new global::FlightControl.Data.Database.DatabaseMain();
                                    global::AqlaSerializer.ProtoReader.NoteObject(created, reader); 
                                    value = created;
                                    }
        // The RectangleF overload returns the rectangle it read, and it receives the current value
        // as its starting point. Assigning it back is what stores it in the field.
        System.Drawing.RectangleF bounds = Read(value.bounds, reader);
        value.bounds = bounds;
        break;
} 
						   
                // A body with no fields at all still produces a registered DatabaseMain instead of
                // null.
                if(value == null) { value = new global::FlightControl.Data.Database.DatabaseMain();
                                    global::AqlaSerializer.ProtoReader.NoteObject(value, reader); }
						   // fieldsToken is closed after the loop ends. boxed takes the final
						   // instance so that the end call below sees it.
						   global::AqlaSerializer.ProtoReader.EndSubItem(fieldsToken, reader); boxed = value; } } }
				// This balances the ReadNetObject_Start above, with the options as they stand
				// after any change on the dynamic path.
				global::AqlaSerializer.NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, oldObject, objectType, options); 
				if(!readResult.ShouldRead) {
					// When no body was read, the instance resolved by ReadNetObject_Start is taken
					// from boxed.
					value = (global::FlightControl.Data.Database.DatabaseMain)boxed;
				}
			}
        // The footer is checked against headerField before the root token is closed, which
        // consumes the root sub-item.
        global::AqlaSerializer.RootHelpers.ReadOwnFooter(true, headerField, reader); global::AqlaSerializer.ProtoReader.EndSubItem(rootToken, true, reader);
			return value; }
/// <summary>
/// The DatabaseNode root uses the same header, reference and exact-type steps as DatabaseMain. It
/// writes field 1 for the bounds, field 2 for the contents list and field 3 for the child-node
/// list.
/// </summary>
private static void WriteRoot(global::FlightControl.Data.Database.DatabaseNode value, global::AqlaSerializer.ProtoWriter writer) { global::AqlaSerializer.ProtoWriter.ExpectRoot(writer); global::AqlaSerializer.SubItemToken rootToken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, false, writer); global::AqlaSerializer.RootHelpers.WriteOwnHeader(writer); bool shouldWrite; int objectKey = default(int); global::AqlaSerializer.SubItemToken objectToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(value, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out objectKey, out shouldWrite); if(shouldWrite) { global::AqlaSerializer.SubItemToken fieldsToken; fieldsToken = global::AqlaSerializer.ProtoWriter.StartSubItem(value, true, writer); if(value.GetType() != typeof(global::FlightControl.Data.Database.DatabaseNode)) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.DatabaseNode), value.GetType()); global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
        // The bounds rectangle goes through the RectangleF Write overload.
        Write(value.m_bounds, writer);
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
        
        { var col = value.m_contents;
    // A null contents list is marked with the Null wire type. Otherwise the list itself is
    // reference-tracked, so a list instance shared with an earlier object is written only as a
    // reference.
    if(col == null) { global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);} else { bool shouldWriteList; int listKey = default(int); global::AqlaSerializer.SubItemToken listToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(col, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out listKey, out shouldWriteList); if(shouldWriteList) { global::AqlaSerializer.SubItemToken itemsToken; itemsToken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
            System.Collections.ICollection collection = col as System.Collections.ICollection;
            // knownCount is -1 when the list is not an ICollection. It is written as field 3 of
            // the list sub-item only when it is positive, so four items write 4 before the items
            // and an empty list writes no count.
            int knownCount = collection == null ? -1 : collection.Count;
            if(knownCount > 0) {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, writer);
                global::AqlaSerializer.ProtoWriter.WriteInt32(knownCount, writer);
            }
            // m_contents is used through IList<IDatabase>, so it must implement that interface,
            // and items are taken by index.
            System.Collections.Generic.IList<global::FlightControl.Data.Database.IDatabase> list = col;
            int count = list.Count;
            if(count > 0) {
                int index = 0;
                for(; index < count; index++ ) {
                    // The field header is begun explicitly only for index 0. Each later item goes
                    // through WriteFieldHeaderBeginIgnored instead.
                    if (index == 0)
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
                    else
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
                    global::FlightControl.Data.Database.IDatabase item = list[index];
                    
                    { var obj = item; global::AqlaSerializer.SubItemToken itemToken; bool shouldWriteItem; int itemKey = default(int); itemToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(obj, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out itemKey, out shouldWriteItem);
        // Each item is reference-tracked on its own, so an item that appears twice is written in
        // full only once. Its token is closed whether or not the body was written.
        if(shouldWriteItem) Write(obj, writer);global::AqlaSerializer.ProtoWriter.EndSubItem(itemToken, writer); }
                }
            }global::AqlaSerializer.ProtoWriter.EndSubItem(itemsToken, writer); }global::AqlaSerializer.ProtoWriter.EndSubItem(listToken, writer); } }
        // The child-node list uses the same layout as the contents list: a Null marker, list-level
        // reference tracking, an optional count, and per-item references.
        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
        
        { var col = value.m_nodes;
    // A null m_nodes is marked Null. Otherwise the list instance is registered so that a shared
    // list is written once.
    if(col == null) { global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);} else { bool shouldWriteList; int listKey = default(int); global::AqlaSerializer.SubItemToken listToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(col, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out listKey, out shouldWriteList); if(shouldWriteList) { global::AqlaSerializer.SubItemToken itemsToken; itemsToken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
            System.Collections.ICollection collection = col as System.Collections.ICollection;
            // A count of zero or -1 writes no count field, and for zero the loop below writes no
            // items either.
            int knownCount = collection == null ? -1 : collection.Count;
            if(knownCount > 0) {
                global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, writer);
                global::AqlaSerializer.ProtoWriter.WriteInt32(knownCount, writer);
            }
            System.Collections.Generic.IList<global::FlightControl.Data.Database.DatabaseNode> list = col;
            int count = list.Count;
            if(count > 0) {
                int index = 0;
                for(; index < count; index++ ) {
                    // As above, only the first node begins field 1 explicitly.
                    if (index == 0)
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
                    else
                        global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
                    global::FlightControl.Data.Database.DatabaseNode item = list[index];
                    
                    { var obj = item; global::AqlaSerializer.SubItemToken itemToken; bool shouldWriteItem; int itemKey = default(int); itemToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(obj, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out itemKey, out shouldWriteItem);
        // Each child node is written through the DatabaseNode Write overload only when it has not
        // been written before.
        if(shouldWriteItem) Write(obj, writer);global::AqlaSerializer.ProtoWriter.EndSubItem(itemToken, writer); }
                }
            }global::AqlaSerializer.ProtoWriter.EndSubItem(itemsToken, writer); }global::AqlaSerializer.ProtoWriter.EndSubItem(listToken, writer); } }global::AqlaSerializer.ProtoWriter.EndSubItem(fieldsToken, writer); }global::AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer); 
// The footer comes before rootToken closes, after fieldsToken and objectToken have been closed in
// reverse order of opening.
global::AqlaSerializer.RootHelpers.WriteOwnFooter(writer); global::AqlaSerializer.ProtoWriter.EndSubItem(rootToken, writer); }
}
