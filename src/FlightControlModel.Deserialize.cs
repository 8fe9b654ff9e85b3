/*
 * Turns a numeric type key and an optional existing value into a call to the matching typed
 * ReadRoot or Read overload, which reads from the given ProtoReader. Deserialize is the entry
 * point. It switches on keys 0 through 87, and isRoot picks the root or non-root overload for the
 * same type. The drawing structs, the two KeyValuePair types and the nested FlightControl types go
 * through helper pairs that cast value, or use default(T) when it is null. The surrogate root
 * helpers create a new instance instead. The overload's result is returned as object, and an
 * unknown key yields null.
 */
using AqlaSerializer;
using AqlaSerializer.Meta;

public sealed partial class FlightControlModel : AqlaSerializer.Meta.TypeModel {
	/// <summary>
	/// Color arrives boxed as object, and unboxing a null reference to a struct throws
	/// NullReferenceException. So a null value is replaced by default(Color), the struct with all
	/// fields zero, before ReadRoot runs. Example: Deserialize(35, null, source, true) reaches here
	/// and hands ReadRoot a zeroed Color.
	/// </summary>
	internal static object ReadRootColor(object value, ProtoReader source) {
		// A non-null value must be a boxed Color; unboxing any other type throws
		// InvalidCastException, which Deserialize does not catch.
		if (value != null) {
			// The struct is passed by value, so ReadRoot cannot change the caller's copy; the
			// value read from source comes back only through the return value.
			return ReadRoot(((System.Drawing.Color)value), source);
		} else {
			return ReadRoot((default(System.Drawing.Color)), source);
		}
	}
	/// <summary>
	/// Non-root counterpart of ReadRootColor, reached from key 35 when isRoot is false; it keeps
	/// the same null-to-default rule but calls Read.
	/// </summary>
	internal static object ReadColor(object value, ProtoReader source) {
		if (value != null) {
			return Read(((System.Drawing.Color)value), source);
		} else {
			return Read((default(System.Drawing.Color)), source);
		}
	}
	/// <summary>
	/// Point helpers serve key 37. A null value becomes default(Point), so ReadRoot is handed X = 0
	/// and Y = 0.
	/// </summary>
	internal static object ReadRootPoint(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((System.Drawing.Point)value), source);
		} else {
			return ReadRoot((default(System.Drawing.Point)), source);
		}
	}
	/// <summary>
	/// Same substitution on the non-root path: Deserialize(37, null, source, false) calls Read with
	/// the Point (0, 0).
	/// </summary>
	internal static object ReadPoint(object value, ProtoReader source) {
		if (value != null) {
			return Read(((System.Drawing.Point)value), source);
		} else {
			return Read((default(System.Drawing.Point)), source);
		}
	}
	/// <summary>
	/// RectangleF helpers serve key 38. default(RectangleF) has X, Y, Width and Height all 0f, and
	/// that is the value handed on when value is null.
	/// </summary>
	internal static object ReadRootRectangleF(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((System.Drawing.RectangleF)value), source);
		} else {
			return ReadRoot((default(System.Drawing.RectangleF)), source);
		}
	}
	/// <summary>
	/// Non-root RectangleF path. A boxed RectangleF is unboxed as it is, while a non-null value of
	/// any other type throws InvalidCastException on the cast.
	/// </summary>
	internal static object ReadRectangleF(object value, ProtoReader source) {
		if (value != null) {
			return Read(((System.Drawing.RectangleF)value), source);
		} else {
			return Read((default(System.Drawing.RectangleF)), source);
		}
	}
	/// <summary>
	/// Size helpers serve key 39; a null value becomes default(Size), with Width = 0 and Height =
	/// 0.
	/// </summary>
	internal static object ReadRootSize(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((System.Drawing.Size)value), source);
		} else {
			return ReadRoot((default(System.Drawing.Size)), source);
		}
	}
	/// <summary>
	/// Chosen for key 39 when isRoot is false; otherwise it behaves the same as ReadRootSize.
	/// </summary>
	internal static object ReadSize(object value, ProtoReader source) {
		if (value != null) {
			return Read(((System.Drawing.Size)value), source);
		} else {
			return Read((default(System.Drawing.Size)), source);
		}
	}
	/// <summary>
	/// Each FlightControl helper pair from here to the surrogates has the same shape. A non-null
	/// value is cast to the type, and null is swapped for default(T) before the call. These pairs
	/// serve keys 45, 47, 49, 52, 55, 56, 60, 63 to 66, 69, 71 to 75 and 77; this one serves key
	/// 45.
	/// </summary>
	internal static object ReadRootSurfaceType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.SurfaceType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.SurfaceType)), source);
		}
	}
	/// <summary>
	/// Non-root path for key 45, taken when Deserialize gets isRoot false.
	/// </summary>
	internal static object ReadSurfaceType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.SurfaceType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.SurfaceType)), source);
		}
	}
	/// <summary>
	/// Serves key 47. The enclosing Helipad type has its own key, 46, and is read through a direct
	/// cast in Deserialize rather than a helper.
	/// </summary>
	internal static object ReadRootHelipadType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Helipad.HelipadType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Helipad.HelipadType)), source);
		}
	}
	internal static object ReadHelipadType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Helipad.HelipadType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Helipad.HelipadType)), source);
		}
	}
	/// <summary>
	/// Serves key 49; the enclosing Com type is key 48 and takes a direct cast.
	/// </summary>
	internal static object ReadRootComType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Com.ComType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Com.ComType)), source);
		}
	}
	internal static object ReadComType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Com.ComType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Com.ComType)), source);
		}
	}
	/// <summary>
	/// Serves key 52, the type nested in TaxiPath (key 50); TaxiPoint, key 51, sits between them.
	/// </summary>
	internal static object ReadRootPathType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.TaxiPath.PathType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.TaxiPath.PathType)), source);
		}
	}
	internal static object ReadPathType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.TaxiPath.PathType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.TaxiPath.PathType)), source);
		}
	}
	/// <summary>
	/// ParkingName and ParkingType, keys 55 and 56, are both nested in TaxiParking (key 54), and
	/// each gets its own pair of helpers.
	/// </summary>
	internal static object ReadRootParkingName(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.TaxiParking.ParkingName)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.TaxiParking.ParkingName)), source);
		}
	}
	internal static object ReadParkingName(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.TaxiParking.ParkingName)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.TaxiParking.ParkingName)), source);
		}
	}
	internal static object ReadRootParkingType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.TaxiParking.ParkingType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.TaxiParking.ParkingType)), source);
		}
	}
	internal static object ReadParkingType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.TaxiParking.ParkingType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.TaxiParking.ParkingType)), source);
		}
	}
	/// <summary>
	/// Serves key 60; Procedure itself is key 59 and is cast directly.
	/// </summary>
	internal static object ReadRootProcedureType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Procedure.ProcedureType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Procedure.ProcedureType)), source);
		}
	}
	internal static object ReadProcedureType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Procedure.ProcedureType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Procedure.ProcedureType)), source);
		}
	}
	/// <summary>
	/// Serves key 63; Airway itself is key 62.
	/// </summary>
	internal static object ReadRootAirwayType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Airway.AirwayType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Airway.AirwayType)), source);
		}
	}
	internal static object ReadAirwayType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Airway.AirwayType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Airway.AirwayType)), source);
		}
	}
	/// <summary>
	/// Keys 64, 65 and 66 are the three types nested in ProcedureSegment (key 61); this pair serves
	/// 64, and the two pairs below serve 65 and 66.
	/// </summary>
	internal static object ReadRootAltitudeConstraintType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType)), source);
		}
	}
	internal static object ReadAltitudeConstraintType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType)), source);
		}
	}
	internal static object ReadRootSpeedConstraintType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType)), source);
		}
	}
	internal static object ReadSpeedConstraintType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType)), source);
		}
	}
	internal static object ReadRootSpecialWaypointType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType)), source);
		}
	}
	internal static object ReadSpecialWaypointType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType)), source);
		}
	}
	/// <summary>
	/// Serves key 69, the type nested in TaxiHolding, which is key 68.
	/// </summary>
	internal static object ReadRootHoldingType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.TaxiHolding.HoldingType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.TaxiHolding.HoldingType)), source);
		}
	}
	internal static object ReadHoldingType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.TaxiHolding.HoldingType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.TaxiHolding.HoldingType)), source);
		}
	}
	/// <summary>
	/// Keys 71, 72 and 73 cover the types nested in Marker, Vor and Ndb, whose own keys are 2, 3
	/// and 4 near the top of the switch.
	/// </summary>
	internal static object ReadRootMarkerType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Marker.MarkerType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Marker.MarkerType)), source);
		}
	}
	internal static object ReadMarkerType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Marker.MarkerType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Marker.MarkerType)), source);
		}
	}
	internal static object ReadRootVorType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Vor.VorType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Vor.VorType)), source);
		}
	}
	internal static object ReadVorType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Vor.VorType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Vor.VorType)), source);
		}
	}
	internal static object ReadRootNdbType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Ndb.NdbType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Ndb.NdbType)), source);
		}
	}
	internal static object ReadNdbType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Ndb.NdbType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Ndb.NdbType)), source);
		}
	}
	/// <summary>
	/// Airspace (key 5) has two nested types with helpers here: AirspaceType at key 74 and
	/// AltitudeType at key 75.
	/// </summary>
	internal static object ReadRootAirspaceType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Airspace.AirspaceType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Airspace.AirspaceType)), source);
		}
	}
	internal static object ReadAirspaceType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Airspace.AirspaceType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Airspace.AirspaceType)), source);
		}
	}
	internal static object ReadRootAltitudeType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.Airspace.AltitudeType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.Airspace.AltitudeType)), source);
		}
	}
	internal static object ReadAltitudeType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.Airspace.AltitudeType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.Airspace.AltitudeType)), source);
		}
	}
	/// <summary>
	/// Serves key 77. AirspacePoint itself, key 76, is read by direct cast, so only its nested type
	/// goes through a helper.
	/// </summary>
	internal static object ReadRootAirspacePointType(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Database.AirspacePoint.AirspacePointType)value), source);
		} else {
			return ReadRoot((default(FlightControl.Data.Database.AirspacePoint.AirspacePointType)), source);
		}
	}
	internal static object ReadAirspacePointType(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Database.AirspacePoint.AirspacePointType)value), source);
		} else {
			return Read((default(FlightControl.Data.Database.AirspacePoint.AirspacePointType)), source);
		}
	}
	/// <summary>
	/// Key 78 reads one string-to-Aircraft entry as a single KeyValuePair. Its default has a null
	/// Key and a null Value, and that is what reaches ReadRoot when value is null.
	/// </summary>
	internal static object ReadRootAircraftEntry(object value, ProtoReader source) {
		if (value != null) {
			// KeyValuePair's Key and Value have no setters and the pair is passed by value, so the
			// entry read from source can only come back through the result.
			return ReadRoot(((System.Collections.Generic.KeyValuePair<string,FlightControl.Data.Database.Aircraft>)value), source);
		} else {
			return ReadRoot((default(System.Collections.Generic.KeyValuePair<string,FlightControl.Data.Database.Aircraft>)), source);
		}
	}
	/// <summary>
	/// Non-root entry path for key 78. A boxed KeyValuePair with other type arguments fails to
	/// unbox here and throws InvalidCastException.
	/// </summary>
	internal static object ReadAircraftEntry(object value, ProtoReader source) {
		if (value != null) {
			return Read(((System.Collections.Generic.KeyValuePair<string,FlightControl.Data.Database.Aircraft>)value), source);
		} else {
			return Read((default(System.Collections.Generic.KeyValuePair<string,FlightControl.Data.Database.Aircraft>)), source);
		}
	}
	/// <summary>
	/// Key 81 is an int-to-float pair; default(KeyValuePair&lt;int, float&gt;) has Key = 0 and
	/// Value = 0f.
	/// </summary>
	internal static object ReadRootIntFloatEntry(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((System.Collections.Generic.KeyValuePair<int,float>)value), source);
		} else {
			return ReadRoot((default(System.Collections.Generic.KeyValuePair<int,float>)), source);
		}
	}
	/// <summary>
	/// Example: Deserialize(81, null, source, false) calls Read with the pair (0, 0f).
	/// </summary>
	internal static object ReadIntFloatEntry(object value, ProtoReader source) {
		if (value != null) {
			return Read(((System.Collections.Generic.KeyValuePair<int,float>)value), source);
		} else {
			return Read((default(System.Collections.Generic.KeyValuePair<int,float>)), source);
		}
	}
	/// <summary>
	/// These helpers handle the surrogate types. The surrogates are classes whose ReadRoot fills
	/// the instance it is given, so the root helpers start a null value from a new surrogate.
	/// </summary>
	internal static object ReadRootImageSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Surrogate.ImageSurrogate)value), source);
		} else {
			// Serves key 82. ReadRoot gets either the caller's instance or this new one, never
			// null.
			return ReadRoot(new FlightControl.Data.Surrogate.ImageSurrogate(), source);
		}
	}
	/// <summary>
	/// The non-root helper creates nothing. A null value reaches Read as default(ImageSurrogate),
	/// unlike on the root path above.
	/// </summary>
	internal static object ReadImageSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Surrogate.ImageSurrogate)value), source);
		} else {
			return Read((default(FlightControl.Data.Surrogate.ImageSurrogate)), source);
		}
	}
	/// <summary>
	/// Serves key 83 with the same create-on-null rule for the root call.
	/// </summary>
	internal static object ReadRootRectangleFSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Surrogate.RectangleFSurrogate)value), source);
		} else {
			return ReadRoot(new FlightControl.Data.Surrogate.RectangleFSurrogate(), source);
		}
	}
	internal static object ReadRectangleFSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Surrogate.RectangleFSurrogate)value), source);
		} else {
			return Read((default(FlightControl.Data.Surrogate.RectangleFSurrogate)), source);
		}
	}
	/// <summary>
	/// Serves key 84. Bitmap itself, key 34, is cast directly, so a null Bitmap reaches its
	/// overload as null. A null root BitmapSurrogate becomes a new instance instead.
	/// </summary>
	internal static object ReadRootBitmapSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Surrogate.BitmapSurrogate)value), source);
		} else {
			return ReadRoot(new FlightControl.Data.Surrogate.BitmapSurrogate(), source);
		}
	}
	internal static object ReadBitmapSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Surrogate.BitmapSurrogate)value), source);
		} else {
			return Read((default(FlightControl.Data.Surrogate.BitmapSurrogate)), source);
		}
	}
	/// <summary>
	/// Serves key 85. Color itself, key 35, uses the struct default rather than a new instance.
	/// </summary>
	internal static object ReadRootColorSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Surrogate.ColorSurrogate)value), source);
		} else {
			return ReadRoot(new FlightControl.Data.Surrogate.ColorSurrogate(), source);
		}
	}
	internal static object ReadColorSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Surrogate.ColorSurrogate)value), source);
		} else {
			return Read((default(FlightControl.Data.Surrogate.ColorSurrogate)), source);
		}
	}
	/// <summary>
	/// Serves key 86; the matching Point type is key 37.
	/// </summary>
	internal static object ReadRootPointSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Surrogate.PointSurrogate)value), source);
		} else {
			return ReadRoot(new FlightControl.Data.Surrogate.PointSurrogate(), source);
		}
	}
	internal static object ReadPointSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Surrogate.PointSurrogate)value), source);
		} else {
			return Read((default(FlightControl.Data.Surrogate.PointSurrogate)), source);
		}
	}
	/// <summary>
	/// Serves key 87, the highest key the switch handles; the matching Size type is key 39.
	/// </summary>
	internal static object ReadRootSizeSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return ReadRoot(((FlightControl.Data.Surrogate.SizeSurrogate)value), source);
		} else {
			return ReadRoot(new FlightControl.Data.Surrogate.SizeSurrogate(), source);
		}
	}
	internal static object ReadSizeSurrogate(object value, ProtoReader source) {
		if (value != null) {
			return Read(((FlightControl.Data.Surrogate.SizeSurrogate)value), source);
		} else {
			return Read((default(FlightControl.Data.Surrogate.SizeSurrogate)), source);
		}
	}
	/// <summary>
	/// The key alone fixes the type that value is cast to and the typed overload that reads it.
	/// isRoot chooses ReadRoot or Read, and the overload's result is returned unchanged. Example:
	/// key 3, isRoot false and a Vor value call Read(Vor, source).
	/// </summary>
	protected internal override object Deserialize(int key, object value, ProtoReader source, bool isRoot) {
		// The switch never checks value's runtime type. If a non-null value does not match the
		// key's type, the cast throws InvalidCastException.
		switch (key)
		{
			// Inline-cast cases pass value straight through, so a null value of a reference type
			// reaches the overload as null. Nothing is defaulted or created here, unlike in the
			// helpers above.
			case 0:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Airport)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Airport)value), source);
				}
			case 1:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Waypoint)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Waypoint)value), source);
				}
			case 2:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Marker)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Marker)value), source);
				}
			case 3:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Vor)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Vor)value), source);
				}
			case 4:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Ndb)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Ndb)value), source);
				}
			case 5:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Airspace)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Airspace)value), source);
				}
			case 6:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.WeatherStation)value), source);
				} else {
					return Read(((FlightControl.Data.Database.WeatherStation)value), source);
				}
			// Keys 7 to 30 map to 24 separate ProcedureSegment types, apart from the plain
			// ProcedureSegment at key 61. A segment passed with the wrong key throws on the cast;
			// it does not fall back to another type.
			case 7:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentWaypoint)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentWaypoint)value), source);
				}
			case 8:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentAf)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentAf)value), source);
				}
			case 9:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentCd)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentCd)value), source);
				}
			case 10:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentCf)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentCf)value), source);
				}
			case 11:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentDf)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentDf)value), source);
				}
			case 12:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentFa)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentFa)value), source);
				}
			case 13:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentFc)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentFc)value), source);
				}
			case 14:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentFd)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentFd)value), source);
				}
			case 15:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentFm)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentFm)value), source);
				}
			case 16:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentHa)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentHa)value), source);
				}
			case 17:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentHf)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentHf)value), source);
				}
			case 18:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentHm)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentHm)value), source);
				}
			case 19:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentIf)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentIf)value), source);
				}
			case 20:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentPi)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentPi)value), source);
				}
			case 21:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentRf)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentRf)value), source);
				}
			case 22:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentTf)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentTf)value), source);
				}
			case 23:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentVd)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentVd)value), source);
				}
			case 24:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentCa)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentCa)value), source);
				}
			case 25:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentCi)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentCi)value), source);
				}
			case 26:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentCr)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentCr)value), source);
				}
			case 27:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentVa)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentVa)value), source);
				}
			case 28:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentVi)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentVi)value), source);
				}
			case 29:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentVm)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentVm)value), source);
				}
			case 30:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegmentVr)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegmentVr)value), source);
				}
			// Keys 31 to 33 read the serializer's own metadata types from
			// AqlaSerializer.Meta.Data, through the same switch as the application types.
			case 31:
				if (isRoot) {
					return ReadRoot(((AqlaSerializer.Meta.Data.ModelTypeRelationsData)value), source);
				} else {
					return Read(((AqlaSerializer.Meta.Data.ModelTypeRelationsData)value), source);
				}
			case 32:
				if (isRoot) {
					return ReadRoot(((AqlaSerializer.Meta.Data.TypeData)value), source);
				} else {
					return Read(((AqlaSerializer.Meta.Data.TypeData)value), source);
				}
			case 33:
				if (isRoot) {
					return ReadRoot(((AqlaSerializer.Meta.Data.SubtypeData)value), source);
				} else {
					return Read(((AqlaSerializer.Meta.Data.SubtypeData)value), source);
				}
			// Bitmap is a class, so a null value is passed to its overload as null.
			case 34:
				if (isRoot) {
					return ReadRoot(((System.Drawing.Bitmap)value), source);
				} else {
					return Read(((System.Drawing.Bitmap)value), source);
				}
			// Color, Point, RectangleF and Size (keys 35, 37, 38 and 39) are structs and go
			// through helpers, because casting a null object to them inline would throw
			// NullReferenceException.
			case 35:
				if (isRoot) {
					return ReadRootColor(value, source);
				} else {
					return ReadColor(value, source);
				}
			// Image, like Bitmap, is a class and takes the direct cast.
			case 36:
				if (isRoot) {
					return ReadRoot(((System.Drawing.Image)value), source);
				} else {
					return Read(((System.Drawing.Image)value), source);
				}
			case 37:
				if (isRoot) {
					return ReadRootPoint(value, source);
				} else {
					return ReadPoint(value, source);
				}
			case 38:
				if (isRoot) {
					return ReadRootRectangleF(value, source);
				} else {
					return ReadRectangleF(value, source);
				}
			case 39:
				if (isRoot) {
					return ReadRootSize(value, source);
				} else {
					return ReadSize(value, source);
				}
			// Keys 40 to 43 cover Database, DatabaseMain, DatabaseNode and the IDatabase
			// interface.
			case 40:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Database)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Database)value), source);
				}
			case 41:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.DatabaseMain)value), source);
				} else {
					return Read(((FlightControl.Data.Database.DatabaseMain)value), source);
				}
			case 42:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.DatabaseNode)value), source);
				} else {
					return Read(((FlightControl.Data.Database.DatabaseNode)value), source);
				}
			// IDatabase is an interface, so the cast only needs value to implement it or be null.
			// The cast also selects the overload declared for IDatabase.
			case 43:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.IDatabase)value), source);
				} else {
					return Read(((FlightControl.Data.Database.IDatabase)value), source);
				}
			case 44:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Runway)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Runway)value), source);
				}
			// From key 44 on, direct casts and helper calls alternate. A helper is used only where
			// the key names a type given a helper pair above.
			case 45:
				if (isRoot) {
					return ReadRootSurfaceType(value, source);
				} else {
					return ReadSurfaceType(value, source);
				}
			case 46:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Helipad)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Helipad)value), source);
				}
			case 47:
				if (isRoot) {
					return ReadRootHelipadType(value, source);
				} else {
					return ReadHelipadType(value, source);
				}
			case 48:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Com)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Com)value), source);
				}
			case 49:
				if (isRoot) {
					return ReadRootComType(value, source);
				} else {
					return ReadComType(value, source);
				}
			case 50:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.TaxiPath)value), source);
				} else {
					return Read(((FlightControl.Data.Database.TaxiPath)value), source);
				}
			case 51:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.TaxiPoint)value), source);
				} else {
					return Read(((FlightControl.Data.Database.TaxiPoint)value), source);
				}
			case 52:
				if (isRoot) {
					return ReadRootPathType(value, source);
				} else {
					return ReadPathType(value, source);
				}
			case 53:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.TaxiName)value), source);
				} else {
					return Read(((FlightControl.Data.Database.TaxiName)value), source);
				}
			case 54:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.TaxiParking)value), source);
				} else {
					return Read(((FlightControl.Data.Database.TaxiParking)value), source);
				}
			case 55:
				if (isRoot) {
					return ReadRootParkingName(value, source);
				} else {
					return ReadParkingName(value, source);
				}
			case 56:
				if (isRoot) {
					return ReadRootParkingType(value, source);
				} else {
					return ReadParkingType(value, source);
				}
			case 57:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Apron)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Apron)value), source);
				}
			case 58:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ApronPoint)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ApronPoint)value), source);
				}
			case 59:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Procedure)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Procedure)value), source);
				}
			case 60:
				if (isRoot) {
					return ReadRootProcedureType(value, source);
				} else {
					return ReadProcedureType(value, source);
				}
			case 61:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.ProcedureSegment)value), source);
				} else {
					return Read(((FlightControl.Data.Database.ProcedureSegment)value), source);
				}
			case 62:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Airway)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Airway)value), source);
				}
			case 63:
				if (isRoot) {
					return ReadRootAirwayType(value, source);
				} else {
					return ReadAirwayType(value, source);
				}
			case 64:
				if (isRoot) {
					return ReadRootAltitudeConstraintType(value, source);
				} else {
					return ReadAltitudeConstraintType(value, source);
				}
			case 65:
				if (isRoot) {
					return ReadRootSpeedConstraintType(value, source);
				} else {
					return ReadSpeedConstraintType(value, source);
				}
			case 66:
				if (isRoot) {
					return ReadRootSpecialWaypointType(value, source);
				} else {
					return ReadSpecialWaypointType(value, source);
				}
			case 67:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Tower)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Tower)value), source);
				}
			case 68:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.TaxiHolding)value), source);
				} else {
					return Read(((FlightControl.Data.Database.TaxiHolding)value), source);
				}
			case 69:
				if (isRoot) {
					return ReadRootHoldingType(value, source);
				} else {
					return ReadHoldingType(value, source);
				}
			case 70:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.SourceFile)value), source);
				} else {
					return Read(((FlightControl.Data.Database.SourceFile)value), source);
				}
			case 71:
				if (isRoot) {
					return ReadRootMarkerType(value, source);
				} else {
					return ReadMarkerType(value, source);
				}
			case 72:
				if (isRoot) {
					return ReadRootVorType(value, source);
				} else {
					return ReadVorType(value, source);
				}
			case 73:
				if (isRoot) {
					return ReadRootNdbType(value, source);
				} else {
					return ReadNdbType(value, source);
				}
			case 74:
				if (isRoot) {
					return ReadRootAirspaceType(value, source);
				} else {
					return ReadAirspaceType(value, source);
				}
			case 75:
				if (isRoot) {
					return ReadRootAltitudeType(value, source);
				} else {
					return ReadAltitudeType(value, source);
				}
			case 76:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.AirspacePoint)value), source);
				} else {
					return Read(((FlightControl.Data.Database.AirspacePoint)value), source);
				}
			case 77:
				if (isRoot) {
					return ReadRootAirspacePointType(value, source);
				} else {
					return ReadAirspacePointType(value, source);
				}
			// Key 78 reads one dictionary entry, not a whole dictionary; Aircraft, the entry's
			// value type, also has its own key, 80.
			case 78:
				if (isRoot) {
					return ReadRootAircraftEntry(value, source);
				} else {
					return ReadAircraftEntry(value, source);
				}
			case 79:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.WeatherTheme)value), source);
				} else {
					return Read(((FlightControl.Data.Database.WeatherTheme)value), source);
				}
			case 80:
				if (isRoot) {
					return ReadRoot(((FlightControl.Data.Database.Aircraft)value), source);
				} else {
					return Read(((FlightControl.Data.Database.Aircraft)value), source);
				}
			case 81:
				if (isRoot) {
					return ReadRootIntFloatEntry(value, source);
				} else {
					return ReadIntFloatEntry(value, source);
				}
			// Keys 82 to 87 are the surrogates, and only their root calls create a new instance
			// for null.
			case 82:
				if (isRoot) {
					return ReadRootImageSurrogate(value, source);
				} else {
					return ReadImageSurrogate(value, source);
				}
			case 83:
				if (isRoot) {
					return ReadRootRectangleFSurrogate(value, source);
				} else {
					return ReadRectangleFSurrogate(value, source);
				}
			case 84:
				if (isRoot) {
					return ReadRootBitmapSurrogate(value, source);
				} else {
					return ReadBitmapSurrogate(value, source);
				}
			case 85:
				if (isRoot) {
					return ReadRootColorSurrogate(value, source);
				} else {
					return ReadColorSurrogate(value, source);
				}
			case 86:
				if (isRoot) {
					return ReadRootPointSurrogate(value, source);
				} else {
					return ReadPointSurrogate(value, source);
				}
			case 87:
				if (isRoot) {
					return ReadRootSizeSurrogate(value, source);
				} else {
					return ReadSizeSurrogate(value, source);
				}
			// Any key outside 0 to 87, negative ones included, returns null without reading from
			// source, so the reader's position is unchanged.
			default:
				return null;
		}
	}
	/// <summary>
	/// Public parameterless constructor with an empty body; only the implicit base TypeModel
	/// constructor runs.
	/// </summary>
	public FlightControlModel() {
	}
}
