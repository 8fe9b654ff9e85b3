public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel {
    /// <summary>
    /// Reads one DatabaseNode message: field 1 fills the bounds, field 2 the contents list, field 3
    /// the child node list, and any other field is skipped. The passed-in node is reused when it is
    /// not null. Otherwise a new node is created and noted with the reader before any value is
    /// stored into it. The node returned is therefore never null, even for an empty message.
    /// </summary>
    private static FlightControl.Data.Database.DatabaseNode Read(FlightControl.Data.Database.DatabaseNode node,AqlaSerializer.ProtoReader reader) {
      // Opens the node's sub-item. The same token is closed by EndSubItem at the end, and only
      // after the loop has consumed every field.
      AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
      int field;
      // ReadFieldHeader returns 0 at the end of the sub-item, so the loop runs once per field
      // present. For example, a message holding fields 1, 3 and 7 gives three passes, and field 7
      // goes to the default case.
      while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
        case 1: {
          // The node is created lazily on the first field seen. Each case repeats this check, so
          // whichever field comes first gets a node to write into. The new node is noted with the
          // reader before its fields are read.
          if(object.ReferenceEquals(node, null) || !(node is FlightControl.Data.Database.DatabaseNode)) {
            FlightControl.Data.Database.DatabaseNode created = new FlightControl.Data.Database.DatabaseNode();
            AqlaSerializer.ProtoReader.NoteObject(created, reader);
            node = created;
          }
          // RectangleF is a value type, so the RectangleF overload of Read returns a new value,
          // and that value must be assigned back to the field.
          System.Drawing.RectangleF bounds = Read(node.m_bounds,reader);
          node.m_bounds = bounds;
          break;
        }
        case 2: {
          if(object.ReferenceEquals(node, null) || !(node is FlightControl.Data.Database.DatabaseNode)) {
            FlightControl.Data.Database.DatabaseNode created = new FlightControl.Data.Database.DatabaseNode();
            AqlaSerializer.ProtoReader.NoteObject(created, reader);
            node = created;
          }
          // The read starts from the node's existing list. If one exists, it is noted, cleared and
          // refilled, so the same list instance is kept but its old items do not survive the read.
          System.Collections.Generic.List<FlightControl.Data.Database.IDatabase> contents = node.m_contents;
          // A Null wire type stores null in the field instead of an empty list.
          if(reader.WireType == AqlaSerializer.WireType.Null) { contents = null; } else {
            AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
            object value = contents;
            int key = -1; System.Type type = typeof(System.Collections.Generic.List<FlightControl.Data.Database.IDatabase>);
            // ReadNetObject_Start chooses the path. A key of 0 or more sends the list to
            // ReadObject. IsDynamic means the type was read from the stream. Otherwise the list
            // body is read inline. When ShouldRead is false, no body is read at all.
            AqlaSerializer.NetObjectHelpers.ReadReturnValue state = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value,reader,ref type,options,ref key,true);
            object oldValue = value;
            if (state.ShouldRead)
            {
            if(key >= 0) {
              value = AqlaSerializer.ProtoReader.ReadObject(value,key,reader);
              contents = (System.Collections.Generic.List<FlightControl.Data.Database.IDatabase>)value;
            } else if(state.IsDynamic) {
              if(reader.TryReadBuiltinType(ref value,AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type),true)) {
                // LateSet is added only on the dynamic built-in path. It matters only because the
                // options are passed on to ReadNetObject_End.
                options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                contents = (System.Collections.Generic.List<FlightControl.Data.Database.IDatabase>)value;
              } else {
                throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
              }
            } else {
            // A late reference is not supported for the list itself, so the read fails here rather
            // than going on with an empty list.
            if(state.IsLateReference) {
              throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
            }
            // Captured before StartSubItem and before the first item header is read, because both
            // of those reads change reader.WireType.
            bool packed = reader.WireType == AqlaSerializer.WireType.String;
            AqlaSerializer.SubItemToken listToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
            bool skipped;
            // Skips every field other than 1 until field 1 is found or the sub-item ends. For
            // example, headers 2 then 1 skip field 2 and stop on field 1. If the sub-item holds no
            // field 1, the loop exits by break with no item found.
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
            // Both branches leave an empty list noted with the reader before any item is added. A
            // list that already existed is therefore replaced in content, not appended to.
            if (contents == null)
            {
            contents = new System.Collections.Generic.List<FlightControl.Data.Database.IDatabase>();
            AqlaSerializer.ProtoReader.NoteObject(contents, reader);
            AqlaSerializer.ProtoReader.NoteObject(contents, reader);
            } else
            {
            AqlaSerializer.ProtoReader.NoteObject(contents, reader);
            contents.Clear();
            }
            // FieldNumber is 1 only when the skip loop stopped on an item. If it did not, the list
            // stays empty.
            if (reader.FieldNumber == 1)
            {
              // In packed form, the items follow one another inside one value, and HasSubValue
              // with the item wire type tests whether another item remains. Otherwise, each item
              // has its own field-1 header, and TryReadFieldHeader(1) ends the loop at the first
              // header that is not field 1.
              if(packed) {
                AqlaSerializer.WireType itemWireType = reader.WireType;
                do
                {
                  // Each element goes through ReadDatabaseNodeContent. A null item on the wire
                  // adds a null entry, so the list length still matches the item count.
                  contents.Add(ReadDatabaseNodeContent(reader));
                } while(AqlaSerializer.ProtoReader.HasSubValue(itemWireType,reader));
              } else {
                do
                {
                  contents.Add(ReadDatabaseNodeContent(reader));
                } while(reader.TryReadFieldHeader(1));
              }
            }
            // Closes the list sub-item. The filled list is then stored in value, so
            // ReadNetObject_End receives the final object rather than oldValue.
            AqlaSerializer.ProtoReader.EndSubItem(listToken,reader);
            value = contents;
            }
            }
            // Runs on every non-null path, including when ShouldRead is false. In that case the
            // list is taken from value as ReadNetObject_Start set it.
            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value,state,reader,oldValue,type,options);
            if(!state.ShouldRead)
              contents = (System.Collections.Generic.List<FlightControl.Data.Database.IDatabase>)value;
          }
          node.m_contents = contents;
          break;
        }
        case 3: {
          if(object.ReferenceEquals(node, null) || !(node is FlightControl.Data.Database.DatabaseNode)) {
            FlightControl.Data.Database.DatabaseNode created = new FlightControl.Data.Database.DatabaseNode();
            AqlaSerializer.ProtoReader.NoteObject(created, reader);
            node = created;
          }
          // Same sequence as field 2, but each element is read by ReadDatabaseNodeChild. That
          // method calls back into Read, so the nodes form a tree read depth first.
          System.Collections.Generic.List<FlightControl.Data.Database.DatabaseNode> nodes = node.m_nodes;
          if(reader.WireType == AqlaSerializer.WireType.Null) { nodes = null; } else {
            AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
            object value = nodes;
            int key = -1; System.Type type = typeof(System.Collections.Generic.List<FlightControl.Data.Database.DatabaseNode>);
            AqlaSerializer.NetObjectHelpers.ReadReturnValue state = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value,reader,ref type,options,ref key,true);
            object oldValue = value;
            if (state.ShouldRead)
            {
            if(key >= 0) {
              value = AqlaSerializer.ProtoReader.ReadObject(value,key,reader);
              nodes = (System.Collections.Generic.List<FlightControl.Data.Database.DatabaseNode>)value;
            } else if(state.IsDynamic) {
              if(reader.TryReadBuiltinType(ref value,AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type),true)) {
                options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
                nodes = (System.Collections.Generic.List<FlightControl.Data.Database.DatabaseNode>)value;
              } else {
                throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
              }
            } else {
            if(state.IsLateReference) {
              throw new AqlaSerializer.ProtoException("Late reference can't be deserialized for type List`1");
            }
            bool packed = reader.WireType == AqlaSerializer.WireType.String;
            AqlaSerializer.SubItemToken listToken = AqlaSerializer.ProtoReader.StartSubItem(reader);
            bool skipped;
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
            if (nodes == null)
            {
            nodes = new System.Collections.Generic.List<FlightControl.Data.Database.DatabaseNode>();
            AqlaSerializer.ProtoReader.NoteObject(nodes, reader);
            AqlaSerializer.ProtoReader.NoteObject(nodes, reader);
            } else
            {
            AqlaSerializer.ProtoReader.NoteObject(nodes, reader);
            nodes.Clear();
            }
            if (reader.FieldNumber == 1)
            {
              if(packed) {
                AqlaSerializer.WireType itemWireType = reader.WireType;
                do
                {
                  // Each child comes from ReadDatabaseNodeChild. A null entry on the wire adds
                  // null to the list.
                  nodes.Add(ReadDatabaseNodeChild(reader));
                } while(AqlaSerializer.ProtoReader.HasSubValue(itemWireType,reader));
              } else {
                do
                {
                  nodes.Add(ReadDatabaseNodeChild(reader));
                } while(reader.TryReadFieldHeader(1));
              }
            }
            AqlaSerializer.ProtoReader.EndSubItem(listToken,reader);
            value = nodes;
            }
            }
            AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value,state,reader,oldValue,type,options);
            if(!state.ShouldRead)
              nodes = (System.Collections.Generic.List<FlightControl.Data.Database.DatabaseNode>)value;
          }
          node.m_nodes = nodes;
          break;
        }
        default: {
          // Unknown fields are skipped after making sure a node exists. A message holding only
          // unknown fields still yields a new, noted node.
          if(object.ReferenceEquals(node, null)) { FlightControl.Data.Database.DatabaseNode created = new FlightControl.Data.Database.DatabaseNode();
            AqlaSerializer.ProtoReader.NoteObject(created, reader);
            node = created;
          }
          reader.SkipField();
          break;
        }
      }
      }
      // Covers a message with no fields at all: the loop never ran, so the node is created here.
      if(object.ReferenceEquals(node, null)) { FlightControl.Data.Database.DatabaseNode created = new FlightControl.Data.Database.DatabaseNode();
        AqlaSerializer.ProtoReader.NoteObject(created, reader);
        node = created;
      }
      AqlaSerializer.ProtoReader.EndSubItem(token, reader);
      return node;
    }

    /// <summary>
    /// Reads one contents element as an IDatabase. A Null wire type returns null before
    /// ReadNetObject_Start is called. The starting key is 43. If it is still 43 afterwards, the
    /// item goes to the IDatabase overload of Read, or to ReadLateDatabase for a late reference.
    /// Any other key of 0 or more goes through ReadObject.
    /// </summary>
    private static FlightControl.Data.Database.IDatabase ReadDatabaseNodeContent(AqlaSerializer.ProtoReader reader) {
      FlightControl.Data.Database.IDatabase item = null;
      if (reader.WireType == AqlaSerializer.WireType.Null)
      {
        return item;
      }
      AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
      object value = item;
      int key = 43; System.Type type = typeof(FlightControl.Data.Database.IDatabase);
      AqlaSerializer.NetObjectHelpers.ReadReturnValue state = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value,reader,ref type,options,ref key,true);
      object oldValue = value;
      if (state.ShouldRead)
      {
        if(key >= 0) {
          // Key 43 is handled in this model without ReadObject, and the item is written back to
          // value for ReadNetObject_End.
          if(key == 43) {
            if(state.IsLateReference) {
              item = ReadLateDatabase(item, reader);
            } else {
              item = Read(item, reader);
            }
            value = item;
          } else {
            value = AqlaSerializer.ProtoReader.ReadObject(value, key, reader);
            item = (FlightControl.Data.Database.IDatabase)value;
          }
        } else if (state.IsDynamic) {
          // Only a built-in type is accepted on the dynamic path. Any other type throws, naming
          // the type read.
          if(reader.TryReadBuiltinType(ref value,AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type),true)) {
            options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
            item = (FlightControl.Data.Database.IDatabase)value;
          } else {
            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
          }
        } else if(state.IsLateReference) {
          item = ReadLateDatabase(item, reader);
          value = item;
        } else throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
      }
      AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value,state,reader,oldValue,type,options);
      if(!state.ShouldRead)
        item = (FlightControl.Data.Database.IDatabase)value;
      return item;
    }

    /// <summary>
    /// Reads a subtype number either as a bare integer or, for a String wire type, as the first
    /// varint inside a sub-item. It subtracts 1 from that number and creates or reuses the matching
    /// concrete type.
    /// </summary>
    private static FlightControl.Data.Database.IDatabase ReadLateDatabase(FlightControl.Data.Database.IDatabase existing, AqlaSerializer.ProtoReader reader) {
      int subtype = -1;
      if(reader.WireType != AqlaSerializer.WireType.String) {
        // The stored number is offset by one. For example, a stored 4 gives subtype 3, which
        // selects Vor.
        subtype = reader.ReadInt32() - 1;
      } else {
        AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
        if (AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
        {
          // An empty sub-item leaves subtype at -1. A second varint is read and discarded only
          // when the subtype is in the range 1 to 7.
          subtype = reader.ReadInt32() - 1;
          if (subtype >= 1 && subtype <= 7 && AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
          {
            reader.ReadInt32();
          }
        }
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
      }
      // Subtypes 1 to 7 each map to one concrete type. Any other value, including 0 or -1, falls
      // to the default case.
      switch(subtype) {
        case 1: return NoteLateDatabase<FlightControl.Data.Database.Airport>(existing, reader);
        case 2: return NoteLateDatabase<FlightControl.Data.Database.Marker>(existing, reader);
        case 3: return NoteLateDatabase<FlightControl.Data.Database.Vor>(existing, reader);
        case 4: return NoteLateDatabase<FlightControl.Data.Database.Ndb>(existing, reader);
        case 5: return NoteLateDatabase<FlightControl.Data.Database.Airspace>(existing, reader);
        case 6: return NoteLateDatabase<FlightControl.Data.Database.Waypoint>(existing, reader);
        case 7: return NoteLateDatabase<FlightControl.Data.Database.WeatherStation>(existing, reader);
        default: {
          // The default case keeps the existing object when there is one. Otherwise it asks
          // GetUninitializedObject for an IDatabase instance. It notes and registers the result
          // the same way the typed cases do.
          FlightControl.Data.Database.IDatabase result = existing;
          if(object.ReferenceEquals(result, null)) {
            result = (FlightControl.Data.Database.IDatabase)AqlaSerializer.BclHelpers.GetUninitializedObject(typeof(FlightControl.Data.Database.IDatabase));
          }
          AqlaSerializer.ProtoReader.NoteObject(result, reader);
          // NoteLateReference with key 43 registers the object under the same key that
          // ReadDatabaseNodeContent checks.
          AqlaSerializer.ProtoReader.NoteLateReference(43, result, reader);
          return result;
        }
      }
    }

    /// <summary>
    /// Reuses the existing object only when it already is a T. For example, an existing Marker with
    /// subtype 3 is dropped and a new Vor is built through the new() constraint. The result is
    /// always noted and registered under key 43.
    /// </summary>
    private static FlightControl.Data.Database.IDatabase NoteLateDatabase<T>(FlightControl.Data.Database.IDatabase existing, AqlaSerializer.ProtoReader reader) where T : class, FlightControl.Data.Database.IDatabase, new() {
      FlightControl.Data.Database.IDatabase result = existing as T;
      if(object.ReferenceEquals(result, null)) {
        result = new T();
      }
      AqlaSerializer.ProtoReader.NoteObject(result, reader);
      AqlaSerializer.ProtoReader.NoteLateReference(43, result, reader);
      return result;
    }

    /// <summary>
    /// The child-node counterpart of ReadDatabaseNodeContent, using key 42 and the DatabaseNode
    /// type. On the normal path it calls Read recursively, so there is no fixed depth limit here.
    /// </summary>
    private static FlightControl.Data.Database.DatabaseNode ReadDatabaseNodeChild(AqlaSerializer.ProtoReader reader) {
      FlightControl.Data.Database.DatabaseNode item = null;
      if (reader.WireType == AqlaSerializer.WireType.Null)
      {
        return item;
      }
      AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
      object value = item;
      int key = 42; System.Type type = typeof(FlightControl.Data.Database.DatabaseNode);
      AqlaSerializer.NetObjectHelpers.ReadReturnValue state = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref value,reader,ref type,options,ref key,true);
      object oldValue = value;
      if (state.ShouldRead)
      {
        // If the key is still 42, the child is read directly or as a late reference. Any other key
        // of 0 or more goes through ReadObject.
        if(key >= 0) {
          if(key == 42) {
            if(state.IsLateReference) {
              item = ReadLateDatabaseNode(item, reader);
            } else {
              item = Read(item, reader);
            }
            value = item;
          } else {
            value = AqlaSerializer.ProtoReader.ReadObject(value, key, reader);
            item = (FlightControl.Data.Database.DatabaseNode)value;
          }
        } else if (state.IsDynamic) {
          if(reader.TryReadBuiltinType(ref value,AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type),true)) {
            options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
            item = (FlightControl.Data.Database.DatabaseNode)value;
          } else {
            throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
          }
        } else if(state.IsLateReference) {
          item = ReadLateDatabaseNode(item, reader);
          value = item;
        } else throw new AqlaSerializer.ProtoException("Dynamic type expected but no type info was read");
      }
      AqlaSerializer.NetObjectHelpers.ReadNetObject_End(value,state,reader,oldValue,type,options);
      if(!state.ShouldRead)
        item = (FlightControl.Data.Database.DatabaseNode)value;
      return item;
    }

    /// <summary>
    /// DatabaseNode has no subtypes to choose from, so the leading integer is read only to move
    /// past it, in either of its two encodings.
    /// </summary>
    private static FlightControl.Data.Database.DatabaseNode ReadLateDatabaseNode(FlightControl.Data.Database.DatabaseNode existing, AqlaSerializer.ProtoReader reader) {
      if(reader.WireType != AqlaSerializer.WireType.String) {
        reader.ReadInt32();
      } else {
        AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
        if (AqlaSerializer.ProtoReader.HasSubValue(AqlaSerializer.WireType.Variant, reader))
        {
          reader.ReadInt32();
        }
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
      }
      // The existing node is reused if one is given, otherwise a new one is built. Either way it
      // is noted and registered under key 42.
      FlightControl.Data.Database.DatabaseNode result = existing;
      if(object.ReferenceEquals(result, null)) {
        result = new FlightControl.Data.Database.DatabaseNode();
      }
      AqlaSerializer.ProtoReader.NoteObject(result, reader);
      AqlaSerializer.ProtoReader.NoteLateReference(42, result, reader);
      return result;
    }
}
