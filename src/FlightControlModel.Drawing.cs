/*
 * Converts System.Drawing values (Bitmap, Image, Color, Point, RectangleF and Size) to and from an
 * AqlaSerializer stream by casting each value to a surrogate type and writing or reading that
 * surrogate's fields. Each Write opens a sub-item, writes numbered fields, leaves out numeric
 * fields that equal zero, and closes the sub-item. Each Read walks field headers until none
 * remain, copies the known fields onto a surrogate, skips the rest, closes the sub-item and casts
 * the surrogate back. Bitmap and Image carry one byte-array field with reference tracking, and
 * their Read methods reserve a note-object slot before reading and fill it once the value is
 * rebuilt.
 */
using System;
using System.Reflection.Emit;

using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel {
	/// <summary>
	/// Writes the surrogate's byte array as field 1 inside its own sub-item; the outer token from
	/// StartSubItem must be closed by the EndSubItem at the end, whichever branch runs.
	/// </summary>
	private static void Write(System.Drawing.Bitmap value, AqlaSerializer.ProtoWriter writer) {
		FlightControl.Data.Surrogate.BitmapSurrogate surrogate = (FlightControl.Data.Surrogate.BitmapSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(default(object), true, writer);
		// The header for field 1 is only begun here; the null branch or the net-object branch
		// below finishes it with a wire type.
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
		byte[] data = surrogate.BitmapData;
		bool writeObject = default;
		int typeKey = default;
		// A null array is still recorded, as a field with the Null wire type, so Read can tell
		// "null" apart from "absent" and set BitmapData to null.
		if ((System.Object) (data) == default(object)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
		} else {
			// With AsReference the helper decides whether the array body must be written;
			// writeObject reports that decision and objectToken must be closed even when nothing
			// else is written.
			AqlaSerializer.SubItemToken objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(data, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out typeKey, out writeObject);
			if (writeObject) {
				// Bytes go out length-delimited (String wire type) only when the helper asks for
				// the object body.
				AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.String), writer);
				AqlaSerializer.ProtoWriter.WriteBytes(data, writer);
			}
			AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
		}
        AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// Reads the sub-item written by the matching Write; fields other than 1 are skipped, so field
	/// 1 is the only part of the stream that changes the surrogate.
	/// </summary>
	private static System.Drawing.Bitmap Read(System.Drawing.Bitmap value, AqlaSerializer.ProtoReader reader) {
		// The slot is reserved before any nested content is read so the rebuilt Bitmap keeps its
		// place among noted objects; NoteReservedTrappedObject fills it after the cast at the end.
		int reservedIndex = AqlaSerializer.ProtoReader.ReserveNoteObject(reader);
		FlightControl.Data.Surrogate.BitmapSurrogate surrogate = (FlightControl.Data.Surrogate.BitmapSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
		int field = default;
		byte[] data = default;
		// ReadFieldHeader returns zero or less at the end of the sub-item, which ends the loop;
		// handled fields use continue so only unknown numbers reach SkipField.
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				// Mirrors the Null wire type that Write emits for a null array.
				if (reader.WireType == AqlaSerializer.WireType.Null) {
					data = null;
				} else {
					AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult;
					int typeKey;
					System.Type type;
					AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
					object oldValue;
					object obj = default;
					// typeKey starts at -1 and type at byte[]; ReadNetObject_Start may replace
					// both, and the branch below is chosen from what it returns.
					typeKey = (int) -1;
					type = typeof(byte[]);
					readResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type, options, ref typeKey, true);
		            oldValue = obj;
					// When ShouldRead is false the helper has already supplied obj (for example
					// from an earlier reference), and data is taken from obj after
					// ReadNetObject_End.
					if (readResult.ShouldRead) {
						// A non-negative key means the stream names a registered model type, which
						// ReadObject reads by that key.
						if (typeKey >= 0) {
							obj = AqlaSerializer.ProtoReader.ReadObject(obj, (int) typeKey, reader);
							data = (byte[]) obj;
						} else if (readResult.IsDynamic) {
							if (reader.TryReadBuiltinType(ref obj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
								// A dynamic built-in value is accepted with LateSet added to the
								// options, which are then handed to ReadNetObject_End.
								options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
								data = (byte[]) obj;
							} else {
								throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
							}
						} else {
							// A late reference cannot be used for a byte array here, so it is
							// rejected with an exception instead of being read.
							if (readResult.IsLateReference) {
								throw new AqlaSerializer.ProtoException("Late reference can\'t be deserialized for type Byte[]");
							}
							byte[] existing = default;
							// existing is null, so AppendBytes returns a newly read array, which
							// NoteObject then registers so later references in the stream can
							// resolve to it.
							byte[] appended = AqlaSerializer.ProtoReader.AppendBytes(existing, reader);
							if ((System.Object) (existing) == default(object)) {
								AqlaSerializer.ProtoReader.NoteObject(appended, reader);
							}
							data = appended;
							obj = data;
						}
					}
	                // Must run for every non-null field 1 once ReadNetObject_Start has run,
	                // whichever branch was taken, to complete the reference bookkeeping begun
	                // there.
	                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, readResult, reader, oldValue, type, options);
				    if (!readResult.ShouldRead) { data = (byte[])obj; }
				}
				// Assigned on every field 1, null included; if field 1 appears twice, the later
				// value wins.
				surrogate.BitmapData = data;
				continue;
			}
            reader.SkipField();
		}
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
		// The explicit conversion rebuilds the Bitmap from the surrogate, and that instance is
		// what fills the reserved slot.
		value = (System.Drawing.Bitmap) (surrogate);
		AqlaSerializer.ProtoReader.NoteReservedTrappedObject(reservedIndex, value, reader);
		return value;
	}
	/// <summary>
	/// Writes the surrogate's Argb as a varint in field 1; an Argb of 0 cancels the pending header,
	/// so nothing is written for it.
	/// </summary>
	private static void Write(System.Drawing.Color value, AqlaSerializer.ProtoWriter writer) {
		FlightControl.Data.Surrogate.ColorSurrogate surrogate = (FlightControl.Data.Surrogate.ColorSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(default(object), true, writer);
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
		int argb = surrogate.Argb;
		if (argb != default(int)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Variant), writer);
            AqlaSerializer.ProtoWriter.WriteInt32(argb, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
        AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// Because the surrogate starts from the incoming value, a missing field 1 leaves that value's
	/// Argb in place; for example, writing Argb 0 and reading into a value whose Argb is 5 returns
	/// Argb 5.
	/// </summary>
	private static System.Drawing.Color Read(System.Drawing.Color value, AqlaSerializer.ProtoReader reader) {
		FlightControl.Data.Surrogate.ColorSurrogate surrogate = (FlightControl.Data.Surrogate.ColorSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
		int field = default;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				int argb = reader.ReadInt32();
				surrogate.Argb = argb;
				continue;
			}
            reader.SkipField();
		}
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
		value = (System.Drawing.Color) (surrogate);
		return value;
	}
	/// <summary>
	/// Same layout as the Bitmap writer: field 1 holds the surrogate's ImageData, null is written
	/// with the Null wire type, and the bytes are written only when WriteNetObject_Start sets
	/// writeObject.
	/// </summary>
	private static void Write(System.Drawing.Image value, AqlaSerializer.ProtoWriter writer) {
		FlightControl.Data.Surrogate.ImageSurrogate surrogate = (FlightControl.Data.Surrogate.ImageSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(default(object), true, writer);
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
		byte[] data = surrogate.ImageData;
		bool writeObject = default;
		int typeKey = default;
		if ((System.Object) (data) == default(object)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(AqlaSerializer.WireType.Null, writer);
		} else {
			AqlaSerializer.SubItemToken objectToken = AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(data, writer, AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out typeKey, out writeObject);
			if (writeObject) {
				AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.String), writer);
				AqlaSerializer.ProtoWriter.WriteBytes(data, writer);
			}
			AqlaSerializer.ProtoWriter.EndSubItem(objectToken, writer);
		}
        AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// Same steps as the Bitmap reader: reserve a note-object slot, read field 1 through the
	/// net-object helpers, assign ImageData, then cast back and fill the reserved slot.
	/// </summary>
	private static System.Drawing.Image Read(System.Drawing.Image value, AqlaSerializer.ProtoReader reader) {
		int reservedIndex = AqlaSerializer.ProtoReader.ReserveNoteObject(reader);
		FlightControl.Data.Surrogate.ImageSurrogate surrogate = (FlightControl.Data.Surrogate.ImageSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
		int field = default;
		byte[] data = default;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (reader.WireType == AqlaSerializer.WireType.Null) {
					data = null;
				} else {
					AqlaSerializer.NetObjectHelpers.ReadReturnValue readResult;
					int typeKey;
					System.Type type;
					AqlaSerializer.BclHelpers.NetObjectOptions options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor;
					object oldValue;
					object obj = default;
					typeKey = (int) -1;
					type = typeof(byte[]);
					readResult = AqlaSerializer.NetObjectHelpers.ReadNetObject_Start(ref obj, reader, ref type, options, ref typeKey, true);
		            oldValue = obj;
					// The branch order matches the Bitmap reader: keyed object, dynamic built-in,
					// then plain bytes; the helper sets obj itself when ShouldRead is false.
					if (readResult.ShouldRead) {
						if (typeKey >= 0) {
							obj = AqlaSerializer.ProtoReader.ReadObject(obj, (int) typeKey, reader);
							data = (byte[]) obj;
						} else if (readResult.IsDynamic) {
							if (reader.TryReadBuiltinType(ref obj, AqlaSerializer.Internal.HelpersInternal.GetTypeCode(type), true)) {
								options = AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor | AqlaSerializer.BclHelpers.NetObjectOptions.LateSet;
								data = (byte[]) obj;
							} else {
								throw new AqlaSerializer.ProtoException("Dynamic type is not a contract-type: " + type.Name);
							}
						} else {
							if (readResult.IsLateReference) {
								throw new AqlaSerializer.ProtoException("Late reference can\'t be deserialized for type Byte[]");
							}
							// AppendBytes starts from a null array, so the result is always a new
							// array, which is registered as a noted object.
							byte[] existing = default;
							byte[] appended = AqlaSerializer.ProtoReader.AppendBytes(existing, reader);
							if ((System.Object) (existing) == default(object)) {
								AqlaSerializer.ProtoReader.NoteObject(appended, reader);
							}
							data = appended;
							obj = data;
						}
					}
	                // Must run whenever ReadNetObject_Start ran, including when ShouldRead is
	                // false.
	                AqlaSerializer.NetObjectHelpers.ReadNetObject_End(obj, readResult, reader, oldValue, type, options);
				    if (!readResult.ShouldRead) { data = (byte[])obj; }
				}
				surrogate.ImageData = data;
				continue;
			}
            reader.SkipField();
		}
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
		value = (System.Drawing.Image) (surrogate);
		AqlaSerializer.ProtoReader.NoteReservedTrappedObject(reservedIndex, value, reader);
		return value;
	}
	/// <summary>
	/// Writes X as field 1 and Y as field 2, each as a varint; a zero coordinate is cancelled and
	/// leaves no bytes, so Point(0, 5) writes field 2 alone.
	/// </summary>
	private static void Write(System.Drawing.Point value, AqlaSerializer.ProtoWriter writer) {
		FlightControl.Data.Surrogate.PointSurrogate surrogate = (FlightControl.Data.Surrogate.PointSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(default(object), true, writer);
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
		int x = surrogate.X;
		// The cancel branch drops the header begun just above, so a skipped field costs nothing in
		// the stream.
		if (x != default(int)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Variant), writer);
            AqlaSerializer.ProtoWriter.WriteInt32(x, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
		int y = surrogate.Y;
		if (y != default(int)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Variant), writer);
            AqlaSerializer.ProtoWriter.WriteInt32(y, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
        AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// Fields left out of the stream keep the coordinate converted from the incoming value, not
	/// zero; reading Point(0, 5) into Point(3, 9) gives Point(3, 5).
	/// </summary>
	private static System.Drawing.Point Read(System.Drawing.Point value, AqlaSerializer.ProtoReader reader) {
		FlightControl.Data.Surrogate.PointSurrogate surrogate = (FlightControl.Data.Surrogate.PointSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
        int field = default;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				int x = reader.ReadInt32();
				surrogate.X = x;
				continue;
				case 2:
				int y = reader.ReadInt32();
				surrogate.Y = y;
				continue;
			}
            reader.SkipField();
		}
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
		value = (System.Drawing.Point) (surrogate);
		return value;
	}
	/// <summary>
	/// Writes X, Y, Width and Height as fields 1 to 4 in Fixed32 form; RectangleF(1.5, 0, 10, 0)
	/// writes only fields 1 and 3.
	/// </summary>
	private static void Write(System.Drawing.RectangleF value, AqlaSerializer.ProtoWriter writer) {
		FlightControl.Data.Surrogate.RectangleFSurrogate surrogate = (FlightControl.Data.Surrogate.RectangleFSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(default(object), true, writer);
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
		float x = surrogate.X;
		// Negative zero equals default(float), so it is skipped like 0; NaN is not equal to zero
		// and is written.
		if (x != default(float)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Fixed32), writer);
            AqlaSerializer.ProtoWriter.WriteSingle(x, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
		float y = surrogate.Y;
		if (y != default(float)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Fixed32), writer);
            AqlaSerializer.ProtoWriter.WriteSingle(y, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(3, writer);
		float width = surrogate.Width;
		if (width != default(float)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Fixed32), writer);
            AqlaSerializer.ProtoWriter.WriteSingle(width, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(4, writer);
		float height = surrogate.Height;
		if (height != default(float)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Fixed32), writer);
            AqlaSerializer.ProtoWriter.WriteSingle(height, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
        AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// Each field read replaces one surrogate member; fields that were left out because they were
	/// zero keep the incoming value's member.
	/// </summary>
	private static System.Drawing.RectangleF Read(System.Drawing.RectangleF value, AqlaSerializer.ProtoReader reader) {
		FlightControl.Data.Surrogate.RectangleFSurrogate surrogate = (FlightControl.Data.Surrogate.RectangleFSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
        int field = default;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				float x = reader.ReadSingle();
				surrogate.X = x;
				continue;
				case 2:
				float y = reader.ReadSingle();
				surrogate.Y = y;
				continue;
				case 3:
				float width = reader.ReadSingle();
				surrogate.Width = width;
				continue;
				case 4:
				float height = reader.ReadSingle();
				surrogate.Height = height;
				continue;
			}
            reader.SkipField();
		}
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
		value = (System.Drawing.RectangleF) (surrogate);
		return value;
	}
	/// <summary>
	/// Writes Width as field 1 and Height as field 2, each as a varint, leaving out whichever is
	/// zero.
	/// </summary>
	private static void Write(System.Drawing.Size value, AqlaSerializer.ProtoWriter writer) {
		FlightControl.Data.Surrogate.SizeSurrogate surrogate = (FlightControl.Data.Surrogate.SizeSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoWriter.StartSubItem(default(object), true, writer);
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
		int width = surrogate.Width;
		if (width != default(int)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Variant), writer);
            AqlaSerializer.ProtoWriter.WriteInt32(width, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
		int height = surrogate.Height;
		if (height != default(int)) {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType((AqlaSerializer.WireType.Variant), writer);
            AqlaSerializer.ProtoWriter.WriteInt32(height, writer);
		} else {
			AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
        AqlaSerializer.ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// As in the Point reader, a zero Width or Height that was not written keeps the value
	/// converted from the incoming Size.
	/// </summary>
	private static System.Drawing.Size Read(System.Drawing.Size value, AqlaSerializer.ProtoReader reader) {
		FlightControl.Data.Surrogate.SizeSurrogate surrogate = (FlightControl.Data.Surrogate.SizeSurrogate) (value);
		AqlaSerializer.SubItemToken token = AqlaSerializer.ProtoReader.StartSubItem(reader);
        int field = default;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				int width = reader.ReadInt32();
				surrogate.Width = width;
				continue;
				case 2:
				int height = reader.ReadInt32();
				surrogate.Height = height;
				continue;
			}
            // Unknown field numbers are skipped, not rejected, so streams that carry extra fields
            // still read.
            reader.SkipField();
		}
        AqlaSerializer.ProtoReader.EndSubItem(token, reader);
		value = (System.Drawing.Size) (surrogate);
		return value;
	}
}
