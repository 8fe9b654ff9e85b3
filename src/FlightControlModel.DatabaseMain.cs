/*
 * Serializes and deserializes the database tree through AqlaSerializer's ProtoWriter and
 * ProtoReader, field by field. Write(DatabaseMain) emits the root node as field 1 and the bounds
 * as field 2. Write(DatabaseNode) emits a node's bounds, its contents list and its child-node
 * list, recursing into each child. Read(DatabaseMain) loops over field headers and resolves the
 * root through the net-object helpers, which can return an already seen instance, a late-reference
 * placeholder or a freshly read node. Each StartSubItem or net-object start must be closed by its
 * matching End call, innermost first, on the same writer or reader.
 */
using AqlaSerializer;
using static AqlaSerializer.BclHelpers;
using AqlaSerializer.Internal;
using AqlaSerializer.Meta;
using FlightControl.Data.Database;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

public sealed partial class FlightControlModel : TypeModel
{
	#region Read/Write Methods
	/// <summary>
	/// Writes one DatabaseMain as a sub-item. The value must be non-null, because GetType is called
	/// on it before anything else is checked.
	/// </summary>
	private static void Write(DatabaseMain value, ProtoWriter writer)
	{
		// The token opened here stays open across both fields and is closed only by the final
		// EndSubItem.
		SubItemToken token = ProtoWriter.StartSubItem(value, true, writer);
		// Only the exact DatabaseMain type is accepted; an instance of a derived type is rejected
		// through ThrowUnexpectedSubtype.
		if ((object)value.GetType() != typeof(DatabaseMain))
			TypeModel.ThrowUnexpectedSubtype(typeof(DatabaseMain), value.GetType());
		ProtoWriter.WriteFieldHeaderBegin(1, writer);
		DatabaseNode root = value.root;
		bool writeObject = false;
		int objectKey = 0;
		// A null root is written as a header with WireType.Null, so the reader can tell null apart
		// from a missing field.
		if (root == null)
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
		else
		{
			// With AsReference, writeObject is false when this node has already appeared in the
			// stream, and then only its reference key is written.
			SubItemToken rootToken = NetObjectHelpers.WriteNetObject_Start(root, writer, NetObjectOptions.AsReference | NetObjectOptions.UseConstructor, out objectKey, out writeObject);
			if (writeObject)
			{
				Write(root, writer);
			}
			ProtoWriter.EndSubItem(rootToken, writer);
		}
		// The bounds field has no null branch because RectangleF is a struct; its own Write
		// overload writes the fields.
		ProtoWriter.WriteFieldHeaderBegin(2, writer);
		Write(value.bounds, writer);
		ProtoWriter.EndSubItem(token, writer);
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0. The incoming value may be null and is created
	/// lazily by whichever field arrives first.
	/// </summary>
	private static DatabaseMain Read(DatabaseMain value, ProtoReader reader)
	{
		SubItemToken token = ProtoReader.StartSubItem(reader);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
				{
					// The new DatabaseMain is registered with NoteObject before its root is read,
					// so the reader's reference table already holds it when nested objects are
					// read.
					if (value == null || !(value is DatabaseMain))
					{
						value = new DatabaseMain();
						ProtoReader.NoteObject(value, reader);
					}
					DatabaseNode newRoot;
					DatabaseNode root = value.root;
					// A Null wire type means the writer stored a null root.
					if (reader.WireType == WireType.Null)
						root = null;
					else
					{
						NetObjectHelpers.ReadReturnValue readResult;
						int typeKey;
						Type type;
						NetObjectOptions options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor;
						object oldValue;
						object boxed = root;
						// Key 42 is paired with typeof(DatabaseNode) and is passed again to every
						// NoteLateReference below. ReadNetObject_Start may overwrite both from the
						// stream.
						typeKey = 42;
						type = typeof(DatabaseNode);
						// When the stream refers to an object already seen, boxed is replaced by
						// that instance and ShouldRead is false.
						readResult = NetObjectHelpers.ReadNetObject_Start(ref boxed, reader, ref type, options, ref typeKey, true);
						oldValue = boxed;
						if (readResult.ShouldRead)
						{
							int lateReferenceKey;
							SubItemToken lateToken;
							// A non-negative key means a contract type was identified. The other
							// two cases are a dynamic built-in type and a late reference without a
							// key.
							if (typeKey >= 0)
							{
								// The stream named a registered type other than DatabaseNode, so
								// the generic ReadObject reads it and the result is cast back.
								if (typeKey != 42)
								{
									boxed = ProtoReader.ReadObject(boxed, typeKey, reader);
									root = (DatabaseNode)boxed;
								}
								else if (readResult.IsLateReference)
								{
									// In a late reference, the key is either a bare varint or,
									// under the String wire type, wrapped in a sub-item. In every
									// branch, an existing root is reused, or else a new
									// DatabaseNode is created and noted. NoteLateReference then
									// registers it to be filled in later.
									if (reader.WireType != WireType.String)
									{
										lateReferenceKey = reader.ReadInt32() - 1;
										if (root as DatabaseNode != null)
										{
											if (root == null)
												throw new ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples.");
											ProtoReader.NoteObject(root, reader);
											ProtoReader.NoteLateReference(42, root, reader);
										}
										else
										{
											DatabaseNode created = new DatabaseNode();
											ProtoReader.NoteObject(created, reader);
											root = created;
											ProtoReader.NoteLateReference(42, root, reader);
										}
									}
									else
									{
										// HasSubValue checks whether the wrapping sub-item
										// actually carries a varint. An empty sub-item is closed
										// at once.
										lateToken = ProtoReader.StartSubItem(reader);
										if (!ProtoReader.HasSubValue(WireType.Variant, reader))
										{
											ProtoReader.EndSubItem(lateToken, reader);
											if (root as DatabaseNode != null)
											{
												if (root == null)
													throw new ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples.");
												ProtoReader.NoteObject(root, reader);
												ProtoReader.NoteLateReference(42, root, reader);
											}
											else
											{
												DatabaseNode created = new DatabaseNode();
												ProtoReader.NoteObject(created, reader);
												root = created;
												ProtoReader.NoteLateReference(42, root, reader);
											}
										}
										else
										{
											lateReferenceKey = reader.ReadInt32() - 1;
											ProtoReader.EndSubItem(lateToken, reader);
											if (root as DatabaseNode != null)
											{
												if (root == null)
													throw new ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples.");
												ProtoReader.NoteObject(root, reader);
												ProtoReader.NoteLateReference(42, root, reader);
											}
											else
											{
												DatabaseNode created = new DatabaseNode();
												ProtoReader.NoteObject(created, reader);
												root = created;
												ProtoReader.NoteLateReference(42, root, reader);
											}
										}
									}
									boxed = root;
								}
								else
								{
									// Ordinary case: the DatabaseNode overload reads the node's
									// fields into the existing root instance when there is one.
									root = Read(root, reader);
									boxed = root;
								}
							}
							else if (readResult.IsDynamic)
							{
								// A dynamic type is accepted only if it is a built-in type.
								// LateSet is then added to the options later passed to
								// ReadNetObject_End.
								if (reader.TryReadBuiltinType(ref boxed, HelpersInternal.GetTypeCode(type), true))
								{
									options = NetObjectOptions.AsReference | NetObjectOptions.UseConstructor | NetObjectOptions.LateSet;
									root = (DatabaseNode)boxed;
								}
								else
									throw new ProtoException("Dynamic type is not a contract-type: " + type.Name);
							}
							else if (readResult.IsLateReference)
							{
								if (reader.WireType != WireType.String)
								{
									lateReferenceKey = reader.ReadInt32() - 1;
									if (root as DatabaseNode != null)
									{
										if (root == null)
											throw new ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples.");
										ProtoReader.NoteObject(root, reader);
										ProtoReader.NoteLateReference(42, root, reader);
									}
									else
									{
										DatabaseNode created = new DatabaseNode();
										ProtoReader.NoteObject(created, reader);
										root = created;
										ProtoReader.NoteLateReference(42, root, reader);
									}
								}
								else
								{
									lateToken = ProtoReader.StartSubItem(reader);
									if (!ProtoReader.HasSubValue(WireType.Variant, reader))
									{
										ProtoReader.EndSubItem(lateToken, reader);
										if (root as DatabaseNode != null)
										{
											if (root == null)
												throw new ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples.");
											ProtoReader.NoteObject(root, reader);
											ProtoReader.NoteLateReference(42, root, reader);
										}
										else
										{
											DatabaseNode created = new DatabaseNode();
											ProtoReader.NoteObject(created, reader);
											root = created;
											ProtoReader.NoteLateReference(42, root, reader);
										}
									}
									else
									{
										lateReferenceKey = reader.ReadInt32() - 1;
										ProtoReader.EndSubItem(lateToken, reader);
										if (root as DatabaseNode != null)
										{
											if (root == null)
												throw new ProtoException("Can't create an instance for late reference of type DatabaseNode; late references are not supported on surrogate serializers and tuples.");
											ProtoReader.NoteObject(root, reader);
											ProtoReader.NoteLateReference(42, root, reader);
										}
										else
										{
											DatabaseNode created = new DatabaseNode();
											ProtoReader.NoteObject(created, reader);
											root = created;
											ProtoReader.NoteLateReference(42, root, reader);
										}
									}
								}
								boxed = root;
							}
							else
								throw new ProtoException("Dynamic type expected but no type info was read");
						}
						// ReadNetObject_End runs for every non-null root, whether or not a body
						// was read, so that reference registration is completed.
						NetObjectHelpers.ReadNetObject_End(boxed, readResult, reader, oldValue, type, options);
						// When nothing was read, boxed holds the instance taken from the reference
						// table.
						if (!readResult.ShouldRead)
							root = (DatabaseNode)boxed;
					}
					newRoot = root;
					// The root is assigned back even when it is the same instance, which keeps the
					// null and replacement cases on one path.
					value.root = newRoot;
					continue;
				}
				case 2:
				{
					if (value == null || !(value is DatabaseMain))
					{
						value = new DatabaseMain();
						ProtoReader.NoteObject(value, reader);
					}
					// The current bounds are passed in and the result is stored back, because
					// RectangleF is a value type.
					RectangleF bounds = Read(value.bounds, reader);
					value.bounds = bounds;
					continue;
				}
				default:
				{
					// Unknown fields are skipped, but a DatabaseMain is still created so that it
					// is registered in stream order.
					if (value == null)
					{
						value = new DatabaseMain();
						ProtoReader.NoteObject(value, reader);
					}
					reader.SkipField();
					continue;
				}
			}
		}
		// A message with no fields still yields a new, registered DatabaseMain instead of null.
		if (value == null)
		{
			value = new DatabaseMain();
			ProtoReader.NoteObject(value, reader);
		}
		ProtoReader.EndSubItem(token, reader);
		return value;
	}

	/// <summary>
	/// Writes a DatabaseNode as field 1 bounds, field 2 contents and field 3 child nodes. Like the
	/// DatabaseMain writer, it rejects derived types.
	/// </summary>
	private static void Write(DatabaseNode value, ProtoWriter writer)
	{
		SubItemToken token = ProtoWriter.StartSubItem(value, true, writer);
		if ((object)value.GetType() != typeof(DatabaseNode))
			TypeModel.ThrowUnexpectedSubtype(typeof(DatabaseNode), value.GetType());
		ProtoWriter.WriteFieldHeaderBegin(1, writer);
		Write(value.m_bounds, writer);
		ProtoWriter.WriteFieldHeaderBegin(2, writer);
		List<IDatabase> contents = value.m_contents;
		bool writeObject = false;
		int objectKey = 0;
		if (contents == null)
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
		else
		{
			// The contents List itself is reference-tracked, so one List instance shared by two
			// nodes is written only once.
			SubItemToken contentsToken = NetObjectHelpers.WriteNetObject_Start(contents, writer, NetObjectOptions.AsReference | NetObjectOptions.UseConstructor, out objectKey, out writeObject);
			if (writeObject)
			{
				SubItemToken listToken = ProtoWriter.StartSubItem(null, true, writer);
				int count;
				ICollection collection = contents as ICollection;
				if (collection != null)
					count = collection.Count;
				else
					count = -1;
				// The element count is written as field 3 inside the list sub-item, and only when
				// it is positive. For example, 4 items give a field-3 varint of 4, while an empty
				// list writes no count.
				if (count > 0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(count, writer);
				}
				IList<IDatabase> list = contents;
				int length;
				if ((length = list.Count) > 0)
				{
					int index = 0;
					for (; index < length; index++)
					{
						// Only the first element begins field 1. The rest use
						// WriteFieldHeaderBeginIgnored, so every element follows that single
						// field-1 header.
						if (index == 0)
							ProtoWriter.WriteFieldHeaderBegin(1, writer);
						else
							ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
						IDatabase item = list[index];
						// Each element is reference-tracked on its own, so an object that appears
						// in several lists has its body written once.
						SubItemToken itemToken = NetObjectHelpers.WriteNetObject_Start(item, writer, NetObjectOptions.AsReference | NetObjectOptions.UseConstructor, out objectKey, out writeObject);
						if (writeObject)
						{
							// Each element is written through the Write overload that takes
							// IDatabase.
							Write(item, writer);
						}
						ProtoWriter.EndSubItem(itemToken, writer);
					}
				}
				ProtoWriter.EndSubItem(listToken, writer);
			}
			ProtoWriter.EndSubItem(contentsToken, writer);
		}
		// Child nodes use the same list layout as contents. Write recurses into each child, so
		// nesting depth follows the depth of the tree.
		ProtoWriter.WriteFieldHeaderBegin(3, writer);
		List<DatabaseNode> nodes = value.m_nodes;
		if (nodes == null)
			ProtoWriter.WriteFieldHeaderComplete(WireType.Null, writer);
		else
		{
			SubItemToken nodesToken = NetObjectHelpers.WriteNetObject_Start(nodes, writer, NetObjectOptions.AsReference | NetObjectOptions.UseConstructor, out objectKey, out writeObject);
			if (writeObject)
			{
				SubItemToken listToken = ProtoWriter.StartSubItem(null, true, writer);
				int count;
				ICollection collection = nodes as ICollection;
				if (collection != null)
					count = collection.Count;
				else
					count = -1;
				if (count > 0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(count, writer);
				}
				IList<DatabaseNode> list = nodes;
				int length;
				if ((length = list.Count) > 0)
				{
					int index = 0;
					for (; index < length; index++)
					{
						if (index == 0)
							ProtoWriter.WriteFieldHeaderBegin(1, writer);
						else
							ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
						DatabaseNode item = list[index];
						SubItemToken itemToken = NetObjectHelpers.WriteNetObject_Start(item, writer, NetObjectOptions.AsReference | NetObjectOptions.UseConstructor, out objectKey, out writeObject);
						if (writeObject)
						{
							Write(item, writer);
						}
						ProtoWriter.EndSubItem(itemToken, writer);
					}
				}
				ProtoWriter.EndSubItem(listToken, writer);
			}
			ProtoWriter.EndSubItem(nodesToken, writer);
		}
		// This closes the node's sub-item only after all three fields are written.
		ProtoWriter.EndSubItem(token, writer);
	}
	#endregion
}
